using System.Drawing;
using System.Windows.Forms;

namespace PeldeNor
{
    partial class BoomCoinReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            labTotalValue = new Label();
            labTotalCoinCount = new Label();
            label8 = new Label();
            label7 = new Label();
            pbImage3 = new PictureBox();
            pbImage2 = new PictureBox();
            pbImage1 = new PictureBox();
            btClose = new Button();
            tabControl1 = new TabControl();
            tabPage3 = new TabPage();
            label11 = new Label();
            tbCoinNotes = new TextBox();
            label10 = new Label();
            label3 = new Label();
            cbSearchBy = new ComboBox();
            btnEdit = new Button();
            btnSearch = new Button();
            tbSearchFor = new TextBox();
            btnExportList3 = new Button();
            label9 = new Label();
            btnPrintList3 = new Button();
            lvSearchResults = new ListView();
            columnHeader19 = new ColumnHeader();
            columnHeader20 = new ColumnHeader();
            columnHeader21 = new ColumnHeader();
            columnHeader22 = new ColumnHeader();
            columnHeader23 = new ColumnHeader();
            columnHeader24 = new ColumnHeader();
            columnHeader25 = new ColumnHeader();
            label2 = new Label();
            tabPage2 = new TabPage();
            treeView1 = new TreeView();
            btnExportToExcel = new Button();
            label6 = new Label();
            btnPrint = new Button();
            btnListAll = new Button();
            lvCoinList = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            tabPage1 = new TabPage();
            btnExportList2 = new Button();
            label1 = new Label();
            btnPrintList2 = new Button();
            lvListTotals2 = new ListView();
            columnHeader17 = new ColumnHeader();
            columnHeader18 = new ColumnHeader();
            lvTabResults2 = new ListView();
            columnHeader10 = new ColumnHeader();
            columnHeader11 = new ColumnHeader();
            columnHeader12 = new ColumnHeader();
            columnHeader13 = new ColumnHeader();
            columnHeader14 = new ColumnHeader();
            columnHeader15 = new ColumnHeader();
            columnHeader16 = new ColumnHeader();
            lvListTotals1 = new ListView();
            columnHeader7 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            tabPage4 = new TabPage();
            label4 = new Label();
            tabPage5 = new TabPage();
            label5 = new Label();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printDocument2 = new System.Drawing.Printing.PrintDocument();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbImage3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbImage2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbImage1).BeginInit();
            tabControl1.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage5.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.ControlDarkDark;
            panel1.Controls.Add(labTotalValue);
            panel1.Controls.Add(labTotalCoinCount);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(pbImage3);
            panel1.Controls.Add(pbImage2);
            panel1.Controls.Add(pbImage1);
            panel1.Controls.Add(btClose);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(134, 481);
            panel1.TabIndex = 1;
            // 
            // labTotalValue
            // 
            labTotalValue.AutoSize = true;
            labTotalValue.ForeColor = SystemColors.ControlLightLight;
            labTotalValue.Location = new Point(69, 92);
            labTotalValue.Name = "labTotalValue";
            labTotalValue.Size = new Size(18, 15);
            labTotalValue.TabIndex = 259;
            labTotalValue.Text = "$_";
            // 
            // labTotalCoinCount
            // 
            labTotalCoinCount.AutoSize = true;
            labTotalCoinCount.ForeColor = SystemColors.ControlLightLight;
            labTotalCoinCount.Location = new Point(69, 77);
            labTotalCoinCount.Name = "labTotalCoinCount";
            labTotalCoinCount.Size = new Size(18, 15);
            labTotalCoinCount.TabIndex = 258;
            labTotalCoinCount.Text = "$_";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = SystemColors.ControlLightLight;
            label8.Location = new Point(0, 92);
            label8.Name = "label8";
            label8.Size = new Size(71, 15);
            label8.TabIndex = 257;
            label8.Text = "Total Value -";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = SystemColors.ControlLightLight;
            label7.Location = new Point(0, 77);
            label7.Name = "label7";
            label7.Size = new Size(73, 15);
            label7.TabIndex = 256;
            label7.Text = "Total Coins -";
            // 
            // pbImage3
            // 
            pbImage3.Anchor = AnchorStyles.None;
            pbImage3.BackColor = SystemColors.ActiveCaption;
            pbImage3.Location = new Point(2, 372);
            pbImage3.Name = "pbImage3";
            pbImage3.Size = new Size(130, 106);
            pbImage3.SizeMode = PictureBoxSizeMode.StretchImage;
            pbImage3.TabIndex = 254;
            pbImage3.TabStop = false;
            // 
            // pbImage2
            // 
            pbImage2.Anchor = AnchorStyles.None;
            pbImage2.BackColor = SystemColors.ActiveCaption;
            pbImage2.Location = new Point(2, 260);
            pbImage2.Name = "pbImage2";
            pbImage2.Size = new Size(130, 106);
            pbImage2.SizeMode = PictureBoxSizeMode.StretchImage;
            pbImage2.TabIndex = 253;
            pbImage2.TabStop = false;
            // 
            // pbImage1
            // 
            pbImage1.Anchor = AnchorStyles.None;
            pbImage1.BackColor = SystemColors.ActiveCaption;
            pbImage1.Location = new Point(2, 148);
            pbImage1.Name = "pbImage1";
            pbImage1.Size = new Size(130, 106);
            pbImage1.SizeMode = PictureBoxSizeMode.StretchImage;
            pbImage1.TabIndex = 203;
            pbImage1.TabStop = false;
            // 
            // btClose
            // 
            btClose.BackColor = Color.PaleGreen;
            btClose.FlatStyle = FlatStyle.Popup;
            btClose.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btClose.Location = new Point(14, 27);
            btClose.Name = "btClose";
            btClose.Size = new Size(103, 23);
            btClose.TabIndex = 252;
            btClose.Text = "CLOSE";
            btClose.UseVisualStyleBackColor = false;
            btClose.Click += new System.EventHandler(btClose_Click);
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Location = new Point(134, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(770, 481);
            tabControl1.TabIndex = 2;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = SystemColors.GradientInactiveCaption;
            tabPage3.Controls.Add(label11);
            tabPage3.Controls.Add(tbCoinNotes);
            tabPage3.Controls.Add(label10);
            tabPage3.Controls.Add(label3);
            tabPage3.Controls.Add(cbSearchBy);
            tabPage3.Controls.Add(btnEdit);
            tabPage3.Controls.Add(btnSearch);
            tabPage3.Controls.Add(tbSearchFor);
            tabPage3.Controls.Add(btnExportList3);
            tabPage3.Controls.Add(label9);
            tabPage3.Controls.Add(btnPrintList3);
            tabPage3.Controls.Add(lvSearchResults);
            tabPage3.Controls.Add(label2);
            tabPage3.Location = new Point(4, 24);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(762, 453);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Advanced Search";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(6, 245);
            label11.Name = "label11";
            label11.Size = new Size(92, 15);
            label11.TabIndex = 279;
            label11.Text = "Selection Notes:";
            // 
            // tbCoinNotes
            // 
            tbCoinNotes.Location = new Point(6, 263);
            tbCoinNotes.Multiline = true;
            tbCoinNotes.Name = "tbCoinNotes";
            tbCoinNotes.Size = new Size(169, 187);
            tbCoinNotes.TabIndex = 278;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(27, 55);
            label10.Name = "label10";
            label10.Size = new Size(65, 15);
            label10.TabIndex = 277;
            label10.Text = "Search For:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(27, 11);
            label3.Name = "label3";
            label3.Size = new Size(61, 15);
            label3.TabIndex = 276;
            label3.Text = "Search By:";
            // 
            // cbSearchBy
            // 
            cbSearchBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSearchBy.FormattingEnabled = true;
            cbSearchBy.Items.AddRange(new object[] { "Coin Year", "Coin ID", "Coin Title", "Coin Notes" });
            cbSearchBy.Location = new Point(27, 29);
            cbSearchBy.Name = "cbSearchBy";
            cbSearchBy.Size = new Size(121, 23);
            cbSearchBy.TabIndex = 275;
            // 
            // btnEdit
            // 
            btnEdit.BackColor = Color.PaleGreen;
            btnEdit.FlatStyle = FlatStyle.Popup;
            btnEdit.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnEdit.Location = new Point(27, 152);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(121, 23);
            btnEdit.TabIndex = 274;
            btnEdit.Text = "EDIT SELECTION";
            btnEdit.UseVisualStyleBackColor = false;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnSearch
            // 
            btnSearch.BackColor = Color.PaleGreen;
            btnSearch.FlatStyle = FlatStyle.Popup;
            btnSearch.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSearch.Location = new Point(27, 102);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(121, 23);
            btnSearch.TabIndex = 273;
            btnSearch.Text = "SEARCH";
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // tbSearchFor
            // 
            tbSearchFor.Location = new Point(27, 73);
            tbSearchFor.Name = "tbSearchFor";
            tbSearchFor.Size = new Size(121, 23);
            tbSearchFor.TabIndex = 272;
            tbSearchFor.KeyUp += new KeyEventHandler(tbSearchFor_KeyUp);
            // 
            // btnExportList3
            // 
            btnExportList3.BackColor = Color.PaleGreen;
            btnExportList3.FlatStyle = FlatStyle.Popup;
            btnExportList3.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnExportList3.Location = new Point(181, 3);
            btnExportList3.Name = "btnExportList3";
            btnExportList3.Size = new Size(103, 23);
            btnExportList3.TabIndex = 271;
            btnExportList3.Text = "EXCEL EXPORT";
            btnExportList3.UseVisualStyleBackColor = false;
            btnExportList3.Click += new System.EventHandler(btnExportList3_Click);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(582, 7);
            label9.Name = "label9";
            label9.Size = new Size(172, 15);
            label9.TabIndex = 270;
            label9.Text = "export/print anything in the list";
            // 
            // btnPrintList3
            // 
            btnPrintList3.BackColor = Color.PaleGreen;
            btnPrintList3.FlatStyle = FlatStyle.Popup;
            btnPrintList3.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnPrintList3.Location = new Point(290, 3);
            btnPrintList3.Name = "btnPrintList3";
            btnPrintList3.Size = new Size(103, 23);
            btnPrintList3.TabIndex = 269;
            btnPrintList3.Text = "PRINT LIST";
            btnPrintList3.UseVisualStyleBackColor = false;
            btnPrintList3.Click += new System.EventHandler(btnPrintList3_Click);
            // 
            // lvSearchResults
            // 
            lvSearchResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvSearchResults.BackColor = Color.Azure;
            lvSearchResults.Columns.AddRange(new ColumnHeader[] { columnHeader19, columnHeader20, columnHeader21, columnHeader22, columnHeader23, columnHeader24, columnHeader25 });
            lvSearchResults.FullRowSelect = true;
            lvSearchResults.GridLines = true;
            lvSearchResults.Location = new Point(181, 29);
            lvSearchResults.Name = "lvSearchResults";
            lvSearchResults.Size = new Size(578, 421);
            lvSearchResults.TabIndex = 268;
            lvSearchResults.UseCompatibleStateImageBehavior = false;
            lvSearchResults.View = View.Details;
            lvSearchResults.SelectedIndexChanged += new System.EventHandler(lvSearchResults_SelectedIndexChanged);
            // 
            // columnHeader19
            // 
            columnHeader19.Text = "ID";
            columnHeader19.Width = 29;
            // 
            // columnHeader20
            // 
            columnHeader20.Text = "Date";
            columnHeader20.Width = 38;
            // 
            // columnHeader21
            // 
            columnHeader21.Text = "Mint";
            columnHeader21.Width = 38;
            // 
            // columnHeader22
            // 
            columnHeader22.Text = "Value";
            columnHeader22.Width = 45;
            // 
            // columnHeader23
            // 
            columnHeader23.Text = "Condition";
            columnHeader23.Width = 50;
            // 
            // columnHeader24
            // 
            columnHeader24.Text = "Grade";
            columnHeader24.Width = 50;
            // 
            // columnHeader25
            // 
            columnHeader25.Text = "Title";
            columnHeader25.Width = 262;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(6, 14);
            label2.Name = "label2";
            label2.Size = new Size(0, 15);
            label2.TabIndex = 266;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.FromArgb(255, 224, 192);
            tabPage2.Controls.Add(treeView1);
            tabPage2.Controls.Add(btnExportToExcel);
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(btnPrint);
            tabPage2.Controls.Add(btnListAll);
            tabPage2.Controls.Add(lvCoinList);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(762, 453);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "- Category Export -";
            // 
            // treeView1
            // 
            treeView1.FullRowSelect = true;
            treeView1.Location = new Point(3, 3);
            treeView1.Name = "treeView1";
            treeView1.ShowLines = false;
            treeView1.ShowPlusMinus = false;
            treeView1.ShowRootLines = false;
            treeView1.Size = new Size(234, 447);
            treeView1.TabIndex = 258;
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
            // 
            // btnExportToExcel
            // 
            btnExportToExcel.BackColor = Color.PaleGreen;
            btnExportToExcel.FlatStyle = FlatStyle.Popup;
            btnExportToExcel.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnExportToExcel.Location = new Point(349, 3);
            btnExportToExcel.Name = "btnExportToExcel";
            btnExportToExcel.Size = new Size(103, 23);
            btnExportToExcel.TabIndex = 256;
            btnExportToExcel.Text = "EXCEL EXPORT";
            btnExportToExcel.UseVisualStyleBackColor = false;
            btnExportToExcel.Click += new System.EventHandler(btnExportToExcel_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(587, 7);
            label6.Name = "label6";
            label6.Size = new Size(172, 15);
            label6.TabIndex = 255;
            label6.Text = "export/print anything in the list";
            // 
            // btnPrint
            // 
            btnPrint.BackColor = Color.PaleGreen;
            btnPrint.FlatStyle = FlatStyle.Popup;
            btnPrint.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnPrint.Location = new Point(458, 3);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(103, 23);
            btnPrint.TabIndex = 254;
            btnPrint.Text = "PRINT LIST";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnListAll
            // 
            btnListAll.BackColor = Color.PaleGreen;
            btnListAll.FlatStyle = FlatStyle.Popup;
            btnListAll.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnListAll.Location = new Point(240, 3);
            btnListAll.Name = "btnListAll";
            btnListAll.Size = new Size(103, 23);
            btnListAll.TabIndex = 253;
            btnListAll.Text = "LIST ALL COINS";
            btnListAll.UseVisualStyleBackColor = false;
            btnListAll.Click += new System.EventHandler(btnListAll_Click);
            // 
            // lvCoinList
            // 
            lvCoinList.BackColor = Color.Azure;
            lvCoinList.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader8, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6 });
            lvCoinList.FullRowSelect = true;
            lvCoinList.GridLines = true;
            lvCoinList.Location = new Point(240, 28);
            lvCoinList.Name = "lvCoinList";
            lvCoinList.Size = new Size(519, 422);
            lvCoinList.TabIndex = 215;
            lvCoinList.UseCompatibleStateImageBehavior = false;
            lvCoinList.View = View.Details;
            lvCoinList.SelectedIndexChanged += new System.EventHandler(lvCoinList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "ID";
            columnHeader1.Width = 29;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Date";
            columnHeader8.Width = 38;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Mint";
            columnHeader2.Width = 38;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Value";
            columnHeader3.Width = 45;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Condition";
            columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Grade";
            columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Title";
            columnHeader6.Width = 262;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.FromArgb(255, 224, 192);
            tabPage1.Controls.Add(btnExportList2);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(btnPrintList2);
            tabPage1.Controls.Add(lvListTotals2);
            tabPage1.Controls.Add(lvTabResults2);
            tabPage1.Controls.Add(lvListTotals1);
            tabPage1.Location = new Point(4, 24);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(762, 453);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "- Coin Totals -";
            // 
            // btnExportList2
            // 
            btnExportList2.BackColor = Color.PaleGreen;
            btnExportList2.FlatStyle = FlatStyle.Popup;
            btnExportList2.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnExportList2.Location = new Point(181, 3);
            btnExportList2.Name = "btnExportList2";
            btnExportList2.Size = new Size(103, 23);
            btnExportList2.TabIndex = 266;
            btnExportList2.Text = "EXCEL EXPORT";
            btnExportList2.UseVisualStyleBackColor = false;
            btnExportList2.Click += new System.EventHandler(btnExportList2_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(582, 7);
            label1.Name = "label1";
            label1.Size = new Size(172, 15);
            label1.TabIndex = 265;
            label1.Text = "export/print anything in the list";
            // 
            // btnPrintList2
            // 
            btnPrintList2.BackColor = Color.PaleGreen;
            btnPrintList2.FlatStyle = FlatStyle.Popup;
            btnPrintList2.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnPrintList2.Location = new Point(290, 3);
            btnPrintList2.Name = "btnPrintList2";
            btnPrintList2.Size = new Size(103, 23);
            btnPrintList2.TabIndex = 264;
            btnPrintList2.Text = "PRINT LIST";
            btnPrintList2.UseVisualStyleBackColor = false;
            btnPrintList2.Click += new System.EventHandler(btnPrintList2_Click);
            // 
            // lvListTotals2
            // 
            lvListTotals2.Columns.AddRange(new ColumnHeader[] { columnHeader17, columnHeader18 });
            lvListTotals2.FullRowSelect = true;
            lvListTotals2.GridLines = true;
            lvListTotals2.Location = new Point(2, 3);
            lvListTotals2.MultiSelect = false;
            lvListTotals2.Name = "lvListTotals2";
            lvListTotals2.Size = new Size(176, 146);
            lvListTotals2.TabIndex = 262;
            lvListTotals2.UseCompatibleStateImageBehavior = false;
            lvListTotals2.View = View.Details;
            lvListTotals2.SelectedIndexChanged += new System.EventHandler(lvListTotals2_SelectedIndexChanged);
            // 
            // columnHeader17
            // 
            columnHeader17.Text = "Item";
            columnHeader17.Width = 80;
            // 
            // columnHeader18
            // 
            columnHeader18.Text = "Count";
            columnHeader18.Width = 70;
            // 
            // lvTabResults2
            // 
            lvTabResults2.BackColor = Color.Azure;
            lvTabResults2.Columns.AddRange(new ColumnHeader[] { columnHeader10, columnHeader11, columnHeader12, columnHeader13, columnHeader14, columnHeader15, columnHeader16 });
            lvTabResults2.FullRowSelect = true;
            lvTabResults2.GridLines = true;
            lvTabResults2.Location = new Point(181, 29);
            lvTabResults2.Name = "lvTabResults2";
            lvTabResults2.Size = new Size(578, 421);
            lvTabResults2.TabIndex = 261;
            lvTabResults2.UseCompatibleStateImageBehavior = false;
            lvTabResults2.View = View.Details;
            lvTabResults2.SelectedIndexChanged += new System.EventHandler(lvTabResults2_SelectedIndexChanged);
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "ID";
            columnHeader10.Width = 29;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "Date";
            columnHeader11.Width = 38;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "Mint";
            columnHeader12.Width = 38;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "Value";
            columnHeader13.Width = 45;
            // 
            // columnHeader14
            // 
            columnHeader14.Text = "Condition";
            columnHeader14.Width = 50;
            // 
            // columnHeader15
            // 
            columnHeader15.Text = "Grade";
            columnHeader15.Width = 50;
            // 
            // columnHeader16
            // 
            columnHeader16.Text = "Title";
            columnHeader16.Width = 262;
            // 
            // lvListTotals1
            // 
            lvListTotals1.Columns.AddRange(new ColumnHeader[] { columnHeader7, columnHeader9 });
            lvListTotals1.FullRowSelect = true;
            lvListTotals1.GridLines = true;
            lvListTotals1.Location = new Point(2, 151);
            lvListTotals1.MultiSelect = false;
            lvListTotals1.Name = "lvListTotals1";
            lvListTotals1.Size = new Size(176, 299);
            lvListTotals1.TabIndex = 260;
            lvListTotals1.UseCompatibleStateImageBehavior = false;
            lvListTotals1.View = View.Details;
            lvListTotals1.SelectedIndexChanged += new System.EventHandler(lvListTotals1_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Item";
            columnHeader7.Width = 80;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Count";
            columnHeader9.Width = 70;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(label4);
            tabPage4.Location = new Point(4, 24);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(762, 453);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "- Coming Soon -";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(16, 14);
            label4.Name = "label4";
            label4.Size = new Size(100, 15);
            label4.TabIndex = 268;
            label4.Text = "COMING SOON...";
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(label5);
            tabPage5.Location = new Point(4, 24);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(762, 453);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "- Coming Soon -";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(16, 14);
            label5.Name = "label5";
            label5.Size = new Size(100, 15);
            label5.TabIndex = 268;
            label5.Text = "COMING SOON...";
            // 
            // BoomCoinReport
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            BackColor = SystemColors.ActiveCaptionText;
            ClientSize = new Size(904, 481);
            Controls.Add(tabControl1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "BoomCoinReport";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PeldeNor - Coin Report";
            WindowState = FormWindowState.Maximized;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbImage3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbImage2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbImage1).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            ResumeLayout(false);
        }

        private Panel panel1;
        private Button btClose;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button btnPrint;
        private Button btnListAll;
        private ListView lvCoinList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Label label6;
        private Button btnExportToExcel;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private TreeView treeView1;
        private ListView lvListTotals1;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader9;
        private ListView lvTabResults2;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ListView lvListTotals2;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private Button btnExportList2;
        private Label label1;
        private Button btnPrintList2;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private TabPage tabPage3;
        private Label label2;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Label label4;
        private Label label5;
        private PictureBox pbImage3;
        private PictureBox pbImage2;
        private PictureBox pbImage1;
        private Label labTotalValue;
        private Label labTotalCoinCount;
        private Label label8;
        private Label label7;
        private Button btnEdit;
        private Button btnSearch;
        private TextBox tbSearchFor;
        private Button btnExportList3;
        private Label label9;
        private Button btnPrintList3;
        private ListView lvSearchResults;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private Label label10;
        private Label label3;
        private ComboBox cbSearchBy;
        private Label label11;
        private TextBox tbCoinNotes;
    }
}
