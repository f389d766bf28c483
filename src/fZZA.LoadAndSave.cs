/*
 * Edits a single shareholders' meeting record, the one whose id is in fMain.zza_id, in a tabbed
 * form. The constructor resolves the related emitent-attributes id and the documents folder, fills
 * in a missing genitive name, loads combo lists and control values, and removes tabs and buttons
 * the licence does not allow. FormRefresh reloads only the selected tab from the database; the
 * Shown, tab-change, dialog and delete handlers all go through it. On the options tab,
 * bSave.Enabled doubles as the unsaved-changes flag, and bSave_Click validates, updates t_zza and
 * replaces the changed attachments. Shared state is fMain.zza_id, fMain.Ea_id,
 * cMisc.zzaDocumentsFolder and the per-tab m_bcolumnresize_* flags.
 */
namespace PrireVia {
    using System;
    using System.Collections.Generic;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.IO;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class fZZA : Form {
        /// <summary>
        /// Search settings for the shareholders view; the constructor sets its Show_rows string
        /// from the "zza_shareholders_grid_rows" option, with "50" as the default.
        /// </summary>
        private fShareholderSearchSettings m_shsearchsettings = new fShareholderSearchSettings();

        public fZZA() {
            InitializeComponent();

            // Ea_id is read from t_zza first because the genitive-name check below and the emitent
            // dialog both key on it.
            fMain.Ea_id = Convert.ToInt32(cMisc.SelectFieldValue("t_zza", "ea_id", "where zza_id = " + fMain.zza_id));

            // The folder saved with the meeting is used only if that directory exists on this
            // machine; otherwise documents fall back to cMisc.filePath.
            if (Directory.Exists(cMisc.SelectFieldValue("v_zza", "zza_documents_folder", "where zza_id = " + fMain.zza_id))) {
                cMisc.zzaDocumentsFolder = cMisc.SelectFieldValue("v_zza", "zza_documents_folder", "where zza_id = " + fMain.zza_id);
            } else {
                cMisc.zzaDocumentsFolder = cMisc.filePath;
            }

            // When the emitent has no genitive name, it is filled with the plain ea_name, so later
            // readers always find a value; the current user is written as the operator.
            if (cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + fMain.Ea_id) == "") {
                List<cSQL.myFieldValue> lFV = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> lFVW = new List<cSQL.myFieldValue>();

                cSQL.AddToList(lFV, "ea_name_genitive", cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = " + fMain.Ea_id));
                cSQL.AddToList(lFV, "ea_operator", fAutorization.u_id.ToString());

                cSQL.AddToList(lFVW, "ea_id", fMain.Ea_id.ToString());
                cSQL.mModify("UPDATE", "t_emitent_attributes", lFV, lFVW);
            }

            m_shsearchsettings.Show_rows = Options.GetOption("zza_shareholders_grid_rows", "", "50");

            // The six flags start true so the first FillGrid for each tab sizes its columns;
            // FormRefresh clears each flag after that tab's first fill, so later reloads keep the
            // user's column widths.
            m_bcolumnresize_agenda = true;
            m_bcolumnresize_phase = true;
            m_bcolumnresize_shareholder = true;
            m_bcolumnresize_bulletin = true;
            m_bcolumnresize_commission = true;
            m_bcolumnresize_documents = true;

            // The initiator and type lists are filled before SetControlsValues loads the v_zza row
            // into the form's controls.
            cMisc.BuildCBList("t_rb_initiator", zza_initiator);
            cMisc.BuildCBList("t_rb_zza_type1", zza_type1);

            cMisc.SetControlsValues("select * from v_zza where zza_id = " + fMain.zza_id, this);

            // The register-date combo lists only this meeting's v_reestr rows, newest r_date_norm
            // first.
            cMisc.BuildCBList("v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc", cbR_date);

            // The phase tab is removed for every licence here, independent of the licence check
            // below.
            tcZZA.TabPages.Remove(tpPhase);

            // bSave starts disabled and acts as the dirty flag: the change handlers enable it, and
            // a full save or an options reload disables it.
            bSave.Enabled = false;
            bSaveCommissionTempCount.Enabled = false;

            // Register import is disabled for the demo licence.
            bImportReestr.Enabled = !fMain.IsDemo();
            // A register-only licence disables registration, counting and the three report
            // buttons, and removes five tabs.
            bool bReestr = EcKSLicence.HasReestrOnlyLicense();
            bStartRegistration.Enabled = !bReestr;
            bStartCount.Enabled = !bReestr;

            bCreateZZAReport.Enabled = !bReestr;
            bCreateZZAReportProject.Enabled = !bReestr;
            bCreateZZAResultReport.Enabled = !bReestr;

            if (bReestr) {
                tcZZA.TabPages.Remove(tpAgenda);
                tcZZA.TabPages.Remove(tpBulletin);
                tcZZA.TabPages.Remove(tpRegCommission);
                tcZZA.TabPages.Remove(tpResults);
                tcZZA.TabPages.Remove(tpDocuments);
            }
        }

        /// <summary>
        /// Reloads the currently selected tab only, chosen by tab name. selectedIndex is passed to
        /// FillGrid or RefreshShareholdersView: the edit handlers pass the edited record's id, and
        /// all other callers pass 0.
        /// </summary>
        private void FormRefresh(int selectedIndex) {
            switch (tcZZA.SelectedTab.Name) {
                case "tpOptions":
                    // The options tab is reloaded only while bSave is disabled, so unsaved edits
                    // are never overwritten by a tab switch.
                    if (bSave.Enabled == false) {
                        // Rebuilds the zza_type2 list before the values are loaded so the stored
                        // type2 can be matched; that handler also enables bSave, which is why
                        // bSave is disabled again at the end of this branch.
                        zza_type1_TextChanged(this, new EventArgs());

                        cMisc.SetControlsValues("select * from v_zza where zza_id = " + fMain.zza_id, this);

                        // The reason file is found through its document type (purpose 't_zza',
                        // name 'zza_reason') and this meeting's t_document row; d_file holds the
                        // t_file id passed to cFile.CreateById. Resetting Changed stops the next
                        // save from uploading it again. If there is no such row, the picker keeps
                        // its current path.
                        Int32 iDtReason = Convert.ToInt32(cMisc.SelectFieldValue("t_rb_document_type", "dt_id", "where dt_purpose = 't_zza' and dt_name = 'zza_reason'"));
                        if (cMisc.SelectFieldValue("t_document", "d_file", "where table_id = " + fMain.zza_id + " and dt_id = " + iDtReason) != "") {
                            ucfpZza_reason_file.FilePath = cFile.CreateById(Convert.ToInt32(cMisc.SelectFieldValue("t_document", "d_file", "where table_id = " + fMain.zza_id + " and dt_id = " + iDtReason)));
                            ucfpZza_reason_file.Changed = false;
                        }

                        // Same lookup as above for the stock-price attachment, under document type
                        // name 'zza_stock_price'.
                        Int32 iDt = Convert.ToInt32(cMisc.SelectFieldValue("t_rb_document_type", "dt_id", "where dt_purpose = 't_zza' and dt_name = 'zza_stock_price'"));
                        if (cMisc.SelectFieldValue("t_document", "d_file", "where table_id = " + fMain.zza_id + " and dt_id = " + iDt) != "") {
                            ucfpZza_stock_price.FilePath = cFile.CreateById(Convert.ToInt32(cMisc.SelectFieldValue("t_document", "d_file", "where table_id = " + fMain.zza_id + " and dt_id = " + iDt)));
                            ucfpZza_stock_price.Changed = false;
                        }

                        // Head and secretary assignment are stored as combo indexes, not values;
                        // ToInt32Safe handles a missing or empty field.
                        zza_head_assign.SelectedIndex = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_zza", "zza_head_assign", "where zza_id = " + fMain.zza_id));
                        zza_secretary_assign.SelectedIndex = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_zza", "zza_secretary_assign", "where zza_id = " + fMain.zza_id));

                        // When head and secretary match in both assignment and comment, the
                        // "differs" box is unchecked; this branch never checks it.
                        if (zza_head_assign.Text == zza_secretary_assign.Text && zza_head_comment.Text == zza_secretary_comment.Text) {
                            zza_secretary_differs.Checked = false;
                        }

                        bSave.Enabled = false;
                    }
                    break;
                case "tpAgenda":
                    // Agenda items are listed active first, then by id.
                    cMisc.FillGrid("select * from v_agenda where zza_id = " + fMain.zza_id + " order by a_is_active desc, a_id", dgvAgenda, "", selectedIndex, false, null, m_bcolumnresize_agenda);
                    m_bcolumnresize_agenda = false;
                    // Edit and delete, both the buttons and the context-menu items, need at least
                    // one row.
                    bEditAgenda.Enabled = dgvAgenda.RowCount >= 1;
                    bDeleteAgenda.Enabled = bEditAgenda.Enabled;
                    smiEditAgenda.Enabled = bEditAgenda.Enabled;
                    smiDeleteAgenda.Enabled = bEditAgenda.Enabled;

                    break;
                case "tpPhase":
                    cMisc.FillGrid("select * from v_phase_executor where zza_id = " + fMain.zza_id + " order by p_num, pe_term", dgvPhase, "", selectedIndex, false, null, m_bcolumnresize_phase);
                    m_bcolumnresize_phase = false;
                    bEditPhase.Enabled = dgvPhase.RowCount >= 1;
                    bDeletePhase.Enabled = bEditPhase.Enabled;
                    smiEditPhase.Enabled = bEditPhase.Enabled;
                    smiDeletePhase.Enabled = bEditPhase.Enabled;

                    break;
                case "tpShareholders":
                    RefreshShareholdersView(selectedIndex);

                    break;
                case "tpBulletin":
                    // Bulletins sort by the text before the first digit of b_num, e.g. "B12" gives
                    // PATINDEX 2, so the key is LEFT(b_num, 1) = "B". With no digit, NULLIF turns
                    // 0 into NULL and the key is NULL. Rows with the same prefix have no further
                    // sort key.
                    cMisc.FillGrid("select * from v_bulletin where zza_id = " + fMain.zza_id + " order by LEFT(b_num, NULLIF(PATINDEX('%[0-9]%',b_num),0)-1)", dgvBulletins, "", selectedIndex, false, null, m_bcolumnresize_bulletin);
                    m_bcolumnresize_bulletin = false;
                    bEditBulletin.Enabled = dgvBulletins.RowCount >= 1;
                    bDeleteBulletin.Enabled = bEditBulletin.Enabled;
                    bShowBulletin.Enabled = bEditBulletin.Enabled;
                    // "Add all bulletins" is offered only while the grid is empty; the other
                    // actions need a row.
                    bAddAllBulletins.Enabled = !bEditBulletin.Enabled;
                    bApprovalBulletin.Enabled = bEditBulletin.Enabled;
                    smiEditBulletin.Enabled = bEditBulletin.Enabled;
                    smiDeleteBulletin.Enabled = bEditBulletin.Enabled;
                    smiShowBulletin.Enabled = bEditBulletin.Enabled;

                    break;
                case "tpRegCommission":
                    // Three grids come from v_commission_member: type 0 is the registration
                    // commission, type 1 with a non-zero count type is the temporary counting
                    // commission, and type 1 with count type 0 is the counting commission. The
                    // resize flag is cleared only after the third fill, so all three are sized on
                    // the first visit.
                    cMisc.FillGrid("select * from v_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 0 order by cm_is_head desc, cm_id", dgvCommissionMemberReg, "", selectedIndex, false, null, m_bcolumnresize_commission);
                    bEditCommissionMemberReg.Enabled = dgvCommissionMemberReg.RowCount >= 1;
                    bDeleteCommissionMemberReg.Enabled = bEditCommissionMemberReg.Enabled;
                    bCommissionHeadRegReport.Enabled = bEditCommissionMemberReg.Enabled;
                    smiEditCommissionMemberReg.Enabled = bEditCommissionMemberReg.Enabled;
                    smiDeleteCommissionMemberReg.Enabled = bEditCommissionMemberReg.Enabled;
                    smiHeadMinutesReg.Enabled = bEditCommissionMemberReg.Enabled;
                    smiMinutesReg.Enabled = bEditCommissionMemberReg.Enabled;

                    cMisc.FillGrid("select * from v_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type <> 0 order by cm_is_head desc, cm_id", dgvCommissionMemberTempCount, "tcount_", selectedIndex, false, null, m_bcolumnresize_commission);
                    // The temporary commission's header fields are read with the same filter as
                    // its grid, then the count-type handler runs with null arguments to update the
                    // controls that depend on it.
                    if (dgvCommissionMemberTempCount.RowCount >= 1) {
                        cm_count_commission_type_text.Text = cMisc.SelectFieldValue("v_commission_member", "cm_count_commission_type_text", "where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type <> 0");
                        cm_temp_count_commission_name.Text = cMisc.SelectFieldValue("v_commission_member", "cm_temp_count_commission_name", "where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type <> 0");
                        cm_temp_count_commission_credentials.Text = cMisc.SelectFieldValue("v_commission_member", "cm_temp_count_commission_credentials", "where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type <> 0");
                        cm_count_commission_type_SelectedIndexChanged(null, null);
                    }
                    // Count-type index -1 means none chosen. Index 1 blocks adding and editing
                    // temporary members but still enables the sub-agenda button. Only index 0 with
                    // at least one member enables the minutes reports.
                    bAddCommissionMemberTempCount.Enabled = cm_count_commission_type_text.SelectedIndex != -1 && cm_count_commission_type_text.SelectedIndex != 1;
                    smiAddCommissionMemberTempCount.Enabled = bAddCommissionMemberTempCount.Enabled;
                    bEditCommissionMemberTempCount.Enabled = dgvCommissionMemberTempCount.RowCount >= 1 && cm_count_commission_type_text.SelectedIndex != -1 && cm_count_commission_type_text.SelectedIndex != 1;
                    bDeleteCommissionMemberTempCount.Enabled = bEditCommissionMemberTempCount.Enabled;
                    smiEditCommissionMemberTempCount.Enabled = bEditCommissionMemberTempCount.Enabled;
                    smiDeleteCommissionMemberTempCount.Enabled = bEditCommissionMemberTempCount.Enabled;
                    bTempCountCommissionSubAgenda.Enabled = (bEditCommissionMemberTempCount.Enabled || cm_count_commission_type_text.SelectedIndex == 1);
                    bCommissionHeadTempCountReport.Enabled = cm_count_commission_type_text.SelectedIndex == 0 && dgvCommissionMemberTempCount.RowCount >= 1;
                    smiHeadMinutesTempCount.Enabled = bCommissionHeadTempCountReport.Enabled;
                    smiMinutesTempCount.Enabled = bCommissionHeadTempCountReport.Enabled;

                    cMisc.FillGrid("select * from v_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type = 0 order by cm_is_head desc, cm_id", dgvCommissionMemberCount, "count_", selectedIndex, false, null, m_bcolumnresize_commission);
                    m_bcolumnresize_commission = false;
                    bEditCommissionMemberCount.Enabled = dgvCommissionMemberCount.RowCount >= 1;
                    bDeleteCommissionMemberCount.Enabled = bEditCommissionMemberCount.Enabled;
                    bCommissionHeadCountReport.Enabled = bEditCommissionMemberCount.Enabled;
                    smiEditCommissionMemberCount.Enabled = bEditCommissionMemberCount.Enabled;
                    smiDeleteCommissionMemberCount.Enabled = bEditCommissionMemberCount.Enabled;
                    smiHeadMinutesCount.Enabled = bEditCommissionMemberCount.Enabled;
                    smiMinutesCount.Enabled = bEditCommissionMemberCount.Enabled;

                    // The temporary-commission save button is disabled because its fields were
                    // just reloaded from the database.
                    bSaveCommissionTempCount.Enabled = false;

                    break;
                case "tpDocuments":
                    // Lists only documents attached to this meeting (purpose 't_zza', table_id =
                    // meeting id), in insertion order.
                    cMisc.FillGrid("select * from v_document where dt_purpose = 't_zza' and table_id = " + fMain.zza_id + " order by d_id", dgvDocuments, "", selectedIndex, false, null, m_bcolumnresize_documents);
                    m_bcolumnresize_documents = false;
                    bDeleteDocument.Enabled = dgvDocuments.RowCount >= 1;
                    bShowDocument.Enabled = bDeleteDocument.Enabled;
                    smiDeleteDocument.Enabled = bDeleteDocument.Enabled;
                    smiShowDocument.Enabled = bDeleteDocument.Enabled;

                    break;
            }
        }

        /// <summary>
        /// Loads whichever tab is selected first, then clears bSave so the form opens with no
        /// pending changes, including when the options branch was skipped.
        /// </summary>
        private void fZZA_Shown(object sender, EventArgs e) {
            FormRefresh(0);

            bSave.Enabled = false;
        }

        private void tcZZA_SelectedIndexChanged(object sender, EventArgs e) {
            FormRefresh(0);
        }

        private void zza_decision_date_ValueChanged(object sender, EventArgs e) {
            bSave.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the zza_type2 choices: zt_id 1 always, 2 when type1's value is "2", and 3 when
        /// the emitent's sc_id is at most 2. For example, type1 "2" with sc_id 3 gives " where
        /// zt_id in (1, 2)".
        /// </summary>
        private void zza_type1_TextChanged(object sender, EventArgs e) {
            string sWhere = " where zt_id in (1";

            if (zza_type1.SelectedValue.ToString() == "2") sWhere += ", 2";
            if (Convert.ToInt32(cMisc.SelectFieldValue("t_emitent", "sc_id", "where e_id = " + fMain.e_id)) <= 2) sWhere += ", 3";

            sWhere += ")";

            cMisc.BuildCBList("t_rb_zza_type2 " + sWhere, zza_type2);

            bSave.Enabled = true;
        }

        private void ucfpZza_reason_file_FilePathChanged() {
            bSave.Enabled = true;
        }

        /// <summary>
        /// The dialog gets the meeting's ea_id, and afterwards fMain.Ea_id is taken from the
        /// dialog, because the dialog may have switched the attribute record.
        /// </summary>
        private void bEmitentAttributes_Click(object sender, EventArgs e) {
            using (fEmitent f = new fEmitent(Convert.ToInt32(cMisc.SelectFieldValue("t_zza", "ea_id", "where zza_id = " + fMain.zza_id)), fMain.zza_id)) {
                f.ShowInTaskbar = false;
                f.ShowDialog();

                fMain.Ea_id = f.GetEa_id();
            }
        }

        /// <summary>
        /// Each of the three licence and state checks returns without saving when it fails. All
        /// validation problems are then gathered into one warning, one line per problem, and
        /// nothing is written if there is any.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e) {
            if (!EcKSLicence.CheckLicenceDate()) { return; }
            if (!EcKSLicence.CheckLicenceZzaDate(zza_date.Value)) { return; }
            if (!cMisc.ZZAReportFinished()) { return; }

            string s = "";

            if (zza_type1.Text == "") s += "Не вказаний тип ЗЗА" + "\n";
            if (zza_initiator.Text == "") s += "Не вказана особа, яка ініціювала скликання" + "\n";
            if (ucfpZza_reason_file.FilePath != "" && !File.Exists(ucfpZza_reason_file.FilePath)) s += "Файла '" + ucfpZza_reason_file.FilePath + "' не існує" + "\n";
            if (!zza_date.Checked) s += "Не вказана дата проведення ЗЗА" + "\n";
            if (zza_town.Text == "") s += "Не вказаний населений пункт, в якому будуть проводитись ЗЗА" + "\n";
            if (!zza_register_start.Checked) s += "Не вказаний час початку реєстрації акціонерів" + "\n";
            if (!zza_register_end.Checked) s += "Не вказаний час закінчення реєстрації акціонерів" + "\n";
            if (ucfpZza_stock_price.FilePath != "" && !File.Exists(ucfpZza_stock_price.FilePath)) s += "Файла '" + ucfpZza_stock_price.FilePath + "' не існує" + "\n";
            // The folder is normalised to exactly one trailing backslash before the existence
            // check and the save, e.g. "C:\docs" becomes "C:\docs\".
            if (zza_documents_folder.Text != "") {
                zza_documents_folder.Text = zza_documents_folder.Text.TrimEnd('\\') + "\\";
            }
            if (zza_documents_folder.Text != "" && !Directory.Exists(zza_documents_folder.Text)) s += "Директорії " + zza_documents_folder.Text + " не існує" + "\n";

            // Spaces are removed first, so "1 234,5" becomes "1234,5". The parse only tests the
            // format under the current culture; the value is discarded.
            zza_stock_price.Text = zza_stock_price.Text.Replace(" ", "");
            if (zza_stock_price.Text != "") {
                try {
                    Convert.ToDouble(zza_stock_price.Text);
                }
                catch {
                    s += "Ринкова вартість акцій має невірний формат" + "\n";
                }
            }

            if (s != "") {
                MessageBox.Show(s, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<cSQL.myFieldValue> lFV = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lFVW = new List<cSQL.myFieldValue>();

            #region t_zza
            // Dates are written as yyyyMMdd. Meeting time, registration start and registration end
            // all take zza_date's day plus their own picker's HH:mm, with seconds forced to 00.
            cSQL.AddToList(lFV, "zza_decision_date", string.Format("{0:yyyyMMdd}", zza_decision_date.Value));
            cSQL.AddToList(lFV, "zza_date", (string.Format("{0:yyyyMMdd}", zza_date.Value) + " " + string.Format("{0:HH:mm:00}", zza_time.Value)));
            cSQL.AddToList(lFV, "zza_street", zza_street.Text);
            cSQL.AddToList(lFV, "zza_town", zza_town.Text);
            cSQL.AddToList(lFV, "zza_www", zza_www.Text);
            cSQL.AddToList(lFV, "zza_register_start", (string.Format("{0:yyyyMMdd}", zza_date.Value) + " " + string.Format("{0:HH:mm:00}", zza_register_start.Value)));
            cSQL.AddToList(lFV, "zza_register_end", (string.Format("{0:yyyyMMdd}", zza_date.Value) + " " + string.Format("{0:HH:mm:00}", zza_register_end.Value)));
            // Unchecked optional date pickers are stored as an empty string.
            cSQL.AddToList(lFV, "zza_reestr_date", zza_reestr_date.Checked ? string.Format("{0:yyyyMMdd}", zza_reestr_date.Value) : "");
            cSQL.AddToList(lFV, "zza_initiator", zza_initiator.SelectedValue.ToString());
            cSQL.AddToList(lFV, "zza_who_decided", zza_who_decided.Text);
            cSQL.AddToList(lFV, "zza_initiator_comment", zza_initiator_comment.Text);
            cSQL.AddToList(lFV, "zza_type1", zza_type1.SelectedValue.ToString());
            cSQL.AddToList(lFV, "zza_type2", zza_type2.SelectedValue.ToString());
            cSQL.AddToList(lFV, "zza_reason", zza_reason.Text);
            cSQL.AddToList(lFV, "zza_information_address", zza_information_address.Text);
            cSQL.AddToList(lFV, "zza_information_person", zza_information_person.Text);
            cSQL.AddToList(lFV, "zza_information_phone", zza_information_phone.Text);
            // The information hours are stored under today's date, so only their time part carries
            // meaning.
            cSQL.AddToList(lFV, "zza_information_time_start", zza_information_time_start.Checked ? string.Format("{0:yyyyMMdd}", DateTime.Now) + " " + string.Format("{0:HH:mm:00}", zza_information_time_start.Value) : "");
            cSQL.AddToList(lFV, "zza_information_time_end", zza_information_time_end.Checked ? string.Format("{0:yyyyMMdd}", DateTime.Now) + " " + string.Format("{0:HH:mm:00}", zza_information_time_end.Value) : "");
            cSQL.AddToList(lFV, "zza_head_name", zza_head_name.Text);
            // Assignments are saved as SelectedIndex, matching how FormRefresh restores them.
            cSQL.AddToList(lFV, "zza_head_assign", zza_head_assign.SelectedIndex.ToString());
            cSQL.AddToList(lFV, "zza_head_comment", zza_head_comment.Text);
            cSQL.AddToList(lFV, "zza_secretary", zza_secretary.Text);
            cSQL.AddToList(lFV, "zza_secretary_assign", zza_secretary_assign.SelectedIndex.ToString());
            cSQL.AddToList(lFV, "zza_secretary_comment", zza_secretary_comment.Text);
            // The current culture's decimal separator is replaced with "." for storage, e.g.
            // "1234,5" is stored as "1234.5".
            cSQL.AddToList(lFV, "zza_stock_price", zza_stock_price.Text.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "."));
            cSQL.AddToList(lFV, "zza_documents_folder", zza_documents_folder.Text);
            // Create time stays as the new-meeting wizard wrote it; the update time is rewritten on
            // every save.
            cSQL.AddToList(lFV, "zza_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lFV, "zza_operator", fAutorization.u_id.ToString());
            cSQL.AddToList(lFVW, "zza_id", fMain.zza_id.ToString());

            // One UPDATE of this meeting's row, keyed by zza_id.
            cSQL.mModify("UPDATE", "t_zza", lFV, lFVW);
            
            // The in-memory documents folder follows the saved value; there is no existence check
            // here because validation already rejected a missing folder.
            if (zza_documents_folder.Text != "") {
                cMisc.zzaDocumentsFolder = zza_documents_folder.Text;
            } else {
                cMisc.zzaDocumentsFolder = cMisc.filePath;
            }
            #endregion

            #region cdZza_reason_file
            // Attachments are touched only when the picker reports a change. The t_file row the
            // current document points to is deleted first, using the d_file id found through
            // t_document.
            if (ucfpZza_reason_file.Changed) {
                lFV.Clear();
                lFVW.Clear();

                Int32 iDt = Convert.ToInt32(cMisc.SelectFieldValue("t_rb_document_type", "dt_id", "where dt_purpose = 't_zza' and dt_name = 'zza_reason'"));
                if (cMisc.SelectFieldValue("t_document", "d_file", "where table_id = " + fMain.zza_id + " and dt_id = " + iDt) != "") {
                    int iF_Id = Convert.ToInt32(cMisc.SelectFieldValue("t_document", "d_file", "where table_id = " + fMain.zza_id + " and dt_id = " + iDt));

                    cSQL.AddToList(lFVW, "f_id", iF_Id.ToString());
                    cSQL.mModify("DELETE", "t_file", lFV, lFVW);
                }

                if (ucfpZza_reason_file.FilePath != "") {
                    // lFVW still holds the f_id from the DELETE, so it is cleared; the INSERT
                    // takes no where list. lFV has been empty since the Clear above.
                    lFVW.Clear();

                    int iF_Id = cFile.Insert(ucfpZza_reason_file.FilePath);
                    // If cFile.Insert returns 0, the whole save stops here: t_zza is already
                    // updated, the stock-price section is skipped, and bSave stays enabled.
                    if (iF_Id == 0) { return; }

                    cSQL.AddToList(lFV, "dt_id", cMisc.SelectFieldValue("t_rb_document_type", "dt_id", "where dt_purpose = 't_zza' and dt_name = 'zza_reason'"));
                    cSQL.AddToList(lFV, "table_id", fMain.zza_id.ToString());
                    cSQL.AddToList(lFV, "d_file", iF_Id.ToString());
                    cSQL.AddToList(lFV, "d_is_active", "1");
                    cSQL.AddToList(lFV, "d_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFV, "d_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFV, "d_operator", fAutorization.u_id.ToString());

                    cSQL.mModify("INSERT", "t_document", lFV, lFVW);
                }
            }
            #endregion

            #region cdZza_stock_price
            // Same replace-on-change sequence for the stock-price attachment.
            if (ucfpZza_stock_price.Changed) {
                lFV.Clear();
                lFVW.Clear();

                Int32 iDt = Convert.ToInt32(cMisc.SelectFieldValue("t_rb_document_type", "dt_id", "where dt_purpose = 't_zza' and dt_name = 'zza_stock_price'"));
                if (cMisc.SelectFieldValue("t_document", "d_file", "where table_id = " + fMain.zza_id + " and dt_id = " + iDt) != "") {
                    int iF_Id = Convert.ToInt32(cMisc.SelectFieldValue("t_document", "d_file", "where table_id = " + fMain.zza_id + " and dt_id = " + iDt));

                    cSQL.AddToList(lFVW, "f_id", iF_Id.ToString());
                    cSQL.mModify("DELETE", "t_file", lFV, lFVW);
                }

                if (ucfpZza_stock_price.FilePath != "") {
                    lFVW.Clear();

                    int iF_Id = cFile.Insert(ucfpZza_stock_price.FilePath);
                    if (iF_Id == 0) { return; }

                    cSQL.AddToList(lFV, "dt_id", cMisc.SelectFieldValue("t_rb_document_type", "dt_id", "where dt_purpose = 't_zza' and dt_name = 'zza_stock_price'"));
                    cSQL.AddToList(lFV, "table_id", fMain.zza_id.ToString());
                    cSQL.AddToList(lFV, "d_file", iF_Id.ToString());
                    cSQL.AddToList(lFV, "d_is_active", "1");
                    cSQL.AddToList(lFV, "d_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFV, "d_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFV, "d_operator", fAutorization.u_id.ToString());

                    cSQL.mModify("INSERT", "t_document", lFV, lFVW);
                }
            }
            #endregion

            // bSave is disabled only when every step above has completed.
            bSave.Enabled = false;
        }

        private void bAddAgenda_Click(object sender, EventArgs e) {
            // The demo licence allows adding only while the agenda grid shows fewer than five
            // rows; the licence date and meeting-finished checks come after that.
            if (fMain.IsDemo() && dgvAgenda.Rows.Count >= 5) {
                MessageBox.Show("Для демонстраційної ліцензії кількість питань порядку денного обмежена", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!EcKSLicence.CheckLicenceDate()) { return; }
            if (!cMisc.ZZAFinished()) { return; }

            using (fAgenda f = new fAgenda()) {
                f.ShowInTaskbar = false;
                f.ShowDialog();

                // Refreshes whatever the dialog result is, passing 0.
                FormRefresh(0);
            }
        }

        private void bEditAgenda_Click(object sender, EventArgs e) {
            using (fAgenda f = new fAgenda()) {
                f.ShowInTaskbar = false;
                f.a_edit = true;
                // The id comes from the first cell of the row holding the first selected cell. The
                // dialog is filled from v_agenda before it is shown, and its a_id is passed back
                // to the refresh.
                f.a_id = Convert.ToInt32(dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells[0].Value);
                cMisc.SetControlsValues("select * from v_agenda where a_id = " + f.a_id, f);
                f.ShowDialog();

                FormRefresh(f.a_id);
            }
        }

        private void dgvAgenda_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0) { return; }
            bEditAgenda_Click(sender, e);
        }

        private void bDeleteAgenda_Click(object sender, EventArgs e) {
            if (!EcKSLicence.CheckLicenceDate()) { return; }
            if (!cMisc.ZZAFinished()) { return; }

            // After confirmation, only the agenda row with the selected a_id is deleted.
            if (MessageBox.Show("Ви дійсно бажаєте видалити дане питання порядку денного?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                List<cSQL.myFieldValue> lFV = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> lFVW = new List<cSQL.myFieldValue>();

                cSQL.AddToList(lFVW, "a_id", dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_agenda", lFV, lFVW);

                FormRefresh(0);
            }
        }

        private void bAddPhase_Click(object sender, EventArgs e) {
            // Adding a phase checks only the licence date.
            if (!EcKSLicence.CheckLicenceDate()) { return; }

            using (fPhase f = new fPhase()) {
                f.ShowInTaskbar = false;
                f.ShowDialog();

                FormRefresh(0);
            }
        }

        private void bEditPhase_Click(object sender, EventArgs e) {
            using (fPhase f = new fPhase()) {
                f.ShowInTaskbar = false;
                f.p_edit = true;
                // Phases are keyed by pe_id, the executor row, and the refresh receives that id.
                f.pe_id = Convert.ToInt32(dgvPhase.Rows[dgvPhase.SelectedCells[0].RowIndex].Cells[0].Value);
                cMisc.SetControlsValues("select * from v_phase_executor where pe_id = " + f.pe_id, f);
                f.ShowDialog();

                FormRefresh(f.pe_id);
            }
        }

        private void dgvPhase_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) { return; }
            bEditPhase_Click(sender, e);
        }

        private void bDeletePhase_Click(object sender, EventArgs e) {
            if (!EcKSLicence.CheckLicenceDate()) { return; }

            if (MessageBox.Show("Ви дійсно бажаєте видалити даний етап проведення Загальних зборів акціонерів?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                List<cSQL.myFieldValue> lFV = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> lFVW = new List<cSQL.myFieldValue>();

                // Deletes the selected t_phase_executor row by pe_id after confirmation.
                cSQL.AddToList(lFVW, "pe_id", dgvPhase.Rows[dgvPhase.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_phase_executor", lFV, lFVW);

                FormRefresh(0);
            }
        }

        private void cbR_date_SelectedIndexChanged(object sender, EventArgs e) {
            // While m_bimportingreestr is true, changing the register date does not reload the
            // tab.
            if(!m_bimportingreestr)
                FormRefresh(0);
        }

        private void bAddShareholder_Click(object sender, EventArgs e) {
            // The demo licence stops adding at five shareholder rows. A shareholder also needs at
            // least one register date for this meeting, and it is attached to the register chosen
            // in cbR_date.
            if (fMain.IsDemo() && dgvShareholders.Rows.Count >= 5) {
                MessageBox.Show("Для демонстраційної ліцензії кількість акціонерів обмежена", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!EcKSLicence.CheckLicenceDate()) { return; }
            if (!cMisc.ZZARegistrationFinished(true, 0)) { return; }

            if (!cMisc.QueryHasRows("select * from t_reestr where zza_id = " + fMain.zza_id)) {
                MessageBox.Show("Не вказана жодна дата складання переліку акціонерів. Натисніть \"Додати\" в верхньому лівому кутку форми.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (fShareholder f = new fShareholder()) {
                f.r_id = Convert.ToInt32(cbR_date.SelectedValue);
                f.ShowInTaskbar = false;

                // The view is refreshed only when the dialog returns OK, with the new
                // shareholder's sh_id.
                if (f.ShowDialog() == DialogResult.OK) {
                    RefreshShareholdersView(f.sh_id);
                }
            }
        }

    }
}
