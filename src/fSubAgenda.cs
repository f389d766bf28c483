/*
 * Edits one agenda sub-item: its number, text, voting procedure and buyout flag, plus two grids
 * listing its draft decisions (or candidates) and its quorum variants. Callers set sa_edit, sa_id
 * and a_id before showing the form. On Shown it loads the parent agenda text, fills both grids
 * and, for a new item, proposes the next number. Saving a new item inserts it, reads back its id
 * and attaches a quorum row and a share link, then keeps the form open in edit mode so decisions
 * and quorums can be added; saving an existing item updates it and closes. Add, edit and delete
 * actions open child dialogs or delete rows, then call FormRefresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    public partial class fSubAgenda : Form
    {
        /// <summary>
        /// False means Save inserts a new sub-item; true means sa_id names an existing row. It also
        /// gates the Add decision button and is set to true after the first insert.
        /// </summary>
        public bool sa_edit;
        /// <summary>
        /// Key of the sub-item in t_subagenda; filters both grids and is filled in from the
        /// database after an insert.
        /// </summary>
        public int sa_id;
        /// <summary>
        /// Parent agenda key, used for the header text, the next-number lookup and as the saved
        /// foreign key.
        /// </summary>
        public int a_id;
        public fSubAgenda()
        {
            InitializeComponent();

            if (cMisc.SelectFieldValue("t_emitent_attributes", "ea_type", "where ea_id = (select ea_id from t_zza where zza_id = " + fMain.zza_id + ")") == "1" || cMisc.SelectFieldValue("v_emitent", "sc_name", "where e_id = (select e_id from v_zza where zza_id = " + fMain.zza_id + ")") == "101-1000"
                || cMisc.SelectFieldValue("v_emitent", "sc_name", "where e_id = (select e_id from v_zza where zza_id = " + fMain.zza_id + ")") == ">1000")
            {
                // Rows with a higher ap_is_default come first in the procedure list.
                cMisc.BuildCBList("t_rb_agenda_procedure order by ap_is_default desc", ap_caption);
            }
            else
            {
                cMisc.BuildCBList("t_rb_agenda_procedure order by ap_is_default desc", ap_caption);
            }
        }

        /// <summary>
        /// Reloads both grids for sa_id and recomputes which buttons and menu items are enabled.
        /// selectedIndex is forwarded to FillGrid; the edit handlers pass the edited ad_id or
        /// aq_id, and other callers pass 0.
        /// </summary>
        private void FormRefresh(int selectedIndex)
        {
            cMisc.FillGrid("select * from v_subagenda_decision where sa_id = " + sa_id + " order by ad_id", dgvAgendaDecision, "", selectedIndex, true);
            bAddAgendaDecision.Enabled = sa_edit;
            // Edit and Delete for decisions need at least one row; the context menu items mirror
            // the buttons.
            bEditAgendaDecision.Enabled = dgvAgendaDecision.RowCount >= 1;
            bDeleteAgendaDecision.Enabled = bEditAgendaDecision.Enabled;
            smiEditAgendaDecision.Enabled = bEditAgendaDecision.Enabled;
            smiDeleteAgendaDecision.Enabled = bEditAgendaDecision.Enabled;

            cMisc.FillGrid("select * from v_agenda_share_quorum_list where sa_id = " + sa_id + " order by aq_id", dgvAgendaQuorum, "", selectedIndex);
            bEditAgendaQuorum.Enabled = dgvAgendaQuorum.RowCount >= 1;
            // Delete needs more than one row, so with a single quorum row Edit is enabled but
            // Delete is not.
            bDeleteAgendaQuorum.Enabled = dgvAgendaQuorum.RowCount > 1;
            // Only the first quorum row's q_is_cumulative decides the mode; 1 shows the
            // board-member type and represented-shareholder columns.
            if (dgvAgendaQuorum.RowCount > 0 && Convert.ToInt32(dgvAgendaQuorum.Rows[0].Cells["q_is_cumulative"].Value) == 1)
            {
                dgvAgendaDecision.Columns["sbm_name"].Visible = true;
                dgvAgendaDecision.Columns["ci_presented_shareholder"].Visible = true;
            }
            else
            {
                dgvAgendaDecision.Columns["sbm_name"].Visible = false;
                dgvAgendaDecision.Columns["ci_presented_shareholder"].Visible = false;
            }

            // Add quorum is enabled only when QuorumCalc holds more than one item, the grid has a
            // row, and column 3 (q_is_cumulative, given the column order aq_id, q_name_long,
            // s_name_long, q_is_cumulative) of the first row is not 1.
            QuorumCalc qc = new QuorumCalc();
            qc.Initialize();
            bAddAgendaQuorum.Enabled = qc.m_items.Count > 1 && dgvAgendaQuorum.RowCount > 0 && Convert.ToInt32(dgvAgendaQuorum.Rows[0].Cells[3].Value) != 1;
            smiEditAgendaQuorum.Enabled = bEditAgendaQuorum.Enabled;
            smiDeleteAgendaQuorum.Enabled = bDeleteAgendaQuorum.Enabled;
            smiAddAgendaQuorum.Enabled = bAddAgendaQuorum.Enabled;

            // In cumulative mode the procedure list is rebuilt to hold only the 'bulletin'
            // procedure, and the decision group is relabelled for candidates.
            if (dgvAgendaQuorum.RowCount > 0 && Convert.ToInt32(dgvAgendaQuorum.Rows[0].Cells[3].Value) == 1)
            {
                cMisc.BuildCBList("t_rb_agenda_procedure where ap_name = 'bulletin' order by ap_is_default desc", ap_caption);
                gbAgendaDecision.Text = "Кандидати";
                dgvAgendaDecision.Columns[1].HeaderText = "Прізвище, ім'я, по батькові / найменування";
            }
            else
            {
                gbAgendaDecision.Text = "Проекти рішень";
                dgvAgendaDecision.Columns[1].HeaderText = "Формулювання";
            }
        }

        /// <summary>
        /// Runs once the form is visible, after the caller has set a_id, sa_id and sa_edit.
        /// </summary>
        private void fAgenda_Shown(object sender, EventArgs e)
        {
            this.CenterToParent();
            a_text_num.Text = cMisc.SelectFieldValue("v_agenda", "a_text_num", "where a_id = " + a_id);
            FormRefresh(0);
            // For a new item the number becomes the highest existing sa_num plus one, e.g. 1, 2, 3
            // gives 4; with no sub-items the lookup is empty and the designer default of 1 stays.
            if (!sa_edit && cMisc.SelectFieldValue("t_subagenda", "max(sa_num)", "where a_id = " + a_id) != "")
            {
                sa_num.Value = Convert.ToInt32(cMisc.SelectFieldValue("t_subagenda", "max(sa_num)", "where a_id = " + a_id)) + 1;
            }
            // Setting sa_num and rebuilding the procedure list fire the change handler, so Save is
            // disabled again here to mean "no user edits yet".
            bSave.Enabled = false;
        }

        /// <summary>
        /// Shared by sa_num, sa_text, ap_caption and sa_obligatory_buyout, so any edit enables
        /// Save.
        /// </summary>
        private void a_num_ValueChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // Both checks must pass; a failed check just returns, with any message left to the
            // check itself.
            if (!EcKSLicence.CheckLicenceDate())
            {
                return;
            }

            if (!cMisc.ZZAReportFinished())
            {
                return;
            }

            String sErr = "";
            // Text is the only required field; messages accumulate in sErr, one per line.
            if (sa_text.Text == "")
            {
                sErr += "Не вказаний текст підпитання порядку денного Загальних зборів акціонерів\n";
            }

            if (sErr != "")
            {
                MessageBox.Show(sErr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<cSQL.myFieldValue> fieldValues = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> whereValues = new List<cSQL.myFieldValue>();
            // Surrounding whitespace and trailing periods are dropped, e.g. "Item text.. " is
            // stored as "Item text".
            cSQL.AddToList(fieldValues, "sa_text", sa_text.Text.Trim().TrimEnd('.'));
            cSQL.AddToList(fieldValues, "a_id", a_id.ToString());
            cSQL.AddToList(fieldValues, "sa_num", sa_num.Value.ToString());
            cSQL.AddToList(fieldValues, "ap_id", ap_caption.SelectedValue.ToString());
            cSQL.AddToList(fieldValues, "sa_obligatory_buyout", sa_obligatory_buyout.Checked ? "1": "0");
            cSQL.AddToList(fieldValues, "sa_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(fieldValues, "sa_operator", fAutorization.u_id.ToString());

            if (!sa_edit)
            {
                cSQL.AddToList(fieldValues, "sa_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));

                cSQL.mModify("INSERT", "t_subagenda", fieldValues, whereValues);
                sa_edit = true;
                // The new id is read back as the newest sa_id for this agenda and operator,
                // relying on the descending order so the just-inserted row comes first.
                sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_subagenda", "sa_id", "where a_id = " + a_id + " and sa_operator = " + fAutorization.u_id + " order by sa_id desc"));

                // Looks for a quorum with q_percent 50 and q_percent_from 0 belonging to the
                // emitter, then for one with no emitter; if neither exists no quorum is attached.
                String q_id = cMisc.SelectFieldValue("t_quorum", "q_id", "where e_id = " + fMain.e_id + " and q_percent = 50 and q_percent_from = 0");
                if (q_id == "")
                {
                    q_id = cMisc.SelectFieldValue("t_quorum", "q_id", "where e_id is null and q_percent = 50 and q_percent_from = 0");
                }

                if (q_id != "")
                {
                    fieldValues.Clear();
                    whereValues.Clear();
                    cSQL.AddToList(fieldValues, "sa_id", sa_id.ToString());
                    cSQL.AddToList(fieldValues, "q_id", q_id);
                    cSQL.AddToList(fieldValues, "aq_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(fieldValues, "aq_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(fieldValues, "aq_operator", fAutorization.u_id.ToString());
                    cSQL.mModify("INSERT", "t_agenda_quorum", fieldValues, whereValues);

                    // The new aq_id is read back the same way, then linked to the emitter's share
                    // with s_type 0.
                    String aq_id = cMisc.SelectFieldValue("t_agenda_quorum", "aq_id", "where sa_id = " + sa_id + " and aq_operator = " + fAutorization.u_id + " order by aq_id desc");

                    fieldValues.Clear();
                    whereValues.Clear();
                    cSQL.AddToList(fieldValues, "aq_id", aq_id);
                    cSQL.AddToList(fieldValues, "s_id", cMisc.SelectFieldValue("t_share", "s_id", "where e_id = " + fMain.e_id + " and s_type = 0"));
                    cSQL.AddToList(fieldValues, "asq_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(fieldValues, "asq_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(fieldValues, "asq_operator", fAutorization.u_id.ToString());
                    cSQL.mModify("INSERT", "t_agenda_share_quorum", fieldValues, whereValues);
                    FormRefresh(0);
                }

                FormRefresh(0);
            }
            else
            {
                cSQL.AddToList(whereValues, "sa_id", sa_id.ToString());
                // Editing updates by sa_id and closes; the insert path keeps the form open.
                cSQL.mModify("UPDATE", "t_subagenda", fieldValues, whereValues);
                Close();
            }

            // After an insert the form stays open, so Save is disabled until the next edit.
            bSave.Enabled = false;
        }

        private void bAddAgendaDecision_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
            {
                return;
            }

            if (!cMisc.ZZAFinished())
            {
                return;
            }

            using (fAgendaDecision fad = new fAgendaDecision())
            {
                fad.ShowInTaskbar = false;
                fad.sa_id = sa_id;
                // The dialog is put in cumulative mode based on the first quorum row, matching
                // FormRefresh.
                if (dgvAgendaQuorum.RowCount > 0 && Convert.ToInt32(dgvAgendaQuorum.Rows[0].Cells["q_is_cumulative"].Value) == 1)
                {
                    fad.q_is_cumulative = 1;
                }
                
                fad.ShowDialog();
                FormRefresh(0);
            }
        }

        private void bEditAgendaDecision_Click(object sender, EventArgs e)
        {
            using (fAgendaDecision fad = new fAgendaDecision())
            {
                fad.ShowInTaskbar = false;
                fad.ad_edit = true;
                // The row is found through the first selected cell; column 0 is the hidden ad_id.
                fad.ad_id = Convert.ToInt32(dgvAgendaDecision.Rows[dgvAgendaDecision.SelectedCells[0].RowIndex].Cells[0].Value);
                fad.sa_id = sa_id;
                if (dgvAgendaQuorum.RowCount > 0 && Convert.ToInt32(dgvAgendaQuorum.Rows[0].Cells["q_is_cumulative"].Value) == 1)
                {
                    fad.q_is_cumulative = 1;
                }
                // Fills the dialog's controls from v_agenda_decision before it is shown.
                cMisc.SetControlsValues("select * from v_agenda_decision where ad_id = " + fad.ad_id, fad);
                fad.ShowDialog();

                FormRefresh(fad.ad_id);
            }
        }

        private void dgvAgendaDecision_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header double-clicks are ignored.
            if (e.RowIndex >= 0)
            {
                bEditAgendaDecision_Click(sender, e);
            }
        }

        private void bDeleteAgendaDecision_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
            {
                return;
            }

            if (!cMisc.ZZAFinished())
            {
                return;
            }

            if (MessageBox.Show("Ви дійсно бажаєте виключити з переліку даний проект рішення?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> fieldValues = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> whereValues = new List<cSQL.myFieldValue>();
                cSQL.AddToList(whereValues, "ad_id", dgvAgendaDecision.Rows[dgvAgendaDecision.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_agenda_decision", fieldValues, whereValues);

                // Renumbers the remaining decisions of this sub-item after the delete.
                fAgendaDecision.UpdateAgendaDecisionNum(sa_id);

                List<List<cSQL.myFieldValue>> ltFileList = new List<List<cSQL.myFieldValue>>();
                // The ad_id is read again from the grid, which still holds the deleted row because
                // FormRefresh runs only afterwards. Each matching document's d_file is passed to
                // cFile.Delete.
                ltFileList = cSQL.SelectToList("select * from v_document where dt_purpose = 't_agenda_decision' and table_id = " + dgvAgendaDecision.Rows[dgvAgendaDecision.SelectedCells[0].RowIndex].Cells[0].Value);
                if (ltFileList.Count > 0)
                {
                    for (int i = 0; i < ltFileList.Count; i++)
                    {
                        cFile.Delete(Convert.ToInt32(cSQL.GetFieldValue(ltFileList[i], "d_file")));
                    }
                }

                FormRefresh(0);
            }
        }

        private void bAddAgendaQuorum_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
            {
                return;
            }

            if (!cMisc.ZZAFinished())
            {
                return;
            }

            using (fAgendaQuorum faq = new fAgendaQuorum())
            {
                faq.ShowInTaskbar = false;
                faq.sa_id = sa_id;
                faq.ShowDialog();

                FormRefresh(0);
            }
        }

        private void bEditAgendaQuorum_Click(object sender, EventArgs e)
        {
            using (fAgendaQuorum faq = new fAgendaQuorum())
            {
                faq.ShowInTaskbar = false;
                faq.aq_edit = true;
                // Same selection rule as decisions: column 0 holds the hidden aq_id.
                faq.aq_id = Convert.ToInt32(dgvAgendaQuorum.Rows[dgvAgendaQuorum.SelectedCells[0].RowIndex].Cells[0].Value);
                faq.sa_id = sa_id;
                cMisc.SetControlsValues("select * from v_agenda_quorum where aq_id = " + faq.aq_id, faq);
                faq.ShowDialog();

                FormRefresh(faq.aq_id);
            }
        }

        private void dgvAgendaQuorum_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                bEditAgendaQuorum_Click(sender, e);
            }
        }

        private void bDeleteAgendaQuorum_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
            {
                return;
            }

            if (!cMisc.ZZAFinished())
            {
                return;
            }

            if (MessageBox.Show("Ви дійсно бажаєте видалити даний варіант кількості голосів, необхідної для прийняття рішення по питанню?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> fieldValues = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> whereValues = new List<cSQL.myFieldValue>();
                // Reachable only with more than one quorum row, since FormRefresh enables Delete
                // only then.
                cSQL.AddToList(whereValues, "aq_id", dgvAgendaQuorum.Rows[dgvAgendaQuorum.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_agenda_quorum", fieldValues, whereValues);

                FormRefresh(0);
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
