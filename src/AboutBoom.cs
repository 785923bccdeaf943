/*
 * Fills the about window and wires its buttons. After the designer builds the controls, the
 * constructor calls OpeningShot, which builds two RTF documents with StringBuilder and loads them
 * into the two rich text boxes. It then fills four text boxes with paths derived from the
 * executable's base directory. These paths are only displayed, and nothing checks that they exist.
 * Two click handlers close the form and open the base directory in Windows Explorer, and a launch
 * failure is shown in a message box instead of propagating.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PeldeNor
{
    public partial class AboutBoom : Form
    {
        public AboutBoom()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because OpeningShot writes to richTextBox1,
            // rtbChangeLog and the text boxes, which are null until the designer code creates
            // them.
            OpeningShot();
        }
        /// <summary>
        /// Builds the RTF text piece by piece. The header opens a group and declares a font table,
        /// \b and \b0 switch bold on and off, \par ends a paragraph, and the final closing brace
        /// closes the header's group. Every appended string must keep its braces balanced and its
        /// backslashes escaped, since the whole string is parsed when it is assigned to Rtf.
        /// </summary>
        private void OpeningShot()
        {
            StringBuilder RtfAbout = new StringBuilder();
            RtfAbout.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}{\f1\fnil Microsoft Sans Serif;}}");
            // \fs17 sets the font size in half-points, so the text shows at 8.5 points.
            RtfAbout.Append("\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs17");
            RtfAbout.Append("\\b ABOUT PELDENOR ");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 Created by Jane Doe at Sample Studio");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 https://samplestudio.example");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 This software is free to use. No adware or trialware is involved. You will not be bothered to buy anything. This is a self contained and portable app. The only requirement is .net 6.0 and a USB camera if using the built-in image capture utility. The app is a work in progress, so check back for updates.");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 If you have any suggestions, pass them to webmaster@samplestudio.example ");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b Things to note: ");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 There are three SQLite databases used with this app. BoomersCoinDb.db contains your coin collection data, and you never want to overwrite this file. CoinInfo.db contains the wiki coin data, CountryInfo.db contains country information.");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b BoomersCoinDb.db - Your coin data - NEVER OVERWRITE THIS FILE!!!! THIS HAS ALL YOUR DATA");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 CoinInfo.db - Wiki coin data");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 CountryInfo.db - Wiki country data");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\par");
            // In this verbatim string the doubled backslash reaches the RTF as an escaped
            // backslash, so the reader sees a single separator in the folder name.
            RtfAbout.Append(@"\b0 Images captured by the built in utility are stored in the directory RequiredByMe\\SavedImages. Even if you add your own images, place them in this directory before adding your coin to the DB. ");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b !!! IMPORTANT BEFORE UPGRADING THIS APP!!! ");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 Always make a backup copy of the whole app before doing anything. It's simple, fast and easy. Just copy your app folder somewhere else before starting. Better safe, then sorry. ");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 Use the proper zip file to upgrade. Upgrading should be as simple as overwriting the exiting files. Because of this, exercise a little caution.");
            RtfAbout.Append(@"\par");
            RtfAbout.Append(@"\b0 The only differance with the upgrade zip file is the BoomersCoinDb.db is not included. Didn't want anyone accidently overwriting their work.");
            RtfAbout.Append("}");

            // Assigning Rtf parses the markup, and RichTextBox throws ArgumentException for text
            // that is not valid RTF, which would propagate out of the constructor.
            richTextBox1.Rtf = RtfAbout.ToString();

            // Database locations
            string DB_Name1 = Path.Combine(@"RequiredByMe/DBs", "BoomersCoinDb.db");
            // Path.Combine inserts the platform separator because the first part has no trailing
            // one, so on Windows this gives RequiredByMe/DBs\CoinInfo.db with mixed separators,
            // which Windows path handling accepts.
            string DB_Name2 = Path.Combine(@"RequiredByMe/DBs", "CoinInfo.db");
            string ImageDir = @"RequiredByMe/SavedImages";

            // App Locations
            string appDirectory = AppDomain.CurrentDomain.BaseDirectory;

            tbAppLocation.Text = appDirectory;
            // BaseDirectory as usually returned ends with a separator, so plain concatenation
            // joins cleanly. For example, C:\Apps\ plus RequiredByMe/DBs\BoomersCoinDb.db gives
            // C:\Apps\RequiredByMe/DBs\BoomersCoinDb.db.
            tbCoinDbLocation.Text = appDirectory + DB_Name1;
            tbWikiDbLocation.Text = appDirectory + DB_Name2;
            tbImagesLocation.Text = appDirectory + ImageDir;

            // The change log uses the same RTF header and bold toggles as the about text. Entries
            // are listed newest first, and empty \par paragraphs separate the release blocks.
            StringBuilder RtfAbout2 = new StringBuilder();
            RtfAbout2.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}{\f1\fnil Microsoft Sans Serif;}}");
            RtfAbout2.Append("\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs17");
            RtfAbout2.Append("\\b CHANGE LOG ");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 https://samplestudio.example");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 12/20/2023 - Ver. 1.3");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - More coin stats added to the coin wiki. Getting closer to being done here");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Added variations to the state quarters and president dollars, for better tracking");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Cleaned up some undefined exceptions.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - More quality of life additions.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Another day closer to not considering this beta.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 11/20/2023 - Ver. 1.2");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Added a country database for expanding on foreign coins.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Coins in collection will match against those listed in the wiki. This shows what coins you are missing from that coin type");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Adding in more coin variations, for classification.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - More entries to the coin wiki.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Cleaned up some undefined exceptions.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - More quality of life additions.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Another day closer to it being where I want this to be.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 Version 1.1");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 10/18/2023 - Ver. 1.1 release");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Still clearing some minor bugs... Nothing serious.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Added ability to back up the app in DB Maintenance.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Added ability to export database to a spreadsheet.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Started adding coin totals to the report section.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Some quality of life updates added as well.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Lot more coming...");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 10/02/2023 - Beta version release");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Coin database is functional. Working on fine tuning things.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Added USB camera ability for capturing coin pics.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Report section added for future expansion.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append(@"\b0 - Coin wiki is incomplete. Still populating US coin history data. I do plan on expanding the database to include other countries.");
            RtfAbout2.Append(@"\par");
            RtfAbout2.Append("}");

            // The same parsing rule applies here, so a stray brace or backslash in any entry above
            // makes this assignment throw.
            rtbChangeLog.Rtf = RtfAbout2.ToString();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // This closes the form. Whether the form is then disposed depends on whether the
            // caller showed it with Show or ShowDialog.
            this.Close();
        }

        private void btOpenAppLocation_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is recomputed here rather than read from tbAppLocation, so anything a
                // user types into that text box does not change which folder opens.
                string appDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // Starts Explorer with the directory as its argument, and the returned Process
                // object is not kept.
                System.Diagnostics.Process.Start("explorer.exe", appDirectory);
            }
            catch (Exception ex)
            {
                // Any failure to launch Explorer is reported to the user here, and the form stays
                // open.
                MessageBox.Show($"Error opening directory: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
