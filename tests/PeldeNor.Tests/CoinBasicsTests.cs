/*
 * Checks the BoomCoinBasics reference window. Tests seed CoinInfo.db series tables through
 * AddReferenceRow, open the window with Open, click a series node under United States through
 * ClickSeries, and then read the list, notes, details and picture. Open sets the culture to en-US
 * before the window is built. One test switches to de-DE only around the click, which shows that
 * prices are read with US rules but displayed in the current culture. Other tests cover a price
 * that does not parse, an empty series clearing the previous one, and every table in the database
 * being reachable from the tree.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;

namespace PeldeNor.Tests
{
    public class CoinBasicsTests
    {
        /// <summary>
        /// Column order used by every insert. AddReferenceRow fills Year, MintLocation, CoinNotes,
        /// CoinImage and the three lowest grades from its arguments and fixes the rest. So Mint is
        /// always 'S', Strikes always '484000' and Designer always 'V. D. Brenner'.
        /// </summary>
        const string Columns = "(Year, Mint, MintLocation, Weight, Content, Diameter, Strikes, Proofs, Designer, CoinNotes, CoinImage, Variation, GradeG, GradeVG, GradeF, GradeVF, GradeEF, GradeAU, GradeMS, GradePF)";

        static void AddReferenceRow(string table, string year, string mintLocation, string notes, string image, string gradeG, string gradeVG, string gradeF) =>
            DataFiles.Sql("CoinInfo.db", "INSERT INTO " + table + " " + Columns + " VALUES (@p0, 'S', @p1, '3.11 g', 'Bronze', '19 mm', '484000', '', 'V. D. Brenner', @p2, @p3, '', @p4, @p5, @p6, '', '', '', '', '')",
                year, mintLocation, notes, image, gradeG, gradeVG, gradeF);

        static BoomCoinBasics Open()
        {
            // The culture is set first because price cells are formatted with it. The de-DE test
            // sets en-US back afterwards.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            DataFiles.AddCoin("United States", "Lincoln Cent", 1909, "S", "$900.00", "20 VF", "CIRC - Circulated", "1909-S cent");
            var window = new BoomCoinBasics();
            window.Show();
            return window;
        }

        static void ClickSeries(BoomCoinBasics window, string series)
        {
            // Single throws unless exactly one child of United States has that text, so series
            // names must be unique under that node.
            TreeNode node = Ui.Find<TreeView>(window, "treeView1").Nodes["United States"].Nodes.Cast<TreeNode>().Single(child => child.Text == series);
            // The handler is raised directly rather than through a real mouse click. An exception
            // inside it comes back wrapped in TargetInvocationException, which the price test
            // depends on.
            Ui.Raise(window, "treeView1_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        [Fact]
        public void ClickingASeriesShowsItsRowsNotesDetailsAndPicture()
        {
            using var data = new DataFiles();
            DataFiles.AddCoin("Canada", "Cent", 1937, "", "$1.00", "4 G", "CIRC - Circulated", "George VI cent");
            DataFiles.Sql("CountryInfo.db", "INSERT INTO CountryData (CountryName, CountryCode, FlagImageFile, CountryActive) VALUES ('United States', 'US', 'us.png', 'Yes')");
            DataFiles.AddImage("AppImages", "us.png", Color.Blue);
            DataFiles.AddImage("BoomerImages", "wheat.png", Color.Brown);
            AddReferenceRow("SmallCentLincolnWheat", "1909", "Philadelphia", "VDB on the reverse", "", "125", "$1,250", "12.5");
            AddReferenceRow("SmallCentLincolnWheat", "1910", "Denver", "VDB on the reverse", "", "", "", "");
            AddReferenceRow("SmallCentLincolnWheat", "1911", "San Francisco", "Last row", "wheat.png", "3", "", "");

            var window = Open();
            TreeView tree = Ui.Find<TreeView>(window, "treeView1");
            Assert.Equal(new[] { "United States", "Canada" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.True(tree.ImageList.Images.ContainsKey("United States"));
            // 89 series sit under United States, the same count the last test expects from the
            // database's tables.
            Assert.Equal(89, tree.Nodes[0].Nodes.Count);

            ClickSeries(window, "Small Cent Lincoln Wheat");

            ListView list = Ui.Find<ListView>(window, "lvCoinList");
            // Worked prices: '125' shows as '125.00', '$1,250' drops the sign and the group
            // separator to give '1250.00', and '12.5' shows as '12.5'.
            Assert.Equal(new[] { "1909", "S", "484000", "", "", "125.00", "1250.00", "12.5", "", "", "", "", "" },
                list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
            Assert.Equal(new[] { "1909", "1910", "1911" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
            // Rows alternate colours: the first and third are light blue, and the second keeps the
            // list's own back colour.
            Assert.Equal(new[] { Color.LightBlue, list.BackColor, Color.LightBlue }, list.Items.Cast<ListViewItem>().Select(item => item.BackColor));
            // 1909 and 1910 share a note, and it appears only once, so repeated notes are
            // collapsed. Each kept note ends in CRLF.
            Assert.Equal("VDB on the reverse\r\nLast row\r\n", Ui.Find<TextBox>(window, "tbCoinNotes").Text);
            string details = Ui.Find<RichTextBox>(window, "rtBasicInfo").Text;
            // The details come from the last row, the 1911 San Francisco row, not the first.
            Assert.Contains("Mint Location: San Francisco", details);
            Assert.Contains("Designer: V. D. Brenner", details);
            // Only the 1911 row names an image, so its brown pixel is the one expected in the
            // picture box.
            Assert.Equal(Color.Brown.ToArgb(), ((Bitmap)Ui.Find<PictureBox>(window, "pbImage1").Image).GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void APriceThatIsNotANumberStopsTheLoad()
        {
            using var data = new DataFiles();
            AddReferenceRow("DimeBarber", "1892", "Philadelphia", "", "", "ten", "", "");
            var window = Open();

            // 'ten' does not parse as a price. The FormatException leaves the handler wrapped by
            // the reflective raise.
            var error = Assert.Throws<TargetInvocationException>(() => ClickSeries(window, "Dime Barber"));
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Fact]
        public void PricesAreReadAsUsDollarsUnderACultureWithADecimalComma()
        {
            using var data = new DataFiles();
            DataFiles.AddImage("BoomerImages", "dime.png", Color.Gray);
            AddReferenceRow("DimeBarber", "1892", "Philadelphia", "", "dime.png", "125", "$1,250", "12.5");
            var window = Open();

            // The culture changes after Open, so only the click runs under de-DE. The finally
            // block sets en-US back.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { ClickSeries(window, "Dime Barber"); }
            finally { Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US"); }

            // Skip(5).Take(3) picks the three price cells. These are the same inputs as the first
            // test, and the comma output shows that '$1,250' was still read with US rules.
            Assert.Equal(new[] { "125,00", "1250,00", "12,5" },
                Ui.Find<ListView>(window, "lvCoinList").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(5).Take(3).Select(cell => cell.Text));
        }

        [Fact]
        public void AnEmptySeriesLeavesTheListNotesAndPictureEmpty()
        {
            using var data = new DataFiles();
            DataFiles.AddImage("BoomerImages", "wheat.png", Color.Brown);
            AddReferenceRow("SmallCentLincolnWheat", "1909", "Philadelphia", "VDB", "wheat.png", "", "", "");
            var window = Open();
            // A filled series is shown first, so the empty Half Disme series must clear the list,
            // notes and picture left over from it.
            ClickSeries(window, "Small Cent Lincoln Wheat");

            ClickSeries(window, "Half Disme");

            Assert.Empty(Ui.Find<ListView>(window, "lvCoinList").Items);
            Assert.Equal("", Ui.Find<TextBox>(window, "tbCoinNotes").Text);
            Assert.Null(Ui.Find<PictureBox>(window, "pbImage1").Image);
        }

        [Fact]
        public void EverySeriesOfTheTreeReadsItsOwnShippedTable()
        {
            using var data = new DataFiles();
            DataFiles.AddImage("BoomerImages", "coin.png", Color.Gray);
            var tables = new List<string>();
            // Every table name in CoinInfo.db comes back as one comma-joined string, so splitting
            // only works while no name contains a comma.
            foreach (string table in ((string)DataFiles.Sql("CoinInfo.db", "SELECT group_concat(name) FROM sqlite_master WHERE type = 'table'")).Split(','))
            {
                // Each table gets one row whose Year is the table's own name, so the list text
                // afterwards shows which table a click read.
                AddReferenceRow(table, table, "", "", "coin.png", "", "", "");
                tables.Add(table);
            }
            var window = Open();

            var read = new List<string>();
            foreach (TreeNode series in Ui.Find<TreeView>(window, "treeView1").Nodes["United States"].Nodes)
            {
                ClickSeries(window, series.Text);
                read.AddRange(Ui.Find<ListView>(window, "lvCoinList").Items.Cast<ListViewItem>().Select(item => item.Text));
            }

            Assert.Equal(89, read.Count);
            // Both sides are sorted before comparing, so each table must be read exactly once
            // across all series.
            Assert.Equal(tables.OrderBy(name => name), read.OrderBy(name => name));
        }
    }
}
