namespace PeldeNor
{
    partial class BoomEditCoin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            btSave = new Button();
            btClose = new Button();
            label1 = new Label();
            tbCoinId = new TextBox();
            label2 = new Label();
            tbCountry = new TextBox();
            label3 = new Label();
            tbCoinType = new TextBox();
            label4 = new Label();
            tbCoinVariation = new TextBox();
            label5 = new Label();
            tbCoinCondition = new TextBox();
            label6 = new Label();
            tbCoinDate = new TextBox();
            label7 = new Label();
            tbCoinMint = new TextBox();
            label8 = new Label();
            tbCoinCost = new TextBox();
            label9 = new Label();
            tbCoinSell = new TextBox();
            label10 = new Label();
            tbCoinGrade = new TextBox();
            label11 = new Label();
            tbCoinTitle = new TextBox();
            label12 = new Label();
            tbCoinNotes = new TextBox();
            label13 = new Label();
            tbFileImage1 = new TextBox();
            label14 = new Label();
            tbFileImage2 = new TextBox();
            label15 = new Label();
            tbFileImage3 = new TextBox();
            label16 = new Label();
            tbFileImage4 = new TextBox();
            label17 = new Label();
            tbFileImage5 = new TextBox();
            label18 = new Label();
            tbFileImage6 = new TextBox();
            label19 = new Label();
            tbDateAdded = new TextBox();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.ControlDarkDark;
            panel1.Controls.Add(btSave);
            panel1.Controls.Add(btClose);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(134, 481);
            panel1.TabIndex = 0;
            // 
            // btSave
            // 
            btSave.BackColor = Color.PaleGreen;
            btSave.FlatStyle = FlatStyle.Popup;
            btSave.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btSave.Location = new Point(13, 38);
            btSave.Name = "btSave";
            btSave.Size = new Size(103, 23);
            btSave.TabIndex = 1;
            btSave.Text = "SAVE";
            btSave.UseVisualStyleBackColor = false;
            btSave.Click += btSave_Click;
            // 
            // btClose
            // 
            btClose.BackColor = Color.PaleGreen;
            btClose.FlatStyle = FlatStyle.Popup;
            btClose.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btClose.Location = new Point(13, 67);
            btClose.Name = "btClose";
            btClose.Size = new Size(103, 23);
            btClose.TabIndex = 2;
            btClose.Text = "CLOSE";
            btClose.UseVisualStyleBackColor = false;
            btClose.Click += btClose_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlLight;
            label1.Location = new Point(150, 10);
            label1.Name = "label1";
            label1.Text = "ID";
            // 
            // tbCoinId
            // 
            tbCoinId.Location = new Point(150, 28);
            tbCoinId.Name = "tbCoinId";
            tbCoinId.ReadOnly = true;
            tbCoinId.Size = new Size(360, 23);
            tbCoinId.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = SystemColors.ControlLight;
            label2.Location = new Point(150, 56);
            label2.Name = "label2";
            label2.Text = "Country";
            // 
            // tbCountry
            // 
            tbCountry.Location = new Point(150, 74);
            tbCountry.Name = "tbCountry";
            tbCountry.Size = new Size(360, 23);
            tbCountry.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = SystemColors.ControlLight;
            label3.Location = new Point(150, 102);
            label3.Name = "label3";
            label3.Text = "Coin Type";
            // 
            // tbCoinType
            // 
            tbCoinType.Location = new Point(150, 120);
            tbCoinType.Name = "tbCoinType";
            tbCoinType.Size = new Size(360, 23);
            tbCoinType.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = SystemColors.ControlLight;
            label4.Location = new Point(150, 148);
            label4.Name = "label4";
            label4.Text = "Variation";
            // 
            // tbCoinVariation
            // 
            tbCoinVariation.Location = new Point(150, 166);
            tbCoinVariation.Name = "tbCoinVariation";
            tbCoinVariation.Size = new Size(360, 23);
            tbCoinVariation.TabIndex = 6;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = SystemColors.ControlLight;
            label5.Location = new Point(150, 194);
            label5.Name = "label5";
            label5.Text = "Condition";
            // 
            // tbCoinCondition
            // 
            tbCoinCondition.Location = new Point(150, 212);
            tbCoinCondition.Name = "tbCoinCondition";
            tbCoinCondition.Size = new Size(360, 23);
            tbCoinCondition.TabIndex = 7;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = SystemColors.ControlLight;
            label6.Location = new Point(150, 240);
            label6.Name = "label6";
            label6.Text = "Year";
            // 
            // tbCoinDate
            // 
            tbCoinDate.Location = new Point(150, 258);
            tbCoinDate.Name = "tbCoinDate";
            tbCoinDate.Size = new Size(360, 23);
            tbCoinDate.TabIndex = 8;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = SystemColors.ControlLight;
            label7.Location = new Point(150, 286);
            label7.Name = "label7";
            label7.Text = "Mint";
            // 
            // tbCoinMint
            // 
            tbCoinMint.Location = new Point(150, 304);
            tbCoinMint.Name = "tbCoinMint";
            tbCoinMint.Size = new Size(360, 23);
            tbCoinMint.TabIndex = 9;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = SystemColors.ControlLight;
            label8.Location = new Point(150, 332);
            label8.Name = "label8";
            label8.Text = "Cost";
            // 
            // tbCoinCost
            // 
            tbCoinCost.Location = new Point(150, 350);
            tbCoinCost.Name = "tbCoinCost";
            tbCoinCost.Size = new Size(360, 23);
            tbCoinCost.TabIndex = 10;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = SystemColors.ControlLight;
            label9.Location = new Point(150, 378);
            label9.Name = "label9";
            label9.Text = "Sell Value";
            // 
            // tbCoinSell
            // 
            tbCoinSell.Location = new Point(150, 396);
            tbCoinSell.Name = "tbCoinSell";
            tbCoinSell.Size = new Size(360, 23);
            tbCoinSell.TabIndex = 11;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = SystemColors.ControlLight;
            label10.Location = new Point(150, 424);
            label10.Name = "label10";
            label10.Text = "Grade";
            // 
            // tbCoinGrade
            // 
            tbCoinGrade.Location = new Point(150, 442);
            tbCoinGrade.Name = "tbCoinGrade";
            tbCoinGrade.Size = new Size(360, 23);
            tbCoinGrade.TabIndex = 12;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = SystemColors.ControlLight;
            label11.Location = new Point(530, 10);
            label11.Name = "label11";
            label11.Text = "Title";
            // 
            // tbCoinTitle
            // 
            tbCoinTitle.Location = new Point(530, 28);
            tbCoinTitle.Name = "tbCoinTitle";
            tbCoinTitle.Size = new Size(360, 23);
            tbCoinTitle.TabIndex = 13;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = SystemColors.ControlLight;
            label12.Location = new Point(530, 56);
            label12.Name = "label12";
            label12.Text = "Notes";
            // 
            // tbCoinNotes
            // 
            tbCoinNotes.Location = new Point(530, 74);
            tbCoinNotes.Name = "tbCoinNotes";
            tbCoinNotes.Size = new Size(360, 23);
            tbCoinNotes.TabIndex = 14;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ForeColor = SystemColors.ControlLight;
            label13.Location = new Point(530, 102);
            label13.Name = "label13";
            label13.Text = "Image File 1";
            // 
            // tbFileImage1
            // 
            tbFileImage1.Location = new Point(530, 120);
            tbFileImage1.Name = "tbFileImage1";
            tbFileImage1.Size = new Size(360, 23);
            tbFileImage1.TabIndex = 15;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = SystemColors.ControlLight;
            label14.Location = new Point(530, 148);
            label14.Name = "label14";
            label14.Text = "Image File 2";
            // 
            // tbFileImage2
            // 
            tbFileImage2.Location = new Point(530, 166);
            tbFileImage2.Name = "tbFileImage2";
            tbFileImage2.Size = new Size(360, 23);
            tbFileImage2.TabIndex = 16;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ForeColor = SystemColors.ControlLight;
            label15.Location = new Point(530, 194);
            label15.Name = "label15";
            label15.Text = "Image File 3";
            // 
            // tbFileImage3
            // 
            tbFileImage3.Location = new Point(530, 212);
            tbFileImage3.Name = "tbFileImage3";
            tbFileImage3.Size = new Size(360, 23);
            tbFileImage3.TabIndex = 17;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ForeColor = SystemColors.ControlLight;
            label16.Location = new Point(530, 240);
            label16.Name = "label16";
            label16.Text = "Image File 4";
            // 
            // tbFileImage4
            // 
            tbFileImage4.Location = new Point(530, 258);
            tbFileImage4.Name = "tbFileImage4";
            tbFileImage4.Size = new Size(360, 23);
            tbFileImage4.TabIndex = 18;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = SystemColors.ControlLight;
            label17.Location = new Point(530, 286);
            label17.Name = "label17";
            label17.Text = "Image File 5";
            // 
            // tbFileImage5
            // 
            tbFileImage5.Location = new Point(530, 304);
            tbFileImage5.Name = "tbFileImage5";
            tbFileImage5.Size = new Size(360, 23);
            tbFileImage5.TabIndex = 19;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = SystemColors.ControlLight;
            label18.Location = new Point(530, 332);
            label18.Name = "label18";
            label18.Text = "Image File 6";
            // 
            // tbFileImage6
            // 
            tbFileImage6.Location = new Point(530, 350);
            tbFileImage6.Name = "tbFileImage6";
            tbFileImage6.Size = new Size(360, 23);
            tbFileImage6.TabIndex = 20;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = SystemColors.ControlLight;
            label19.Location = new Point(530, 378);
            label19.Name = "label19";
            label19.Text = "Date Added";
            // 
            // tbDateAdded
            // 
            tbDateAdded.Location = new Point(530, 396);
            tbDateAdded.Name = "tbDateAdded";
            tbDateAdded.ReadOnly = true;
            tbDateAdded.Size = new Size(360, 23);
            tbDateAdded.TabIndex = 21;
            // 
            // BoomEditCoin
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            BackColor = SystemColors.ActiveCaptionText;
            ClientSize = new Size(904, 481);
            Controls.Add(tbCoinId);
            Controls.Add(label1);
            Controls.Add(tbCountry);
            Controls.Add(label2);
            Controls.Add(tbCoinType);
            Controls.Add(label3);
            Controls.Add(tbCoinVariation);
            Controls.Add(label4);
            Controls.Add(tbCoinCondition);
            Controls.Add(label5);
            Controls.Add(tbCoinDate);
            Controls.Add(label6);
            Controls.Add(tbCoinMint);
            Controls.Add(label7);
            Controls.Add(tbCoinCost);
            Controls.Add(label8);
            Controls.Add(tbCoinSell);
            Controls.Add(label9);
            Controls.Add(tbCoinGrade);
            Controls.Add(label10);
            Controls.Add(tbCoinTitle);
            Controls.Add(label11);
            Controls.Add(tbCoinNotes);
            Controls.Add(label12);
            Controls.Add(tbFileImage1);
            Controls.Add(label13);
            Controls.Add(tbFileImage2);
            Controls.Add(label14);
            Controls.Add(tbFileImage3);
            Controls.Add(label15);
            Controls.Add(tbFileImage4);
            Controls.Add(label16);
            Controls.Add(tbFileImage5);
            Controls.Add(label17);
            Controls.Add(tbFileImage6);
            Controls.Add(label18);
            Controls.Add(tbDateAdded);
            Controls.Add(label19);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "BoomEditCoin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PeldeNor - Edit Coin";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel panel1;
        private Button btSave;
        private Button btClose;
        private Label label1;
        private TextBox tbCoinId;
        private Label label2;
        private TextBox tbCountry;
        private Label label3;
        private TextBox tbCoinType;
        private Label label4;
        private TextBox tbCoinVariation;
        private Label label5;
        private TextBox tbCoinCondition;
        private Label label6;
        private TextBox tbCoinDate;
        private Label label7;
        private TextBox tbCoinMint;
        private Label label8;
        private TextBox tbCoinCost;
        private Label label9;
        private TextBox tbCoinSell;
        private Label label10;
        private TextBox tbCoinGrade;
        private Label label11;
        private TextBox tbCoinTitle;
        private Label label12;
        private TextBox tbCoinNotes;
        private Label label13;
        private TextBox tbFileImage1;
        private Label label14;
        private TextBox tbFileImage2;
        private Label label15;
        private TextBox tbFileImage3;
        private Label label16;
        private TextBox tbFileImage4;
        private Label label17;
        private TextBox tbFileImage5;
        private Label label18;
        private TextBox tbFileImage6;
        private Label label19;
        private TextBox tbDateAdded;
    }
}
