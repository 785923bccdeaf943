/*
 * Tests printing and the Excel export of the report window. Print drives one private page handler
 * of the report through a PrintDocument that writes PostScript to a temporary file. Rows then
 * parses each page's text operators back into rows of cells, so the theory can check the row text
 * and how many rows land on each page. The export test answers the save dialog through
 * Ui.OnNextWindow before clicking the button that opens it, and then reads the written workbook
 * with EPPlus.
 */
using System.Drawing.Printing;
using System.Reflection;
using System.Text.RegularExpressions;

namespace PeldeNor.Tests
{
    public class PrintExportTests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Prints through one page handler of the report to a PostScript file, as the printer gets
        /// it, and returns the rows drawn on each page, their cells joined by '|' where the text
        /// jumps to the next column.
        /// </summary>
        static List<List<string>> Print(BoomCoinReport report, string handler)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ps");
            var document = new PrintDocument();
            // PaperSize takes hundredths of an inch, so the page is 8.5 by 3.5 inches; the short
            // height forces a 12-row list onto more than one page.
            document.DefaultPageSettings.PaperSize = new PaperSize("Short", 850, 350);
            document.PrinterSettings.PrintToFile = true;
            document.PrinterSettings.PrintFileName = file;
            // The handlers carry their position in itemIndex across PrintPage calls, so it is
            // reset here to start printing from the first list item.
            typeof(BoomCoinReport).GetField("itemIndex", Private).SetValue(report, 0);
            // The handler is private, so it is bound to this report instance through reflection
            // instead of by a normal event subscription.
            document.PrintPage += (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), report, typeof(BoomCoinReport).GetMethod(handler, Private));
            document.Print();
            string postScript = File.ReadAllText(file);
            File.Delete(file);
            // Each page in the PostScript begins with a "%%Page: " comment; the chunk before the
            // first one is the prolog and is skipped.
            return postScript.Split(new[] { "%%Page: " }, StringSplitOptions.None).Skip(1).Select(Rows).ToList();
        }

        /// <summary>
        /// Reads the text lines of a page: a TJ array is text, with a wide kerning gap a jump to
        /// another column; a Td along the line is a jump too, and a Td down or a Tm starts a line.
        /// </summary>
        static List<string> Rows(string page)
        {
            var rows = new List<string>();
            // Three kinds of token match: a TJ array (group 1 holds its body, including
            // parenthesised strings that may contain ']'), a Td with its x and y operands (groups
            // 2 and 3), or a bare Tm.
            foreach (Match token in Regex.Matches(page, @"\[((?:\([^)]*\)|[^\]])*)\]\s*TJ|(\S+) (\S+) Td|Tm"))
            {
                // && binds tighter than ||, so a new row starts on a Tm or on a Td whose y offset
                // is not "0"; a Td with y "0" only moves along the line.
                if (token.Value == "Tm" || token.Groups[3].Success && token.Groups[3].Value != "0")
                    rows.Add("");
                else if (token.Groups[3].Success)
                    rows[rows.Count - 1] += "|";
                else
                    rows[rows.Count - 1] += string.Concat(Regex.Matches(token.Groups[1].Value, @"\(([^)]*)\)|(-?\d+)").Cast<Match>()
                        .Select(part => part.Groups[1].Success ? part.Groups[1].Value : Math.Abs(int.Parse(part.Groups[2].Value)) > 200 ? "|" : ""));
            }
            return rows;
        }

        [Theory]
        [InlineData("PrintDocument_PrintPage", "lvCoinList")]
        [InlineData("PrintDocument2_PrintPage", "lvTabResults2")]
        [InlineData("PrintDocument_PrintSearch", "lvSearchResults")]
        public void PrintDrawsEveryRowOfItsListOnAsManyPagesAsItTakes(string handler, string listName)
        {
            using var data = new DataFiles();
            var report = new BoomCoinReport();
            report.Show();
            ListView list = Ui.Find<ListView>(report, listName);
            for (int i = 0; i < 12; i++)
                list.Items.Add(new ListViewItem(new[] { i + "", i == 3 ? "1909 doubled die" : "1909", "S", "$1.00", "CIRC", "20 VF", "cent " + i }));
            // The width is read before printing so the test can check that printing widened the
            // date column, which holds the long "1909 doubled die" entry.
            int dateWidth = list.Columns[1].Width;

            List<List<string>> pages = Print(report, handler);

            // The 12 rows must split 8 onto the first page and 4 onto the second.
            Assert.Equal(new[] { 8, 4 }, pages.Select(page => page.Count));
            Assert.Equal(Enumerable.Range(0, 12).Select(i => i + (i == 3 ? "|1909 doubled die" : "|1909") + "|S|$1.00|CIRC|20 VF|cent " + i), pages.SelectMany(page => page));
            // After the last page, itemIndex must have reached the item count.
            Assert.Equal(12, typeof(BoomCoinReport).GetField("itemIndex", Private).GetValue(report));
            Assert.True(list.Columns[1].Width > dateWidth);
        }

        [Fact]
        public void ExcelExportWritesTheHeadersAndEveryCellAsText()
        {
            using var data = new DataFiles();
            long id = DataFiles.AddCoin("United States", "Lincoln Cent", 1909, "S", "$1,200.00", "20 VF", "CIRC - Circulated", "1909-S VDB Lincoln Cent");
            var report = new BoomCoinReport();
            report.Show();
            Ui.Find<TextBox>(report, "tbSearchFor").Text = "1909";
            Ui.Find<Button>(report, "btnSearch").PerformClick();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");

            // The export button opens a modal save dialog, so the handler that fills it in is
            // queued before the click. It types the path into the empty combo box and presses
            // Save.
            Ui.OnNextWindow(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(box => box.Text == "").Text = file;
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Save").PerformClick();
            });
            Ui.Find<Button>(report, "btnExportList3").PerformClick();

            using var package = new OfficeOpenXml.ExcelPackage(new FileInfo(file));
            var sheet = package.Workbook.Worksheets[1];
            Assert.Equal(new object[] { "ID", "Date", "Mint", "Value", "Condition", "Grade", "Title" }, Enumerable.Range(1, 7).Select(column => sheet.Cells[1, column].Value));
            Assert.Equal(new object[] { id + "", "1909", "S", "$1,200.00", "CIRC - Circulated", "20 VF", "1909-S VDB Lincoln Cent" }, Enumerable.Range(1, 7).Select(column => sheet.Cells[2, column].Value));
            // "@" is the Excel text format, so every data cell must be stored as text, including
            // the ID and the year.
            Assert.All(Enumerable.Range(1, 7), column => Assert.Equal("@", sheet.Cells[2, column].Style.Numberformat.Format));
            // An empty third row means only the added coin matched the search for "1909".
            Assert.Null(sheet.Cells[3, 1].Value);
            File.Delete(file);
        }
    }
}
