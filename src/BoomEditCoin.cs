namespace PeldeNor
{
    public partial class BoomEditCoin : Form
    {
        /// <summary>
        /// Edits one catalog row. Every field that UpdateCoinDetail writes gets a box; the ID and
        /// DateAdded are shown read-only.
        /// </summary>
        public BoomEditCoin(string coinId)
        {
            InitializeComponent();

            DbVar myVariable = MySqLite.ReadCoinDetail(coinId)[0];

            tbCoinId.Text = myVariable.varPriKey.ToString();
            tbCountry.Text = myVariable.varCoinCountry;
            tbCoinType.Text = myVariable.varCoinType;
            tbCoinVariation.Text = myVariable.varCoinVariation;
            tbCoinCondition.Text = myVariable.varCoinCondition;
            // An unset year reads as 0, so it is shown as an empty box.
            tbCoinDate.Text = myVariable.varCoinDate == 0 ? "" : myVariable.varCoinDate.ToString();
            tbCoinMint.Text = myVariable.varCoinMint;
            tbCoinNotes.Text = myVariable.varCoinNotes;
            tbCoinCost.Text = myVariable.varCoinCost;
            tbCoinSell.Text = myVariable.varCoinSell;
            tbCoinGrade.Text = myVariable.varCoinGrade;
            tbCoinTitle.Text = myVariable.varCoinTitle;
            tbFileImage1.Text = myVariable.varFileImage1;
            tbFileImage2.Text = myVariable.varFileImage2;
            tbFileImage3.Text = myVariable.varFileImage3;
            tbFileImage4.Text = myVariable.varFileImage4;
            tbFileImage5.Text = myVariable.varFileImage5;
            tbFileImage6.Text = myVariable.varFileImage6;
            tbDateAdded.Text = myVariable.varDateAdded;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Every reader converts CoinDate with Convert.ToInt32, so the year must be empty or a
            // whole number.
            if (tbCoinDate.Text != "" && !int.TryParse(tbCoinDate.Text, out _))
            {
                MessageBox.Show("The year must be a whole number.");
                return;
            }

            // The first half of DateAdded keeps the date added; the time of this change goes
            // after the "|", in the same format InsertData uses.
            string passDateStamp = tbDateAdded.Text.Split('|')[0] + "|" + DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss");

            MySqLite.UpdateCoinDetail(tbCoinId.Text, tbCountry.Text, tbCoinType.Text, tbCoinVariation.Text, tbCoinCondition.Text, tbCoinDate.Text, tbCoinMint.Text, tbCoinNotes.Text, tbCoinCost.Text, tbCoinSell.Text, tbCoinGrade.Text, tbCoinTitle.Text, tbFileImage1.Text, tbFileImage2.Text, tbFileImage3.Text, tbFileImage4.Text, tbFileImage5.Text, tbFileImage6.Text, passDateStamp);

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
