using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Enters the number of votes given for one answer (ЗА / ПРОТИ / УТРИМАВСЯ) of one share-class
    /// column of fSetCounting. The caller sets answer_id, aq_text (the column caption) and
    /// count_total, shows the dialog and compares count_total with the value it passed: only
    /// "Зберегти" changes count_total, so closing the dialog any other way leaves it as it was.
    /// Nothing is written to the database here; fSetCounting saves the totals itself.
    /// </summary>
    public partial class fSetVoiceCount : Form
    {
        /// <summary>0 = ЗА, 1 = ПРОТИ, 2 = УТРИМАВСЯ (the grid row of fSetCounting).</summary>
        public int answer_id;
        public string aq_text = "";
        public double count_total;

        public fSetVoiceCount()
        {
            InitializeComponent();
        }

        private void fSetVoiceCount_Shown(object sender, EventArgs e)
        {
            switch (answer_id)
            {
                case 0:
                    answer_text.Text = "ЗА";
                    break;
                case 1:
                    answer_text.Text = "ПРОТИ";
                    break;
                case 2:
                    answer_text.Text = "УТРИМАВСЯ";
                    break;
            }
            aq_caption.Text = aq_text;
            // Plain ToString, without group separators, so the text parses back unchanged.
            count.Text = count_total.ToString();
            count.Focus();
            count.SelectAll();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            double value;
            if (!Double.TryParse(count.Text.Replace(" ", "").Replace("\u00A0", ""), out value) || value < 0)
            {
                MessageBox.Show("Невірно вказана кількість голосів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                count.Focus();
                return;
            }
            count_total = value;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void count_KeyPress(object sender, KeyPressEventArgs e)
        {
            cMisc.CheckNumberPress(e, count, false);
        }
    }
}
