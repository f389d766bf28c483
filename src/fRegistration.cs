/*
 * Drives the registration screen for one general meeting: it loads shareholders of the meeting's
 * latest register into a grid, lets the operator search and filter them, and opens registration
 * dialogs for a chosen row. FormRefresh is the hub: it reloads the grid through
 * RefreshShareholdersView, reloads the saved bulletin count, rebuilds the quorum summary, then
 * calls dgvShareholders_CellEnter to re-enable buttons. Every dialog and filter change ends in
 * FormRefresh, so the grid and the statistics stay in step with the database. The search settings
 * object is created once per form, and its row limit is read from and written back to stored
 * options.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using clFilePanel;

#endregion

namespace PrireVia
{
    public partial class fRegistration : Form
    {
        /// <summary>
        /// Colour rules handed to cMisc.FillGridFast, keyed by the hidden sr_register_type column
        /// that the grid query computes as 1 for registered, 2 for refused and 0 for not
        /// registered.
        /// </summary>
        private List<cMisc.myColorConditionField> colorCondition = new List<cMisc.myColorConditionField>();
        /// <summary>
        /// One settings instance lives as long as the form, so choices made in the settings dialog
        /// carry over to later searches and reopenings of that dialog.
        /// </summary>
        private fShareholderSearchSettings m_shsearchsettings = new fShareholderSearchSettings();
        /// <summary>
        /// True only until the first grid fill, so FillGridFast gets the resize flag once and later
        /// refreshes keep the user's column widths.
        /// </summary>
        private bool m_bcolumnresize;

        /// <summary>
        /// Static, so the values are shared by every fRegistration instance and readable from other
        /// code without a form reference.
        /// </summary>
        public static decimal registrationFormCount = 1, bulletinCount = 0;

        public fRegistration()
        {
            InitializeComponent();

            cMisc.myColorConditionField cc = new cMisc.myColorConditionField();
            cc.fName = "sr_register_type";
            cc.fValue = "1";
            cc.fColor = Color.Green;
            colorCondition.Add(cc);
            cc.fName = "sr_register_type";
            cc.fValue = "2";
            cc.fColor = Color.Red;
            colorCondition.Add(cc);

            List<List<cSQL.myFieldValue>> rs = new List<List<cSQL.myFieldValue>>();
            // bulletinCount becomes the number of v_bulletin rows for the current meeting.
            rs = cSQL.SelectToList("select * from v_bulletin where zza_id = " + fMain.zza_id);
            bulletinCount = rs.Count;

            // Takes the r_id that the query lists first, which is the register with the latest
            // r_date_norm; the grid query filters shareholders by this id.
            r_id = Convert.ToInt32(cMisc.SelectFieldValue("v_reestr",
                                                          "r_id",
                                                          "where zza_id = " + fMain.zza_id + " order by r_date_norm desc")
                );

            m_bcolumnresize = true;

            // The row limit defaults to "50" when no option is stored; fRegistration_FormClosing
            // writes it back.
            m_shsearchsettings.Show_rows = Options.GetOption("registration_grid_rows", "", "50");

            // -1 means there is no row to reselect; RefreshShareholdersView maps it to 0 only
            // after its own check for 0, so it never tries to read a selection from the still
            // empty grid.
            FormRefresh(-1);
        }

        private int r_id;
        /// <summary>
        /// Обновление информации о списке акционеров и информации о форме
        /// </summary>
        private void FormRefresh(int selectedIndex)
        {
            // selectedIndex is an sh_id, not a row index: a positive value reselects that
            // shareholder, 0 keeps the current selection, -1 selects nothing in particular.
            RefreshShareholdersView(selectedIndex);


            // Setting Value raises ValueChanged, which enables the save button, so the button must
            // be disabled after this line to show that nothing is unsaved.
            zza_given_bulletin_count.Value = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id));
            bSaveGiven_bulletin_count.Enabled = false;

            QuorumCalc qc = new QuorumCalc();
            qc.Initialize();
            string registeredshareholders = @"Не зареєстровано жодного акціонера";
            if (qc.HasCommonShares())
            {
                // Only the common-share item "0" feeds the label; when there are no common shares
                // or no registered holders, the "none registered" text stays.
                QuorumCalcItem qci = qc.m_items["0"]; // Qворум по обыкновенным акциям

                int precision = cMisc.GetQuorumPrecision(5);

                if (qci.m_registered_sh > 0)
                {
                    registeredshareholders = @"Зареєстровано " +
                                              qci.m_registered_sh + " " +
                                              cMisc.PersonToString(qci.m_registered_sh) + @", яким належить " +
                                              qci.m_registered_shares.ToString("#,#0", CultureInfo.CurrentCulture) + @" голосуючих простих іменних акцій (" +
                                              cMisc.PercentToString(qci.GetQuorum(), precision) + @"%)";
                }
            }

            lRegistrationStatistics.Text = registeredshareholders;
            // Right-aligns the label with the grid; with the designer sizes, 6 + 1058 - 330 gives
            // a Left of 734.
            lRegistrationStatistics.Left = dgvShareholders.Left + dgvShareholders.Width - lRegistrationStatistics.Width;
            if (dgvShareholders.SelectedRows.Count > 0)
            {
                // The handler ignores its event arguments and only looks at the selection, so
                // these coordinates just give it a valid call.
                dgvShareholders_CellEnter(this, new DataGridViewCellEventArgs(dgvShareholders.SelectedCells[0].ColumnIndex, dgvShareholders.SelectedCells[0].RowIndex));
            }
            else
            {
                dgvShareholders_CellEnter(this, new DataGridViewCellEventArgs(0, 0));
            }
        }

        private void bSelectAll_Click(object sender, EventArgs e)
        {
            dgvShareholders.SelectAll();
        }

        private void bNotification_Click(object sender, EventArgs e)
        {
            // Passes the selected rows' ids to the print dialog; the dialog is disposed when the
            // using block ends.
            using (fNotification f = new fNotification())
            {
                f.ShowInTaskbar = false;
                f.selected_sh_id = new int[dgvShareholders.SelectedRows.Count];
                f.selected_sr_id = new int[dgvShareholders.SelectedRows.Count];
                f.for_registration = true;

                var n = dgvShareholders.SelectedRows.Count;

                // Rows are read from the end of SelectedRows backwards: with 3 selected rows,
                // index 0 is filled from SelectedRows[2].
                for (var i = 0; i < dgvShareholders.SelectedRows.Count; i++)
                {
                    f.selected_sh_id[i] = Convert.ToInt32(dgvShareholders.SelectedRows[n - 1 - i].Cells[0].Value);

                    // An empty sr_id cell marks a shareholder with no registration, sent as 0.
                    if (dgvShareholders.SelectedRows[n - 1 - i].Cells[1].Value.ToString() == "")
                        f.selected_sr_id[i] = 0;
                    else
                        f.selected_sr_id[i] = Convert.ToInt32(dgvShareholders.SelectedRows[n - 1 - i].Cells[1].Value);
                }
                f.ShowDialog();
            }
        }

        private void dgvShareholders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex only filters out header clicks (-1); the row actually opened is the first
            // selected cell's row, so bRegister_Click and bCancelRegistration_Click can reuse this
            // handler.
            if (e.RowIndex >= 0)
            {
                int sh_id = cMisc.ToInt32Safe(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value);
                // Shareholders with joint owners get the joint-owner dialog; others get the
                // single-owner dialog.
                if (cMisc.HasJointOwners(sh_id))
                {
                    using (fShareholderRegisteredJO jo = new fShareholderRegisteredJO())
                    {
                        jo.sh_id = sh_id;

                        // A filled sr_id cell opens the dialog in edit mode for that registration;
                        // the joint-owner dialog only preloads values in this edit case.
                        if (dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[1].Value.ToString() != "")
                        {
                            jo.sr_edit = true;
                            jo.sr_id = cMisc.ToInt32Safe(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[1].Value);
                            cMisc.SetControlsValues("select top 1 * from v_shareholder_registered where sr_id = " + jo.sr_id, jo);
                        }
                        else
                        {
                            jo.sr_edit = false;
                        }
                        jo.ShowDialog();
                    }
                }
                else
                {
                    using (fShareholderRegistered f = new fShareholderRegistered())
                    {
                        f.sh_id = sh_id;

                        if (dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[1].Value.ToString() != "")
                        {
                            f.sr_edit = true;
                            f.sr_id = cMisc.ToInt32Safe(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[1].Value);
                        }
                        else
                        {
                            f.sr_edit = false;
                        }
                        // Preloads the single-owner dialog from the shareholder's registration,
                        // narrowed to the row's sr_id when editing.
                        cMisc.SetControlsValues("select top 1 * from v_shareholder_registered where sh_id = " + sh_id + (f.sr_edit ? " and sr_id = " + f.sr_id : ""), f);
                        f.ShowDialog();
                    }
                }
                // Reloads everything and reselects the same shareholder, whether the dialog was
                // saved or cancelled.
                FormRefresh(sh_id);
            }
        }

        private void bCreateReport_Click(object sender, EventArgs e)
        {
            using (fNotificationDocument f = new fNotificationDocument())
            {
                f.ShowInTaskbar = false;
                f.d_id = 0;
                f.d_type = "registration_commission_report";
                f.ShowDialog();
            }
        }

        private void bShareholderList_Click(object sender, EventArgs e)
        {
            using (fNotificationDocument f = new fNotificationDocument())
            {
                f.ShowInTaskbar = false;
                f.d_id = 0;
                f.d_type = "shareholders_list";
                f.ShowDialog();
            }
        }

        private void bShareholderRegisteredList_Click(object sender, EventArgs e)
        {
            using (fNotificationDocument f = new fNotificationDocument())
            {
                f.ShowInTaskbar = false;
                f.d_id = 0;
                f.d_type = "shareholders_registered";
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Adds a further registration (for example, another representative) for the selected
        /// shareholder, so the dialog is filled from v_shareholder rather than from an existing
        /// registration.
        /// </summary>
        private void bAddNewRegistered_Click(object sender, EventArgs e)
        {
            // Stops silently, as far as this code shows, when either the licence date check or the
            // meeting-registration check returns false.
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZARegistrationFinished(true, 0))
                return;
            // Reads the sh_id from the first selected cell's row; the button is disabled by
            // dgvShareholders_CellEnter when nothing is selected.
            int sh_id = cMisc.ToInt32Safe(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value);

            if (cMisc.HasJointOwners(sh_id))
            {
                using (fShareholderRegisteredJO f = new fShareholderRegisteredJO())
                {
                    f.sh_id = sh_id;
                    cMisc.SetControlsValues("select top 1 * from v_shareholder where sh_id = " + sh_id, f);
                    f.ShowDialog();

                    cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

                    // The grid reloads and reselects the shareholder after the dialog closes.
                    FormRefresh(f.sh_id);
                }
            }
            else
            {
                using (fShareholderRegistered f = new fShareholderRegistered())
                {
                    f.sh_id = sh_id;
                    cMisc.SetControlsValues("select top 1 * from v_shareholder where sh_id = " + sh_id, f);
                    f.ShowDialog();

                    cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

                    FormRefresh(f.sh_id);
                }
            }
        }

        /// <summary>
        /// Saves the number of issued bulletins after checking it against an upper bound.
        /// </summary>
        private void bSaveGiven_bulletin_count_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;


            string rezult = "";
            // d counts registration rows with an sr_id for this meeting and g counts its
            // bulletins; their product caps the issued count.
            int d = Convert.ToInt32(cMisc.SelectFieldValue("v_shareholder_registered", "count(*)", "where zza_id = " + fMain.zza_id + " and sr_id is not null"));
            int g = Convert.ToInt32(cMisc.SelectFieldValue("t_bulletin", "count(*)", "where zza_id = " + fMain.zza_id));

            // For example, 10 registrations and 3 bulletins allow at most 30; entering 31 shows
            // the warning and saves nothing.
            if ((d * g) < zza_given_bulletin_count.Value)
                rezult += "Зазначена кількість виданих бюлетенів перевищує кількість зареєстрованих акціонерів, помножену на кількість бюлетенів";

            if (rezult != "")
            {
                MessageBox.Show(rezult, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var f = new List<cSQL.myFieldValue>();
            var w = new List<cSQL.myFieldValue>();
            cSQL.AddToList(f, "zza_given_bulletin_count", zza_given_bulletin_count.Value.ToString());
            cSQL.AddToList(w, "zza_id", fMain.zza_id.ToString());
            // Updates t_zza for the current meeting only, then disables the button until the value
            // changes again.
            cSQL.mModify("UPDATE", "t_zza", f, w);
            bSaveGiven_bulletin_count.Enabled = false;
        }

        private void zza_given_bulletin_count_ValueChanged(object sender, EventArgs e)
        {
            bSaveGiven_bulletin_count.Enabled = true;
        }

        /// <summary>
        /// Typing while the grid has focus edits the search box, so the user can search without
        /// clicking into it.
        /// </summary>
        private void dgvShareholders_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace: it removes the last search character, and does nothing
            // when the box is empty.
            if (e.KeyChar == 8 && tbSearch.Text.Length > 0)
            {
                tbSearch.Text = tbSearch.Text.Substring(0, tbSearch.Text.Length - 1);
            }
            else if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || Char.IsSeparator(e.KeyChar))
            {
                tbSearch.Text += e.KeyChar.ToString();
            }
        }

        /// <summary>
        /// Each change reloads the grid only when immediate search is enabled; otherwise Enter or
        /// the OK button start the search.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            if (!m_shsearchsettings.Search_immediately)
                return;
            FormRefresh(0);
        }

        /// <summary>
        /// Keeps the text before the first space, so "100 з 200" becomes "100"; text without a
        /// space is returned whole.
        /// </summary>
        private String CutExtraInfo(string s)
        {
            if (s.IndexOf(" ") == -1)
                return s;
            return s.Substring(0, s.IndexOf(" "));
        }

        private void dgvShareholders_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // The vote column holds text such as "registered з total", so only the leading number
            // is compared.
            if (e.Column.Name == "sr_kl_share_text" || e.Column.Name == "sh_vote_share_text")
            {
                e.SortResult = cMisc.CompareDouble(CutExtraInfo(e.CellValue1.ToString()), CutExtraInfo(e.CellValue2.ToString()));
            }
            else if (e.Column.Name == "sh_kl_share" || e.Column.Name == "sh_vote_share" || e.Column.Name == "sr_kl_share")
            {
                // Numeric columns are compared as doubles rather than text, so that "9" sorts
                // before "10".
                e.SortResult = cMisc.CompareDouble(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else if (e.Column.Name == "sr_register_date")
            {
                e.SortResult = cMisc.CompareDate(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else
            {
                // All other columns, including empty registration cells, are compared as strings
                // with String.Compare.
                e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            }

            // Without Handled the grid would ignore SortResult and use its default comparison.
            e.Handled = true;
        }

        private void fRegistration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists the row limit chosen in the settings dialog for the next time the form
            // opens.
            Options.SetOption("registration_grid_rows", "", m_shsearchsettings.Show_rows);
        }

        private void cbRegistredOnly_CheckedChanged(object sender, EventArgs e)
        {
            FormRefresh(0);
        }

        private void RefreshShareholdersView(int sh_id)
        {
            cWaitCursor w = new cWaitCursor();

            // 0 means keep the current selection: the sh_id is taken from the first selected
            // cell's row before the grid is refilled.
            if (sh_id == 0 && dgvShareholders.Rows.Count > 0 && dgvShareholders.SelectedCells.Count > 0)
            {
                sh_id = Convert.ToInt32(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value);
            }

            if (sh_id == -1)
                sh_id = 0;

            string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
            string e_edrpou = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + ea_id);

            // The right outer join keeps shareholders with no registration, whose sr_ columns come
            // back null; sh_vote_share_text shows "registered з total" only for accepted
            // registrations.
            string sqltext = @"SELECT top " + GetRows() + @" t_shareholder.sh_id, t_shareholder_registered.sr_id, t_shareholder.sh_name, t_shareholder_registered.sr_representative,  t_shareholder.sh_identification, t_shareholder.sh_country, t_shareholder.sh_address, t_shareholder.sh_inn, t_share.s_isin,  (CASE t_share.s_type WHEN 0 THEN 'Прості' ELSE 'Привілейовані' END) AS s_type, t_share.s_class,  t_shareholder.sh_kl_share,  CASE WHEN (sr_kl_share IS NULL OR sr_registration_refused = 1) THEN CAST(sh_vote_share AS varchar) ELSE CAST(t_shareholder_registered.sr_kl_share AS varchar)  + ' з ' + CAST(t_shareholder.sh_vote_share AS varchar) END AS sh_vote_share_text,  t_shareholder.sh_obt, t_shareholder_registered.sr_register_date, CASE WHEN sr_registration_refused = 1 THEN 'Так' ELSE '' END AS sr_registration_refused_text,  t_shareholder.sh_cust_name, t_shareholder.sh_account_number,  CASE WHEN (sr_id IS NOT NULL AND sr_registration_refused = 0) THEN 1 WHEN (sr_id IS NOT NULL AND sr_registration_refused = 1) THEN 2 ELSE 0 END AS sr_register_type,  t_shareholder.sh_vote_share, t_shareholder_registered.sr_kl_share, sr_registration_refused  FROM t_shareholder_registered RIGHT OUTER JOIN  t_shareholder ON t_shareholder_registered.sh_id = t_shareholder.sh_id INNER JOIN  t_reestr ON t_shareholder.r_id = t_reestr.r_id INNER JOIN  t_share ON t_shareholder.s_id = t_share.s_id ";

            // Limits the list to the register chosen in the constructor.
            sqltext += @" where t_shareholder.r_id=" + r_id;

            if (tbSearch.Text != "")
            {
                var search = "";
                // Doubling single quotes keeps the search text inside the SQL string literals.
                var searchText = tbSearch.Text.Replace("'", "''");
                //если ищем в имени - ищем от начала или  с любого места
                if (m_shsearchsettings.Search_name)
                    search = string.Format("(((sh_type = 0) and (sh_name like '{0}')) or ((sh_type = 1) and (sh_name like '{1}')))", searchText + "%", "%" + searchText + "%");
                //если ищем по другим полям - ищем всегда с любого места
                if (m_shsearchsettings.Search_passport)
                    search += (search == "" ? "" : " or ") + string.Format("sh_identification like '{0}'", "%" + searchText + "%");
                if (m_shsearchsettings.Search_address)
                    search += (search == "" ? "" : " or ") + string.Format("sh_address like '{0}'", "%" + searchText + "%");
                // The passport flag also controls the tax-number search, so identification and INN
                // are searched together.
                if (m_shsearchsettings.Search_passport)
                    search += (search == "" ? "" : " or ") + string.Format("sh_inn like '{0}'", "%" + searchText + "%");
                if (search != "")
                    sqltext += " and (" + search + ")";
            }
            // Keeps only rows with a registration time that were not refused.
            if (cbRegistredOnly.Checked)
                sqltext += " and sr_register_date is not null and sr_registration_refused <> 1";
            if (m_shsearchsettings.Sort_by_name)
                sqltext += " order by sh_name";

            // sh_id tells FillGridFast which shareholder to reselect; the row limit and the
            // one-time resize flag are passed along.
            cMisc.FillGridFast(sqltext, dgvShareholders, 0, sh_id, 18, colorCondition, m_bcolumnresize, GetRows());
            m_bcolumnresize = false;

            if (dgvShareholders.SelectedRows.Count > 0)
            {
                // Scrolls so the reselected row is the first visible one.
                dgvShareholders.FirstDisplayedScrollingRowIndex = dgvShareholders.SelectedCells[0].RowIndex;
            }
        }

        /// <summary>
        /// Returns 0 for empty, non-numeric, overflowing or negative text. It warns on bad or
        /// negative input.
        /// </summary>
        private int GetRows()
        {
            // Empty text returns 0 with no warning.
            if (m_shsearchsettings.Show_rows == "")
                return 0;

            int rows = 0;
            try
            {
                rows = Convert.ToInt32(m_shsearchsettings.Show_rows);
                if (rows < 0)
                {
                    MessageBox.Show("Вкажіть, будь ласка, ціле, невід'ємне число", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rows = 0;
                }
            }
            catch (OverflowException ex)
            {
                // On overflow rows keeps its initial 0.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (FormatException)
            {
                MessageBox.Show("Вкажіть, будь ласка, ціле, невід'ємне число", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return rows;
        }

        private void tbSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter always runs the search, even when immediate search is off.
            if (e.KeyCode == Keys.Return)
            {
                FormRefresh(0);
            }
        }

        private void btnShareholdersSearch_Click(object sender, EventArgs e)
        {
            FormRefresh(0);
        }

        private void btnShareholdersSearchSettings_Click(object sender, EventArgs e)
        {
            // Only OK refreshes the grid.
            if (m_shsearchsettings.ShowDialog() == DialogResult.OK)
            {
                FormRefresh(0);
            }
        }

        private void bRegister_Click(object sender, EventArgs e)
        {
            // Opens the registration dialog for the selected row; the double-click handler chooses
            // new or edit mode from the row's sr_id.
            dgvShareholders_CellDoubleClick(sender, new DataGridViewCellEventArgs(dgvShareholders.SelectedCells[0].ColumnIndex, dgvShareholders.SelectedCells[0].RowIndex));
        }

        private void bCancelRegistration_Click(object sender, EventArgs e)
        {
            // Same path as bRegister_Click; the edit mode follows from the row already having an
            // sr_id.
            dgvShareholders_CellDoubleClick(sender, new DataGridViewCellEventArgs(dgvShareholders.SelectedCells[0].ColumnIndex, dgvShareholders.SelectedCells[0].RowIndex));
        }

        /// <summary>
        /// Enables buttons from the current selection only, and mirrors each one onto its
        /// context-menu item.
        /// </summary>
        private void dgvShareholders_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            bNotification.Enabled = dgvShareholders.SelectedRows.Count > 0;
            cmiNotification.Enabled = bNotification.Enabled;

            bAddNewRegistered.Enabled = dgvShareholders.SelectedRows.Count > 0;
            cmiAddNewRegistered.Enabled = bAddNewRegistered.Enabled;

            // Register needs exactly one selected row whose sr_id converts to 0; Edit needs
            // exactly one row with a non-zero sr_id.
            bRegister.Enabled = dgvShareholders.SelectedRows.Count == 1 && cMisc.ToInt32Safe(dgvShareholders.SelectedRows[0].Cells[1].Value) == 0;
            cmiRegister.Enabled = bRegister.Enabled;

            bEditRegistration.Enabled = dgvShareholders.SelectedRows.Count == 1 && cMisc.ToInt32Safe(dgvShareholders.SelectedRows[0].Cells[1].Value) != 0;
            cmiEditRegistration.Enabled = bEditRegistration.Enabled;
        }
    }
}
