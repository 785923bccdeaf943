/*
 * Checks the BoomCoinReport collection report. Open seeds four catalog coins and two CountryData
 * rows, keeps the returned keys in fields, and shows the report. Each test then selects a tab and
 * drives a tree, list, button or search. Rows and Ids read list cells as text, so expected values
 * are built from the saved keys. The coins cover two countries, two types under one country, a
 * value that does not parse, and three conditions, which gives known answers for the tree, totals,
 * grade and condition filters, and every search kind.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace PeldeNor.Tests
{
    public class CoinReportTests
    {
        /// <summary>
        /// The catalog database, edited directly by the picture test.
        /// </summary>
        const string Db = "BoomersCoinDb.db";
        /// <summary>
        /// Keys returned by AddCoin in Open. xUnit builds a new instance for each test, so these
        /// are never shared between tests.
        /// </summary>
        long vdbCent, morgan, proofCent, canadaCent;

        BoomCoinReport Open()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            vdbCent = DataFiles.AddCoin("United States", "Lincoln Cent", 1909, "S", "$1,200.00", "20 VF", "CIRC - Circulated", "1909-S VDB Lincoln Cent", "VDB on the reverse");
            morgan = DataFiles.AddCoin("United States", "Morgan Dollar", 1881, "CC", "$450.50", "65 MS/PF", "MS - Mint State", "1881-CC Morgan", "Carson City");
            // 'n/a' is a value that does not parse, which the totals test expects to be left out
            // of the sum.
            proofCent = DataFiles.AddCoin("United States", "Lincoln Cent", 1955, "", "n/a", "65 MS/PF", "PF - Proof", "1955 proof cent", "Cameo");
            canadaCent = DataFiles.AddCoin("Canada", "Cent", 1937, "", "$2.00", "4 G", "CIRC - Circulated", "George VI cent");
            // Canada is inactive and has no image file, while us.png is created, so the image list
            // should hold only the United States.
            DataFiles.Sql("CountryInfo.db", "INSERT INTO CountryData (CountryName, CountryCode, FlagImageFile, CountryActive) VALUES ('United States', 'US', 'us.png', 'Yes'), ('Canada', 'CA', 'ca.png', 'No')");
            DataFiles.AddImage("AppImages", "us.png", Color.Blue);
            var report = new BoomCoinReport();
            report.Show();
            return report;
        }

        static void ShowTab(BoomCoinReport report, string page) =>
            Ui.Find<TabControl>(report, "tabControl1").SelectedTab = Ui.Find<TabPage>(report, page);

        /// <summary>
        /// Each row becomes its cell texts with column 0 first, so Ids returns the key column.
        /// </summary>
        static string[][] Rows(BoomCoinReport report, string list) =>
            Ui.Find<ListView>(report, list).Items.Cast<ListViewItem>().Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray();

        static string[] Ids(BoomCoinReport report, string list) => Rows(report, list).Select(row => row[0]).ToArray();

        [Fact]
        public void TheTreeOpensOnTheUnitedStatesWithItsCoinTypes()
        {
            using var data = new DataFiles();
            var report = Open();
            ShowTab(report, "tabPage2");
            TreeView tree = Ui.Find<TreeView>(report, "treeView1");

            Assert.Equal(new[] { "United States", "Canada" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.Same(tree.Nodes[0], tree.SelectedNode);
            // Two coins are Lincoln Cents but they give one node, so each type appears once.
            Assert.Equal(new[] { "Lincoln Cent", "Morgan Dollar" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.True(tree.ImageList.Images.ContainsKey("United States"));
            Assert.False(tree.ImageList.Images.ContainsKey("Canada"));
        }

        [Fact]
        public void ClickingATypeListsThatCountrysCoinsOfThatType()
        {
            using var data = new DataFiles();
            var report = Open();
            ShowTab(report, "tabPage2");
            // Nodes[0] is Lincoln Cent, per the order the tree test asserts.
            TreeNode cents = Ui.Find<TreeView>(report, "treeView1").Nodes["United States"].Nodes[0];

            Ui.Raise(report, "treeView1_NodeMouseClick", new TreeNodeMouseClickEventArgs(cents, MouseButtons.Left, 1, 0, 0));

            // Only the two United States Lincoln Cents are listed, and Canada's Cent is left out.
            Assert.Equal(new[] { new[] { vdbCent + "", "1909", "S", "$1,200.00", "CIRC - Circulated", "20 VF", "1909-S VDB Lincoln Cent" }, new[] { proofCent + "", "1955", "", "n/a", "PF - Proof", "65 MS/PF", "1955 proof cent" } },
                Rows(report, "lvCoinList"));
        }

        [Fact]
        public void ListAllCoinsListsTheWholeCatalogByYear()
        {
            using var data = new DataFiles();
            var report = Open();
            ShowTab(report, "tabPage2");

            Ui.Find<Button>(report, "btnListAll").PerformClick();

            // The whole catalog sorted by year: 1881, 1909, 1937, 1955.
            Assert.Equal(new[] { morgan, vdbCent, canadaCent, proofCent }.Select(id => id + ""), Ids(report, "lvCoinList"));
        }

        [Fact]
        public void SelectingACoinShowsItsPictures()
        {
            using var data = new DataFiles();
            var report = Open();
            DataFiles.AddImage("SavedImages", "front.png", Color.Red);
            // FileImage2 is a single space and FileImage3 names a file that is never created,
            // which tests the blank and missing cases.
            DataFiles.Sql(Db, "UPDATE Catalog SET FileImage1 = 'front.png', FileImage2 = ' ', FileImage3 = 'gone.png' WHERE PriKey = @p0", vdbCent);
            ShowTab(report, "tabPage2");
            Ui.Find<Button>(report, "btnListAll").PerformClick();

            var messages = new List<string>();
            Ui.OnNextWindow(message => { messages.Add(Ui.MessageText(message)); message.Close(); });
            // After the year sort, Items[1] is the 1909 cent. The message handler is set before
            // selecting because the missing-image box shows while the selection changes.
            Ui.Find<ListView>(report, "lvCoinList").Items[1].Selected = true;

            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Ui.Find<PictureBox>(report, "pbImage1").Image).GetPixel(0, 0).ToArgb());
            // The blank name gives a picture that is white at (5,5). The missing file gives no
            // image and one message.
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)Ui.Find<PictureBox>(report, "pbImage2").Image).GetPixel(5, 5).ToArgb());
            Assert.Null(Ui.Find<PictureBox>(report, "pbImage3").Image);
            Assert.Equal(new[] { "Missing Image: gone.png" }, messages);
        }

        [Fact]
        public void TotalsCountEveryCoinAndAddTheValuesThatParse()
        {
            using var data = new DataFiles();
            var report = Open();

            Assert.Equal("4", Ui.Find<Label>(report, "labTotalCoinCount").Text);
            // 1200.00 + 450.50 + 2.00 = 1652.50. The proof cent's 'n/a' is skipped rather than
            // stopping the total.
            Assert.Equal("1652.50", Ui.Find<Label>(report, "labTotalValue").Text);
            var grades = Rows(report, "lvListTotals1").ToDictionary(row => row[0], row => row[1]);
            // All 31 grades are listed even though only three are used, and unused grades such as
            // 'NA' show 0.
            Assert.Equal(31, grades.Count);
            Assert.Equal(new[] { "2", "1", "1", "0" }, new[] { "65 MS/PF", "20 VF", "4 G", "NA" }.Select(grade => grades[grade]));
            // Conditions come in this fixed order, with SP - Specimen listed at 0.
            Assert.Equal(new[] { new[] { "CIRC - Circulated", "2" }, new[] { "MS - Mint State", "1" }, new[] { "PF - Proof", "1" }, new[] { "SP - Specimen", "0" } },
                Rows(report, "lvListTotals2"));
        }

        [Fact]
        public void SelectingAGradeOrAConditionListsItsCoins()
        {
            using var data = new DataFiles();
            var report = Open();
            ShowTab(report, "tabPage1");

            Ui.Find<ListView>(report, "lvListTotals1").Items.Cast<ListViewItem>().Single(item => item.Text == "65 MS/PF").Selected = true;
            // The two coins graded 65 MS/PF: the Morgan and the proof cent.
            Assert.Equal(new[] { morgan + "", proofCent + "" }, Ids(report, "lvTabResults2"));

            Ui.Find<ListView>(report, "lvListTotals2").Items.Cast<ListViewItem>().Single(item => item.Text == "CIRC - Circulated").Selected = true;
            // Selecting a condition replaces the grade results in the same list.
            Assert.Equal(new[] { vdbCent + "", canadaCent + "" }, Ids(report, "lvTabResults2"));
        }

        [Fact]
        public void EachSearchKindFindsItsCoins()
        {
            using var data = new DataFiles();
            var report = Open();
            ShowTab(report, "tabPage3");
            var searchBy = Ui.Find<ComboBox>(report, "cbSearchBy");
            var searchFor = Ui.Find<TextBox>(report, "tbSearchFor");
            string[] Search(string by, string text)
            {
                searchBy.SelectedItem = by;
                searchFor.Text = text;
                Ui.Find<Button>(report, "btnSearch").PerformClick();
                return Ids(report, "lvSearchResults");
            }

            Assert.Equal(new[] { morgan + "" }, Search("Coin Year", "1881"));
            Assert.Equal(new[] { canadaCent + "" }, Search("Coin ID", canadaCent + ""));
            // The title search ignores case: 'CENT' matches three titles. Results come by year
            // (1909, 1937, 1955), not by key.
            Assert.Equal(new[] { vdbCent + "", canadaCent + "", proofCent + "" }, Search("Coin Title", "CENT"));
            // The notes search matches a word inside 'VDB on the reverse'.
            Assert.Equal(new[] { vdbCent + "" }, Search("Coin Notes", "reverse"));
            // No coin is from 1800, and the list ends up empty rather than keeping the previous
            // hits.
            Assert.Empty(Search("Coin Year", "1800"));

            searchBy.SelectedItem = "Coin Title";
            searchFor.Text = "Morgan";
            // Enter in the search box runs the same search as the button.
            Ui.Raise(report, "tbSearchFor_KeyUp", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { morgan + "" }, Ids(report, "lvSearchResults"));

            Ui.Find<ListView>(report, "lvSearchResults").Items[0].Selected = true;
            // Selecting a result fills the notes box with that coin's notes, 'Carson City' for the
            // Morgan.
            Assert.Equal("Carson City", Ui.Find<TextBox>(report, "tbCoinNotes").Text);
        }
    }
}
