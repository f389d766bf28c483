/*
 * Edits one record of t_candidate_info, either as a natural person (ci_type 0) or a legal entity
 * (ci_type 1), showing one of two group boxes and moving shared fields between them when the type
 * changes. The same form edits representatives: a non-zero ci_parent_id locks the type to natural
 * person and rewords labels, and the grid lists rows whose ci_parent_id is this form's ci_id,
 * opened through nested instances of this form. Callers set ci_id, ad_id and ci_parent_id before
 * showing it. Nearly every input's change event goes through
 * ci_application_available_CheckedChanged, which enables Save and recomputes the
 * partial-information checkbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace PrireVia {
    public partial class fCandidateInfo : Form {

        /// <summary>
        /// Zero means a new record; bSave_Click inserts it and then stores the new id here, so
        /// later saves update instead of inserting again.
        /// </summary>
        public int ci_id = 0;
        /// <summary>
        /// Written only on insert, and used as the key when a top-level candidate's save rewrites
        /// the t_agenda_decision row.
        /// </summary>
        public int ad_id = 0;
        /// <summary>
        /// Zero marks a top-level candidate; otherwise this holds the ci_id of the candidate this
        /// representative belongs to.
        /// </summary>
        public int ci_parent_id = 0;

        public fCandidateInfo() {
            InitializeComponent();

            // The list is filled in the constructor so that cMisc.SetControlsValues, called by the
            // edit path after construction, can select a value in sbm_name.
            cMisc.BuildCBList("v_rb_sb_members order by sbm_id", sbm_name);
        }

        private void FormRefresh(int selectedIndex) {

            // The grid shows rows whose ci_parent_id equals this form's ci_id; the "ap_" prefix
            // matches the grid's column names ap_ci_id and ap_ci_name.
            cMisc.FillGrid("select * from v_candidate_info where ci_parent_id = " + ci_id + " order by ci_id", dgvRepresentative, "ap_", selectedIndex);
            // Edit and delete read SelectedCells[0], so they and their menu items are enabled only
            // while the grid has a row.
            bEditRepresentative.Enabled = dgvRepresentative.RowCount >= 1;
            bDeleteRepresentative.Enabled = bEditRepresentative.Enabled;
            smiEditRepresentative.Enabled = bEditRepresentative.Enabled;
            smiDeleteRepresentative.Enabled = bEditRepresentative.Enabled;
        }

        private void fCandidateInfo_Shown(object sender, EventArgs e) {

            // Runs the type handler once so the group box matching the loaded type is shown and
            // the partial-information state is computed from the loaded values.
            ci_type_text_SelectedIndexChanged(sender, e);

            if (ci_parent_id != 0) {

                // A representative is always a natural person with the first board-member type and
                // no presented shareholder. These assignments fire change handlers, which is why
                // Save is disabled again at the end.
                ci_type_text.SelectedIndex = 0;
                ci_type_text.Enabled = false;
                sbm_name.SelectedIndex = 0;
                sbm_name.Enabled = false;
                ci_presented_shareholder.Text = "";
                ci_presented_shareholder.Enabled = false;

                this.Text = "Інформація про представника кандидата в члени органу Товариства";
                ci_application_available.Text = "Наявна письмова заява про згоду представляти інтереси кандидата в органі Товариства";
                lCi_who_offered.Text = "Особа (особи), що внесла пропозицію щодо даного представника кандидата";
                lCi_shares.Text = "Кількість, тип та/або клас належних представнику кандидата акцій Товариства";
                lCi_is_affiliated_person_text.Text = "Представник кандидата є афілійованою особою Товариства";
                lCi_affiliated_shareholders.Text = "Акціонери (від 5% для ПАТ, від 10% для ПрАТ) Товариства, що є афілійованими особами кандидата";
                label6.Text = "Посадові особи Товариства, що є афілійованими особами представника кандидата";
            }

            FormRefresh(0);

            // The checkbox is enabled only when every required field is filled; only then is the
            // stored flag read back, since in every other case
            // ci_partial_information_available_state has already derived it.
            if (ci_partial_information_available.Enabled) {
                int b = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_candidate_info", "ci_partial_information_available", "where ci_id = " + ci_id));
                ci_partial_information_available.Checked = b == 1;
            }

            // Every programmatic change above enabled Save through the handlers; resetting it here
            // means only user edits enable saving.
            bSave.Enabled = false;
        }

        /// <summary>
        /// Shared by almost every input control, so any edit enables Save and re-derives the
        /// partial-information checkbox.
        /// </summary>
        private void ci_application_available_CheckedChanged(object sender, EventArgs e) {
            bSave.Enabled = true;
            ci_partial_information_available_state();
        }

        private void ci_type_text_SelectedIndexChanged(object sender, EventArgs e) {

            // Index 0 shows the natural-person box; index 1 and no selection (-1) both show the
            // legal-entity box.
            if (ci_type_text.SelectedIndex == 0) {
                gbPhysicalInfo.Visible = true;
                gbArtificialInfo.Visible = false;
            } else {
                gbPhysicalInfo.Visible = false;
                gbArtificialInfo.Visible = true;
            }

            // Name, proposer, shares, affiliation and affiliated shareholders move to the newly
            // shown box only when the previous box's name is filled. Clearing the source name
            // means only one name box ever holds text: typing a name as a natural person and
            // switching to legal entity copies it to ci_name_a and empties ci_name, and switching
            // back reverses this.
            if (ci_type_text.SelectedIndex == 0) {
                if (ci_name_a.Text != "") {
                    ci_name.Text = ci_name_a.Text;
                    ci_who_offered.Text = ci_who_offered_a.Text;
                    ci_shares.Text = ci_shares_a.Text;
                    ci_is_affiliated_person_text.SelectedIndex = ci_is_affiliated_person_text_a.SelectedIndex;
                    ci_affiliated_shareholders.Text = ci_affiliated_shareholders_a.Text;
                    ci_name_a.Text = "";
                }
            } else {
                if (ci_name.Text != "") {
                    ci_name_a.Text = ci_name.Text;
                    ci_who_offered_a.Text = ci_who_offered.Text;
                    ci_shares_a.Text = ci_shares.Text;
                    ci_is_affiliated_person_text_a.SelectedIndex = ci_is_affiliated_person_text.SelectedIndex;
                    ci_affiliated_shareholders_a.Text = ci_affiliated_shareholders.Text;
                    ci_name.Text = "";
                }
            }

            bSave.Enabled = true;
            ci_partial_information_available_state();
        }

        private void bSave_Click(object sender, EventArgs e) {

            // The licence and registration checks run before anything is validated or written.
            if (!EcKSLicence.CheckLicenceDate())
                return;

            if (!cMisc.ZZARegistrationFinished(true, 2))
                return;

            // All validation messages are collected so one warning lists every missing item.
            string strMsg = "";

            if (ci_type_text.SelectedIndex == -1)
                strMsg += "Не вказаний тип особи\n";

            if ((ci_type_text.SelectedIndex == 0) && (ci_name.Text == ""))
                strMsg += "Не вказане прізвище, ім'я, по батькові кандидата\n";

            if ((ci_type_text.SelectedIndex == 1) && (ci_name_a.Text == ""))
                strMsg += "Не вказане повне найменування кандидата\n";

            if (strMsg != "") {
                MessageBox.Show(strMsg, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<cSQL.myFieldValue> fVal = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> wVal = new List<cSQL.myFieldValue>();

            // ad_id and ci_parent_id are written only on insert, so an update never moves a record
            // to another decision or parent.
            if (ci_id == 0) {
                cSQL.AddToList(fVal, "ad_id", ad_id.ToString());
                cSQL.AddToList(fVal, "ci_parent_id", ci_parent_id.ToString());
            }

            // The stored type is the combo index, 0 or 1.
            cSQL.AddToList(fVal, "ci_type", ci_type_text.SelectedIndex.ToString());
            cSQL.AddToList(fVal, "ci_name", ci_type_text.SelectedIndex == 0 ? ci_name.Text : ci_name_a.Text);
            cSQL.AddToList(fVal, "ci_birth_year", ci_type_text.SelectedIndex == 0 ? ci_birth_year.Text : "");
            // The selected value "0" is stored as an empty string. Columns not belonging to the
            // current type are written empty, so saving after a type switch clears the other
            // type's data.
            cSQL.AddToList(fVal, "sbm_id", ci_type_text.SelectedIndex == 0 ? (sbm_name.SelectedValue.ToString() != "0" ? sbm_name.SelectedValue.ToString() : "") : "");
            cSQL.AddToList(fVal, "ci_presented_shareholder", ci_type_text.SelectedIndex == 0 ? ci_presented_shareholder.Text : "");
            cSQL.AddToList(fVal, "ci_address", ci_type_text.SelectedIndex == 1 ? ci_address_a.Text : "");
            cSQL.AddToList(fVal, "ci_edrpou", ci_type_text.SelectedIndex == 1 ? ci_edrpou_a.Text : "");

            cSQL.AddToList(fVal, "ci_who_offered", ci_type_text.SelectedIndex == 0 ? ci_who_offered.Text : ci_who_offered_a.Text);
            cSQL.AddToList(fVal, "ci_shares", ci_type_text.SelectedIndex == 0 ? ci_shares.Text : ci_shares_a.Text);
            cSQL.AddToList(fVal, "ci_education", ci_type_text.SelectedIndex == 0 ? ci_education.Text : "");
            cSQL.AddToList(fVal, "ci_work", ci_type_text.SelectedIndex == 0 ? ci_work.Text : "");
            cSQL.AddToList(fVal, "ci_last_experience", ci_type_text.SelectedIndex == 0 ? ci_last_experience.Text : "");
            // The three-item combos store index 0 or 1 as "0" or "1"; the third item or no
            // selection (-1) is stored as an empty string, e.g. index 2 gives "".
            cSQL.AddToList(fVal, "ci_previous_conviction", ci_type_text.SelectedIndex == 0 ? ((ci_previous_conviction_text.SelectedIndex == 0) || (ci_previous_conviction_text.SelectedIndex == 1) ? ci_previous_conviction_text.SelectedIndex.ToString() : "") : "");
            cSQL.AddToList(fVal, "ci_prohibition", ci_type_text.SelectedIndex == 0 ? ((ci_prohibition_text.SelectedIndex == 0) || (ci_prohibition_text.SelectedIndex == 1) ? ci_prohibition_text.SelectedIndex.ToString() : "") : "");
            cSQL.AddToList(fVal, "ci_is_affiliated_person", ci_type_text.SelectedIndex == 0 ? ((ci_is_affiliated_person_text.SelectedIndex == 0) || (ci_is_affiliated_person_text.SelectedIndex == 1) ? ci_is_affiliated_person_text.SelectedIndex.ToString() : "") : ((ci_is_affiliated_person_text_a.SelectedIndex == 0) || (ci_is_affiliated_person_text_a.SelectedIndex == 1) ? ci_is_affiliated_person_text_a.SelectedIndex.ToString() : ""));
            cSQL.AddToList(fVal, "ci_affiliated_shareholders", ci_type_text.SelectedIndex == 0 ? ci_affiliated_shareholders.Text : ci_affiliated_shareholders_a.Text);
            cSQL.AddToList(fVal, "ci_affiliated_boardsmembers", ci_type_text.SelectedIndex == 0 ? ci_affiliated_boardsmembers.Text : "");
            cSQL.AddToList(fVal, "ci_application_available", ci_application_available.Checked ? "1" : "0");
            cSQL.AddToList(fVal, "ci_partial_information_available", ci_partial_information_available.Checked ? "1" : "0");
            // The timestamp is written as text in yyyyMMdd HH:mm:ss form.
            cSQL.AddToList(fVal, "ci_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(fVal, "ci_operator", fAutorization.u_id.ToString());

            if (ci_id == 0) {

                cSQL.AddToList(fVal, "ci_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.mModify("INSERT", "t_candidate_info", fVal, wVal);
                // The new id is read back as the highest ci_id with the same parent and operator,
                // so the next save updates this row and representatives can reference it.
                ci_id = Convert.ToInt32(cMisc.SelectFieldValue("t_candidate_info", "ci_id", "where ci_parent_id = " + ci_parent_id + " and ci_operator = " + fAutorization.u_id + " order by ci_id desc"));

            } else {

                cSQL.AddToList(wVal, "ci_id", ci_id.ToString());
                cSQL.mModify("UPDATE", "t_candidate_info", fVal, wVal);
            }

            // Only a top-level candidate mirrors its name into ad_text and ad_text_short and its
            // proposer into ad_who_suggested of decision ad_id.
            if (ci_parent_id == 0) {

                fVal.Clear();
                wVal.Clear();

                cSQL.AddToList(fVal, "ad_text", ci_type_text.SelectedIndex == 0 ? ci_name.Text : ci_name_a.Text);
                cSQL.AddToList(fVal, "ad_text_short", ci_type_text.SelectedIndex == 0 ? ci_name.Text : ci_name_a.Text);
                cSQL.AddToList(fVal, "ad_who_suggested", ci_type_text.SelectedIndex == 0 ? ci_who_offered.Text : ci_who_offered_a.Text);
                cSQL.AddToList(wVal, "ad_id", ad_id.ToString());
                cSQL.mModify("UPDATE", "t_agenda_decision", fVal, wVal);

                // A natural-person candidate keeps no representatives: all rows whose ci_parent_id
                // is this id are deleted, so switching a legal entity to natural person and saving
                // removes them.
                if (ci_type_text.SelectedIndex == 0) {

                    fVal.Clear();
                    wVal.Clear();

                    cSQL.AddToList(wVal, "ci_parent_id", ci_id.ToString());
                    cSQL.mModify("DELETE", "t_candidate_info", fVal, wVal);
                }
            }

            // A natural-person save closes the form; a legal-entity form stays open with a valid
            // ci_id so representatives can be added.
            bSave.Enabled = false;

            if (ci_type_text.SelectedIndex == 0)
                Close();
        }

        private void bAddRepresentative_Click(object sender, EventArgs e) {

            if (!EcKSLicence.CheckLicenceDate())
                return;

            // The child gets this record as its parent and the same decision; the grid is reloaded
            // after the dialog closes whether or not the child saved.
            using (fCandidateInfo f = new fCandidateInfo()) {

                f.ShowInTaskbar = false;
                f.ad_id = ad_id;
                f.ci_parent_id = ci_id;
                f.ShowDialog();

                FormRefresh(0);
            }
        }

        private void bEditRepresentative_Click(object sender, EventArgs e) {

            using (fCandidateInfo f = new fCandidateInfo()) {

                f.ShowInTaskbar = false;
                f.ad_id = ad_id;
                f.ci_parent_id = ci_id;
                // The id comes from the hidden first column of the row holding the first selected
                // cell, and SetControlsValues fills the child's controls before ShowDialog so its
                // Shown handler sees the loaded values.
                f.ci_id = Convert.ToInt32(dgvRepresentative.Rows[dgvRepresentative.SelectedCells[0].RowIndex].Cells[0].Value);
                cMisc.SetControlsValues("select * from v_candidate_info where ci_id = " + f.ci_id, f);
                f.ShowDialog();

                FormRefresh(f.ci_id);
            }
        }

        private void dgvRepresentative_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex >= 0)
                bEditRepresentative_Click(sender, e);
        }

        private void bDeleteRepresentative_Click(object sender, EventArgs e) {

            if (!EcKSLicence.CheckLicenceDate())
                return;

            if (MessageBox.Show("Ви дійсно бажаєте видалити дану особу?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {

                List<cSQL.myFieldValue> fVal = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> wVal = new List<cSQL.myFieldValue>();

                // The row is deleted by the id in the hidden first column of the selected row.
                cSQL.AddToList(wVal, "ci_id", dgvRepresentative.Rows[dgvRepresentative.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_candidate_info", fVal, wVal);

                FormRefresh(0);
            }
        }

        private void ci_birth_year_KeyPress(object sender, KeyPressEventArgs e) {
            // Passes each key press to cMisc.CheckNumberPress to filter input for the birth year
            // box.
            cMisc.CheckNumberPress(e, ci_birth_year, false);
        }

        private void sbm_name_SelectedIndexChanged(object sender, EventArgs e) {

            // Only sbm values "2" and "3" allow a presented shareholder; any other value clears
            // and disables the box.
            if ((sbm_name.SelectedValue.ToString() == "2") || (sbm_name.SelectedValue.ToString() == "3"))
                ci_presented_shareholder.Enabled = true;
            else {
                ci_presented_shareholder.Text = "";
                ci_presented_shareholder.Enabled = false;
            }

            // The shared handler ignores its sender, so null is passed.
            ci_application_available_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// b1 ends true only if every required input is filled; b2 ends true only if every one is
        /// empty. Only name and all empty: b1 false, b2 false, so the box is checked and disabled.
        /// All empty: b1 false, b2 true, so unchecked and disabled. All filled: the box is enabled,
        /// unchecked if it was disabled, otherwise left as the user set it.
        /// </summary>
        private void ci_partial_information_available_state() {

            bool b1 = true;
            bool b2 = true;

            if (ci_type_text.SelectedIndex == 0) {

                b1 = b1 && (ci_name.Text != "");
                b2 = b2 && (ci_name.Text == "");

                b1 = b1 && (ci_birth_year.Text != "");
                b2 = b2 && (ci_birth_year.Text == "");

                // The presented shareholder counts only for the sbm values that enable that box.
                if ((sbm_name.SelectedValue.ToString() == "2") || (sbm_name.SelectedValue.ToString() == "3")) {
                    b1 = b1 && (ci_presented_shareholder.Text != "");
                    b2 = b2 && (ci_presented_shareholder.Text == "");
                }

                b1 = b1 && (ci_who_offered.Text != "");
                b2 = b2 && (ci_who_offered.Text == "");

                b1 = b1 && (ci_shares.Text != "");
                b2 = b2 && (ci_shares.Text == "");

                b1 = b1 && (ci_education.Text != "");
                b2 = b2 && (ci_education.Text == "");

                b1 = b1 && (ci_work.Text != "");
                b2 = b2 && (ci_work.Text == "");

                b1 = b1 && (ci_last_experience.Text != "");
                b2 = b2 && (ci_last_experience.Text == "");

                // A three-item combo counts as filled at index 0 or 1; the third item or no
                // selection counts as empty.
                b1 = b1 && ((ci_previous_conviction_text.SelectedIndex == 0) || (ci_previous_conviction_text.SelectedIndex == 1));
                b2 = b2 && ((ci_previous_conviction_text.SelectedIndex != 0) && (ci_previous_conviction_text.SelectedIndex != 1));

                b1 = b1 && ((ci_prohibition_text.SelectedIndex == 0) || (ci_prohibition_text.SelectedIndex == 1));
                b2 = b2 && ((ci_prohibition_text.SelectedIndex != 0) && (ci_prohibition_text.SelectedIndex != 1));

                b1 = b1 && ((ci_is_affiliated_person_text.SelectedIndex == 0) || (ci_is_affiliated_person_text.SelectedIndex == 1));
                b2 = b2 && ((ci_is_affiliated_person_text.SelectedIndex != 0) && (ci_is_affiliated_person_text.SelectedIndex != 1));

                b1 = b1 && (ci_affiliated_shareholders.Text != "");
                b2 = b2 && (ci_affiliated_shareholders.Text == "");

                b1 = b1 && (ci_affiliated_boardsmembers.Text != "");
                b2 = b2 && (ci_affiliated_boardsmembers.Text == "");

                // The consent checkbox counts as one of the required inputs.
                b1 = b1 && ci_application_available.Checked;
                b2 = b2 && !ci_application_available.Checked;

            } else {

                // This branch also runs when no type is selected, checking the seven legal-entity
                // inputs.
                b1 = b1 && (ci_name_a.Text != "");
                b2 = b2 && (ci_name_a.Text == "");

                b1 = b1 && (ci_address_a.Text != "");
                b2 = b2 && (ci_address_a.Text == "");

                b1 = b1 && (ci_edrpou_a.Text != "");
                b2 = b2 && (ci_edrpou_a.Text == "");

                b1 = b1 && (ci_who_offered_a.Text != "");
                b2 = b2 && (ci_who_offered_a.Text == "");

                b1 = b1 && (ci_shares_a.Text != "");
                b2 = b2 && (ci_shares_a.Text == "");

                b1 = b1 && ((ci_is_affiliated_person_text_a.SelectedIndex == 0) || (ci_is_affiliated_person_text_a.SelectedIndex == 1));
                b2 = b2 && ((ci_is_affiliated_person_text_a.SelectedIndex != 0) && (ci_is_affiliated_person_text_a.SelectedIndex != 1));

                b1 = b1 && (ci_affiliated_shareholders_a.Text != "");
                b2 = b2 && (ci_affiliated_shareholders_a.Text == "");

                b1 = b1 && ci_application_available.Checked;
                b2 = b2 && !ci_application_available.Checked;
            }

            // Setting Checked fires ci_partial_information_available_CheckedChanged, which enables
            // Save.
            if ((!ci_partial_information_available.Enabled) || (!b1))
                ci_partial_information_available.Checked = !b1 && !b2;
            ci_partial_information_available.Enabled = b1;
        }

        private void ci_partial_information_available_CheckedChanged(object sender, EventArgs e) {
            // A change to the partial-information flag, by hand or by
            // ci_partial_information_available_state, enables Save.
            bSave.Enabled = true;
        }
    }
}
