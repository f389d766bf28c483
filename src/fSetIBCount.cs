using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Enters the invalid (not counted) ballots of one share-class column: the number of ballots
    /// and the number of votes in them. Callers are fSetCounting (one quorum column) and
    /// fSetCountingCum (the whole cumulative question, votes = shares x seats). The caller sets
    /// aq_text, ib_total and ib_shares_total, shows the dialog and compares both values with the
    /// ones it passed: only "Зберегти" changes them. Nothing is written to the database here.
    /// </summary>
    public partial class fSetIBCount : Form
    {
        public string aq_text = "";
        public int ib_total;
        public double ib_shares_total;

        public fSetIBCount()
        {
            InitializeComponent();
        }

        private void fSetIBCount_Shown(object sender, EventArgs e)
        {
            aq_caption.Text = aq_text;
            tbIb_total.Text = ib_total.ToString();
            tbIb_shares_total.Text = ib_shares_total.ToString();
            tbIb_total.Focus();
            tbIb_total.SelectAll();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            int count;
            double shares;
            if (!Int32.TryParse(tbIb_total.Text.Replace(" ", "").Replace("\u00A0", ""), out count) || count < 0)
            {
                MessageBox.Show("Невірно вказана кількість неврахованих бюлетенів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIb_total.Focus();
                return;
            }
            if (!Double.TryParse(tbIb_shares_total.Text.Replace(" ", "").Replace("\u00A0", ""), out shares) || shares < 0)
            {
                MessageBox.Show("Невірно вказана кількість голосів у неврахованих бюлетенях", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbIb_shares_total.Focus();
                return;
            }
            ib_total = count;
            ib_shares_total = shares;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbIb_total_KeyPress(object sender, KeyPressEventArgs e)
        {
            cMisc.CheckNumberPress(e, tbIb_total, false);
        }

        private void tbIb_shares_total_KeyPress(object sender, KeyPressEventArgs e)
        {
            cMisc.CheckNumberPress(e, tbIb_shares_total, false);
        }
    }
}
