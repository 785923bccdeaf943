/*
 * Opens the report, basics and about windows on the shipped data files and closes each with its
 * CLOSE button. It also edits a coin found by a search through the edit window and checks what is
 * saved to the Catalog table. A further check shows that a year which is not a number stops the
 * save. Each test wraps its work in DataFiles so the files are restored afterwards.
 */
namespace PeldeNor.Tests
{
    public class StartTests
    {
        [Fact]
        public void EachWindowOpensOnTheShippedFiles()
        {
            using var data = new DataFiles();
            foreach (Form form in new Form[] { new BoomCoinReport(), new BoomCoinBasics(), new AboutBoom() })
            {
                form.Show();
                // DoEvents lets the messages queued by Show, such as the form's load, run before
                // the checks.
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Equal("CLOSE", Ui.Find<Button>(form, "btClose").Text);
                Ui.Find<Button>(form, "btClose").PerformClick();
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void EditSelectionSavesTheCoinAndKeepsTheDateAdded()
        {
            using var data = new DataFiles();
            long id = DataFiles.AddCoin("United States", "Cent", 1909, "S", "$500.00", "20 VF", "CIRC - Circulated", "VDB cent");
            var report = new BoomCoinReport();
            report.Show();
            Ui.Find<TextBox>(report, "tbSearchFor").Text = "1909";
            Ui.Find<Button>(report, "btnSearch").PerformClick();
            // The coin added above is expected to be the first search result, so selecting item 0
            // picks it.
            Ui.Find<ListView>(report, "lvSearchResults").Items[0].Selected = true;

            // btnEdit opens BoomEditCoin modally, so the edits and the save click are queued to
            // run inside that window's loop.
            Ui.OnNextWindow(edit =>
            {
                Assert.IsType<BoomEditCoin>(edit);
                Assert.Equal("VDB cent", Ui.Find<TextBox>(edit, "tbCoinTitle").Text);
                Ui.Find<TextBox>(edit, "tbCoinTitle").Text = "1909-S VDB cent";
                Ui.Find<TextBox>(edit, "tbCoinDate").Text = "1910";
                Ui.Find<TextBox>(edit, "tbFileImage6").Text = "back.jpg";
                Ui.Find<Button>(edit, "btSave").PerformClick();
            });
            Ui.Find<Button>(report, "btnEdit").PerformClick();

            Assert.Equal("1909-S VDB cent|1910|back.jpg|S",
                DataFiles.Sql("BoomersCoinDb.db", "SELECT CoinTitle || '|' || CoinDate || '|' || FileImage6 || '|' || CoinMint FROM Catalog WHERE PriKey = @p0", id));
            string stamp = (string)DataFiles.Sql("BoomersCoinDb.db", "SELECT DateAdded FROM Catalog WHERE PriKey = @p0", id);
            Assert.StartsWith("01-02-2020 10:00:00|", stamp);
            // The seeded stamp "01-02-2020 10:00:00|" is 20 characters long, so characters 20 to
            // 29 hold the date written by the save, which must be today's date.
            Assert.Equal(DateTime.Now.ToString("MM-dd-yyyy"), stamp.Substring(20, 10));
        }

        [Fact]
        public void AYearThatIsNotANumberIsRefused()
        {
            using var data = new DataFiles();
            long id = DataFiles.AddCoin("United States", "Cent", 1909, "S", "$500.00", "20 VF", "CIRC - Circulated", "VDB cent");
            var edit = new BoomEditCoin(id.ToString());
            edit.Show();
            // "19O9" contains the letter O, not a zero.
            Ui.Find<TextBox>(edit, "tbCoinDate").Text = "19O9";
            Ui.Find<TextBox>(edit, "tbCoinTitle").Text = "changed";

            Form message = null;
            // Closing the message box ends its modal loop so the save click can return.
            Ui.OnNextWindow(opened => { message = opened; opened.Close(); });
            Ui.Find<Button>(edit, "btSave").PerformClick();

            Assert.NotNull(message);
            // The refused save leaves the edit window open and the stored title unchanged.
            Assert.True(edit.Visible);
            Assert.Equal("VDB cent", DataFiles.Sql("BoomersCoinDb.db", "SELECT CoinTitle FROM Catalog WHERE PriKey = @p0", id));
        }
    }
}
