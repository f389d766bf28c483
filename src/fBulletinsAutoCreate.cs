using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Creates all ballots of the current meeting at once: one ballot per agenda item that has
    /// active sub-questions voted by ballot (ap_name 'bulletin'), numbered 1, 2, ... in the order
    /// of consideration, each carrying those sub-questions. The caller (fZZA "Сформувати всі")
    /// opens it only while the meeting has no ballots. Template and print options are chosen here
    /// and apply to every ballot; each ballot can be changed afterwards in fBulletin.
    /// </summary>
    public partial class fBulletinsAutoCreate : Form
    {
        /// <summary>One planned ballot: its agenda item text and sub-question ids.</summary>
        private class PlannedBallot
        {
            public string Caption;
            public List<int> SaIds = new List<int>();
        }

        private List<PlannedBallot> m_ballots = new List<PlannedBallot>();

        public fBulletinsAutoCreate()
        {
            InitializeComponent();
            cMisc.BuildCBList("v_template where (e_id is null or e_id = " + fMain.e_id + ") and tt_name = 'bulletin' order by t_is_default desc", cbTemplate);
        }

        private static string Now()
        {
            return string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now);
        }

        private void fBulletinsAutoCreate_Shown(object sender, EventArgs e)
        {
            string zza = fMain.zza_id.ToString();
            // Sub-questions already on a ballot are left out, so nothing is put on two ballots.
            List<List<cSQL.myFieldValue>> list = cSQL.SelectToList(
                "select a_id, a_num, a_text, sa_id from v_subagenda where zza_id = " + zza +
                " and ap_name = 'bulletin' and a_is_active = 1" +
                " and sa_id not in (select sa_id from v_bulletin_subagenda where zza_id = " + zza + ")" +
                " order by a_order, a_num, sa_num");

            m_ballots.Clear();
            string last_a_id = "";
            for (int i = 0; i < list.Count; i++)
            {
                string a_id = cSQL.GetFieldValue(list[i], "a_id");
                if (a_id != last_a_id)
                {
                    PlannedBallot pb = new PlannedBallot();
                    string a_num = cSQL.GetFieldValue(list[i], "a_num");
                    pb.Caption = (a_num == "0" ? "(поза порядком денним) " : a_num + ". ") + cSQL.GetFieldValue(list[i], "a_text").Replace(Environment.NewLine, " ");
                    m_ballots.Add(pb);
                    last_a_id = a_id;
                }
                m_ballots[m_ballots.Count - 1].SaIds.Add(cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "sa_id")));
            }

            lbBallots.Items.Clear();
            for (int i = 0; i < m_ballots.Count; i++)
                lbBallots.Items.Add("Бюлетень № " + (i + 1) + ": " + m_ballots[i].Caption);

            bCreate.Enabled = m_ballots.Count > 0;
        }

        private void bCreate_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZAFinished()) return;

            if (cbTemplate.SelectedIndex == -1)
            {
                MessageBox.Show("Не вказаний шаблон бюлетеня", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();
            for (int i = 0; i < m_ballots.Count; i++)
            {
                values.Clear();
                cSQL.AddToList(values, "zza_id", fMain.zza_id.ToString());
                cSQL.AddToList(values, "t_id", cbTemplate.SelectedValue.ToString());
                cSQL.AddToList(values, "b_num", (i + 1).ToString());
                cSQL.AddToList(values, "b_is_personal", cbIsPersonal.Checked ? "1" : "0");
                cSQL.AddToList(values, "b_barcode", cbBarcode.Checked ? "1" : "0");
                cSQL.AddToList(values, "b_break_doc", cbBreakDoc.Checked ? "1" : "0");
                cSQL.AddToList(values, "b_create_datetime", Now());
                cSQL.AddToList(values, "b_update_datetime", Now());
                cSQL.AddToList(values, "b_operator", fAutorization.u_id.ToString());
                cSQL.mModify("INSERT", "t_bulletin", values, where);

                int b_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_bulletin", "max(b_id)", "where zza_id = " + fMain.zza_id + " and b_operator = " + fAutorization.u_id));
                if (b_id != 0)
                    fBulletin.SaveSubagenda(b_id, m_ballots[i].SaIds);
            }

            Cursor.Current = Cursors.Default;

            MessageBox.Show("Сформовано бюлетенів: " + m_ballots.Count, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
