/*
 * Edits one agenda item of the current general meeting (fMain.zza_id): its number, order of
 * consideration, text and optional replacement details, plus the item's sub-questions shown in a
 * grid. The public a_id and a_edit fields are set before showing, and a_id 0 means a new item. For
 * a new item, Shown proposes the next number and order. The first save inserts the item, a first
 * sub-question copying its text and, when a 50% quorum row exists, quorum and share links; later
 * saves update the row and close the form. Most designer change events share a_num_ValueChanged,
 * which enables Save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia {
    public partial class fAgenda : Form {
        /// <summary>
        /// False makes the next save an INSERT; bSave_Click sets it true after inserting, so later
        /// saves become UPDATEs.
        /// </summary>
        public bool a_edit;
        /// <summary>
        /// Stays 0 until the item exists in t_agenda, and FormRefresh keeps adding sub-questions
        /// disabled while it is 0.
        /// </summary>
        public int a_id;

        /// <summary>
        /// Loads the replaced-question list with this meeting's items, then clears its selection so
        /// a fresh form marks nothing as replaced.
        /// </summary>
        public fAgenda() {
            InitializeComponent();
            cMisc.BuildCBList("v_agenda where zza_id = " + fMain.zza_id + " order by a_num", a_changed_text);
            a_changed_text.SelectedIndex = -1;
            this.Height = this.MinimumSize.Height;
        }

        /// <summary>
        /// Timestamp text for the *_datetime columns, formatted as year, month and day digits
        /// followed by 24-hour time.
        /// </summary>
        private static string Now() {
            return string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now);
        }

        /// <summary>
        /// selectedIndex goes straight to FillGrid; the edit path passes a sub-question id here.
        /// Edit and delete need at least one row, and add needs a saved item.
        /// </summary>
        private void FormRefresh(int selectedIndex) {
            cMisc.FillGrid("select * from v_subagenda where a_id = " + a_id + " order by sa_num", dgvSubAgenda, "", selectedIndex, true, null, true);
            bool hasRows = dgvSubAgenda.RowCount >= 1;
            bEditSubAgenda.Enabled = hasRows;
            bDeleteSubAgenda.Enabled = hasRows;
            smiEditSubAgenda.Enabled = hasRows;
            smiDeleteSubAgenda.Enabled = hasRows;
            bAddSubAgenda.Enabled = a_id != 0;
        }

        /// <summary>
        /// For a new item the next number is max(a_num)+1 within this meeting, so a max of 4 gives
        /// 5. An empty result (no items yet) keeps the designer default of 1, and a_order is
        /// handled the same way.
        /// </summary>
        private void fAgenda_Shown(object sender, EventArgs e) {
            if (a_id != 0) {
                CenterToParent();
            } else {
                string zzaFilter = "where zza_id = " + fMain.zza_id;
                string maxNum = cMisc.SelectFieldValue("t_agenda", "max(a_num)", zzaFilter);
                if (maxNum != "") {
                    a_num.Value = Convert.ToInt32(maxNum) + 1;
                }
                string maxOrder = cMisc.SelectFieldValue("t_agenda", "max(a_order)", zzaFilter);
                if (maxOrder != "") {
                    a_order.Value = Convert.ToInt32(maxOrder) + 1;
                }
            }
            // A number of 0 marks an item left out of the agenda, so the checkbox is derived from
            // it.
            cbInAgenda.Checked = a_num.Value != 0;
            a_num.Enabled = cbInAgenda.Checked;
            FormRefresh(0);
            // The programmatic value changes above fire the change handlers that enable Save, so
            // it is disabled again here.
            bSave.Enabled = false;
        }

        private void a_num_ValueChanged(object sender, EventArgs e) {
            bSave.Enabled = true;
        }

        /// <summary>
        /// Runs the licence and meeting checks first; the only validated field is the item text,
        /// which must not be empty.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e) {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZAReportFinished()) return;

            string errors = "";
            if (a_text.Text == "") {
                errors += "Не вказаний текст питання порядку денного Загальних зборів акціонерів\n";
            }
            if (errors != "") {
                MessageBox.Show(errors, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The new file is stored first to get its id; an id of 0 aborts the save before any
            // row is written.
            string changeReasonFile = "";
            if (ucfpA_change_reason_file.Changed && ucfpA_change_reason_file.FilePath != "") {
                int fileId = cFile.Insert(ucfpA_change_reason_file.FilePath);
                if (fileId == 0) return;
                changeReasonFile = fileId.ToString();
            }
            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();
            cSQL.AddToList(values, "zza_id", fMain.zza_id.ToString());
            cSQL.AddToList(values, "a_num", a_num.Value.ToString());
            cSQL.AddToList(values, "a_order", a_order.Value.ToString());
            // Trims the text and then drops trailing periods, so "Text.. " is saved as "Text".
            cSQL.AddToList(values, "a_text", a_text.Text.Trim().TrimEnd('.'));
            cSQL.AddToList(values, "a_is_active", a_is_active.Checked ? "1" : "0");
            // Empty when no replaced question is selected.
            cSQL.AddToList(values, "a_changed_id", a_changed_text.Items.Count > 0 && a_changed_text.SelectedIndex != -1 ? a_changed_text.SelectedValue.ToString() : "");
            cSQL.AddToList(values, "a_change_reason", a_change_reason.Text);
            // The stored change-reason file is written only when the file panel was changed
            // (another file chosen, or the path cleared), so a save keeps it otherwise.
            if (ucfpA_change_reason_file.Changed) {
                cSQL.AddToList(values, "a_change_reason_file", changeReasonFile);
                ucfpA_change_reason_file.Changed = false;
            }
            cSQL.AddToList(values, "a_update_datetime", Now());
            cSQL.AddToList(values, "a_operator", fAutorization.u_id.ToString());

            // The first save of a new item also creates its default sub-question and voting setup.
            if (!a_edit) {
                cSQL.AddToList(values, "a_create_datetime", Now());
                cSQL.mModify("INSERT", "t_agenda", values, where);
                a_edit = true;
                // Reads the new id back as the highest a_id for this meeting and operator.
                a_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda", "a_id", "where zza_id = " + fMain.zza_id + " and a_operator = " + fAutorization.u_id + " order by a_id desc"));

                values.Clear();
                where.Clear();
                cSQL.AddToList(values, "a_id", a_id.ToString());
                cSQL.AddToList(values, "sa_text", a_text.Text);
                cSQL.AddToList(values, "sa_create_datetime", Now());
                cSQL.AddToList(values, "sa_update_datetime", Now());
                cSQL.AddToList(values, "sa_operator", fAutorization.u_id.ToString());
                // The first sub-question copies the item text untrimmed.
                cSQL.mModify("INSERT", "t_subagenda", values, where);
                string subAgendaId = cMisc.SelectFieldValue("t_subagenda", "sa_id", "where a_id = " + a_id + " and sa_operator = " + fAutorization.u_id + " order by sa_id desc");

                CenterToParent();
                FormRefresh(0);

                // Prefers the issuer's own 50%-from-0 quorum row and falls back to the general row
                // with a null e_id; if neither exists, no quorum link is made.
                string quorumId = cMisc.SelectFieldValue("t_quorum", "q_id", "where e_id = " + fMain.e_id + " and q_percent = 50 and q_percent_from = 0");
                if (quorumId == "") {
                    quorumId = cMisc.SelectFieldValue("t_quorum", "q_id", "where e_id is null and q_percent = 50 and q_percent_from = 0");
                }
                if (quorumId != "") {
                    values.Clear();
                    where.Clear();
                    cSQL.AddToList(values, "sa_id", subAgendaId);
                    cSQL.AddToList(values, "q_id", quorumId);
                    cSQL.AddToList(values, "aq_create_datetime", Now());
                    cSQL.AddToList(values, "aq_update_datetime", Now());
                    cSQL.AddToList(values, "aq_operator", fAutorization.u_id.ToString());
                    cSQL.mModify("INSERT", "t_agenda_quorum", values, where);
                    string agendaQuorumId = cMisc.SelectFieldValue("t_agenda_quorum", "aq_id", "where sa_id = " + subAgendaId + " and aq_operator = " + fAutorization.u_id + " order by aq_id desc");

                    values.Clear();
                    where.Clear();
                    cSQL.AddToList(values, "aq_id", agendaQuorumId);
                    // Links the quorum to the issuer's share row with s_type 0.
                    cSQL.AddToList(values, "s_id", cMisc.SelectFieldValue("t_share", "s_id", "where e_id = " + fMain.e_id + " and s_type = 0"));
                    cSQL.AddToList(values, "asq_create_datetime", Now());
                    cSQL.AddToList(values, "asq_update_datetime", Now());
                    cSQL.AddToList(values, "asq_operator", fAutorization.u_id.ToString());
                    cSQL.mModify("INSERT", "t_agenda_share_quorum", values, where);
                }
            } else {
                // Close runs here but the method goes on, so the replaced-item update below still
                // applies to edits.
                cSQL.AddToList(where, "a_id", a_id.ToString());
                cSQL.mModify("UPDATE", "t_agenda", values, where);
                Close();
            }

            // The selected replaced item is marked inactive on every save, for both new and
            // existing items.
            if (a_changed_text.SelectedIndex != -1) {
                values.Clear();
                where.Clear();
                cSQL.AddToList(values, "a_is_active", "0");
                cSQL.AddToList(where, "a_id", a_changed_text.SelectedValue.ToString());
                cSQL.mModify("UPDATE", "t_agenda", values, where);
            }
            bSave.Enabled = false;
        }

        private void bAddSubAgenda_Click(object sender, EventArgs e) {
            // Demo licences stop adding once the grid holds 2 sub-questions.
            if (fMain.IsDemo() && dgvSubAgenda.Rows.Count >= 2) {
                MessageBox.Show("Для демонстраційної ліцензії кількість підпитань для голосування питань порядку денного обмежена", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZAFinished()) return;

            using (fSubAgenda form = new fSubAgenda()) {
                form.ShowInTaskbar = false;
                // Passing a_id ties the new sub-question to this item; the grid is reloaded after
                // the dialog closes whatever its result.
                form.a_id = a_id;
                form.ShowDialog();
                FormRefresh(0);
            }
        }

        private void bEditSubAgenda_Click(object sender, EventArgs e) {
            using (fSubAgenda form = new fSubAgenda()) {
                form.ShowInTaskbar = false;
                form.sa_edit = true;
                // The id comes from the hidden first column of the row holding the first selected
                // cell.
                form.sa_id = Convert.ToInt32(dgvSubAgenda.Rows[dgvSubAgenda.SelectedCells[0].RowIndex].Cells[0].Value);
                form.a_id = a_id;
                // Prefills the dialog's controls from the sub-question's view row before it is
                // shown.
                cMisc.SetControlsValues("select * from v_subagenda where sa_id = " + form.sa_id, form);
                form.ShowDialog();
                FormRefresh(form.sa_id);
            }
        }

        private void dgvSubAgenda_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) {
                bEditSubAgenda_Click(sender, e);
            }
        }

        private void bDeleteSubAgenda_Click(object sender, EventArgs e) {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZAFinished()) return;

            // An item must keep at least one sub-question, so deleting the last row is refused.
            if (dgvSubAgenda.RowCount == 1) {
                MessageBox.Show("Питання порядку денного повинно містити хоча б одне підпитання", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("Ви дійсно бажаєте виключити з переліку дане підпитання?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();
                // Deletes by the id in the first column of the selected row.
                cSQL.AddToList(where, "sa_id", dgvSubAgenda.Rows[dgvSubAgenda.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_subagenda", values, where);
                FormRefresh(0);
            }
        }

        private void ucFilePanel1_FilePathChanged() {
            bSave.Enabled = true;
        }

        private void bCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Unchecking stores number 0 on the next save, and fAgenda_Shown reads 0 back as
        /// unchecked.
        /// </summary>
        private void cbInAgenda_CheckedChanged(object sender, EventArgs e) {
            if (cbInAgenda.Checked) {
                a_num.Enabled = true;
            } else {
                a_num.Value = 0;
                a_num.Enabled = false;
            }
            bSave.Enabled = true;
        }
    }
}
