using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Adds or edits a ballot (t_bulletin) of the current meeting and the sub-questions printed
    /// on it (t_bulletin_subagenda). The ballot's RTF comes from the chosen bulletin template
    /// (t_id, whose f_id v_bulletin returns). For an edit the caller sets b_edit and b_id and fills
    /// b_num, b_is_personal, b_barcode, b_break_doc and b_footnote with SetControlsValues from
    /// v_bulletin; the template and the sub-questions are loaded here.
    /// </summary>
    public partial class fBulletin : Form
    {
        public bool b_edit;
        public int b_id;

        /// <summary>sa_id of each item of clbSubagenda, by index.</summary>
        private List<int> m_sa_ids = new List<int>();

        public fBulletin()
        {
            InitializeComponent();
            cMisc.BuildCBList("v_template where (e_id is null or e_id = " + fMain.e_id + ") and tt_name = 'bulletin' order by t_is_default desc", cbTemplate);
        }

        private static string Now()
        {
            return string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now);
        }

        private void fBulletin_Shown(object sender, EventArgs e)
        {
            if (b_edit)
            {
                Dictionary<string, string> row = cSQL.SelectRowToMap("select t_id, b_num from t_bulletin where b_id = " + b_id);
                if (row.Count > 0)
                {
                    if (row["t_id"] != "")
                        cbTemplate.SelectedValue = row["t_id"];
                    int num;
                    if (int.TryParse(row["b_num"].Trim(), out num) && num >= b_num.Minimum && num <= b_num.Maximum)
                        b_num.Value = num;
                }
            }
            else
            {
                // Next number after the largest one of this meeting.
                int max_num = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_bulletin", "max(cast(b_num as int))", "where zza_id = " + fMain.zza_id));
                b_num.Value = Math.Min(b_num.Maximum, max_num + 1);
            }

            FillSubagenda();

            // A ballot already counted keeps its questions (the same rule that forbids deleting it).
            if (b_edit && cMisc.BallotVoted(b_id))
            {
                clbSubagenda.Enabled = false;
                lVoted.Visible = true;
            }

            // Filling the controls fires their change handlers; only a later user edit enables Save.
            bSave.Enabled = false;
        }

        /// <summary>
        /// Lists the sub-questions voted by ballot that are not on another ballot of the meeting
        /// (each sub-question belongs to one ballot), plus those already on this ballot, which are
        /// checked.
        /// </summary>
        private void FillSubagenda()
        {
            string zza = fMain.zza_id.ToString();
            List<List<cSQL.myFieldValue>> list = cSQL.SelectToList(
                "select sa_id, a_sa_num, sa_text from v_subagenda where zza_id = " + zza +
                " and ((ap_name = 'bulletin' and a_is_active = 1 and sa_id not in (select sa_id from v_bulletin_subagenda where zza_id = " + zza + "))" +
                " or sa_id in (select sa_id from t_bulletin_subagenda where b_id = " + b_id + "))" +
                " order by a_order, a_num, sa_num");

            clbSubagenda.Items.Clear();
            m_sa_ids.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                int sa_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "sa_id"));
                bool on_this = b_id != 0 && cMisc.QueryHasRows("select sa_id from t_bulletin_subagenda where b_id = " + b_id + " and sa_id = " + sa_id);
                clbSubagenda.Items.Add(cSQL.GetFieldValue(list[i], "a_sa_num") + ". " + cSQL.GetFieldValue(list[i], "sa_text").Replace(Environment.NewLine, " "), on_this);
                m_sa_ids.Add(sa_id);
            }
        }

        private void b_num_ValueChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void clbSubagenda_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZAFinished()) return;

            string errors = "";
            if (cbTemplate.SelectedIndex == -1)
                errors += "Не вказаний шаблон бюлетеня\n";
            if (clbSubagenda.CheckedIndices.Count == 0)
                errors += "Не вказане жодне питання порядку денного, яке включається до бюлетеня\n";
            if (cMisc.QueryHasRows("select b_id from t_bulletin where zza_id = " + fMain.zza_id + " and b_num = '" + b_num.Value.ToString() + "' and b_id <> " + b_id))
                errors += "Бюлетень з таким номером вже існує\n";
            if (errors != "")
            {
                MessageBox.Show(errors, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();

            cSQL.AddToList(values, "zza_id", fMain.zza_id.ToString());
            cSQL.AddToList(values, "t_id", cbTemplate.SelectedValue.ToString());
            cSQL.AddToList(values, "b_num", b_num.Value.ToString());
            cSQL.AddToList(values, "b_is_personal", b_is_personal.Checked ? "1" : "0");
            cSQL.AddToList(values, "b_barcode", b_barcode.Checked ? "1" : "0");
            cSQL.AddToList(values, "b_break_doc", b_break_doc.Checked ? "1" : "0");
            cSQL.AddToList(values, "b_footnote", b_footnote.Text.Trim());
            cSQL.AddToList(values, "b_update_datetime", Now());
            cSQL.AddToList(values, "b_operator", fAutorization.u_id.ToString());

            if (!b_edit)
            {
                cSQL.AddToList(values, "b_create_datetime", Now());
                cSQL.mModify("INSERT", "t_bulletin", values, where);
                b_edit = true;
                b_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_bulletin", "max(b_id)", "where zza_id = " + fMain.zza_id + " and b_operator = " + fAutorization.u_id));
            }
            else
            {
                cSQL.AddToList(where, "b_id", b_id.ToString());
                cSQL.mModify("UPDATE", "t_bulletin", values, where);
            }

            if (clbSubagenda.Enabled && b_id != 0)
                SaveSubagenda(b_id, GetCheckedSaIds());

            bSave.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private List<int> GetCheckedSaIds()
        {
            List<int> ids = new List<int>();
            foreach (int i in clbSubagenda.CheckedIndices)
                ids.Add(m_sa_ids[i]);
            return ids;
        }

        /// <summary>
        /// Replaces the sub-questions of ballot b_id with sa_ids. Also used by
        /// fBulletinsAutoCreate.
        /// </summary>
        public static void SaveSubagenda(int b_id, List<int> sa_ids)
        {
            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();

            cSQL.AddToList(where, "b_id", b_id.ToString());
            cSQL.mModify("DELETE", "t_bulletin_subagenda", values, where);

            foreach (int sa_id in sa_ids)
            {
                values.Clear();
                where.Clear();
                cSQL.AddToList(values, "b_id", b_id.ToString());
                cSQL.AddToList(values, "sa_id", sa_id.ToString());
                cSQL.mModify("INSERT", "t_bulletin_subagenda", values, where);
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
