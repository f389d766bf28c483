using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Adds a rule for the number of votes needed to pass a decision (t_quorum) for the current
    /// issuer fMain.e_id. The caller (fAgendaQuorum) rebuilds its q_name_long list from v_quorum
    /// after the dialog closes, so nothing is handed back.
    /// </summary>
    public partial class fQuorum : Form
    {
        public fQuorum()
        {
            InitializeComponent();
            // Index 0 = of the votes of the registered shareholders (q_percent_from 0), index 1 =
            // of all votes (q_percent_from 1); the same two bases DecisionQuorumCalc knows.
            q_percent_from.SelectedIndex = 0;
        }

        private void q_is_cumulative_CheckedChanged(object sender, EventArgs e)
        {
            // Cumulative voting ignores the percent and its base (DecisionQuorumCalc), so both are
            // locked while it is checked.
            q_percent.Enabled = !q_is_cumulative.Checked;
            q_percent_from.Enabled = !q_is_cumulative.Checked;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;

            // A cumulative rule is stored as 0 / 0, so it can never be taken for the default
            // "50 % of the registered votes" rule that fAgenda and fSubAgenda look up.
            string percent = q_is_cumulative.Checked ? "0" : Convert.ToInt32(q_percent.Value).ToString();
            string percent_from = q_is_cumulative.Checked ? "0" : q_percent_from.SelectedIndex.ToString();

            // The list in fAgendaQuorum shows the shared rules and the issuer's own ones; the same
            // rule is not added twice.
            string sameRule = q_is_cumulative.Checked
                ? "q_is_cumulative = 1"
                : "q_is_cumulative = 0 and q_percent = " + percent + " and q_percent_from = " + percent_from;
            if (cMisc.QueryHasRows("select q_id from t_quorum where (e_id is null or e_id = " + fMain.e_id + ") and q_is_active = 1 and " + sameRule))
            {
                MessageBox.Show("Таке правило прийняття рішення вже є в переліку", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<cSQL.myFieldValue> lFV = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lFVW = new List<cSQL.myFieldValue>();

            cSQL.AddToList(lFV, "e_id", fMain.e_id.ToString());
            cSQL.AddToList(lFV, "q_percent", percent);
            cSQL.AddToList(lFV, "q_percent_from", percent_from);
            cSQL.AddToList(lFV, "q_is_cumulative", q_is_cumulative.Checked ? "1" : "0");
            cSQL.AddToList(lFV, "q_is_active", "1");
            cSQL.AddToList(lFV, "q_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lFV, "q_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lFV, "q_operator", fAutorization.u_id.ToString());
            cSQL.mModify("INSERT", "t_quorum", lFV, lFVW);

            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
