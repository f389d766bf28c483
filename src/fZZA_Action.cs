/*
 * Handles the fZZA form's button and grid events for three groups of records: shareholder lists
 * kept as t_reestr register rows with their t_shareholder rows, bulletins, and commission members.
 * Most changing actions first pass EcKSLicence.CheckLicenceDate and a cMisc stage check, then open
 * a modal dialog, and afterwards rebuild cbR_date or reload the grids through
 * RefreshShareholdersView or FormRefresh. The largest path is register import: a file picked in
 * fSetDbfPath is routed by extension to the dBASE reader here or to the XML and CSV importers.
 * Unless that path returns early, it ends by rebuilding cbR_date with m_bimportingreestr raised
 * and refreshing the shareholder grid. Writes go through cSQL.mModify with a field list and a key
 * list, and single values are read with cMisc.SelectFieldValue using SQL text built by
 * concatenation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace PrireVia
{
    public partial class fZZA : Form
    {
        #region Shareholders actions

        /// <summary>
        /// Opens fShareholder in edit mode for the row of the first selected cell, taking sh_id
        /// from column 0, so at least one cell must be selected. SetControlsValues fills the dialog
        /// from v_shareholder before it is shown. The grid is reloaded with that id only when the
        /// dialog returns OK.
        /// </summary>
        private void bEditShareholder_Click(object sender, EventArgs e)
        {
            using (fShareholder f = new fShareholder())
            {
                f.ShowInTaskbar = false;
                f.sh_edit = true;
                f.sh_id = Convert.ToInt32(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value);

                cMisc.SetControlsValues("select * from v_shareholder where sh_id = " + f.sh_id, f);

                if (f.ShowDialog() == DialogResult.OK) RefreshShareholdersView(f.sh_id);
            }
        }

        /// <summary>
        /// Header double-clicks carry RowIndex -1 and are ignored. Any other row reuses the edit
        /// handler, passing the cell event args as plain EventArgs.
        /// </summary>
        private void dgvShareholders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) bEditShareholder_Click(sender, e);
        }

        /// <summary>
        /// Deletes the selected shareholder after the licence check and the registration check with
        /// argument 0. Rows whose sh_from_dbf is not "0" are refused; the dBASE import below writes
        /// 1 there. If the deleted row was the last one under its register id, the t_reestr row is
        /// also deleted and cbR_date is rebuilt so that date drops out of the list.
        /// </summary>
        private void bDeleteShareholder_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return; 
            if (!cMisc.ZZARegistrationFinished(true, 0)) return;

            if (cMisc.SelectFieldValue("t_shareholder", "sh_from_dbf", "where sh_id = " + dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value.ToString()) != "0")
            {
                MessageBox.Show("Не можна видалити з переліку даного акціонера, оскільки він був імпортований з електронного реєстру", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("Ви дійсно бажаєте видалити з переліку даного акціонера?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // r_id is read before the delete because the row that holds it is gone afterwards.
                string r_id = cMisc.SelectFieldValue("t_shareholder", "r_id", "where sh_id = " + dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value);

                // mlist stays empty, because a DELETE is driven only by the key list.
                List<cSQL.myFieldValue> mlist = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> keylist = new List<cSQL.myFieldValue>();

                cSQL.AddToList(keylist, "sh_id", dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_shareholder", mlist, keylist);

                // An emptied register is removed when no shareholder rows remain under this r_id
                // but the t_reestr row still exists. Example: a register with a single shareholder
                // loses its date entry once that shareholder is deleted.
                if (cMisc.QueryHasRows("select * from t_shareholder where r_id = " + r_id) == false)
                {
                    if (cMisc.QueryHasRows("select * from t_reestr where r_id = " + r_id) == true)
                    {
                        // keylist is cleared so the sh_id key from the first delete is not carried
                        // into the t_reestr delete.
                        keylist.Clear();
                        cSQL.AddToList(keylist, "r_id", r_id);
                        cSQL.mModify("DELETE", "t_reestr", mlist, keylist);
                        cMisc.BuildCBList("v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc", cbR_date);
                    }
                }

                RefreshShareholdersView(-1);
            }
        }

        /// <summary>
        /// Lets the user add a register date through fReestrAdd, using stage argument 2, the same
        /// value as import and register delete. cbR_date is rebuilt however the dialog closed,
        /// since its result is not checked.
        /// </summary>
        private void bAddReestr_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return; 
            if (!cMisc.ZZARegistrationFinished(true, 2)) return; // Не дозволяємо додавати перелік акціонерів за підготовчий етап.

            using (fReestrAdd f = new fReestrAdd())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }

            // Оновлення комбо-боксу відправок:
            cMisc.BuildCBList("v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc", cbR_date);
        }

        /// <summary>
        /// Imports a shareholder list from the file chosen in fSetDbfPath. For .dbf the steps are:
        /// check the owner and info file names, open an OleDb connection over the folder, and
        /// compare the issuer code in the info table. It then resolves the register date and r_id,
        /// counts owner rows for the progress bar, inserts each owner row into t_shareholder, and
        /// inserts any ather rows into t_shares_stored. .xml and .csv files go to ReestrXmlImport
        /// and ReestrCsvImport.
        /// </summary>
        private void bImportReestr_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return; 
            if (!cMisc.ZZARegistrationFinished(true, 2)) return; // Не дозволяємо завантажувати перелік акціонерів за підготовчий етап.

            string r_id = "";

            using (fSetDbfPath f = new fSetDbfPath())
            {
                f.ShowDialog();

                // A cancelled dialog or a missing file skips every import branch but still reaches
                // the combo rebuild and grid refresh at the end of the handler.
                if (f.DialogResult == DialogResult.OK && File.Exists(f.SelectedFile))
                {
                    new cWaitCursor();

                    // The extension is lower-cased, so .DBF and .dbf both match.
                    string ext = Path.GetExtension(f.SelectedFile).ToLower();

                    // Імпорт переліку акціонерів з dbf-файлів:
                    if (ext == ".dbf")
                    {
                        // The path is split at its last backslash, and folder keeps the trailing
                        // separator so file names can be appended directly. Example:
                        // C:\data\A_B_owner.dbf gives folder C:\data\ and file A_B_owner.dbf.
                        string folder = f.SelectedFile.Substring(0, f.SelectedFile.LastIndexOf('\\') + 1);
                        string file = f.SelectedFile.Substring(f.SelectedFile.LastIndexOf('\\') + 1);

                        // The file name is read as <isin>_<date>_<owner...>.dbf. Part 0 is looked
                        // up in QuorumCalc and part 1 is used as a yyyyMMdd date. A name with
                        // fewer than two underscores is refused with a warning.
                        string[] fnsplit = file.Split("_".ToCharArray());

                        if (fnsplit.Length < 3)
                        {
                            MessageBox.Show("Необхідно обрати один з файлів " + folder + "*_*_owner....dbf", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The third part must contain OWNER in any letter case; owner_1251.dbf
                        // passes. The message then names the exact prefix the user should pick.
                        if (fnsplit[2].ToUpper().IndexOf("OWNER") == -1)
                        {
                            MessageBox.Show("Необхідно обрати один з файлів " + folder + fnsplit[0] + "_" + fnsplit[1] + "_owner....dbf", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The matching info file is required before a connection is opened,
                        // because its rows carry the issuer code checked below.
                        if (!File.Exists(folder + fnsplit[0] + "_" + fnsplit[1] + "_info.dbf"))
                        {
                            MessageBox.Show("В зазначеній директорії немає файлу " + folder + fnsplit[0] + "_" + fnsplit[1] + "_info.dbf", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // get_oledb_connection has already shown an error message when it returns
                        // null, so the handler just stops.
                        OleDbConnection conn = get_oledb_connection(f.SelectedDriver, folder);

                        if (conn == null) return;

                        try
                        {
                            // The owner table name is fixed to the _OWNER_1251 suffix, whichever
                            // owner file was selected. The info and ather names share the same
                            // prefix.
                            string owner = fnsplit[0] + "_" + fnsplit[1] + "_OWNER_1251";
                            string info = fnsplit[0] + "_" + fnsplit[1] + "_INFO";
                            string ather = fnsplit[0] + "_" + fnsplit[1] + "_ATHER";

                            // Byte 29 of a dBASE header is the code page mark, and zero means none
                            // is set. In that case the code page chosen in the dialog is written
                            // into the selected file. The ather file is patched only for VFPOLEDB,
                            // and only when it exists.
                            if (GetDbfCodepage(folder + file) == 0) SetDbfCodepage(folder + file, f.dbfCodePage);
                            if (f.SelectedDriver == "VFPOLEDB.1")
                                if (File.Exists(folder + ather + ".DBF") && GetDbfCodepage(folder + ather + ".DBF") == 0) SetDbfCodepage(folder + ather + ".DBF", f.dbfCodePage);

                            // Other providers get copies named owner.dbf, info.dbf and ather.dbf,
                            // and the table variables switch to those names. The copies are
                            // deleted after the import.
                            if (f.SelectedDriver != "VFPOLEDB.1")
                            {
                                File.Copy(folder + owner + ".DBF", folder + "owner.dbf", true);
                                File.Copy(folder + info + ".DBF", folder + "info.dbf", true);
                                if (File.Exists(folder + ather + ".DBF")) File.Copy(folder + ather + ".DBF", folder + "ather.dbf", true);

                                owner = "owner";
                                info = "info";
                                ather = "ather";
                            }

                            string sql;
                            // Each info row with an empty CUST_ID must have an EDRPOU equal to
                            // e_edrpou of the current meeting in v_zza. Otherwise the import stops
                            // before anything is written.
                            sql = "SELECT * FROM [" + info + "]";
                            OleDbCommand cmd1 = new OleDbCommand(sql, conn);
                            OleDbDataReader reader1 = cmd1.ExecuteReader();

                            if (reader1.HasRows == true)
                            {
                                while (reader1.Read() == true)
                                {
                                    if (reader1["CUST_ID"].ToString().Trim() == "")
                                    {
                                        if (reader1["EDRPOU"].ToString().Trim() != cMisc.SelectFieldValue("v_zza", "e_edrpou", "where zza_id = " + fMain.zza_id))
                                        {
                                            MessageBox.Show("Обраний перелік акціонерів стосується іншого емітента (ідентифікаційний код " + reader1["EDRPOU"].ToString().Trim() + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }
                            }

                            reader1.Close();

                            // The ISIN from the file name selects the QuorumCalcItem whose s_id is
                            // stamped on every inserted row. An m_type of -1 means no match, and
                            // the item under key "0" is used instead.
                            QuorumCalc qc = new QuorumCalc();
                            qc.Initialize();
                            QuorumCalcItem qci = qc.FindQCIByisin(fnsplit[0]);
                            if (qci.m_type == -1) qci = qc.m_items["0"];

                            string param_s_id = qci.m_s_id.ToString();

                            // За якою дату переліку акціонерів імпортуємо інформацію:
                            string rdate = "";

                            r_id = "";

                            sql = "SELECT * FROM [" + owner + "]";
                            OleDbCommand cmd2 = new OleDbCommand(sql, conn);
                            OleDbDataReader reader2 = cmd2.ExecuteReader();

                            // The register date comes from the DATE column of the first owner row.
                            // Characters 6-9, 3-4 and 0-1 are joined, so dd.MM.yyyy text becomes
                            // yyyyMMdd for the t_reestr lookup. InsertReestrDate runs before that
                            // lookup of r_id for this meeting and date.
                            if (reader2.HasRows == true)
                            {
                                reader2.Read();
                                try
                                {
                                    fReestrAdd.InsertReestrDate(reader2["DATE"].ToString());
                                    rdate = reader2["DATE"].ToString().Substring(6, 4) + reader2["DATE"].ToString().Substring(3, 2) + reader2["DATE"].ToString().Substring(0, 2);
                                    r_id = cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + rdate.Replace("'", "''") + "'");
                                }
                                catch
                                {
                                    // Any exception in the DATE path falls back to the second
                                    // file-name part, if it is an 8-character yyyyMMdd date.
                                    // InsertReestrDate receives it rebuilt as dd.MM.yyyy, the same
                                    // text form the DATE column uses.
                                    DateTime date1;
                                    if (fnsplit[1].Length == 8 && DateTime.TryParseExact(fnsplit[1], "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date1))
                                    {
                                        fReestrAdd.InsertReestrDate(fnsplit[1].Substring(6, 2) + "." + fnsplit[1].Substring(4, 2) + "." + fnsplit[1].Substring(0, 4));
                                        rdate = fnsplit[1];
                                        r_id = cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + rdate + "'");
                                    }
                                    else
                                    {
                                        // Не вдалося визначити за якою датою перелік акціонерів. Запитуємо з користувача:
                                        using (fReestrAdd f1 = new fReestrAdd())
                                        {
                                            f1.ShowInTaskbar = false;
                                            f1.ShowDialog();

                                            if (f1.canceled == true) return; // Імпортувати перелік не вдалося.
                                        }

                                        // Оновлення комбо-боксу відправок:
                                        cMisc.BuildCBList("v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc", cbR_date);

                                        // The register taken is the highest r_id whose r_operator
                                        // is the current user. Its r_date text is reordered from
                                        // dd.MM.yyyy to yyyyMMdd, the same way as the DATE column.
                                        r_id = cMisc.SelectFieldValue("t_reestr", "max(r_id)", "where r_operator = " + fAutorization.u_id);
                                        rdate = cMisc.SelectFieldValue("v_reestr", "r_date", "where r_id = " + r_id);
                                        rdate = rdate.Substring(6, 4) + rdate.Substring(3, 2) + rdate.Substring(0, 2);
                                    }
                                }
                            }
                            reader2.Close();

                            // A separate count query sizes the progress bar before the owner rows
                            // are read again for inserting. A failed conversion leaves the maximum
                            // at 0.
                            sql = "SELECT count(*) as sh_count FROM [" + owner + "]";

                            int shareholders = 0;

                            OleDbCommand cmd3 = new OleDbCommand(sql, conn);
                            OleDbDataReader reader3 = cmd3.ExecuteReader();

                            if (reader3.HasRows == true)
                            {
                                reader3.Read();
                                try
                                {
                                    shareholders = cMisc.ToInt32Safe(reader3["sh_count"].ToString());
                                }
                                catch { };
                            }

                            reader3.Close();

                            pbLoad.Visible = true;
                            pbLoad.Minimum = 0;
                            pbLoad.Maximum = shareholders;
                            pbLoad.Value = 0;

                            sql = "SELECT * FROM [" + owner + "]";
                            OleDbCommand cmd4 = new OleDbCommand(sql, conn);
                            OleDbDataReader reader4 = cmd4.ExecuteReader();

                            // mlist is reused and cleared at the start of each row. keylist stays
                            // empty because inserts need no key.
                            List<cSQL.myFieldValue> mlist = new List<cSQL.myFieldValue>();
                            List<cSQL.myFieldValue> keylist = new List<cSQL.myFieldValue>();

                            int pb = 0;
                            if (reader4.HasRows == true)
                            {
                                while (reader4.Read() == true)
                                {
                                    mlist.Clear();
                                    cSQL.AddToList(mlist, "r_id", r_id);
                                    cSQL.AddToList(mlist, "sh_from_dbf", "1");
                                    cSQL.AddToList(mlist, "s_id", param_s_id);

                                    // quantity records whether the table has a SUM_QUO column.
                                    // Without it, sh_vote_share is set to "0" after the column
                                    // loop.
                                    bool quantity = false;
                                    string value = ""; // Нужно залишити тут.

                                    // Columns are matched by name, not position, so tables with
                                    // only some of these columns still import and unknown columns
                                    // are skipped. R1 and RL both map to sh_identification.
                                    for (int i = 0; i < reader4.FieldCount; i++)
                                    {
                                        switch (reader4.GetName(i).ToUpper())
                                        {
                                            case "KOD":
                                                value = convert_string(f.SelectedDriver, reader4["KOD"].ToString().Trim());
                                                // sh_type is 1 when KOD is the letter Ю, and 0 for
                                                // any other value, including empty.
                                                cSQL.AddToList(mlist, "sh_type", (value == "Ю" ? "1" : "0"));
                                                break;
                                            case "NAME":
                                                value = convert_string(f.SelectedDriver, reader4["NAME"].ToString().Trim());
                                                string name = value;
                                                string country = "";

                                                // A trailing bracketed part of NAME becomes the
                                                // country. Example: "Name (Ukraine)" gives pos1 5
                                                // and pos2 13, so name is "Name" and country is
                                                // Substring(6, 7), "Ukraine". In "A (B) C (D" the
                                                // last '(' lies after the last ')', so pos2 becomes
                                                // the length and the country is "D". Without both
                                                // brackets, the whole value is the name and the
                                                // country is empty.
                                                int pos1 = value.LastIndexOf('(');
                                                int pos2 = value.LastIndexOf(')');

                                                if (pos2 != -1 && pos1 > pos2)
                                                    pos2 = value.Length;

                                                if (pos1 != -1 && pos2 != -1)
                                                {
                                                    name = value.Substring(0, pos1).Trim();
                                                    country = value.Substring(pos1 + 1, pos2 - pos1 - 1).Trim();
                                                }

                                                // Name and address are each written twice, as the
                                                // working value and the _reestr copy.
                                                // GetPreviousReestr later looks for registers where
                                                // these pairs differ.
                                                cSQL.AddToList(mlist, "sh_name", name);
                                                cSQL.AddToList(mlist, "sh_name_reestr", name);
                                                cSQL.AddToList(mlist, "sh_country", country);
                                                break;
                                            case "R1":
                                                value = convert_string(f.SelectedDriver, reader4["R1"].ToString().Trim());
                                                cSQL.AddToList(mlist, "sh_identification", value);
                                                break;
                                            case "RL":
                                                value = convert_string(f.SelectedDriver, reader4["RL"].ToString().Trim());
                                                cSQL.AddToList(mlist, "sh_identification", value);
                                                break;
                                            case "R2":
                                                value = convert_string(f.SelectedDriver, reader4["R2"].ToString().Trim());
                                                cSQL.AddToList(mlist, "sh_address", value);
                                                cSQL.AddToList(mlist, "sh_address_reestr", value);
                                                break;
                                            case "NALOG_CODE":
                                                // Code and numeric columns skip convert_string; only
                                                // text columns are recoded.
                                                cSQL.AddToList(mlist, "sh_inn", reader4["NALOG_CODE"].ToString().Trim());
                                                break;
                                            case "SUM_PAP":
                                                cSQL.AddToList(mlist, "sh_kl_share", (Convert.ToDouble(reader4["SUM_PAP"])).ToString());
                                                break;
                                            case "SUM_QUO":
                                                cSQL.AddToList(mlist, "sh_vote_share", (Convert.ToDouble(reader4["SUM_QUO"])).ToString());
                                                quantity = true;
                                                break;
                                            case "OBT":
                                                value = convert_string(f.SelectedDriver, reader4["OBT"].ToString().Trim());
                                                cSQL.AddToList(mlist, "sh_obt", value);
                                                break;
                                            case "DEPO_ID":
                                                cSQL.AddToList(mlist, "sh_account_number", reader4["DEPO_ID"].ToString().Trim());
                                                break;
                                            case "CUST_ID":
                                                cSQL.AddToList(mlist, "sh_cust_id", reader4["CUST_ID"].ToString().Trim());
                                                break;
                                            case "CUST_NAME":
                                                value = convert_string(f.SelectedDriver, reader4["CUST_NAME"].ToString().Trim());
                                                cSQL.AddToList(mlist, "sh_cust_name", value);
                                                break;
                                        }
                                    }

                                    if (quantity == false)
                                    {
                                        cSQL.AddToList(mlist, "sh_vote_share", "0");
                                    }

                                    // Create and update times are written as yyyyMMdd HH:mm:ss
                                    // text, and sh_operator is the logged-in user id from
                                    // fAutorization.
                                    cSQL.AddToList(mlist, "sh_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                                    cSQL.AddToList(mlist, "sh_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                                    cSQL.AddToList(mlist, "sh_operator", fAutorization.u_id.ToString());

                                    cSQL.mModify("INSERT", "t_shareholder", mlist, keylist);
                                    // pb is post-incremented, so the bar shows the number of rows
                                    // inserted before this one, up to the maximum from the count
                                    // query.
                                    pbLoad.Value = pb++;
                                }
                            }

                            pbLoad.Visible = false;

                            // Rows of the optional ather table go to t_shares_stored with the same
                            // r_id and s_id as the owner rows. File.Exists ignores letter case on
                            // Windows, so this .dbf check matches the .DBF original as well as the
                            // copy.
                            if (File.Exists(folder + ather + ".dbf"))
                            {
                                sql = "SELECT * FROM [" + ather + "]";
                                OleDbCommand cmd5 = new OleDbCommand(sql, conn);
                                OleDbDataReader reader5 = cmd5.ExecuteReader();

                                List<cSQL.myFieldValue> mlist2 = new List<cSQL.myFieldValue>();
                                List<cSQL.myFieldValue> keylist2 = new List<cSQL.myFieldValue>();

                                if (reader5.HasRows == true)
                                {
                                    while (reader5.Read() == true)
                                    {
                                        mlist2.Clear();
                                        cSQL.AddToList(mlist2, "r_id", r_id);
                                        cSQL.AddToList(mlist2, "sst_from_dbf", "1");
                                        cSQL.AddToList(mlist2, "s_id", param_s_id);

                                        // is_kd marks the row whose EDRPOU matches the depository
                                        // code. That row gets a fixed name and sst_redeemed = 1
                                        // instead of its own name and code.
                                        bool is_kd = false;

                                        string account_name = "";
                                        string edrpou = "";

                                        for (int i = 0; i < reader5.FieldCount; i++)
                                        {
                                            switch (reader5.GetName(i).ToUpper())
                                            {
                                                case "EDRPOU":
                                                    edrpou = reader5["EDRPOU"].ToString().Trim();
                                                    is_kd = (edrpou == "30370711"); // ЄДРПОУ Центрального депозитарію.
                                                    break;
                                                case "NAME":
                                                    // Unlike the owner text columns, this field is
                                                    // recoded only for VFPOLEDB and used as read for
                                                    // other providers.
                                                    account_name = reader5["NAME"].ToString();

                                                    if (f.SelectedDriver == "VFPOLEDB.1")
                                                    {
                                                        // Для VFPOLEDB текст з DOS-866 приходить як Windows-1251, тож перекодовуємо назад.
                                                        byte[] buf = Encoding.Default.GetBytes(account_name);
                                                        account_name = Encoding.GetEncoding(866).GetString(buf).Trim();
                                                    }
                                                    break;
                                                case "SUM_PAP":
                                                    cSQL.AddToList(mlist2, "sst_kl_share", (Convert.ToDouble(reader5["SUM_PAP"])).ToString());
                                                    break;
                                            }
                                        }

                                        if (is_kd)
                                        {
                                            cSQL.AddToList(mlist2, "sst_name", "Акції, які знаходяться на рахунку емітента в Центральному депозитарії");
                                            cSQL.AddToList(mlist2, "sst_redeemed", "1");
                                        }
                                        else
                                        {
                                            cSQL.AddToList(mlist2, "sst_name", account_name);
                                            cSQL.AddToList(mlist2, "sst_edrpou", edrpou);
                                        }

                                        cSQL.AddToList(mlist2, "sst_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                                        cSQL.AddToList(mlist2, "sst_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                                        cSQL.AddToList(mlist2, "sst_operator", fAutorization.u_id.ToString());

                                        cSQL.mModify("INSERT", "t_shares_stored", mlist2, keylist2);
                                    }
                                }
                            }

                            // The connection is closed before the temporary copies are deleted.
                            conn.Close();

                            // Видаляємо копії dbf-файлів, які були створені для провайдерів, відмінних від VFPOLEDB:
                            cMisc.SaveFileDelete(folder + "info.dbf");
                            cMisc.SaveFileDelete(folder + "owner.dbf");
                            cMisc.SaveFileDelete(folder + "ather.dbf");

                            // rdate is yyyyMMdd and is shown as dd.MM.yyyy. When the owner table
                            // had no rows, rdate is still empty, Substring throws, and the catch
                            // below shows its message.
                            MessageBox.Show("Імпорт переліку акціонерів за " + rdate.Substring(6, 2) + "." + rdate.Substring(4, 2) + "." + rdate.Substring(0, 4) + " з dbf-файлу завершено", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the dBASE branch shows its message, closes the
                            // connection and returns. This skips the combo rebuild and grid
                            // refresh at the end, and rows already inserted stay in place.
                            MessageBox.Show("Помилка при завантаженні переліку акціонерів (" + ex.Message + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            conn.Close();
                            return;
                        }
                    }

                    // Імпорт з XML-файлів:
                    if (ext == ".xml")
                    {
                        // The XML and CSV importers get only the file path and the progress bar by
                        // reference; nothing from the dBASE branch is used.
                        ReestrXmlImport import = new ReestrXmlImport();
                        import.Import(f.SelectedFile, ref pbLoad);
                    }

                    // Імпорт з CSV-файлів:
                    if (ext == ".csv")
                    {
                        ReestrCsvImport import = new ReestrCsvImport();
                        import.Import(f.SelectedFile, ref pbLoad);
                    };
                }
            }

            // The flag is raised only around the rebuild of cbR_date, so code reading it sees true
            // just during that call.
            m_bimportingreestr = true;
            cMisc.BuildCBList("v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc", cbR_date);
            m_bimportingreestr = false;


            RefreshShareholdersView(-1);
        }

        /// <summary>
        /// For providers other than VFPOLEDB, text that arrived decoded as code page 866 is turned
        /// back into its raw bytes with 866. Those bytes are then decoded with Encoding.Default,
        /// the system ANSI page, and trimmed. VFPOLEDB text is returned unchanged and untrimmed,
        /// which is why callers trim before calling.
        /// </summary>
        private string convert_string(string provider, string s)
        {
            if (provider == "VFPOLEDB.1") return s; // Для цього провайдера, on the fly конвертація не потрібна!
            byte[] buf = Encoding.GetEncoding(866).GetBytes(s);
            s = Encoding.Default.GetString(buf).Trim();
            return s;
        }

        /// <summary>
        /// Opens a connection over the folder and returns it. Other providers get a dBASE IV
        /// connection string with the folder quoted. VFPOLEDB gets a read-write one followed by SET
        /// TABLEVALIDATE TO 0, which turns off Visual FoxPro's table header validation on open. On
        /// any error it shows a message and returns null, so callers need only a null check.
        /// </summary>
        private OleDbConnection get_oledb_connection(string seldrv, string folder)
        {
            try
            {
                if (seldrv != "VFPOLEDB.1")
                {
                    OleDbConnection conn = new OleDbConnection("Provider=" + seldrv + ";Data Source=\"" + folder + "\";Extended Properties=dBASE IV;User ID=Admin;");
                    conn.Open();
                    return conn;
                }
                else
                {
                    OleDbConnection conn = new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" + folder + ";Mode=ReadWrite;");
                    conn.Open();

                    OleDbCommand cmd = new OleDbCommand("SET TABLEVALIDATE TO 0", conn);
                    cmd.ExecuteNonQuery();

                    return conn;
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show("Помилка при завантаженні переліку акціонерів (" + ex.Message + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return null;
        }

        /// <summary>
        /// Reads header byte 29, the dBASE code page mark. ReadByte returns -1 past the end, which
        /// Convert.ToByte rejects; that exception is swallowed and 0 is returned, the same as for
        /// an unmarked file. File.Open sits outside the try, so a file that cannot be opened throws
        /// to the caller.
        /// </summary>
        private Byte GetDbfCodepage(string fileName)
        {
            Byte val = 0;

            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                try
                {
                    fs.Seek(29, SeekOrigin.Begin);
                    val = Convert.ToByte(fs.ReadByte()); ;
                }
                catch (Exception)
                {
                }
            }

            return val;
        }

        /// <summary>
        /// Overwrites only header byte 29 in place. Errors after the open are swallowed, so the
        /// caller gets no sign that the write did not happen.
        /// </summary>
        private void SetDbfCodepage(string fileName, Byte cp)
        {
            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try
                {
                    fs.Seek(29, SeekOrigin.Begin);
                    fs.WriteByte(cp);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Walks the other registers of the current issuer (e_id), across all its meetings, from
        /// highest r_id down. It returns the first one that has a shareholder whose name or address
        /// differs from the _reestr copy, and 0 when none qualifies or there are no other
        /// registers. Each candidate costs one count query, and the walk stops at the first hit.
        /// </summary>
        private int GetPreviousReestr(int r_id)
        {
            List<List<cSQL.myFieldValue>> mlist = new List<List<cSQL.myFieldValue>>();

            mlist = cSQL.SelectToList(string.Format("select r_id from v_reestr inner join v_zza on v_reestr.zza_id = v_zza.zza_id where e_id = {0} and r_id <> {1} order by r_id desc", fMain.e_id, r_id));

            if (mlist.Count > 0)
            {
                for (int i = 0; i < mlist.Count; i++)
                {
                    double count = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "count(*)", string.Format("where r_id = {0} and (sh_name <> sh_name_reestr or sh_address <> sh_address_reestr)", cSQL.GetFieldValue(mlist[i], "r_id"))));
                    if (count > 0) return Convert.ToInt32(cSQL.GetFieldValue(mlist[i], "r_id"));
                }
            }

            return 0;
        }

        /// <summary>
        /// Deletes the t_reestr row for the current meeting and the date shown in cbR_date. The
        /// combo text is parsed as dd.MM.yyyy and reformatted as yyyyMMdd to match r_date; text in
        /// any other form makes ParseExact throw. Afterwards cbR_date is rebuilt and FormRefresh(0)
        /// reloads the form.
        /// </summary>
        private void bDeleteReestr_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return; 
            if (!cMisc.ZZARegistrationFinished(true, 2)) return; // Не дозволяємо видаляти перелік акціонерів за підготовчий етап.

            if (MessageBox.Show("Ви дійсно бажаєте видалити перелік акціонерів за " + cbR_date.Text + "?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DateTime dtreestr = DateTime.ParseExact(cbR_date.Text, "dd.MM.yyyy", null);

                string r_id = cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + string.Format("{0:yyyyMMdd}", dtreestr) + "'");

                // An empty r_id is taken to mean there is no register for that date.
                if (r_id == "")
                {
                    MessageBox.Show("Немає переліку за " + cbR_date.Text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                new cWaitCursor();

                List<cSQL.myFieldValue> mlist = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> keylist = new List<cSQL.myFieldValue>();

                cSQL.AddToList(keylist, "r_id", r_id);
                cSQL.mModify("DELETE", "t_reestr", mlist, keylist);

                // Оновлення комбо-боксу відправок:
                cMisc.BuildCBList("v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc", cbR_date);
                FormRefresh(0);
            }
        }

        /// <summary>
        /// Typing in the grid edits tbSearch. Backspace (8) removes the last character if there is
        /// one, Enter (13) is ignored, and any other character is appended, which can trigger a
        /// refresh through tbSearch_TextChanged.
        /// </summary>
        private void dgvShareholders_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                if (tbSearch.Text.Length > 0) tbSearch.Text = tbSearch.Text.Substring(0, tbSearch.Text.Length - 1);
            }
            else
                if (e.KeyChar != 13) tbSearch.Text += e.KeyChar;
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // With Search_immediately off, typing only changes the text and the grid is not
            // reloaded here.
            if (!m_shsearchsettings.Search_immediately) return;

            RefreshShareholdersView(0);
        }

        /// <summary>
        /// Passes the selected shareholder ids to fNotification in reverse SelectedRows order, with
        /// a zero selected_sr_id for each. Example: with three selected rows, index 0 takes
        /// SelectedRows[2]. Only whole selected rows count, so a selection of cells alone passes
        /// empty arrays.
        /// </summary>
        private void bNotification_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            using (fNotification f = new fNotification())
            {
                f.ShowInTaskbar = false;
                f.selected_sh_id = new int[dgvShareholders.SelectedRows.Count];
                f.selected_sr_id = new int[dgvShareholders.SelectedRows.Count];

                int n = dgvShareholders.SelectedRows.Count;

                for (int i = 0; i < dgvShareholders.SelectedRows.Count; i++)
                {
                    f.selected_sh_id[i] = Convert.ToInt32(dgvShareholders.SelectedRows[n - 1 - i].Cells[0].Value);
                    f.selected_sr_id[i] = 0;
                }

                f.ShowDialog();
            }
        }

        private void bSelectAll_Click(object sender, EventArgs e)
        {
            dgvShareholders.SelectAll();
        }

        #endregion

        #region Bulletins actions

        private void bAddBulletin_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return; 
            // Adding is gated by ZZAFinished, and FormRefresh(0) runs whatever the dialog returns.
            if (!cMisc.ZZAFinished()) return; // Якщо є логічна причина, функція відобразить відповідне повідомлення.

            using (fBulletin f = new fBulletin())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
                FormRefresh(0);
            }
        }

        /// <summary>
        /// Opens fBulletin in edit mode for the row of the first selected cell, filled from
        /// v_bulletin. FormRefresh receives that b_id whatever the dialog returns.
        /// </summary>
        private void bEditBulletin_Click(object sender, EventArgs e)
        {
            using (fBulletin f = new fBulletin())
            {
                f.ShowInTaskbar = false;
                f.b_edit = true;
                f.b_id = Convert.ToInt32(dgvBulletins.Rows[dgvBulletins.SelectedCells[0].RowIndex].Cells[0].Value);

                cMisc.SetControlsValues("select * from v_bulletin where b_id = " + f.b_id, f);

                f.ShowDialog();
                FormRefresh(f.b_id);
            }
        }

        /// <summary>
        /// Header double-clicks (RowIndex -1) are ignored; other rows reuse the edit handler.
        /// </summary>
        private void dgvBulletins_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) bEditBulletin_Click(sender, e);
        }

        /// <summary>
        /// A bulletin already used in a vote count (BallotVoted true) is refused. Any other
        /// bulletin is deleted only after the user confirms.
        /// </summary>
        private void bDeleteBulletin_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return; 
            if (!cMisc.ZZAFinished()) return; // Якщо є логічна причина, функція відобразить відповідне повідомлення.

            if (cMisc.BallotVoted(cMisc.ToInt32Safe(dgvBulletins.Rows[dgvBulletins.SelectedCells[0].RowIndex].Cells[0].Value.ToString())) == true)
            {
                MessageBox.Show("За цим бюлетенем здійснювався підрахунок голосів. Видалення бюлетеня неможливе!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Ви дійсно бажаєте видалити даний бюлетень?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> mlist = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> keylist = new List<cSQL.myFieldValue>();

                cSQL.AddToList(keylist, "b_id", dgvBulletins.Rows[dgvBulletins.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_bulletin", mlist, keylist);
                FormRefresh(0);
            }
        }

        /// <summary>
        /// Shows the selected bulletin for the selected shareholder, passing that shareholder's
        /// sh_kl_share from t_shareholder. An empty shareholder grid gives shareholder 0 and share
        /// 0.
        /// </summary>
        private void bShowBulletin_Click(object sender, EventArgs e)
        {
            int nb_id = Convert.ToInt32(dgvBulletins.Rows[dgvBulletins.SelectedCells[0].RowIndex].Cells[0].Value);
            int nsh_id = dgvShareholders.RowCount > 0 ? Convert.ToInt32(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value) : 0;
            fNotificationDocument.ShowSingleBallot(nb_id, nsh_id, 0, (nsh_id == 0 ? 0 : Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sh_kl_share", "where sh_id = " + nsh_id))), "");
        }

        /// <summary>
        /// Shows the bulletin approval document for the current meeting, fMain.zza_id, with no
        /// licence or stage check.
        /// </summary>
        private void bApprovalBulletin_Click(object sender, EventArgs e)
        {
            fNotificationDocument.ShowBallotApproval(fMain.zza_id);
        }

        #endregion

        #region Commission composition actions

        /// <summary>
        /// Adds a commission member with cm_commission_type 0 after the licence and ZZAFinished
        /// checks. FormRefresh(0) runs whatever the dialog returns.
        /// </summary>
        private void bAddCommissionMemberReg_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return; 
            if (!cMisc.ZZAFinished()) return;

            using (fCommissionMember f = new fCommissionMember())
            {
                f.ShowInTaskbar = false;
                f.cm_commission_type = 0;
                f.ShowDialog();
                FormRefresh(0);
            }
        }

        #endregion
    }
}
