using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PeldeNor
{
    public partial class BoomCoinReport : Form
    {

        /// <summary>
        /// One print counter is shared by the three print handlers. Each print button resets it to
        /// 0 before printing, and it keeps its value between PrintPage calls so every page resumes
        /// at the first row not yet drawn.
        /// </summary>
        int itemIndex = 0;
        PrintDocument printDocument = new PrintDocument();
        public BoomCoinReport()
        {
            // The controls must exist before the lists, tree and pictures below are filled.
            InitializeComponent();

            //Initialize counters view Tab4
            InitializeCounters(); //lvListTotals1
            // The totals are filled only from the constructor, so they reflect the catalog as it
            // stood when the form opened.
            GetAllCoinData(); //lvListTotals2

            //Populate the TreeView
            treeView1.Refresh();
            PopulateTreeview();


            // Placeholder images are shown until a coin is selected. They are resolved from the
            // SavedImages folder like every coin photo.
            LoadImage(pbImage1, "BlankCoin.jpg");
            LoadImage(pbImage2, "BlankCoin.jpg");
            LoadImage(pbImage3, "BlankCoin.jpg");

            // Set US as the selected node
            treeView1.SelectedNode = treeView1.Nodes["United States"];

            // The default search column must be one of the combo's items so that PerformSearch
            // matches a case.
            cbSearchBy.SelectedItem = "Coin Year";

        }

        void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Event handler for printing button
        void btnPrint_Click(object sender, EventArgs e)
        {

            // The handler is attached only for this print and removed at the end. Otherwise the
            // next print button would run two page handlers on the same shared PrintDocument.
            printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
            // Set the index of the item to print
            itemIndex = 0;

            // Set up the PrintDialog and show it
            using (PrintDialog printDialog = new PrintDialog())
            {
                // Giving the dialog the document makes the chosen printer and settings apply to
                // printDocument.
                printDialog.Document = printDocument;

                // Show the print dialog and start printing if the user clicks OK
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    // Print raises PrintPage repeatedly until a page leaves HasMorePages false,
                    // and returns before the handler is detached below.
                    printDocument.Print();
                }
            }

            // Removing with a new delegate instance works because delegates compare equal by
            // target and method.
            printDocument.PrintPage -= new PrintPageEventHandler(PrintDocument_PrintPage);
        }



        // Event handler for the Populate ListView button
        void btnListAll_Click(object sender, EventArgs e)
        {

            //call the method to populate the ListView control from a table
            string varTableName = "Catalog";
            // The list is cleared before refilling, so repeated clicks show the catalog once
            // rather than appending.
            PopulateListViewFromTable(varTableName);
        }


        // Method to draw the coin catalog records
        void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {

            Graphics graphics = e.Graphics;
            using Font font = new Font("Arial", 10);
            // Two extra units separate printed rows.
            int lineHeight = font.Height + 2;
            int yPos = e.MarginBounds.Top;

            //Iterate through the ListView items and print
            while (itemIndex < lvCoinList.Items.Count)
            {

                ListViewItem item = lvCoinList.Items[itemIndex];

                // Set the fill color of the rectangle
                if (itemIndex % 2 == 0)
                {
                    // Even-indexed rows get a grey band. Since itemIndex runs across pages, the
                    // striping stays continuous over page breaks.
                    graphics.FillRectangle(Brushes.LightGray, e.MarginBounds.Left, yPos, e.MarginBounds.Width, lineHeight);
                }

                // Iterate through each subitem and draw its text
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    // Start with the left margin of the printable area
                    int xPos = e.MarginBounds.Left;

                    // Add up the column widths up to the current subitem index
                    for (int j = 0; j < i; j++)
                    {
                        // Column x offsets are the running sum of the ListView widths. With ID 29
                        // and Date 38, Mint starts 67 units right of the left margin.
                        xPos += lvCoinList.Columns[j].Width;
                    }

                    // Draw the subitem text
                    int columnWidth = lvCoinList.Columns[i].Width;
                    string subItemText = item.SubItems[i].Text;

                    // Measure the text width and adjust the column width if needed
                    SizeF textSize = graphics.MeasureString(subItemText, font);
                    if (textSize.Width > columnWidth)
                    {
                        columnWidth = (int)textSize.Width + 4; // Add some padding
                        // The widened width is written back to the ListView column, so later rows
                        // of this print, the x positions of the columns to its right, and the
                        // on-screen column all use it. For example, text measuring 52.3 in a
                        // 38-wide Date column gives (int)52.3 + 4 = 56.
                        lvCoinList.Columns[i].Width = columnWidth;
                    }

                    // Draw the subitem text
                    RectangleF rectangle = new RectangleF(xPos, yPos, columnWidth, lineHeight);
                    graphics.DrawString(subItemText, font, Brushes.Black, rectangle, new StringFormat(StringFormatFlags.NoClip));

                }


                // With MarginBounds from 100 to 1000 and a font height of 16, rows are 18 apart.
                // After 50 rows yPos reaches 1000, and 1000 + 18 > 1000 ends the page, so that
                // page holds 50 rows.
                yPos += lineHeight;
                // The counter is advanced before the page-full check so the row just drawn is not
                // repeated at the top of the next page.
                itemIndex++;

                // Check if we need more pages
                if (yPos + lineHeight > e.MarginBounds.Bottom && itemIndex < lvCoinList.Items.Count)
                {
                    e.HasMorePages = true;
                    // Returning with HasMorePages set makes the print system call this handler
                    // again for a new page. That page starts again at MarginBounds.Top and at the
                    // row itemIndex now points to.
                    return;
                }

            }

        }



        // Query table data on the server to return coin records
        void PopulateListViewFromTable(string tableName)
        {

            //remove any existing items from the ListView
            lvCoinList.Items.Clear();

            //define some variables
            string varPriKey = "";
            string varDateColName = "";
            string varMintColName = "";
            string varSellColName = "";
            string varGradeColName = "";
            string varTitleColName = "";
            string varConditionColName = "";

            List<DbVar> workingTable = MySqLite.ReadBoomersCoinDb();

            //loop through the table data and add a ListView item for each row
            for (int i = 0; i < workingTable.Count; i++)
            {

                DbVar myVariable = workingTable[i];

                varPriKey = myVariable.varPriKey.ToString();
                varTitleColName = myVariable.varCoinTitle.ToString();
                varMintColName = myVariable.varCoinMint.ToString();
                varDateColName = myVariable.varCoinDate.ToString();
                varSellColName = myVariable.varCoinSell.ToString();
                varConditionColName = myVariable.varCoinCondition.ToString();
                varGradeColName = myVariable.varCoinGrade.ToString();

                //add the data to the ListView
                ListViewItem listViewItem = new ListViewItem(new string[] { varPriKey, varDateColName, varMintColName, varSellColName, varConditionColName,
                    varGradeColName, varTitleColName });
                // The seven values must stay in header order: ID, Date, Mint, Value, Condition,
                // Grade, Title. The selection handlers read the ID from the first column.
                lvCoinList.Items.Add(listViewItem);


            }

        }

        //Event handler for the Excel Button
        void btnExportToExcel_Click(object sender, EventArgs e)
        {
            if (lvCoinList != null)
            {
                ExportToExcel(lvCoinList);
            }
        }


        void ExportToExcel(ListView listView)
        {
            // The workbook is built in memory first. If the save dialog is cancelled, nothing is
            // written and the package is disposed by the using block.
            using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
            {
                // Create a new worksheet
                OfficeOpenXml.ExcelWorksheet worksheet = package.Workbook.Worksheets.Add("Sheet1");

                // Write the headers
                for (int i = 0; i < listView.Columns.Count; i++)
                {
                    // EPPlus cells are 1-based. Headers go in row 1, and the first list row lands
                    // in row 2, so item 0, subitem 0 is cell A2.
                    worksheet.Cells[1, i + 1].Value = listView.Columns[i].Text;
                }

                // Write the data
                for (int i = 0; i < listView.Items.Count; i++)
                {
                    ListViewItem item = listView.Items[i];
                    for (int j = 0; j < item.SubItems.Count; j++)
                    {
                        // i + 2 skips the header row and converts the 0-based item index to a
                        // 1-based row.
                        OfficeOpenXml.ExcelRange cell = worksheet.Cells[i + 2, j + 1];
                        // Each value is written as the ListView string, so years, IDs and prices
                        // such as "$1,200.00" arrive as text rather than as numbers.
                        cell.Value = item.SubItems[j].Text;

                        // Explicitly set the cell format to text
                        cell.Style.Numberformat.Format = "@";
                    }
                }

                // Save the Excel file

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    // The filter limits the choice to .xlsx. The dialog asks before overwriting by
                    // default, so SaveAs replaces only a file the user confirmed.
                    saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
                    saveFileDialog.Title = "Export to Excel";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        FileInfo excelFileInfo = new FileInfo(saveFileDialog.FileName);
                        package.SaveAs(excelFileInfo);
                    }
                }
            }
        }


        void InitializeCounters()
        { }

        private void PopulateTreeview()
        {

            // The path is built from the executable's folder, not the current directory.
            // Path.Combine keeps the trailing slash, which the concatenation with the file
            // name below relies on.
            string imagesFolderPath = @"RequiredByMe/AppImages/";
            string fullImagesFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, imagesFolderPath);

            // Create an ImageList control and add the flag images to it
            ImageList imageList = new ImageList();
            // Every flag is scaled to 20 by 11 pixels by the ImageList.
            imageList.ImageSize = new Size(20, 11);

            foreach (DbVar myVariable in MySqLite.ReadCountryAllInfo())
            {

                string varCountryName = myVariable.varCntryName;
                string varImageFilename = myVariable.varCntryImageFile;

                // Only the exact text "Yes" marks a country as active. An inactive country gets no
                // image, and its node shows no flag.
                if (myVariable.varCntryActive == "Yes")
                {
                    string fullImagePath = fullImagesFolderPath + varImageFilename;
                    // Image keys are country names, and the nodes below use the country text as
                    // their ImageKey. A node finds its flag only when the two names are equal.
                    imageList.Images.Add(varCountryName, System.Drawing.Image.FromFile(fullImagePath));
                }
            }


            // Read the list of countries from the database
            List<DbVar> countryList = MySqLite.ReadCountryList();
            //define some variables
            string varCoinCountry = "";

            // Create a list of TreeNode objects from the table data
            List<TreeNode> nodeList = new List<TreeNode>();

            for (int i = 0; i < countryList.Count; i++)
            {
                varCoinCountry = countryList[i].varCoinCountry.ToString();
                TreeNode node = new TreeNode(varCoinCountry);
                // Name equals the text so the constructor can find the node with Nodes["United
                // States"].
                node.Name = varCoinCountry;
                node.ImageKey = varCoinCountry;
                node.SelectedImageKey = varCoinCountry;
                nodeList.Add(node);
            }

            // Find the TreeNode object for "United States" and remove it from the list
            TreeNode usNode = nodeList.FirstOrDefault(node => node.Text == "United States");
            // When no node is named "United States", usNode is null and Remove simply returns
            // false.
            nodeList.Remove(usNode);

            // Sort the remaining TreeNode objects alphabetically and add "United States" to the front of the list
            nodeList = nodeList.OrderBy(node => node.Text).ToList();
            // The US node is put back only when it was found, so the list never gets a null entry
            // and the country stays first ahead of the sorted rest.
            if (usNode != null)
            {
                nodeList.Insert(0, usNode);
            }

            // Add the TreeNode objects to the tree
            treeView1.Nodes.Clear();
            // The tree is cleared first so repeated calls do not duplicate countries.
            treeView1.Nodes.AddRange(nodeList.ToArray());

            treeView1.ImageList = imageList;

        }

        /// <summary>
        /// Each time a country node is selected, its child type nodes are rebuilt from the database
        /// and the tree's ImageList is disposed and replaced.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

            string imagesFolderPath = @"RequiredByMe/AppImages/";
            string fullImagesFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, imagesFolderPath);

            // Create an ImageList control and add the flag images to it
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(20, 11);

            // Find the selected node
            TreeNode selectedNode = e.Node;

            // Check if this is a top-level node
            if (selectedNode != null && selectedNode.Parent == null)
            {
                // Load the flag images of the active countries
                foreach (DbVar myVariable in MySqLite.ReadCountryAllInfo())
                {
                    string varCountryName = myVariable.varCntryName;
                    string varImageFilename = myVariable.varCntryImageFile;

                    if (myVariable.varCntryActive == "Yes")
                    {
                        string fullImagePath = fullImagesFolderPath + varImageFilename;
                        imageList.Images.Add(varCountryName, System.Drawing.Image.FromFile(fullImagePath));
                    }
                }


                // Remove existing child nodes
                selectedNode.Nodes.Clear();

                // Read the coins of the selected country from the database
                List<DbVar> countryList = MySqLite.ReadCountryCoinList(selectedNode.Text);

                // Filter out unique types and add them to the child nodes
                List<string> uniqueTypes = new List<string>();
                foreach (DbVar item in countryList)
                {
                    string varCoinType = item.varCoinType.ToString();
                    // Contains compares exactly, so types differing only in case become separate
                    // nodes.
                    if (!uniqueTypes.Contains(varCoinType))
                    {
                        uniqueTypes.Add(varCoinType);
                    }
                }

                // Sort the unique types alphabetically
                uniqueTypes.Sort();

                // Add the unique types as child nodes
                foreach (string type in uniqueTypes)
                {

                    TreeNode childNode = new TreeNode(type);
                    // Child nodes reuse the parent's flag key, so a type shows the same flag as
                    // its country.
                    childNode.ImageKey = selectedNode.ImageKey;
                    childNode.SelectedImageKey = selectedNode.ImageKey;
                    selectedNode.Nodes.Add(childNode);
                }

                treeView1.ImageList?.Dispose();
                treeView1.ImageList = imageList;

            }

        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // Get the selected node
            TreeNode selectedNode = e.Node;

            //Output the Child Nodes for a Country (variety of coins)
            if (selectedNode.Parent != null)
            {

                //clear any items in the ListView
                lvCoinList.Items.Clear();

                string varSelectedCountry = selectedNode.Parent.Text;
                string varSelectedItem = selectedNode.Text;

                //retrieve the filtered data records
                List<DbVar> countryCoinList = MySqLite.ReadCoinList(varSelectedCountry, varSelectedItem);


                //Load the flag images
                string imagesFolderPath = @"RequiredByMe/AppImages/";
                string fullImagesFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, imagesFolderPath);

                // Create an ImageList control and add the flag images to it
                ImageList imageList = new ImageList();
                imageList.ImageSize = new Size(20, 11);

                foreach (DbVar myVariable in MySqLite.ReadCountryAllInfo())
                {

                    string varCountryName = myVariable.varCntryName;
                    string varImageFilename = myVariable.varCntryImageFile;

                    if (myVariable.varCntryActive == "Yes")
                    {
                        string fullImagePath = fullImagesFolderPath + varImageFilename;
                        imageList.Images.Add(varCountryName, System.Drawing.Image.FromFile(fullImagePath));
                    }
                }

                //Populate ListView
                //define some variables
                string varPriKey = "";
                string varDateColName = "";
                string varMintColName = "";
                string varSellColName = "";
                string varGradeColName = "";
                string varTitle = "";
                string varConditionColName = "";
                string varCountryColName = "";
                string varTypeColName = "";

                //Iterate through the coin catalog records
                for (int i = 0; i < countryCoinList.Count; i++)
                {

                    // A row is added only when its country and type equal the selected parent and
                    // child node texts exactly, case included.
                    DbVar myVariable = countryCoinList[i];

                    varPriKey = myVariable.varPriKey.ToString();
                    varTitle = myVariable.varCoinTitle.ToString();
                    varTypeColName = myVariable.varCoinType.ToString();
                    varCountryColName = myVariable.varCoinCountry.ToString();
                    varMintColName = myVariable.varCoinMint.ToString();
                    varDateColName = myVariable.varCoinDate.ToString();
                    varSellColName = myVariable.varCoinSell.ToString();
                    varGradeColName = myVariable.varCoinGrade.ToString();
                    varConditionColName = myVariable.varCoinCondition.ToString();

                    //add the data to the ListView
                    if ((varSelectedCountry == varCountryColName) && (varSelectedItem == varTypeColName))
                    {
                        ListViewItem listViewItem = new ListViewItem(new string[] { varPriKey, varDateColName, varMintColName, varSellColName, varConditionColName,
                                    varGradeColName, varTitle });
                        lvCoinList.Items.Add(listViewItem);
                    }

                }

            }

        }

        private void lvCoinList_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Check if any items are selected in the ListView control
            if (lvCoinList.SelectedItems.Count == 0)
            {
                return;
            }

            // The boxes are emptied before loading because LoadImage leaves a box untouched when
            // its file cannot be read. Without this, a missing photo would keep showing the
            // previous coin's image.
            // Clear existing image
            pbImage3.Image?.Dispose();
            pbImage3.Image = null;
            pbImage2.Image?.Dispose();
            pbImage2.Image = null;
            pbImage1.Image?.Dispose();
            pbImage1.Image = null;

            // Retrieve data from the database
            string selectedCoinIdNum = lvCoinList.SelectedItems[0].SubItems[0].Text;
            // This assumes ReadCoinDetail returns at least one row for the ID. An empty result
            // makes the [0] index throw.
            DbVar myVariable = MySqLite.ReadCoinDetail(selectedCoinIdNum)[0];

            LoadImage(pbImage1, myVariable.varFileImage1);
            LoadImage(pbImage2, myVariable.varFileImage2);
            LoadImage(pbImage3, myVariable.varFileImage3);

        }


        /// <summary>
        /// Blank or null file names fall back to BlankCoin.jpg. All names, including the
        /// constructor's placeholder, are resolved under RequiredByMe\SavedImages beside the
        /// executable.
        /// </summary>
        private void LoadImage(PictureBox pictureBox, string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                fileName = "BlankCoin.jpg";
            }

            // Any failure to read the file shows a message naming it and leaves pictureBox.Image
            // as it was.
            try
            {
                // Attempt to load the image from disk
                Image image = new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"RequiredByMe/SavedImages/", fileName));
                pictureBox.Image = image;
            }
            catch (Exception)
            {
                // Handle the exception
                MessageBox.Show("Missing Image: " + fileName);

            }

        }

        // Event handler for the Excel Button
        void btnExportList2_Click(object sender, EventArgs e)
        {
            if (lvCoinList != null)
            {
                // This exports the grade and condition results list, not the category list.
                ExportToExcel(lvTabResults2);
            }
        }

        // Event handler for printing button
        void btnPrintList2_Click(object sender, EventArgs e)
        {
            printDocument.PrintPage += new PrintPageEventHandler(PrintDocument2_PrintPage);
            // Set the index of the item to print
            itemIndex = 0;

            // Set up the PrintDialog and show it
            using (PrintDialog printDialog = new PrintDialog())
            {
                printDialog.Document = printDocument;

                // Show the print dialog and start printing if the user clicks OK
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    printDocument.Print();
                }
            }

            printDocument.PrintPage -= new PrintPageEventHandler(PrintDocument2_PrintPage);
        }

        private void lvListTotals1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Check if any items are selected in the ListView control
            if (lvListTotals1.SelectedItems.Count == 0)
            {
                return;
            }

            // Results are cleared before the query, so a grade with no coins leaves the list
            // empty.
            lvTabResults2.Items.Clear();

            // Retrieve data from the database
            string selectedGrade = lvListTotals1.SelectedItems[0].SubItems[0].Text;
            // The grade label from the first column is the search value. The count column is not
            // used, and MultiSelect is off, so index 0 is the only selection.
            List<DbVar> gradeSearchList = MySqLite.ReadCoinSearch("CoinGrade", selectedGrade);

            //Iterate through the filtered selection
            for (int i = 0; i < gradeSearchList.Count; i++)
            {

                DbVar myVariable = gradeSearchList[i];

                string varPriKey = myVariable.varPriKey.ToString();
                string varDateColName = myVariable.varCoinDate.ToString();
                string varMintColName = myVariable.varCoinMint.ToString();
                string varSellColName = myVariable.varCoinSell.ToString();
                string varGradeColName = myVariable.varCoinGrade.ToString();
                string varConditionColName = myVariable.varCoinCondition.ToString();
                string varTitleColName = myVariable.varCoinTitle.ToString();

                //add the data to the ListView
                ListViewItem listViewItem = new ListViewItem(new string[] { varPriKey, varDateColName, varMintColName, varSellColName, varConditionColName,
                    varGradeColName, varTitleColName });
                lvTabResults2.Items.Add(listViewItem);

            }


        }

        private void lvListTotals2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Check if any items are selected in the ListView control
            if (lvListTotals2.SelectedItems.Count == 0)
            {
                return;
            }

            lvTabResults2.Items.Clear();

            // Retrieve data from the database
            string selectedCondition = lvListTotals2.SelectedItems[0].SubItems[0].Text;
            List<DbVar> conditionSearchList = MySqLite.ReadCoinSearch("CoinCondition", selectedCondition);

            //Iterate through the filtered selection
            for (int i = 0; i < conditionSearchList.Count; i++)
            {

                DbVar myVariable = conditionSearchList[i];

                string varPriKey = myVariable.varPriKey.ToString();
                string varDateColName = myVariable.varCoinDate.ToString();
                string varMintColName = myVariable.varCoinMint.ToString();
                string varSellColName = myVariable.varCoinSell.ToString();
                string varGradeColName = myVariable.varCoinGrade.ToString();
                string varConditionColName = myVariable.varCoinCondition.ToString();
                string varTitleColName = myVariable.varCoinTitle.ToString();

                //add the data to the ListView
                ListViewItem listViewItem = new ListViewItem(new string[] { varPriKey, varDateColName, varMintColName, varSellColName, varConditionColName,
                    varGradeColName, varTitleColName });
                lvTabResults2.Items.Add(listViewItem);

            }


        }

        private void lvTabResults2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Check if any items are selected in the ListView control
            if (lvTabResults2.SelectedItems.Count == 0)
            {
                return;
            }

            // Clear existing image
            pbImage3.Image?.Dispose();
            pbImage3.Image = null;
            pbImage2.Image?.Dispose();
            pbImage2.Image = null;
            pbImage1.Image?.Dispose();
            pbImage1.Image = null;

            // Retrieve data from the database
            string selectedCoinIdNum = lvTabResults2.SelectedItems[0].SubItems[0].Text;
            DbVar myVariable = MySqLite.ReadCoinDetail(selectedCoinIdNum)[0];

            LoadImage(pbImage1, myVariable.varFileImage1);
            LoadImage(pbImage2, myVariable.varFileImage2);
            LoadImage(pbImage3, myVariable.varFileImage3);

        }

        //retrieve the total coin count, total cost value
        //and populate the list controls (Tab4) for grade and condition, and their totals
        private void GetAllCoinData()
        {
            //simple counters for total
            int totalCoins = 0;
            decimal totalPrice = 0;

            //counters for specific grades
            int jdNA = 0;
            int jdPO1 = 0;
            int jdFR2 = 0;
            int jdAG3 = 0;
            int jdG4 = 0;
            int jdG6 = 0;
            int jdVG8 = 0;
            int jdVG10 = 0;
            int jdF12 = 0;
            int jdF15 = 0;
            int jdVF20 = 0;
            int jdVF25 = 0;
            int jdVF30 = 0;
            int jdVF35 = 0;
            int jdXF40 = 0;
            int jdXF45 = 0;
            int jdAU50 = 0;
            int jdAU53 = 0;
            int jdAU55 = 0;
            int jdAU58 = 0;
            int jd60 = 0;
            int jd61 = 0;
            int jd62 = 0;
            int jd63 = 0;
            int jd64 = 0;
            int jd65 = 0;
            int jd66 = 0;
            int jd67 = 0;
            int jd68 = 0;
            int jd69 = 0;
            int jd70 = 0;

            //counters for specific condition
            int jdCIRC = 0;
            int jdMS = 0;
            int jdPF = 0;
            int jdSP = 0;

            //Get the database data
            List<DbVar> workingTable = MySqLite.ReadBoomersCoinDb();

            //Iterate through the database records
            for (int i = 0; i < workingTable.Count; i++)
            {
                // actively used values
                string varCoinCountry = workingTable[i].varCoinCountry.ToString();
                string varCoinType = workingTable[i].varCoinType.ToString();
                string varCoinMint = workingTable[i].varCoinMint.ToString();
                string varCoinSell = workingTable[i].varCoinSell.ToString();
                string varCoinGrade = workingTable[i].varCoinGrade.ToString();
                string varCoinCondition = workingTable[i].varCoinCondition.ToString();

                //remove the dollar and commas to get a decimal value
                string varCleanCoinSell = varCoinSell.Replace("$", "").Replace(",", "");

                // Check if the string is a valid decimal value
                decimal varCleanCoinSellDecimal;
                // NumberStyles.Currency with the en-US culture parses the same way on any machine
                // culture. It also accepts parentheses, so "(5.00)" adds -5.00. A value that fails
                // to parse, such as an empty cell, adds nothing to the total value, but the coin
                // still counts in totalCoins below.
                if (decimal.TryParse(varCleanCoinSell, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.GetCultureInfo("en-US"), out varCleanCoinSellDecimal))
                {
                    totalPrice += varCleanCoinSellDecimal;
                }

                //Increment the total coins to get a total count
                totalCoins++;

                //Check the condition of grading
                if (varCoinCondition == "CIRC - Circulated")
                {
                    //increment the correct type
                    jdCIRC++;
                }
                if (varCoinCondition == "MS - Mint State")
                {
                    jdMS++;
                }
                if (varCoinCondition == "PF - Proof")
                {
                    jdPF++;
                }
                if (varCoinCondition == "SP - Specimen")
                {
                    jdSP++;
                }

                //Check the grades
                //NA
                if (varCoinGrade == "NA")
                {
                    jdNA++;
                }
                //PO1
                if (varCoinGrade == "1 PO")
                {
                    jdPO1++;
                }
                //FR2
                if (varCoinGrade == "2 FR")
                {
                    jdFR2++;
                }
                //AG3
                if (varCoinGrade == "3 AG")
                {
                    jdAG3++;
                }
                //G4
                if (varCoinGrade == "4 G")
                {
                    jdG4++;
                }
                //G6
                if (varCoinGrade == "6 G")
                {
                    jdG6++;
                }
                //VG8
                if (varCoinGrade == "8 VG")
                {
                    jdVG8++;
                }
                //VG10
                if (varCoinGrade == "10 VG")
                {
                    jdVG10++;
                }
                //F12
                if (varCoinGrade == "12 F")
                {
                    jdF12++;
                }
                //F15
                if (varCoinGrade == "15 F")
                {
                    jdF15++;
                }
                //VF20
                if (varCoinGrade == "20 VF")
                {
                    jdVF20++;
                }
                //VF25
                if (varCoinGrade == "25 VF")
                {
                    jdVF25++;
                }
                //VF30
                if (varCoinGrade == "30 VF")
                {
                    jdVF30++;
                }
                //VF35
                if (varCoinGrade == "35 VF")
                {
                    jdVF35++;
                }
                //XF40
                if (varCoinGrade == "40 XF")
                {
                    jdXF40++;
                }
                //XF45
                if (varCoinGrade == "45 XF")
                {
                    jdXF45++;
                }
                //AU50
                if (varCoinGrade == "50 AU")
                {
                    jdAU50++;
                }
                //AU53
                if (varCoinGrade == "53 AU")
                {
                    jdAU53++;
                }
                //AU55
                if (varCoinGrade == "55 AU")
                {
                    jdAU55++;
                }
                //AU58
                if (varCoinGrade == "58 AU")
                {
                    jdAU58++;
                }
                //MS60
                if (varCoinGrade == "60 MS/PF")
                {
                    jd60++;
                }
                //MS61
                if (varCoinGrade == "61 MS/PF")
                {
                    jd61++;
                }
                //MS62
                if (varCoinGrade == "62 MS/PF")
                {
                    jd62++;
                }
                //MS63
                if (varCoinGrade == "63 MS/PF")
                {
                    jd63++;
                }
                //MS64
                if (varCoinGrade == "64 MS/PF")
                {
                    jd64++;
                }
                //MS65
                if (varCoinGrade == "65 MS/PF")
                {
                    jd65++;
                }
                //MS66
                if (varCoinGrade == "66 MS/PF")
                {
                    jd66++;
                }
                //MS67
                if (varCoinGrade == "67 MS/PF")
                {
                    jd67++;
                }
                //MS68
                if (varCoinGrade == "68 MS/PF")
                {
                    jd68++;
                }
                //MS69
                if (varCoinGrade == "69 MS/PF")
                {
                    jd69++;
                }
                //MS70
                if (varCoinGrade == "70 MS/PF")
                {
                    jd70++;
                }

            } //end loop


            //define the condition and grade Lists here...
            List<string> itemGrades = new List<string>();
            itemGrades.Add("NA");
            itemGrades.Add("1 PO");
            itemGrades.Add("2 FR");
            itemGrades.Add("3 AG");
            itemGrades.Add("4 G");
            itemGrades.Add("6 G");
            itemGrades.Add("8 VG");
            itemGrades.Add("10 VG");
            itemGrades.Add("12 F");
            itemGrades.Add("15 F");
            itemGrades.Add("20 VF");
            itemGrades.Add("25 VF");
            itemGrades.Add("30 VF");
            itemGrades.Add("35 VF");
            itemGrades.Add("40 XF");
            itemGrades.Add("45 XF");
            itemGrades.Add("50 AU");
            itemGrades.Add("53 AU");
            itemGrades.Add("55 AU");
            itemGrades.Add("58 AU");
            itemGrades.Add("60 MS/PF");
            itemGrades.Add("61 MS/PF");
            itemGrades.Add("62 MS/PF");
            itemGrades.Add("63 MS/PF");
            itemGrades.Add("64 MS/PF");
            itemGrades.Add("65 MS/PF");
            itemGrades.Add("66 MS/PF");
            itemGrades.Add("67 MS/PF");
            itemGrades.Add("68 MS/PF");
            itemGrades.Add("69 MS/PF");
            itemGrades.Add("70 MS/PF");

            List<string> itemConditions = new List<string>
            {
                "CIRC - Circulated",
                "MS - Mint State",
                "PF - Proof",
                "SP - Specimen"
            };


            //Add the List items to the ListView column 1
            foreach (string gradeItem in itemGrades)
            {
                ListViewItem listViewItem = new ListViewItem(gradeItem);
                // The empty second subitem makes SubItems[1] exist, so the count loops below can
                // set its text. Without it, that index would throw.
                listViewItem.SubItems.Add("");
                lvListTotals1.Items.Add(listViewItem);
            }

            //Add the List items to the ListView column 1
            foreach (string condItem in itemConditions)
            {
                ListViewItem listViewItem = new ListViewItem(condItem);
                listViewItem.SubItems.Add("");
                lvListTotals2.Items.Add(listViewItem);
            }


            // Iterate through the ListView items and insert the count values based on the selected item
            foreach (ListViewItem listViewItem in lvListTotals2.Items)
            {
                string itemText = listViewItem.Text;

                if (itemText == "CIRC - Circulated")
                {
                    // Set the corresponding item's value to jdCIRC
                    listViewItem.SubItems[1].Text = jdCIRC.ToString();
                }
                if (itemText == "MS - Mint State")
                {
                    listViewItem.SubItems[1].Text = jdMS.ToString();
                }
                if (itemText == "PF - Proof")
                {
                    listViewItem.SubItems[1].Text = jdPF.ToString();
                }
                if (itemText == "SP - Specimen")
                {
                    listViewItem.SubItems[1].Text = jdSP.ToString();
                }

            }

            foreach (ListViewItem listViewItem in lvListTotals1.Items)
            {
                string itemText = listViewItem.Text;

                if (itemText == "NA")
                {
                    // Set the corresponding item's value to jdNA
                    listViewItem.SubItems[1].Text = jdNA.ToString();
                }
                if (itemText == "1 PO")
                {
                    listViewItem.SubItems[1].Text = jdPO1.ToString();
                }
                if (itemText == "2 FR")
                {
                    listViewItem.SubItems[1].Text = jdFR2.ToString();
                }
                if (itemText == "3 AG")
                {
                    listViewItem.SubItems[1].Text = jdAG3.ToString();
                }
                if (itemText == "4 G")
                {
                    listViewItem.SubItems[1].Text = jdG4.ToString();
                }
                if (itemText == "6 G")
                {
                    listViewItem.SubItems[1].Text = jdG6.ToString();
                }
                if (itemText == "8 VG")
                {
                    listViewItem.SubItems[1].Text = jdVG8.ToString();
                }
                if (itemText == "10 VG")
                {
                    listViewItem.SubItems[1].Text = jdVG10.ToString();
                }
                if (itemText == "12 F")
                {
                    listViewItem.SubItems[1].Text = jdF12.ToString();
                }
                if (itemText == "15 F")
                {
                    listViewItem.SubItems[1].Text = jdF15.ToString();
                }
                if (itemText == "20 VF")
                {
                    listViewItem.SubItems[1].Text = jdVF20.ToString();
                }
                if (itemText == "25 VF")
                {
                    listViewItem.SubItems[1].Text = jdVF25.ToString();
                }
                if (itemText == "30 VF")
                {
                    listViewItem.SubItems[1].Text = jdVF30.ToString();
                }
                if (itemText == "35 VF")
                {
                    listViewItem.SubItems[1].Text = jdVF35.ToString();
                }
                if (itemText == "40 XF")
                {
                    listViewItem.SubItems[1].Text = jdXF40.ToString();
                }
                if (itemText == "45 XF")
                {
                    listViewItem.SubItems[1].Text = jdXF45.ToString();
                }
                if (itemText == "50 AU")
                {
                    listViewItem.SubItems[1].Text = jdAU50.ToString();
                }
                if (itemText == "53 AU")
                {
                    listViewItem.SubItems[1].Text = jdAU53.ToString();
                }
                if (itemText == "55 AU")
                {
                    listViewItem.SubItems[1].Text = jdAU55.ToString();
                }
                if (itemText == "58 AU")
                {
                    listViewItem.SubItems[1].Text = jdAU58.ToString();
                }
                if (itemText == "60 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd60.ToString();
                }
                if (itemText == "61 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd61.ToString();
                }
                if (itemText == "62 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd62.ToString();
                }
                if (itemText == "63 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd63.ToString();
                }
                if (itemText == "64 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd64.ToString();
                }
                if (itemText == "65 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd65.ToString();
                }
                if (itemText == "66 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd66.ToString();
                }
                if (itemText == "67 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd67.ToString();
                }
                if (itemText == "68 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd68.ToString();
                }
                if (itemText == "69 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd69.ToString();
                }
                if (itemText == "70 MS/PF")
                {
                    listViewItem.SubItems[1].Text = jd70.ToString();
                }

            }


            //Add count and value data
            labTotalCoinCount.Text = totalCoins.ToString();
            // The decimal prints in the current culture with no currency symbol, replacing the
            // "$_" placeholder. Its scale is kept, so a sum of 1234.50 shows as "1234.50".
            labTotalValue.Text = totalPrice.ToString();


        }

        /// <summary>
        /// This is the same paging logic as PrintDocument_PrintPage, applied to lvTabResults2, and
        /// it shares the itemIndex counter reset by btnPrintList2_Click.
        /// </summary>
        private void PrintDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {

            Graphics graphics = e.Graphics;
            using Font font = new Font("Arial", 10);
            int lineHeight = font.Height + 2;
            int yPos = e.MarginBounds.Top;

            //Iterate through the ListView items and print
            while (itemIndex < lvTabResults2.Items.Count)
            {

                ListViewItem item = lvTabResults2.Items[itemIndex];

                // Set the fill color of the rectangle
                if (itemIndex % 2 == 0)
                {
                    graphics.FillRectangle(Brushes.LightGray, e.MarginBounds.Left, yPos, e.MarginBounds.Width, lineHeight);
                }

                // Iterate through each subitem and draw its text
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    // Start with the left margin of the printable area
                    int xPos = e.MarginBounds.Left;

                    // Add up the column widths up to the current subitem index
                    for (int j = 0; j < i; j++)
                    {
                        xPos += lvTabResults2.Columns[j].Width;
                    }

                    // Draw the subitem text
                    int columnWidth = lvTabResults2.Columns[i].Width;
                    string subItemText = item.SubItems[i].Text;

                    // Measure the text width and adjust the column width if needed
                    SizeF textSize = graphics.MeasureString(subItemText, font);
                    if (textSize.Width > columnWidth)
                    {
                        columnWidth = (int)textSize.Width + 4; // Add some padding
                        lvTabResults2.Columns[i].Width = columnWidth;
                    }

                    // Draw the subitem text
                    RectangleF rectangle = new RectangleF(xPos, yPos, columnWidth, lineHeight);
                    graphics.DrawString(subItemText, font, Brushes.Black, rectangle, new StringFormat(StringFormatFlags.NoClip));

                }


                yPos += lineHeight;
                itemIndex++;

                // Check if we need more pages
                if (yPos + lineHeight > e.MarginBounds.Bottom && itemIndex < lvTabResults2.Items.Count)
                {
                    e.HasMorePages = true;
                    return;
                }

            }

        }



        //Event hander for the Advanced Search Tab Edit Button
        void btnEdit_Click(object sender, EventArgs e)
        { 

            // Only a selected search result opens the editor. ShowDialog blocks until the editor
            // closes, and the rows shown here are not re-read afterwards.
            if (lvSearchResults.SelectedItems.Count > 0)
            {
                string selectedCoinIdNum = lvSearchResults.SelectedItems[0].SubItems[0].Text;

                // Create an instance of the edit form
                BoomEditCoin editForm = new BoomEditCoin(selectedCoinIdNum);

                // Show the edit form as a modal dialog
                editForm.ShowDialog();

            }

        }


        //Event hander for the Advanced Search Tab Search Button
        void btnSearch_Click(object sender, EventArgs e)
        {
            PerformSearch();
        }

        //Handle a search triggered by an Enter key
        void tbSearchFor_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                PerformSearch();
            }
        }


        // Event handler for the Excel Button
        void btnExportList3_Click(object sender, EventArgs e)
        {
            if (lvSearchResults != null)
            {
                ExportToExcel(lvSearchResults);
            }
        }

        // Event handler for printing button
        void btnPrintList3_Click(object sender, EventArgs e)
        {
            printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintSearch);
            // Set the index of the item to print
            itemIndex = 0;

            // Set up the PrintDialog and show it
            using (PrintDialog printDialog = new PrintDialog())
            {
                printDialog.Document = printDocument;

                // Show the print dialog and start printing if the user clicks OK
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    printDocument.Print();
                }
            }

            printDocument.PrintPage -= new PrintPageEventHandler(PrintDocument_PrintSearch);
        }

        //Event handler for searchResults ListView
        private void lvSearchResults_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Check if any items are selected in the ListView control
            if (lvSearchResults.SelectedItems.Count == 0)
            {
                return;
            }
            // The notes are cleared first so a failed lookup does not leave the previous coin's
            // notes showing.
            tbCoinNotes.Text = "";

            // Clear existing image
            pbImage3.Image?.Dispose();
            pbImage3.Image = null;
            pbImage2.Image?.Dispose();
            pbImage2.Image = null;
            pbImage1.Image?.Dispose();
            pbImage1.Image = null;

            // Retrieve data from the database
            string selectedCoinIdNum = lvSearchResults.SelectedItems[0].SubItems[0].Text;
            // SubItems[0] is the ID column, which is why every list keeps the primary key as its
            // first column.
            DbVar myVariable = MySqLite.ReadCoinDetail(selectedCoinIdNum)[0];

            LoadImage(pbImage1, myVariable.varFileImage1);
            LoadImage(pbImage2, myVariable.varFileImage2);
            LoadImage(pbImage3, myVariable.varFileImage3);

            // Assigning null to Text leaves the box empty.
            tbCoinNotes.Text = myVariable.varCoinNotes;

        }

        private void PerformSearch()
        {

            // cbSearchBy is a DropDownList, so its Text is one of its four items or empty.
            string selectedSearchBy = cbSearchBy.Text;
            string selectedSearchFor = tbSearchFor.Text;

            //clear the search results
            lvSearchResults.Items.Clear();

            // Switch over the search by column option...
            switch (selectedSearchBy)
            {

                // The combo text itself is passed as the search column here, while the totals tab
                // passes "CoinGrade" and "CoinCondition". The four combo items and these case
                // labels must stay identical, and text matching no case leaves the results list
                // cleared.
                case "Coin Year":
                    //Query the database
                    List<DbVar> yearSearchList = MySqLite.ReadCoinSearch(selectedSearchBy, selectedSearchFor);

                    //Iterate through the filtered selection
                    for (int i = 0; i < yearSearchList.Count; i++)
                    {

                        DbVar myVariable = yearSearchList[i];

                        string varPriKey = myVariable.varPriKey.ToString();
                        string varDateColName = myVariable.varCoinDate.ToString();
                        string varMintColName = myVariable.varCoinMint.ToString();
                        string varSellColName = myVariable.varCoinSell.ToString();
                        string varGradeColName = myVariable.varCoinGrade.ToString();
                        string varConditionColName = myVariable.varCoinCondition.ToString();
                        string varTitleColName = myVariable.varCoinTitle.ToString();


                        ListViewItem listViewItem = new ListViewItem(new string[] { varPriKey, varDateColName, varMintColName, varSellColName, varConditionColName,
                            varGradeColName, varTitleColName });
                        lvSearchResults.Items.Add(listViewItem);

                    }

                    break;


                case "Coin ID":
                    //Query the database
                    List<DbVar> idSearchList = MySqLite.ReadCoinSearch(selectedSearchBy, selectedSearchFor);

                    //Iterate through the filtered selection
                    for (int i = 0; i < idSearchList.Count; i++)
                    {

                        DbVar myVariable = idSearchList[i];

                        string varPriKey = myVariable.varPriKey.ToString();
                        string varDateColName = myVariable.varCoinDate.ToString();
                        string varMintColName = myVariable.varCoinMint.ToString();
                        string varSellColName = myVariable.varCoinSell.ToString();
                        string varGradeColName = myVariable.varCoinGrade.ToString();
                        string varConditionColName = myVariable.varCoinCondition.ToString();
                        string varTitleColName = myVariable.varCoinTitle.ToString();


                        ListViewItem listViewItem = new ListViewItem(new string[] { varPriKey, varDateColName, varMintColName, varSellColName, varConditionColName,
                            varGradeColName, varTitleColName });
                        lvSearchResults.Items.Add(listViewItem);

                    }

                    break;


                case "Coin Title":
                    //Query the database
                    List<DbVar> titleSearchList = MySqLite.ReadCoinSearch(selectedSearchBy, selectedSearchFor);

                    //Iterate through the filtered selection
                    for (int i = 0; i < titleSearchList.Count; i++)
                    {

                        DbVar myVariable = titleSearchList[i];

                        string varPriKey = myVariable.varPriKey.ToString();
                        string varDateColName = myVariable.varCoinDate.ToString();
                        string varMintColName = myVariable.varCoinMint.ToString();
                        string varSellColName = myVariable.varCoinSell.ToString();
                        string varGradeColName = myVariable.varCoinGrade.ToString();
                        string varConditionColName = myVariable.varCoinCondition.ToString();
                        string varTitleColName = myVariable.varCoinTitle.ToString();


                        ListViewItem listViewItem = new ListViewItem(new string[] { varPriKey, varDateColName, varMintColName, varSellColName, varConditionColName,
                            varGradeColName, varTitleColName });
                        lvSearchResults.Items.Add(listViewItem);

                    }

                    break;


                case "Coin Notes":
                    //Query the database
                    List<DbVar> notesSearchList = MySqLite.ReadCoinSearch(selectedSearchBy, selectedSearchFor);

                    //Iterate through the filtered selection
                    for (int i = 0; i < notesSearchList.Count; i++)
                    {

                        DbVar myVariable = notesSearchList[i];

                        string varPriKey = myVariable.varPriKey.ToString();
                        string varDateColName = myVariable.varCoinDate.ToString();
                        string varMintColName = myVariable.varCoinMint.ToString();
                        string varSellColName = myVariable.varCoinSell.ToString();
                        string varGradeColName = myVariable.varCoinGrade.ToString();
                        string varConditionColName = myVariable.varCoinCondition.ToString();
                        string varTitleColName = myVariable.varCoinTitle.ToString();


                        ListViewItem listViewItem = new ListViewItem(new string[] { varPriKey, varDateColName, varMintColName, varSellColName, varConditionColName,
                            varGradeColName, varTitleColName });
                        lvSearchResults.Items.Add(listViewItem);

                    }

                    break;

            }


        }


        // Method to draw the coin catalog records
        void PrintDocument_PrintSearch(object sender, PrintPageEventArgs e)
        {

            // This is the same paging logic again, over lvSearchResults, with itemIndex reset by
            // btnPrintList3_Click.
            Graphics graphics = e.Graphics;
            using Font font = new Font("Arial", 10);
            int lineHeight = font.Height + 2;
            int yPos = e.MarginBounds.Top;

            //Iterate through the ListView items and print
            while (itemIndex < lvSearchResults.Items.Count)
            {

                ListViewItem item = lvSearchResults.Items[itemIndex];

                // Set the fill color of the rectangle
                if (itemIndex % 2 == 0)
                {
                    graphics.FillRectangle(Brushes.LightGray, e.MarginBounds.Left, yPos, e.MarginBounds.Width, lineHeight);
                }

                // Iterate through each subitem and draw its text
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    // Start with the left margin of the printable area
                    int xPos = e.MarginBounds.Left;

                    // Add up the column widths up to the current subitem index
                    for (int j = 0; j < i; j++)
                    {
                        xPos += lvSearchResults.Columns[j].Width;
                    }

                    // Draw the subitem text
                    int columnWidth = lvSearchResults.Columns[i].Width;
                    string subItemText = item.SubItems[i].Text;

                    // Measure the text width and adjust the column width if needed
                    SizeF textSize = graphics.MeasureString(subItemText, font);
                    if (textSize.Width > columnWidth)
                    {
                        columnWidth = (int)textSize.Width + 4; // Add some padding
                        lvSearchResults.Columns[i].Width = columnWidth;
                    }

                    // Draw the subitem text
                    RectangleF rectangle = new RectangleF(xPos, yPos, columnWidth, lineHeight);
                    graphics.DrawString(subItemText, font, Brushes.Black, rectangle, new StringFormat(StringFormatFlags.NoClip));

                }


                yPos += lineHeight;
                itemIndex++;

                // Check if we need more pages
                if (yPos + lineHeight > e.MarginBounds.Bottom && itemIndex < lvSearchResults.Items.Count)
                {
                    e.HasMorePages = true;
                    return;
                }

            }

        }

    }
}
