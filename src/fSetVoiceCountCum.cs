using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Enters cumulative votes per candidate (ad_id) of one cumulative question.
    /// Two callers:
    /// - fSetCountingCum (manual totals): passes a clone of the question's totals in m_adcum and
    ///   leaves sr_id 0; the totals are edited freely.
    /// - fBarcodeReader (code 5, one ballot): passes a freshly initialised map (all 0), the
    ///   shareholder's votes m_sr_shares (shares x seats), sa_id and sr_id; the sum given to the
    ///   candidates must not exceed m_sr_shares.
    /// Neither caller checks DialogResult: on "Зберегти" m_adcum holds the entered values; closing
    /// the dialog any other way empties m_adcum, which both callers read as "nothing entered".
    /// Nothing is written to the database here.
    /// </summary>
    public partial class fSetVoiceCountCum : Form
    {
        public DecisionQuorumCalc.ADCumulativeResultMap m_adcum = new DecisionQuorumCalc.ADCumulativeResultMap();
        public double m_sr_shares;
        public int sa_id;
        public int sr_id;

        private bool m_saved = false;

        public fSetVoiceCountCum()
        {
            InitializeComponent();
        }

        private void fSetVoiceCountCum_Shown(object sender, EventArgs e)
        {
            // fSetCountingCum does not pass sa_id; the question is then found from the candidates.
            int l_sa_id = sa_id;
            if (l_sa_id == 0 && m_adcum.Count > 0)
                l_sa_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_adcum.Keys.First()));
            sa_text_num.Text = cMisc.SelectFieldValue("v_subagenda", "sa_text_num", "where sa_id = " + l_sa_id);

            if (sr_id != 0)
            {
                sh_name.Text = cMisc.SelectFieldValue("v_shareholder_registered", "sh_name", "where sr_id = " + sr_id);
                sr_votes.Text = m_sr_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture);
            }
            else
            {
                // Manual totals: there is no single shareholder and no per-ballot limit.
                label2.Visible = false;
                sh_name.Visible = false;
                label3.Visible = false;
                sr_votes.Visible = false;
            }

            dgvCandidates.RowCount = m_adcum.Count;
            int row_index = 0;
            foreach (KeyValuePair<int, double> kvp in m_adcum)
            {
                dgvCandidates.Rows[row_index].Cells[0].Value = kvp.Key;
                dgvCandidates.Rows[row_index].Cells[1].Value = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + kvp.Key);
                // Plain ToString, without group separators, so the text parses back unchanged.
                dgvCandidates.Rows[row_index].Cells[2].Value = kvp.Value.ToString();
                row_index++;
            }
            if (dgvCandidates.RowCount > 0)
            {
                dgvCandidates.CurrentCell = dgvCandidates.Rows[0].Cells[2];
                dgvCandidates.Focus();
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            dgvCandidates.EndEdit();

            Dictionary<int, double> values = new Dictionary<int, double>();
            double voted = 0;
            for (int i = 0; i < dgvCandidates.RowCount; i++)
            {
                object cell = dgvCandidates.Rows[i].Cells[2].Value;
                string text = (cell == null ? "" : cell.ToString()).Replace(" ", "").Replace("\u00A0", "");
                double value = 0;
                if (text != "" && (!Double.TryParse(text, out value) || value < 0))
                {
                    MessageBox.Show("Невірно вказана кількість голосів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvCandidates.CurrentCell = dgvCandidates.Rows[i].Cells[2];
                    return;
                }
                values[Convert.ToInt32(dgvCandidates.Rows[i].Cells[0].Value)] = value;
                voted += value;
            }

            if (sr_id != 0 && voted > m_sr_shares)
            {
                MessageBox.Show("Сума голосів, відданих за кандидатів, перевищує кількість голосів для кумулятивного голосування, які належать акціонеру",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (KeyValuePair<int, double> kvp in values)
                m_adcum[kvp.Key] = kvp.Value;

            m_saved = true;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fSetVoiceCountCum_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The callers write whatever m_adcum holds when it is not empty, so anything but a
            // save must leave it empty.
            if (!m_saved)
                m_adcum.Clear();
        }

        private void dgvCandidates_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress -= votes_KeyPress;
                tb.KeyPress += votes_KeyPress;
            }
        }

        private void votes_KeyPress(object sender, KeyPressEventArgs e)
        {
            cMisc.CheckNumberPress(e, (TextBox)sender, false);
        }
    }
}
