/*
 * Checks the AboutBoom window. The first test reads its path boxes and its two rich text boxes.
 * The other two click OPEN APP LOCATION through OpenAppLocation, which swaps PATH only for the
 * length of the click. One click finds a prepared explorer.exe script that saves its output to a
 * listing file. The other finds no explorer.exe on PATH, so the window has to report the error.
 */
namespace PeldeNor.Tests
{
    public class AboutTests
    {
        /// <summary>
        /// Every expected path in the first test is built by plain concatenation onto this value.
        /// No separator is added between the two parts.
        /// </summary>
        static readonly string App = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void TheWindowShowsTheAppFolderThePathsBuiltOnItAndItsTexts()
        {
            using var data = new DataFiles();
            var about = new AboutBoom();
            about.Show();

            // Select keeps the order of the names array, so the four expected paths and the four
            // box names must stay in matching order.
            Assert.Equal(new[] { App, App + "RequiredByMe/SavedImages", App + "RequiredByMe/DBs/BoomersCoinDb.db", App + "RequiredByMe/DBs/CoinInfo.db" },
                new[] { "tbAppLocation", "tbImagesLocation", "tbCoinDbLocation", "tbWikiDbLocation" }.Select(box => Ui.Find<TextBox>(about, box).Text));
            string aboutText = Ui.Find<RichTextBox>(about, "richTextBox1").Text;
            Assert.StartsWith("ABOUT PELDENOR", aboutText);
            // This is a verbatim string, so the backslash is literal and the text must contain a
            // Windows-style separator, even though the path boxes use '/'.
            Assert.Contains(@"stored in the directory RequiredByMe\SavedImages.", aboutText);
            Assert.StartsWith("CHANGE LOG", Ui.Find<RichTextBox>(about, "rtbChangeLog").Text);
        }

        /// <summary>Clicks OPEN APP LOCATION with PATH set to path for the time of the click.</summary>
        static void OpenAppLocation(AboutBoom about, string path)
        {
            string oldPath = Environment.GetEnvironmentVariable("PATH");
            // The old value goes back in the finally block, so a click that throws still leaves
            // later tests with their own PATH.
            Environment.SetEnvironmentVariable("PATH", path);
            try { Ui.Find<Button>(about, "btOpenAppLocation").PerformClick(); }
            finally { Environment.SetEnvironmentVariable("PATH", oldPath); }
        }

        [Fact]
        public void OpenAppLocationStartsTheExplorerStandInWithTheAppFolder()
        {
            using var data = new DataFiles();
            string standIn = Path.GetFullPath(Path.Combine(App, "../../../../../stubs/explorer.exe"));
            // A new folder named with a GUID on each run keeps repeated or parallel runs from
            // sharing one listing file.
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "PeldeNorTests-" + Guid.NewGuid())).FullName;
            string listing = Path.Combine(bin, "listing.txt");
            // explorer.exe here hands over to the stand-in and keeps what it prints.
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\n'" + standIn + "' \"$@\" > '" + listing + ".part' && mv '" + listing + ".part' '" + listing + "'\n");
            // The script needs the execute bit before a PATH lookup can start it.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
            var about = new AboutBoom();
            about.Show();

            // The temporary folder goes first, so its explorer.exe is found before any other on
            // the path. ':' is the Unix PATH separator.
            OpenAppLocation(about, bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            // Polls at most 100 times at 100 ms, about 10 seconds. The script writes to a .part
            // file and renames it, so the listing only appears once it is complete. If it never
            // appears, ReadAllText throws and the test fails.
            for (int wait = 0; wait < 100 && !File.Exists(listing); wait++) System.Threading.Thread.Sleep(100);
            string listed = File.ReadAllText(listing);
            Directory.Delete(bin, true);
            // The app's own entries must show up in the listing, which shows that the folder
            // listed was the app folder.
            Assert.Contains(" PeldeNor.exe\n", listed);
            Assert.Contains(" RequiredByMe\n", listed);
        }

        [Fact]
        public void OpenAppLocationSaysSoWhenNoExplorerCanStart()
        {
            using var data = new DataFiles();
            var about = new AboutBoom();
            about.Show();
            string message = null;
            // The lambda keeps the message text and closes the box, which lets the click return.
            Ui.OnNextWindow(box => { message = Ui.MessageText(box); box.Close(); });

            // PATH is only the temporary folder here, which is expected to hold no explorer.exe,
            // so starting it fails.
            OpenAppLocation(about, Path.GetTempPath());

            Assert.StartsWith("Error opening directory: ", message);
        }
    }
}
