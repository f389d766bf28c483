/*
 * Runs the commission, document and meeting-stage buttons of the fZZA form, all tied to the
 * current meeting in fMain.zza_id. The member handlers open fCommissionMember as a modal dialog.
 * When editing, they first fill it from v_commission_member through cMisc.SetControlsValues, and
 * they delete rows of t_commission_member through cSQL.mModify. cm_commission_type 0 is used for
 * the registration commission grid and 1 for the counting grids, and the temporary counting
 * queries also require cm_count_commission_type other than 0. Add, delete and save handlers first
 * pass EcKSLicence.CheckLicenceDate, and the member ones also pass a cMisc stage check; edit
 * handlers skip these checks. The export, registration and counting buttons run a chain of
 * database checks, each ending with a warning and return, while the report button warns but still
 * opens its dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PrireVia
{
    public partial class fZZA : Form
    {
        /// <summary>
        /// Opens the member dialog for the registration commission (type 0) with cm_edit set. It
        /// needs a selected cell in dgvCommissionMemberReg, because the id is read from the row
        /// holding the first selected cell.
        /// </summary>
        private void bEditCommissionMemberReg_Click(object sender, EventArgs e)
        {
            using (fCommissionMember f = new fCommissionMember())
            {
                f.ShowInTaskbar = false;

                f.cm_edit = true;
                f.cm_commission_type = 0;
                // Column 0 of the member grids holds cm_id and column 1 the member's name, which
                // the delete prompts show.
                f.cm_id = Convert.ToInt32(dgvCommissionMemberReg.Rows[dgvCommissionMemberReg.SelectedCells[0].RowIndex].Cells[0].Value);

                // Copies the stored row into the dialog's controls before it is shown, so the
                // dialog opens with the current values instead of empty fields.
                cMisc.SetControlsValues("select * from v_commission_member where cm_id = " + f.cm_id, f);

                f.ShowDialog();
                // Runs after the dialog closes, whatever its result, and passes the edited id; the
                // add and delete handlers pass 0 instead.
                FormRefresh(f.cm_id);
            }
        }

        private void dgvCommissionMemberReg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row report RowIndex -1; returning here keeps them from opening
            // the editor for a row that does not exist.
            if (e.RowIndex < 0)
                return;
            // Passes the cell event arguments on as plain EventArgs, so the double-click runs the
            // same edit path as the button.
            this.bEditCommissionMemberReg_Click(sender, e);
        }

        /// <summary>
        /// Removes the selected registration commission member after a yes/no prompt that names the
        /// member.
        /// </summary>
        private void bDeleteCommissionMemberReg_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;
            if (MessageBox.Show("Ви дійсно бажаєте виключити зі складу Реєстраційної комісії "+dgvCommissionMemberReg.Rows[dgvCommissionMemberReg.SelectedCells[0].RowIndex].Cells[1].Value.ToString()+"?",
                                Application.ProductName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // For a DELETE the value list stays empty and only the condition list is filled,
                // here with the selected row's cm_id.
                List<cSQL.myFieldValue> fV = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> cF = new List<cSQL.myFieldValue>();

                cSQL.AddToList(cF, "cm_id", dgvCommissionMemberReg.Rows[dgvCommissionMemberReg.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_commission_member", fV, cF);

                FormRefresh(0);
            }
        }

        /// <summary>
        /// Opens the member dialog for the counting commission (type 1) without setting cm_edit or
        /// cm_id, unlike the edit handlers.
        /// </summary>
        private void bAddCommissionMemberCount_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;
            using (fCommissionMember f = new fCommissionMember())
            {
                f.ShowInTaskbar = false;

                f.cm_commission_type = 1;

                f.ShowDialog();
                FormRefresh(0);
            }
        }

        /// <summary>
        /// Same edit path as the registration grid, but with type 1 and the id taken from
        /// dgvCommissionMemberCount.
        /// </summary>
        private void bEditCommissionMemberCount_Click(object sender, EventArgs e)
        {
            using (fCommissionMember f = new fCommissionMember())
            {
                f.ShowInTaskbar = false;

                f.cm_edit = true;
                f.cm_commission_type = 1;
                f.cm_id = Convert.ToInt32(dgvCommissionMemberCount.Rows[dgvCommissionMemberCount.SelectedCells[0].RowIndex].Cells[0].Value);

                cMisc.SetControlsValues("select * from v_commission_member where cm_id = " + f.cm_id, f);

                f.ShowDialog();
                FormRefresh(f.cm_id);
            }
        }

        private void dgvCommissionMemberCount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            this.bEditCommissionMemberCount_Click(sender, e);
        }

        /// <summary>
        /// Same delete path as the registration grid, reading the id and name from
        /// dgvCommissionMemberCount.
        /// </summary>
        private void bDeleteCommissionMemberCount_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;
            if (MessageBox.Show("Ви дійсно бажаєте виключити зі складу Лічильної комісії " + dgvCommissionMemberCount.Rows[dgvCommissionMemberCount.SelectedCells[0].RowIndex].Cells[1].Value.ToString() + "?",
                                Application.ProductName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> fV = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> cF = new List<cSQL.myFieldValue>();

                cSQL.AddToList(cF, "cm_id", dgvCommissionMemberCount.Rows[dgvCommissionMemberCount.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_commission_member", fV, cF);

                FormRefresh(0);
            }
        }

        /// <summary>
        /// Adds a member to the temporary counting commission. The dialog gets type 1 and the
        /// commission's shared type, name and credentials from the form's fields.
        /// </summary>
        private void bAddCommissionMemberTempCount_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;
            using (fCommissionMember f = new fCommissionMember())
            {
                f.ShowInTaskbar = false;

                f.cm_commission_type = 1;
                // The stored type is the combo index plus one, so index 0 stores 1 and index 2
                // stores 3. With no selection, SelectedIndex is -1, which stores 0, the value that
                // the temporary-commission queries exclude with "<> 0".
                f.cm_count_commission_type = cm_count_commission_type_text.SelectedIndex + 1;
                f.cm_temp_count_commission_name = cm_temp_count_commission_name.Text;
                f.cm_temp_count_commission_credentials = cm_temp_count_commission_credentials.Text;

                f.ShowDialog();
                FormRefresh(0);
            }
        }

        /// <summary>
        /// Edit path for the temporary commission grid; it also passes the current shared fields so
        /// that the dialog gets them along with the loaded row.
        /// </summary>
        private void bEditCommissionMemberTempCount_Click(object sender, EventArgs e)
        {
            using (fCommissionMember f = new fCommissionMember())
            {
                f.ShowInTaskbar = false;

                f.cm_edit = true;
                f.cm_commission_type = 1;
                f.cm_count_commission_type = cm_count_commission_type_text.SelectedIndex + 1;
                f.cm_temp_count_commission_name = cm_temp_count_commission_name.Text;
                f.cm_temp_count_commission_credentials = cm_temp_count_commission_credentials.Text;
                f.cm_id = Convert.ToInt32(dgvCommissionMemberTempCount.Rows[dgvCommissionMemberTempCount.SelectedCells[0].RowIndex].Cells[0].Value);

                cMisc.SetControlsValues("select * from v_commission_member where cm_id = " + f.cm_id, f);

                f.ShowDialog();
                FormRefresh(f.cm_id);
            }
        }

        private void dgvCommissionMemberTempCount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            this.bEditCommissionMemberTempCount_Click(sender, e);
        }

        /// <summary>
        /// Delete path for the temporary commission grid; it deletes only the selected member row.
        /// </summary>
        private void bDeleteCommissionMemberTempCount_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;
            if (MessageBox.Show("Ви дійсно бажаєте виключити зі складу Тимчасової лічильної комісії " + dgvCommissionMemberTempCount.Rows[dgvCommissionMemberTempCount.SelectedCells[0].RowIndex].Cells[1].Value.ToString() + "?",
                                Application.ProductName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> fV = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> cF = new List<cSQL.myFieldValue>();

                cSQL.AddToList(cF, "cm_id", dgvCommissionMemberTempCount.Rows[dgvCommissionMemberTempCount.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_commission_member", fV, cF);

                FormRefresh(0);
            }
        }

        /// <summary>
        /// Switches the layout by organ type. Index 2 is the only case where the organ's name is
        /// typed in by hand, so only then are the name label, the name box and grid column 2 shown.
        /// </summary>
        private void cm_count_commission_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cm_count_commission_type_text.SelectedIndex == 2)
            {
                lCm_temp_count_commission_name.Visible = true;
                cm_temp_count_commission_name.Visible = true;

                // Moves the credentials box below the visible name box and makes it shorter (41
                // high), so the two fit in the same area.
                lCm_temp_count_commission_credentials.Top = 75;
                cm_temp_count_commission_credentials.Top = 91;
                cm_temp_count_commission_credentials.Height = 41;

                dgvCommissionMemberTempCount.Columns[2].Visible = true;
            }
            else
            {
                lCm_temp_count_commission_name.Visible = false;
                cm_temp_count_commission_name.Visible = false;

                // For the other types, the chosen type text becomes the name. Setting Text fires
                // the name box's TextChanged handler, which enables the Save button.
                cm_temp_count_commission_name.Text = cm_count_commission_type_text.Text;

                // Moves the credentials label up to the hidden name label's place, and the box
                // grows from 41 to 67 high to fill the freed space.
                lCm_temp_count_commission_credentials.Top = lCm_temp_count_commission_name.Top;
                cm_temp_count_commission_credentials.Top = 65;
                cm_temp_count_commission_credentials.Height = 67;

                dgvCommissionMemberTempCount.Columns[2].Visible = false;
            }
        }

        /// <summary>
        /// Any name change, including the copy made by the combo handler, enables Save; a
        /// successful save disables it again.
        /// </summary>
        private void cm_temp_count_commission_name_TextChanged(object sender, EventArgs e)
        {
            this.bSaveCommissionTempCount.Enabled = true;
        }

        /// <summary>
        /// Saves the temporary counting commission's shared attributes onto its member rows, or
        /// creates those rows from the registration commission. It checks the licence for the
        /// meeting date as well as the current date, and uses cMisc.ZZAReportFinished rather than
        /// ZZAFinished.
        /// </summary>
        private void bSaveCommissionTempCount_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!EcKSLicence.CheckLicenceZzaDate(this.zza_date.Value))
                return;
            if (!cMisc.ZZAReportFinished())
                return;
            // Collects every missing-field message in sMsg so that the user sees them all in one
            // warning instead of one at a time.
            string sMsg = "";

            if (this.cm_count_commission_type_text.Text == "")
            {
                sMsg += "Не вказаний тип органу, який виконує повноваження Тимчасової лічильної комісії\n";
            }
            if (this.cm_count_commission_type_text.SelectedIndex == 2) 
             {
                if (this.cm_temp_count_commission_name.Text == "")
                {
                    sMsg += "Не вказано назву органу, який виконує повноваження Тимчасової лічильної комісії\n";
                }
            }
            // The credentials message names the organ: the typed name for index 2 (or a generic
            // phrase if that is empty), otherwise the combo text.
            if (this.cm_temp_count_commission_credentials.Text == "")
            {
                string sCommissionMemberName = "";
                if (this.cm_count_commission_type_text.SelectedIndex == 2)
                {
                    sCommissionMemberName = (this.cm_temp_count_commission_name.Text == "") ? "орган, який виконує повноваження Тимчасової лічильної комісії" : this.cm_temp_count_commission_name.Text;
                }
                else
                { 
                    sCommissionMemberName = this.cm_count_commission_type_text.Text;
                }
                sMsg += "Не вказано, згідно чого здійснює свої повноваження з підрахунку голосів " + sCommissionMemberName + "\n";
            }

            // Any collected message stops the save before anything is written.
            if (sMsg != "")
            {
                MessageBox.Show(sMsg,
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Необходимо предварительно удалить старый состав Лічильної комісії, если временной форируется ОАК, а ВЛК не состоит из всех членов ОАК,
            //в том числе и если из конца в начало( из: ОАК - ВОАК в: ВОАК - ОАК).
            if (this.cm_count_commission_type_text.SelectedIndex == 1)
            {
                // For index 1, all temporary rows are removed here, so the select below finds none
                // and the else branch copies the registration commission again.
                cSQL.RunCommand("delete from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type <> 0" ); 
            }

            List<cSQL.myFieldValue> vF = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> cF = new List<cSQL.myFieldValue>();

            List<List<cSQL.myFieldValue>> dLst = new List<List<cSQL.myFieldValue>>();   

            // When temporary rows exist, each one is updated in place with the shared type, name
            // and credentials plus the update time and operator. vF and cF are cleared on each
            // pass because the lists are reused.
            dLst = cSQL.SelectToList("select * from v_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type <> 0");
            if (dLst.Count > 0)
            {
                for (int i = 0; i < dLst.Count; i++)
                {
                    vF.Clear();
                    cF.Clear();

                    cSQL.AddToList(vF, "cm_count_commission_type", (this.cm_count_commission_type_text.SelectedIndex + 1).ToString());
                    cSQL.AddToList(vF, "cm_temp_count_commission_name", this.cm_temp_count_commission_name.Text);
                    cSQL.AddToList(vF, "cm_temp_count_commission_credentials", this.cm_temp_count_commission_credentials.Text);

                    // Timestamps are written as text in yyyyMMdd HH:mm:ss form, with the time
                    // taken from the local clock.
                    cSQL.AddToList(vF, "cm_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(vF, "cm_operator", fAutorization.u_id.ToString());

                    cSQL.AddToList(cF, "cm_id", cSQL.GetFieldValue(dLst[i], "cm_id"));
                    cSQL.mModify("UPDATE", "t_commission_member", vF, cF);
                }
            }
            else
            {
                // With no temporary rows, only index 1 creates any. Each registration commission
                // member (type 0) is copied as a type 1 row with cm_count_commission_type 2; other
                // indices insert nothing here, and their members are added one at a time through
                // the add button.
                if (this.cm_count_commission_type_text.SelectedIndex == 1)
                {
                    dLst = cSQL.SelectToList("select * from v_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 0");
                    if (dLst.Count > 0)
                    {
                        for (int i = 0; i < dLst.Count; i++)
                        {
                            // Only vF is cleared and filled; cF stays empty, and it is passed as
                            // the condition list of the INSERT.
                            vF.Clear();
                            cSQL.AddToList(vF, "zza_id", fMain.zza_id.ToString());
                            cSQL.AddToList(vF, "cm_pib", cSQL.GetFieldValue(dLst[i], "cm_pib"));
                            cSQL.AddToList(vF, "cm_position", cSQL.GetFieldValue(dLst[i], "cm_position"));
                            cSQL.AddToList(vF, "cm_company", cSQL.GetFieldValue(dLst[i], "cm_company"));
                            cSQL.AddToList(vF, "cm_commission_type", "1");
                            // Copies cm_is_head, so the copied commission keeps the same head as
                            // the registration commission.
                            cSQL.AddToList(vF, "cm_is_head", cSQL.GetFieldValue(dLst[i], "cm_is_head"));

                            cSQL.AddToList(vF, "cm_count_commission_type", (this.cm_count_commission_type_text.SelectedIndex + 1).ToString());
                            // Stores the combo text as the name. For this index the combo handler
                            // has already copied the same text into the name box.
                            cSQL.AddToList(vF, "cm_temp_count_commission_name", this.cm_count_commission_type_text.Text);
                            cSQL.AddToList(vF, "cm_temp_count_commission_credentials", this.cm_temp_count_commission_credentials.Text);
                            

                            cSQL.AddToList(vF, "cm_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                            cSQL.AddToList(vF, "cm_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                            cSQL.AddToList(vF, "cm_operator", fAutorization.u_id.ToString());

                            cSQL.mModify("INSERT", "t_commission_member", vF, cF);
                        }
                    }
                }
            }
            // Reached after either branch, including the case where index 0 or 2 found no rows and
            // inserted nothing.
            this.bSaveCommissionTempCount.Enabled = false; 
            FormRefresh(0);
        }

        /// <summary>
        /// Opens the sub-agenda dialog with count type 1 for the temporary commission; the counting
        /// commission button below passes 0. Neither refreshes the form afterwards.
        /// </summary>
        private void bTempCountCommissionSubAgenda_Click(object sender, EventArgs e)
        {
            using (fCountCommissionSubAgenda f = new fCountCommissionSubAgenda())
            {
                f.ShowInTaskbar = false;
                f.sa_count_commission_type = 1;
                f.ShowDialog();
            }
        }

        private void bCountCountCommissionSubAgenda_Click(object sender, EventArgs e)
        {
            using (fCountCommissionSubAgenda f = new fCountCommissionSubAgenda())
            {
                f.ShowInTaskbar = false;
                f.sa_count_commission_type = 0;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Attaches a new document to the meeting by passing the meeting id as table_id with the
        /// purpose "t_zza".
        /// </summary>
        private void bAddDocument_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            using (fDocument f = new fDocument())
            {
                f.ShowInTaskbar = false;

                f.table_id = fMain.zza_id;
                f.dt_purpose = "t_zza";

                f.ShowDialog();
                FormRefresh(0);
            }
        }

        /// <summary>
        /// Edits a document's record. The record id comes from column 0 of dgvDocuments, while
        /// column 1 holds the file id used by the delete and show handlers.
        /// </summary>
        private void bEditDocument_Click(object sender, EventArgs e)
        {
            using (fDocument f = new fDocument())
            {
                f.ShowInTaskbar = false;

                f.d_edit = true;

                f.table_id = fMain.zza_id;
                f.dt_purpose = "t_zza";

                f.d_id = Convert.ToInt32(dgvDocuments.Rows[dgvDocuments.SelectedCells[0].RowIndex].Cells[0].Value);

                cMisc.SetControlsValues("select * from v_document where d_id = " + f.d_id, f);

                f.ShowDialog();
                FormRefresh(f.d_id);
            }
        }

        private void dgvDocuments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Unlike the member grids, a double-click here shows the document instead of editing
            // its record.
            this.bShowDocument_Click(sender, e);
        }

        private void bDeleteDocument_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (MessageBox.Show("Ви дійсно бажаєте виключити даний документ з переліку?",
                                Application.ProductName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletes by the file id in column 1, not by the record id in column 0, and hands
                // the work to cFile.Delete.
                cFile.Delete(Convert.ToInt32(dgvDocuments.Rows[dgvDocuments.SelectedCells[0].RowIndex].Cells[1].Value));
                FormRefresh(0);
            }
        }

        /// <summary>
        /// Three document types (envelope, enclosure list and delivery message) are generated again
        /// from data each time they are shown. All other types open the stored file through
        /// cFile.Show.
        /// </summary>
        private void bShowDocument_Click(object sender, EventArgs e)
        {
            int d_file = Convert.ToInt32(dgvDocuments.Rows[dgvDocuments.SelectedCells[0].RowIndex].Cells[1].Value);
            string dt_name = cMisc.SelectFieldValue("v_document", "dt_name", "where d_file = " + d_file);
            if (dt_name == "envelope" || dt_name == "enclosure_list" || dt_name == "delivery_msg")
            {
                // Takes one shareholder of the meeting, ordered by register date descending and
                // then by name. A result of 0 is treated as no shareholder found. The id goes into
                // an array because the generator methods take an array of ids.
                int[] sh_id = { cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_shareholder", "sh_id", "where zza_id = " + fMain.zza_id + " order by r_date_norm desc, sh_name")) };
                if (sh_id[0] == 0)
                {
                    MessageBox.Show("Немає жодного акціонера, що необхідно для генерації документа",
                        Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (dt_name == "envelope")
                    fNotificationDocument.envelopeWrite(sh_id, d_file, "", 0, true);
                if (dt_name == "enclosure_list")
                    fNotificationDocument.enclosure_listWrite(sh_id, d_file, "", 0, true);
                if (dt_name == "delivery_msg")
                    fNotificationDocument.delivery_msgWrite(sh_id, d_file, "", 0, true);
            }
            else
                cFile.Show(d_file);
        }

        /// <summary>
        /// Writes the meeting data to an XML file for the registration and counting modules. Every
        /// check below must pass first, and they run in order from cheapest setup data to
        /// registration and voting state.
        /// </summary>
        private void bExportToXml_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            // A false result stops the export with the message that registration time has ended.
            if (!cMisc.ZZARegistrationFinished(false,0))
            {
                MessageBox.Show("Час, відведений на реєстрацію, вже закінчився." + Environment.NewLine + "Експорт даних в xml-файл для використання модулів реєстрації та підрахунку голосів заборонений.",
                                Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            //Проверка заполнения размера уставного капитала Емитента
            if (Convert.ToDouble(cMisc.SelectFieldValue("v_emitent_attributes", "ea_capital", "where ea_id = " + fMain.Ea_id)) == 0)
            {
                MessageBox.Show("Необхідно зазначити статутний капітал емітента",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Проверка заполнения размера номинала акции Емитента
            if (Convert.ToDouble(cMisc.SelectFieldValue("t_share", "s_face_value", "where e_id = " + fMain.e_id + " and s_type=0 and s_annuled_date is null")) == 0)
            {
                MessageBox.Show("Необхідно зазначити номінальну вартість акцій",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } 

            // The latest register is the top row by r_date_norm descending, and only its
            // shareholders count for this check.
            if (!cMisc.QueryHasRows("select sh_id from v_shareholder where r_id = (select top(1) r_id from v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc)"))
            {
                MessageBox.Show("Інформація про акціонерів не заповнена",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Compares the two dates as the text SelectFieldValue returns. On a mismatch the user
            // may choose No to stop, or Yes to continue with the latest register.
            if (cMisc.SelectFieldValue("v_reestr", "r_date", "where zza_id = " + fMain.zza_id + " order by r_date_norm desc") != cMisc.SelectFieldValue("v_zza", "zza_reestr_date", "where zza_id = " + fMain.zza_id))
            {
                if (MessageBox.Show("Відсутній перелік осіб, які мають право на участь у ЗЗА, станом на " + cMisc.SelectFieldValue("v_zza", "zza_reestr_date", "where zza_id = " + fMain.zza_id) + ". Використати перелік станом на " + cMisc.SelectFieldValue("v_reestr", "r_date", "where zza_id = " + fMain.zza_id + " order by r_date_norm desc") + "?",
                    Application.ProductName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            if (!cMisc.QueryHasRows("select cm_id from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 0" ))
            {
                MessageBox.Show("Інформація про реєстраційну комісію не заповнена",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Looks for active agenda sub-items of the bulletin kind that have no row in
            // v_bulletin_subagenda; any such item stops the export.
            if (cMisc.QueryHasRows("select sa_id from v_subagenda where zza_id = " + fMain.zza_id + " and a_is_active = 1 and ap_name = 'bulletin' and sa_id not in (select sa_id from v_bulletin_subagenda where zza_id = " + fMain.zza_id + ")"))
            {
                MessageBox.Show("Не по всім питанням порядку денного сформовані бюлетені",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Any shareholder of the latest register already in t_shareholder_registered blocks
            // the export, and the message shows how many are registered.
            if (cMisc.QueryHasRows("select * from t_shareholder_registered where sh_id in (select sh_id from v_shareholder where r_id = (select top(1) r_id from v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc))"))
            {
                MessageBox.Show("Вже зареєстровано " + cMisc.SelectFieldValue("t_shareholder_registered", "count(*)", "where sh_id in (select sh_id from v_shareholder where r_id = (select top(1) r_id from v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc))") + " акціонерів." + Environment.NewLine + "Експорт даних в xml-файл для використання модулів реєстрації та підрахунку голосів заборонений.",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Recorded results for active decisions of active agenda items also block the export,
            // so export is possible only before voting data exists.
            if (cMisc.QueryHasRows("select a.* from t_agenda_decision_results as a INNER JOIN v_agenda_decision as b ON a.ad_id = b.ad_id where zza_id = " + fMain.zza_id + " and a_is_active = 1 and ad_is_active = 1"))
            {
                MessageBox.Show("Вже занесено результати голосування по питанням порядку денного."+Environment.NewLine+"Експорт даних в xml-файл для використання модулів реєстрації та підрахунку голосів заборонений.",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DateTime zza_d = Convert.ToDateTime(cMisc.SelectFieldValue("t_zza", "zza_date", "where zza_id = " + fMain.zza_id));
            // The name joins the meeting date and the current time without zero padding. For
            // example, month 3 and day 5 appear as "35" rather than "0305".
            string out_xml_file = cMisc.zzaDocumentsFolder + "zza" + zza_d.Year + zza_d.Month + zza_d.Day + "_" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + "_" + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + ".xml";
            
            cExportZZAToXML.Process(fMain.zza_id, out_xml_file);

            MessageBox.Show("Дані для використання модулів реєстрації та підрахунку голосів експортовані в файл " + out_xml_file,
                                Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Opens the written file for the user after the confirmation message.
            cFile.Open(out_xml_file);
        }

        /// <summary>
        /// Runs the same setup checks as the export, without the licence, stage,
        /// registered-shareholder and vote-result checks. It then opens one fRegistration MDI child
        /// under the same parent.
        /// </summary>
        private void bStartRegistration_Click(object sender, EventArgs e)
        {
            //Проверка заполнения размера уставного капитала Емитента
            if (Convert.ToDouble(cMisc.SelectFieldValue("v_emitent_attributes", "ea_capital", "where ea_id = " + fMain.Ea_id)) == 0)
            {
                MessageBox.Show("Необхідно зазначити статутний капітал емітента",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Проверка заполнения размера номинала акции Емитента
            if (Convert.ToDouble(cMisc.SelectFieldValue("t_share", "s_face_value", "where e_id = " + fMain.e_id + " and s_type=0 and s_annuled_date is null")) == 0)
            {
                MessageBox.Show("Необхідно зазначити номінальну вартість акцій",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!cMisc.QueryHasRows("select sh_id from v_shareholder where r_id = (select top(1) r_id from v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc)"))
            {
                MessageBox.Show("Інформація про акціонерів не заповнена",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (cMisc.SelectFieldValue("v_reestr", "r_date", "where zza_id = " + fMain.zza_id + " order by r_date_norm desc") != cMisc.SelectFieldValue("v_zza", "zza_reestr_date", "where zza_id = " + fMain.zza_id))
            {
                if (MessageBox.Show("Відсутній перелік осіб, які мають право на участь у ЗЗА, станом на " + cMisc.SelectFieldValue("v_zza", "zza_reestr_date", "where zza_id = " + fMain.zza_id) + ". Використати перелік станом на " + cMisc.SelectFieldValue("v_reestr", "r_date", "where zza_id = " + fMain.zza_id + " order by r_date_norm desc") + "?",
                    Application.ProductName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            if (!cMisc.QueryHasRows("select cm_id from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 0"))
            {
                MessageBox.Show("Інформація про реєстраційну комісію не заповнена",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (cMisc.QueryHasRows("select sa_id from v_subagenda where zza_id = " + fMain.zza_id + " and a_is_active = 1 and ap_name = 'bulletin' and sa_id not in (select sa_id from v_bulletin_subagenda where zza_id = " + fMain.zza_id + ")"))
            {
                MessageBox.Show("Не по всім питанням порядку денного сформовані бюлетені",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Creates the child only when checkFormExists reports none under this MDI parent.
            if (!fMain.checkFormExists("fRegistration", this.MdiParent))
            {
                fRegistration child = new fRegistration();
                child.MdiParent = this.MdiParent;
                child.Show();
            }
        }

        private void bStartCount_Click(object sender, EventArgs e)
        {
            // Reads the latest register id once and uses it in the shareholder query, unlike the
            // other handlers, which embed a subquery.
            string r_id = cMisc.SelectFieldValue("v_reestr", "r_id", "where zza_id = " + fMain.zza_id + " order by r_date_norm desc");

            if (!cMisc.QueryHasRows("select sh_id from v_shareholder where r_id = " + r_id))
            {
                MessageBox.Show("Інформація про акціонерів не заповнена",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            QuorumCalc qc = new QuorumCalc();

            // Initialize must run before Validate. A failed Validate returns without a message
            // from this handler.
            qc.Initialize();
            if (!qc.Validate())
                return;

            // All later checks use only the item keyed "0" of m_items.
            QuorumCalcItem mq = qc.m_items["0"];

            // Counting needs at least one registered shareholder and a reached quorum; otherwise
            // no counting form opens.
            if (mq.m_registered_sh == 0)
            {
                MessageBox.Show("Не зареєстровано жодного акціонера",
                                Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!mq.HasQuorum())
            {
                MessageBox.Show("Кворум для проведення загальних зборів не досягнуто",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            if (!fMain.checkFormExists("fCounting", this.MdiParent))
            {
                fCounting child = new fCounting();
                child.MdiParent = this.MdiParent;
                child.Show();
            }
        }

        /// <summary>
        /// Runs the same checks as the counting button but does not return after the shareholder,
        /// registration or quorum warnings. Only a failed Validate stops the report dialog from
        /// opening.
        /// </summary>
        private void bCreateZZAReport_Click(object sender, EventArgs e)
        {
            if (!cMisc.QueryHasRows("select sh_id from v_shareholder where r_id = (select top(1) r_id from v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc)"))
            {
                MessageBox.Show("Інформація про акціонерів не заповнена",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            QuorumCalc qc = new QuorumCalc();

            qc.Initialize();
            if (!qc.Validate())
                return;

            QuorumCalcItem mq = qc.m_items["0"];

            if (mq.m_registered_sh == 0)
            {
                MessageBox.Show("Не зареєстровано жодного акціонера",
                                Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (!mq.HasQuorum())
            {
                MessageBox.Show("Кворум для проведення загальних зборів не досягнуто",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            using (fNotificationDocument f = new fNotificationDocument())
            {
                f.ShowInTaskbar = false;

                // The dialog is shown with d_type "zza_report".
                f.d_type = "zza_report";

                f.ShowDialog();
            }

        }
    }
}
