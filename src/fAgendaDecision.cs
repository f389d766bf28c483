/*
 * Edits one agenda decision record in t_agenda_decision that belongs to a sub-agenda, together
 * with its attached documents and, for cumulative questions, a candidate questionnaire. The caller
 * sets the public fields before showing the form. The Shown handler then loads the sub-agenda
 * caption, switches the labels to candidate mode if needed, and calls FormRefresh to fill the
 * document grid and enable the document actions. Any edit to an input enables bSave, and
 * bSave_Click validates the input and then inserts or updates the record. A new record has to be
 * saved before documents or candidate info can be attached, because both are keyed by ad_id, which
 * stays 0 until the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PrireVia
{
    public partial class fAgendaDecision : Form
    {

        /// <summary>
        /// When false, saving inserts a new row; after the first insert it becomes true, so later
        /// saves update that row.
        /// </summary>
        public bool ad_edit;
        /// <summary>
        /// 0 means the record is not stored yet; document adding and the candidate button stay
        /// disabled while it is 0.
        /// </summary>
        public int ad_id;
        public int sa_id;
        /// <summary>
        /// A value of 1 switches the form to candidate mode: new title, new labels and a visible
        /// questionnaire button.
        /// </summary>
        public int q_is_cumulative;

        public fAgendaDecision()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid with documents whose purpose is t_agenda_decision and whose table_id is
        /// ad_id. Callers pass 0 or a d_id to FillGrid as selectedIndex. Edit, delete and show are
        /// enabled only when at least one row exists.
        /// </summary>
        private void FormRefresh(int selectedIndex)
        {
            cMisc.FillGrid(@"select * from v_document where dt_purpose = 't_agenda_decision' and table_id = " + ad_id + " order by d_id", dgvDocuments, "", selectedIndex);
            bEditDocument.Enabled = dgvDocuments.RowCount >= 1;
            bDeleteDocument.Enabled = bEditDocument.Enabled;
            bShowDocument.Enabled = bEditDocument.Enabled;
            smiEditDocument.Enabled = bEditDocument.Enabled;
            smiDeleteDocument.Enabled = bEditDocument.Enabled;
            smiShowDocument.Enabled = bEditDocument.Enabled;

            bAddDocument.Enabled = ad_id != 0;
        }

        /// <summary>
        /// The work is done on Shown rather than in the constructor because the public fields are
        /// assigned after construction.
        /// </summary>
        private void fAgendaDecision_Shown(object sender, EventArgs e)
        {

           sa_text_num.Text = cMisc.SelectFieldValue("v_subagenda", "sa_text_num", "where sa_id = " + sa_id);
           bEditCandidateInfo.Visible = q_is_cumulative == 1;
           bEditCandidateInfo.Enabled = ad_id != 0;

            FormRefresh(0);
           if (q_is_cumulative == 1)
           {
               this.Text = "Кандидат";

               lAd_text.Text = "Прізвище, ім'я, по батькові";
               lAd_who_suggested.Text = "Особа, яка внесла пропозицію";
           }
            // Filling the inputs before display fires TextChanged and enables bSave; resetting it
            // here makes the form open with nothing to save.
            bSave.Enabled = false;
        }
 
        /// <summary>
        /// Shared by all four text inputs and the hidden checkbox, so any change marks the form as
        /// having unsaved edits.
        /// </summary>
        private void ad_text_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            if (!cMisc.ZZAReportFinished()) return;

            #region BASE VALIDATION
            string error_str = "";
            //-------- t_agenda_decision -------
            if (ad_text.Text == "") error_str += "Не вказане Формулювання проекту рішення" + '\n';
            
            //----------------------------------
            if (error_str != "")
            {
                MessageBox.Show(error_str, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            #endregion

            // If no short text is given, it is derived from the full text. For example, a
            // 150-character text becomes its first 100 characters plus "...", which is 103
            // characters.
            if (ad_text_short.Text == "")
            {
                ad_text_short.Text = ad_text.Text.Length > 100 ? ad_text.Text.Substring(0, 100) + "..." : ad_text.Text;
            }

            List<cSQL.myFieldValue> fields = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();

            cSQL.AddToList(fields, "sa_id", sa_id.ToString());
            // The text is trimmed and trailing periods are dropped, so "Approve plan.." is stored
            // as "Approve plan".
            cSQL.AddToList(fields, "ad_text", ad_text.Text.Trim().TrimEnd('.'));
            // The stored short text is capped at 254 characters: a 300-character value becomes 251
            // characters plus "...".
            cSQL.AddToList(fields, "ad_text_short", ad_text_short.Text.Length > 254 ? ad_text_short.Text.Substring(0, 251) + "..." : ad_text_short.Text);

            if (!ad_edit)
            {
                // Only on insert, the number is the count of active decisions in the sub-agenda
                // plus one. With 3 active it is 4, and with none it is 1.
                cSQL.AddToList(fields, "ad_num", Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "count(*)", "where ad_is_active = 1 and sa_id = " + sa_id)) > 0 ? (Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "count(*)", "where ad_is_active = 1 and sa_id = " + sa_id)) + 1).ToString() : "1");            
            }

            cSQL.AddToList(fields, "ad_is_active", ad_is_active.Checked ? "1" : "0");
            cSQL.AddToList(fields, "ad_speaker", ad_speaker.Text);
            cSQL.AddToList(fields, "ad_who_suggested", ad_who_suggested.Text);

            cSQL.AddToList(fields, "ad_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(fields, "ad_operator", fAutorization.u_id.ToString());

            if (!ad_edit)
            {
                cSQL.AddToList(fields, "ad_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));

                cSQL.mModify("INSERT", "t_agenda_decision", fields, where);
                ad_edit = true;
                // The new id is read back as the highest ad_id for this sub-agenda that was
                // written by the current operator.
                ad_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "ad_id", "where sa_id = " + sa_id + " and ad_operator = " + fAutorization.u_id + " order by ad_id desc"));
                // The form stays open after an insert, and this refresh enables bAddDocument now
                // that ad_id is set.
                FormRefresh(0);

                bEditCandidateInfo.Visible = q_is_cumulative == 1;
                bEditCandidateInfo.Enabled = ad_id != 0;
            }
            else
            {
                cSQL.AddToList(where, "ad_id", ad_id.ToString());
                cSQL.mModify("UPDATE", "t_agenda_decision", fields, where);
                // Only the update path renumbers and closes; an insert already received the next
                // number above.
                UpdateAgendaDecisionNum(sa_id);
                Close();
             }
            bSave.Enabled = false; 

        }

        /// <summary>
        /// Renumbers the active decisions of a sub-agenda 1..n in ad_id order, issuing one UPDATE
        /// per row. For example, active ids 12, 15 and 20 get 1, 2 and 3. Inactive rows keep their
        /// number.
        /// </summary>
        public static void UpdateAgendaDecisionNum(int sa_id)
        {
            List<List<cSQL.myFieldValue>> list = new List<List<cSQL.myFieldValue>>();
            list = cSQL.SelectToList(@"select * from t_agenda_decision where ad_is_active = 1 and sa_id = " + sa_id + " order by ad_id");
            if (list.Count > 0)
            {
                List<cSQL.myFieldValue> fields = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();
                for (int i = 0; i < list.Count; i++)
                {
                    // Both lists are reused, so they are cleared to keep the previous row's pairs
                    // out of this UPDATE.
                    fields.Clear();
                    where.Clear();
                    cSQL.AddToList(fields, "ad_num", (i + 1).ToString());
                    cSQL.AddToList(where, "ad_id", cSQL.GetFieldValue(list[i], "ad_id")); // id для обновления
                    cSQL.mModify("UPDATE", "t_agenda_decision", fields, where);
                }
            }
        }

        private void bAddDocument_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            // The new document is tied to this decision through table_id and purpose, and its type
            // list is limited to document types of that purpose.
            using (fDocument fDocument = new fDocument() {ShowInTaskbar = false,table_id=ad_id, dt_purpose = "t_agenda_decision" })
            {
                cMisc.BuildCBList("t_rb_document_type where dt_purpose = '" + fDocument.dt_purpose + "'", fDocument.dt_caption);
                fDocument.ShowDialog();
                FormRefresh(0);
            }

        }

        private void bEditDocument_Click(object sender, EventArgs e)
        {
            // d_id is read from column 0, the hidden d_id column, of the row holding the first
            // selected cell.
            using (fDocument fDocument = new fDocument() { ShowInTaskbar = false, d_edit = true, table_id = ad_id, dt_purpose = "t_agenda_decision", d_id = Convert.ToInt32(dgvDocuments.Rows[dgvDocuments.SelectedCells[0].RowIndex].Cells[0].Value) })
            {
                cMisc.SetControlsValues(@"select * from v_document where d_id = " + fDocument.d_id, fDocument);
                fDocument.ShowDialog();
                FormRefresh(fDocument.d_id);
            }
        }

        private void dgvDocuments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header has row index -1 and is ignored.
            if (e.RowIndex >= 0) bEditDocument_Click(sender, e);
        }

        private void bDeleteDocument_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            if (MessageBox.Show("Ви дійсно бажаєте видалити даний файл?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Column 1 is the hidden d_file column, so cFile.Delete receives that value rather
                // than d_id.
                cFile.Delete(Convert.ToInt32(dgvDocuments.Rows[dgvDocuments.SelectedCells[0].RowIndex].Cells[1].Value));
                FormRefresh(0);
            }
        }

        private void bShowDocument_Click(object sender, EventArgs e)
        {
            cFile.Show(Convert.ToInt32(dgvDocuments.Rows[dgvDocuments.SelectedCells[0].RowIndex].Cells[1].Value));
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks up the top-level questionnaire (ci_parent_id is null) for this decision. If none
        /// exists, it creates one with the name and proposer copied from this form's inputs, then
        /// opens it.
        /// </summary>
        private void bEditCandidateInfo_Click(object sender, EventArgs e)
        {
            using (fCandidateInfo fCandidateInfo = new fCandidateInfo() { ShowInTaskbar = false })
            {
                string ci_id = cMisc.SelectFieldValue("t_candidate_info", "ci_id", @"where ad_id = " + ad_id + " and ci_parent_id is null");//фильтруем только записи верхнего-первого уровня
                if (ci_id == "")
                {

                    List<cSQL.myFieldValue> fields = new List<cSQL.myFieldValue>();
                    List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();
                    cSQL.AddToList(fields, "ad_id", ad_id.ToString());
                    cSQL.AddToList(fields, "ci_name", ad_text.Text);//переменная из предыдущей формы AD
                    cSQL.AddToList(fields, "ci_who_offered", ad_who_suggested.Text);//переменная из предыдущей формы AD
                    cSQL.AddToList(fields, "ci_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now)); cSQL.AddToList(fields, "ci_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(fields, "ci_operator", fAutorization.u_id.ToString());

                    cSQL.mModify("INSERT", "t_candidate_info", fields, where);
                    // The new ci_id is read back as the latest one written by the current
                    // operator.
                    ci_id = cMisc.SelectFieldValue("t_candidate_info", "ci_id", "where ci_operator = " + fAutorization.u_id + " order by ci_id desc");
                }
                fCandidateInfo.ci_id = Convert.ToInt32(ci_id);
                fCandidateInfo.ad_id = ad_id;

                cMisc.SetControlsValues(@"select * from v_candidate_info where ci_id = " + fCandidateInfo.ci_id, fCandidateInfo);
                fCandidateInfo.ShowDialog();
                // This form's fields are reloaded from v_agenda_decision only when there are no
                // unsaved edits, so pending input is not overwritten.
                if (!bSave.Enabled) cMisc.SetControlsValues(@"select * from v_agenda_decision where ad_id = " + ad_id, this);
            }
        }

    }
}
