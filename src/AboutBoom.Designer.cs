namespace PeldeNor
{
    partial class AboutBoom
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
            btClose = new Button();
            richTextBox1 = new RichTextBox();
            panel2 = new Panel();
            label2 = new Label();
            label1 = new Label();
            label3 = new Label();
            tbAppLocation = new TextBox();
            tbImagesLocation = new TextBox();
            tbCoinDbLocation = new TextBox();
            tbWikiDbLocation = new TextBox();
            label4 = new Label();
            btOpenAppLocation = new Button();
            label5 = new Label();
            rtbChangeLog = new RichTextBox();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.ControlDarkDark;
            panel1.Controls.Add(btClose);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(134, 481);
            panel1.TabIndex = 1;
            // 
            // btClose
            // 
            btClose.BackColor = Color.PaleGreen;
            btClose.FlatStyle = FlatStyle.Popup;
            btClose.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btClose.Location = new Point(13, 38);
            btClose.Name = "btClose";
            btClose.Size = new Size(103, 23);
            btClose.TabIndex = 252;
            btClose.Text = "CLOSE";
            btClose.UseVisualStyleBackColor = false;
            btClose.Click += btClose_Click;
            // 
            // richTextBox1
            // 
            richTextBox1.Location = new Point(15, 12);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new Size(359, 457);
            richTextBox1.TabIndex = 2;
            richTextBox1.Text = "";
            // 
            // panel2
            // 
            panel2.Controls.Add(richTextBox1);
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(134, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(388, 481);
            panel2.TabIndex = 3;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label2.ForeColor = SystemColors.ControlLight;
            label2.Location = new Point(528, 159);
            label2.Name = "label2";
            label2.Size = new Size(282, 21);
            label2.TabIndex = 230;
            label2.Text = "Your SQLite Coin Database Location";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label1.ForeColor = SystemColors.ControlLight;
            label1.Location = new Point(528, 52);
            label1.Name = "label1";
            label1.Size = new Size(169, 21);
            label1.TabIndex = 231;
            label1.Text = "Application Location";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label3.ForeColor = SystemColors.ControlLight;
            label3.Location = new Point(528, 108);
            label3.Name = "label3";
            label3.Size = new Size(135, 21);
            label3.TabIndex = 232;
            label3.Text = "Images Location";
            // 
            // tbAppLocation
            // 
            tbAppLocation.Location = new Point(532, 78);
            tbAppLocation.Name = "tbAppLocation";
            tbAppLocation.Size = new Size(360, 23);
            tbAppLocation.TabIndex = 233;
            // 
            // tbImagesLocation
            // 
            tbImagesLocation.Location = new Point(532, 132);
            tbImagesLocation.Name = "tbImagesLocation";
            tbImagesLocation.Size = new Size(360, 23);
            tbImagesLocation.TabIndex = 234;
            // 
            // tbCoinDbLocation
            // 
            tbCoinDbLocation.Location = new Point(532, 183);
            tbCoinDbLocation.Name = "tbCoinDbLocation";
            tbCoinDbLocation.Size = new Size(360, 23);
            tbCoinDbLocation.TabIndex = 235;
            // 
            // tbWikiDbLocation
            // 
            tbWikiDbLocation.Location = new Point(532, 234);
            tbWikiDbLocation.Name = "tbWikiDbLocation";
            tbWikiDbLocation.Size = new Size(360, 23);
            tbWikiDbLocation.TabIndex = 237;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label4.ForeColor = SystemColors.ControlLight;
            label4.Location = new Point(528, 210);
            label4.Name = "label4";
            label4.Size = new Size(282, 21);
            label4.TabIndex = 236;
            label4.Text = "Wiki SQLite Coin Database Location";
            // 
            // btOpenAppLocation
            // 
            btOpenAppLocation.BackColor = Color.PaleGreen;
            btOpenAppLocation.FlatStyle = FlatStyle.Popup;
            btOpenAppLocation.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btOpenAppLocation.Location = new Point(731, 13);
            btOpenAppLocation.Name = "btOpenAppLocation";
            btOpenAppLocation.Size = new Size(157, 23);
            btOpenAppLocation.TabIndex = 253;
            btOpenAppLocation.Text = "OPEN APP LOCATION";
            btOpenAppLocation.UseVisualStyleBackColor = false;
            btOpenAppLocation.Click += btOpenAppLocation_Click;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label5.ForeColor = SystemColors.ControlLight;
            label5.Location = new Point(528, 12);
            label5.Name = "label5";
            label5.Size = new Size(102, 21);
            label5.TabIndex = 254;
            label5.Text = "Version 1.10";
            // 
            // rtbChangeLog
            // 
            rtbChangeLog.Location = new Point(532, 278);
            rtbChangeLog.Name = "rtbChangeLog";
            rtbChangeLog.Size = new Size(360, 191);
            rtbChangeLog.TabIndex = 255;
            rtbChangeLog.Text = "";
            // 
            // AboutBoom
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            BackColor = SystemColors.ActiveCaptionText;
            ClientSize = new Size(904, 481);
            Controls.Add(rtbChangeLog);
            Controls.Add(label5);
            Controls.Add(btOpenAppLocation);
            Controls.Add(tbWikiDbLocation);
            Controls.Add(label4);
            Controls.Add(tbCoinDbLocation);
            Controls.Add(tbImagesLocation);
            Controls.Add(tbAppLocation);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "AboutBoom";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About PeldeNor";
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel panel1;
        private Button btClose;
        private RichTextBox richTextBox1;
        private Panel panel2;
        private Label label2;
        private Label label1;
        private Label label3;
        private TextBox tbAppLocation;
        private TextBox tbImagesLocation;
        private TextBox tbCoinDbLocation;
        private TextBox tbWikiDbLocation;
        private Label label4;
        private Button btOpenAppLocation;
        private Label label5;
        private RichTextBox rtbChangeLog;
    }
}
