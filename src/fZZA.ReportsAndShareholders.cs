/*
 * Event handlers and helpers for the form of one general shareholders' meeting, with the queries
 * scoped by fMain.zza_id. The XML import is refused once attendance or voting results already
 * exist. Commission minutes come either from an RTF template filled here or from
 * fNotificationDocument methods that return a file path. Report dialogs open only after register
 * and quorum checks. The shareholder grid is filled by RefreshShareholdersView, which reads search
 * flags and a row limit from m_shsearchsettings and then sets the enabled state of the related
 * buttons and menu items; the row limit is saved as an option when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PrireVia
{
    public partial class fZZA : Form
    {
        private void bSendEmail_Click(object sender, EventArgs e)
        {
            // Passes a fixed sender, recipient, subject and body to cMisc.SendEmail; nothing
            // entered on the form goes into the message.
            cMisc.SendEmail("sender@company.example", "recipient@mail.example", "hi", "email text");
        }

        private void bImportFromXml_Click(object sender, EventArgs e)
        {
            // The licence check comes first, so an expired licence stops the handler before any
            // database query runs.
            if (!EcKSLicence.CheckLicenceDate()) return;

            // The innermost subquery picks the register of this meeting with the latest
            // r_date_norm. If any shareholder of that register already has a registration row, the
            // import is refused, and the message repeats the same subquery to show how many are
            // registered.
            if (cMisc.QueryHasRows("select * from t_shareholder_registered where sh_id in (select sh_id from v_shareholder where r_id = (select top(1) r_id from v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc))"))
            {
                MessageBox.Show("Вже зареєстровано " + cMisc.SelectFieldValue("t_shareholder_registered", "count(*)", "where sh_id in (select sh_id from v_shareholder where r_id = (select top(1) r_id from v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc))") + " акціонерів." + Environment.NewLine + "Імпорт даних про проведення загальних зборів акціонерів з xml-файлу заборонений.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A second guard refuses the import when any voting result exists for an agenda
            // decision of this meeting whose agenda item and decision are both active.
            if (cMisc.QueryHasRows("select a.* from t_agenda_decision_results as a INNER JOIN v_agenda_decision as b ON a.ad_id = b.ad_id where zza_id = " + fMain.zza_id + " and a_is_active = 1 and ad_is_active = 1"))
            {
                MessageBox.Show("Вже занесено результати голосування по питанням порядку денного." + Environment.NewLine + "Імпорт даних про проведення загальних зборів акціонерів з xml-файлу заборонений.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The path dialog is disposed in the finally block, so it is released even when the
            // import throws.
            fSetPath fsp = new fSetPath();
            try
            {
                fsp.ShowInTaskbar = false;
                fsp.ShowDialog();
                if (fsp.DialogResult == DialogResult.OK)
                {
                    // The import runs only for an OK result and a file that exists. Cancel or a
                    // missing path ends the handler with no message.
                    if (System.IO.File.Exists(fsp.SelectedFile))
                    {
                        cImportZZAFromXML CI = new cImportZZAFromXML(fsp.SelectedFile);
                        CI.Process();
                    }
                }
            }
            finally
            {
                fsp?.Dispose();
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tpOptions_Enter(object sender, EventArgs e)
        {
            // While ZZARegistrationFinished(false, 0) returns false, the meeting date, time,
            // registration window, type switches and register date are disabled. Nothing in this
            // handler turns them back on.
            if (!cMisc.ZZARegistrationFinished(false, 0))
            {
                this.zza_date.Enabled = false;
                this.zza_time.Enabled = false;
                this.zza_register_start.Enabled = false;
                this.zza_register_end.Enabled = false;
                this.zza_type1.Enabled = false;
                this.zza_type2.Enabled = false;
                this.zza_reestr_date.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the election-of-chair minutes as RTF for one commission and opens the file.
        /// cm_commission_type 0, 1 and 2 index the three wording rows and map to database filters:
        /// 0 gives type 0 and count flag 0, 1 gives type 1 and count flag 0, and 2 gives type 1 and
        /// count flag 1. Any other value goes past the end of the three-element arrays.
        /// </summary>
        private void CommissionHeadReport(int cm_commission_type)
        {
            // Each row holds the same three commission names in a different form: upper case for
            // the title, a sentence-start form, and a form used after "Члени" and "Головою". The
            // form used is picked by cm_commission_type.
            string[][] r_name = new string[3][];
            r_name[0] = new string[3] { "РЕЄСТРАЦІЙНОЇ", "ЛІЧИЛЬНОЇ", "ТИМЧАСОВОЇ ЛІЧИЛЬНОЇ" };
            r_name[1] = new string[3] { "Реєстраційна", "Лічильна", "Тимчасова лічильна" };
            r_name[2] = new string[3] { "реєстраційної", "лічильної", "тимчасової лічильної" };
            // The template has nine %s placeholders, filled later in this order: meeting type,
            // issuer name, town, date, member list, head's full name, first short name, second
            // short name and the extra signature rows.
            string file_contents =
            @"{\rtf1\ansi\ansicpg1251\deff0\deflang1049{\fonttbl{\f0\froman\fprq2\fcharset204 Times New Roman CYR;}{\f1\froman\fprq2\fcharset0 Times New Roman;}" +
            @"{\f2\fswiss\fcharset204 Arial CYR;}}" +
            @"{\colortbl ;\red0\green255\blue255;\red230\green230\blue230;}" +
            @"\viewkind1\uc1\margl1021\margr1021\margt567\margb567\sectd\pard\slmult1\qc\b\f0\fs26 ПРОТОКОЛ №1\par ЗАСІДАННЯ " + r_name[0][cm_commission_type] + @" КОМІСІЇ\par %s загальних зборів акціонерів\par %s\b0\fs24\par\par\trowd\trgaph108\trbrdrl\brdrs\trbrdrt" +
            @"\brdrs\trbrdrr\brdrs\trbrdrb\brdrs\clvertalc\cellx5300\clvertalc\cellx10200\pard\intbl\ql %s\cell\qr %s р.\cell\row\pard\par\ql\b " + r_name[1][cm_commission_type] + @" комісія в складі:\b0%s\par\par склала даний протокол про наступне:\par" +
            @"\par\qj 1. Члени " + r_name[2][cm_commission_type] + @" комісії вирішили обрати Головою " + r_name[2][cm_commission_type] + @" комісії %s.\par\par\trowd\trgaph108\trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs\clvertalc\cellx3500\clvertalc\cellx3600\clvertalc\clbrdrb\brdrs\cellx7000\clvertalc\cellx7100\clvertalc\cellx9700\pard\intbl\b\ql Голова " + r_name[2][cm_commission_type] + @" комісії\b0\cell\cell\cell\cell %s\cell\row\pard\trowd\trgaph108\trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs\clvertalc\cellx3600\clvertalc\cellx7000\clvertalc\cellx9700\pard\intbl\cell\fs18\qc (підпис)\fs24\cell\cell\row\pard\trowd\trgaph108\trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs\clvertalc\cellx3500\clvertalc\cellx3600\clvertalc\clbrdrb\brdrs\cellx7000\clvertalc\cellx7100\clvertalc\cellx9700\pard\intbl\b\ql Члени " + r_name[2][cm_commission_type] + @" комісії\b0\cell\cell\cell\cell %s\cell\row\pard\trowd\trgaph108\trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs\clvertalc\cellx3600\clvertalc" +
            @"\cellx7000\clvertalc\cellx9700\pard\intbl\cell\fs18\qc (підпис)\fs24\cell\cell\row\pard%s}";

            //ea_id
            string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

            // Members are ordered head first (cm_is_head desc) and then by cm_id, so the first
            // name is the head whenever a head is marked.
            List<List<cSQL.myFieldValue>> li = new List<List<cSQL.myFieldValue>>();
            li = cSQL.SelectToList("select cm_pib from t_commission_member where zza_id = " + fMain.zza_id +
                " and cm_commission_type = " + (cm_commission_type == 0 ? "0" : "1") + " and cm_count_commission_type = " + (cm_commission_type == 2 ? "1" : "0") + "  order by cm_is_head desc, cm_id");
            string first = "";
            string second = "";
            string pib_all = "";
            string pib_all_pib = "";
            int count = 0;

            // Every name goes into pib_all as a new tabbed paragraph. The first two names are held
            // separately for the fixed signature rows, and each later name adds a row with its
            // short form above a "(підпис)" caption. Example: members A, B, C and D give first =
            // A, second = B, and extra rows for C and D.
            if (li.Count > 0)
            {
                for (int i = 0; i < li.Count; i++)
                {
                    string pib = cSQL.GetFieldValue(li[i], "cm_pib");
                    pib_all = pib_all + @"\par\tab " + pib;
                    if (count == 0) first = pib;
                    else if (count == 1) second = pib;
                    else
                    {
                        pib_all_pib = pib_all_pib + @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs \clvertalc \cellx3500 \clvertalc \cellx3600 \clvertalc\clbrdrb\brdrs " +
                    @"\cellx7000 \clvertalc \cellx7100 \clvertalc \cellx9700 \pard\intbl\b\ql\b0\cell\cell\cell\cell " + cMisc.PibToShort(pib) + @"\cell\row\pard \trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs \clvertalc \cellx3600 \clvertalc " +
                    @"\cellx7000 \clvertalc \cellx9700 \pard\intbl\cell\fs18\qc (підпис)\fs24\cell\cell\row\pard";
                    }
                    count++;
                }
            }
            else
            {
                // With no members for this commission, a warning is shown and no file is written.
                MessageBox.Show("Не зазначено жодного члена " + r_name[2][cm_commission_type] + " комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // RTF braces are doubled first so that string.Format keeps them as literal text. Doing
            // this after the next loop would also double the {n} markers it inserts.
            file_contents = file_contents.Replace("{", "{{");
            file_contents = file_contents.Replace("}", "}}");
            int ii = 0;
            // Each %s, from left to right, becomes {0}, {1} and so on. Example: the second
            // placeholder, in "\par %s\b0", becomes "\par {1}\b0".
            while (file_contents.IndexOf("%s") >= 0)
            {
                file_contents = file_contents.Substring(0, file_contents.IndexOf("%s")) + "{" + ii + "}" + file_contents.Substring(file_contents.IndexOf("%s") + 2);
                ii++;
            }
            var e_name_genitive = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
            string type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
            // The last character of the meeting type is replaced by "их" to get the form used in
            // the title phrase. An empty type value would make Substring throw.
            type1 = type1.Substring(0, type1.Length - 1) + "их";
            // Arguments follow the placeholder order. The head's full name is queried again with
            // cm_is_head = 1, while the first short name comes from the ordered member list.
            file_contents = string.Format(file_contents,
                new object[] { 
                type1.ToLower(), 
                e_name_genitive, 
                cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id), 
                cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id), 
                pib_all,
                cMisc.SelectFieldValue("t_commission_member", "cm_pib", "where zza_id = " + fMain.zza_id +
                " and cm_commission_type = " + (cm_commission_type == 0 ? "0" : "1") + " and cm_count_commission_type = " + (cm_commission_type == 2 ? "1" : "0") + " and cm_is_head = 1"),
                cMisc.PibToShort(first),
                cMisc.PibToShort(second),
                pib_all_pib});
            // The prefix reg, count or temp_count names the output file in zzaDocumentsFolder, and
            // the path returned by StringToFile is opened.
            string cm_commission_type_name = "";
            if (cm_commission_type == 0) cm_commission_type_name = "reg";
            else if (cm_commission_type == 1) cm_commission_type_name = "count";
            else if (cm_commission_type == 2) cm_commission_type_name = "temp_count";
            cFile.Open(cFile.StringToFile(file_contents, cMisc.zzaDocumentsFolder + cm_commission_type_name + "_commission_head_report.rtf", false));
        }
        /// <summary>
        /// Requires a registration commission head and uses the first one found. The minutes are
        /// written by fNotificationDocument with decision item "1", and an empty returned path
        /// means there is nothing to open.
        /// </summary>
        private void bCommissionHeadRegReport_Click(object sender, EventArgs e)
        {
            List<List<cSQL.myFieldValue>> li = new List<List<cSQL.myFieldValue>>();
            li = cSQL.SelectToList("select cm_pib from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 0 and cm_is_head = 1");
            string head_name = "";
            if (li.Count > 0)
            {
                head_name = cSQL.GetFieldValue(li[0], "cm_pib");
            }
            else
            {
                MessageBox.Show("Не зазначено Голову реєстраційної комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                fn.d_type = "registration_commission_minutes";
                fn.tt_name = "registration_commission_minutes";
                string file_name_path = fn.registration_commission_listWrite("1", "1. Члени реєстраційної комісії вирішили обрати Головою реєстраційної комісії " + head_name + ".");
                if (file_name_path != "")
                {
                    cFile.Open(file_name_path);
                }
            }
        }

        /// <summary>
        /// Same flow as the registration minutes, but for the counting commission:
        /// cm_commission_type 1 with cm_count_commission_type 0.
        /// </summary>
        private void bCommissionHeadCountReport_Click(object sender, EventArgs e)
        {
            List<List<cSQL.myFieldValue>> li = new List<List<cSQL.myFieldValue>>();
            li = cSQL.SelectToList("select cm_pib from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type = 0 and cm_is_head = 1");
            string head_name = "";
            if (li.Count > 0)
            {
                head_name = cSQL.GetFieldValue(li[0], "cm_pib");
            }
            else
            {
                MessageBox.Show("Не зазначено Голову лічильної комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                fn.d_type = "count_commission_minutes";
                fn.tt_name = "count_commission_minutes";
                string file_name_path = fn.count_commission_listWrite("1", "1. Члени лічильної комісії вирішили обрати Головою лічильної комісії " + head_name + ".");
                if (file_name_path != "")
                {
                    cFile.Open(file_name_path);
                }
            }
        }

        /// <summary>
        /// Automatic bulletin creation needs a valid licence, a passing ZZAFinished check, at least
        /// one active agenda item voted by bulletin, and an empty bulletin grid. The form is
        /// refreshed after the dialog closes.
        /// </summary>
        private void bAddAllBulletins_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZAFinished()) return;
            if (!cMisc.QueryHasRows("select * from v_subagenda where zza_id = " + fMain.zza_id + " and ap_name ='bulletin' and a_is_active = 1"))
            {
                MessageBox.Show("Немає жодного питання порядку денного, по якому голосування буде проводитись бюлетенями", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dgvBulletins.RowCount>0)
            {
                MessageBox.Show("По деяким питанням порядку денного вже сформовані бюлетені - автоматичне формування бюлетенів неможливе", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (fBulletinsAutoCreate fba = new fBulletinsAutoCreate())
            {
                fba.ShowInTaskbar = false;
                fba.ShowDialog();
                FormRefresh(0);
            }
        }

        private void zza_stock_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the stock price box are filtered through cMisc.CheckNumberPress.
            cMisc.CheckNumberPress(e, this.zza_stock_price, true);
        }

        private void bShareholderList_Click(object sender, EventArgs e)
        {
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                // d_id 0 is passed with the shareholders_list document type before the dialog
                // opens.
                fn.d_id = 0;
                fn.d_type = "shareholders_list";
                fn.ShowDialog();
            }
        }

        private void bPathOpen_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Вибір директорії, в якій будуть зберігатися документи по ЗЗА";
                fbd.ShowNewFolderButton = true;
                fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // Only the text box receives the chosen folder; Cancel leaves it as it was.
                    zza_documents_folder.Text = fbd.SelectedPath;
                }
            }
        }

        private void bShareholderCompare_Click(object sender, EventArgs e)
        {
            // Nothing happens when the register combo is empty. Otherwise the selected register is
            // compared with the one GetPreviousReestr returns, and an id of 0 or less gives the
            // warning instead.
            if (cbR_date.Items.Count > 0)
            {
                int curr_r_id = Convert.ToInt32(this.cbR_date.SelectedValue);
                int prev_r_id = GetPreviousReestr(Convert.ToInt32(curr_r_id));
                if (prev_r_id > 0)
                {
                    using (fShareholdersCompare fsc = new fShareholdersCompare())
                    {
                        fsc.ShowInTaskbar = false;
                        fsc.r_id = Convert.ToInt32(curr_r_id);
                        fsc.old_r_id = prev_r_id;
                        fsc.ShowDialog();
                    }
                    // -1 makes RefreshShareholdersView select the top row rather than keep the old
                    // selection, since the compare dialog may have changed the rows.
                    RefreshShareholdersView(-1);
                }
                else
                {
                    MessageBox.Show("Відсутній реєстр, придатний для імпорту адрес акціонерів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void bCreateZZAResultReport_Click(object sender, EventArgs e)
        {
            // The checks run in order: shareholders exist in the latest register, QuorumCalc
            // validates, item "0" has registered shareholders, and that item has a quorum.
            // Validate runs before m_items["0"] is read.
            if (!cMisc.QueryHasRows("select sh_id from v_shareholder where r_id = (select top(1) r_id from v_reestr where zza_id = " + fMain.zza_id + " order by r_date_norm desc)"))
            {
                MessageBox.Show("Інформація про акціонерів не заповнена", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            QuorumCalc qc = new QuorumCalc();
            qc.Initialize();
            if (!qc.Validate()) return;
            QuorumCalcItem qci = qc.m_items["0"];
            if (qci.m_registered_sh == 0)
            {
                MessageBox.Show("Не зареєстровано жодного акціонера",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!qci.HasQuorum())
            {
                MessageBox.Show("Кворум для проведення загальних зборів не досягнуто",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                fn.d_type = "zza_result_report";
                fn.ShowDialog();
            }
        }

        /// <summary>
        /// The share columns are compared as numbers through CompareDouble, so "9" sorts before
        /// "10". Other columns use String.Compare, where "10" would come first. Handled = true
        /// makes the grid use this result instead of its own comparison.
        /// </summary>
        private void dgvShareholders_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Name == "sh_kl_share" || e.Column.Name == "sh_vote_share")
            {
                e.SortResult = cMisc.CompareDouble(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else
                e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            e.Handled = true;
        }

        /// <summary>
        /// Agenda numbers in a_num sort numerically; all other agenda columns sort as text.
        /// </summary>
        private void dgvAgenda_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Name == "a_num")
            {
                e.SortResult = cMisc.CompareDouble(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else
                e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            e.Handled = true;
        }

        /// <summary>
        /// Bulletin numbers in b_num sort numerically; all other bulletin columns sort as text.
        /// </summary>
        private void dgvBulletins_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Name == "b_num")
            {
                e.SortResult = cMisc.CompareDouble(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else
                e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            e.Handled = true;
        }

        /// <summary>
        /// Temporary counting commission minutes: the head is looked up with cm_commission_type 1
        /// and cm_count_commission_type 1 before the file is written.
        /// </summary>
        private void bCommissionHeadTempCountReport_Click(object sender, EventArgs e)
        {
            List<List<cSQL.myFieldValue>> li = new List<List<cSQL.myFieldValue>>();
            li = cSQL.SelectToList("select cm_pib from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type = 1 and cm_is_head = 1");
            string head_name = "";
            if (li.Count > 0)
            {
                head_name = cSQL.GetFieldValue(li[0], "cm_pib");
            }
            else
            {
                MessageBox.Show("Не зазначено Голову тимчасової лічильної комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                fn.d_type = "temp_count_commission_minutes";
                fn.tt_name = "temp_count_commission_minutes";
                string file_name_path = fn.temp_count_commission_listWrite("1", "1. Члени тимчасової лічильної комісії вирішили обрати Головою тимчасової лічильної комісії " + head_name + ".");
                if (file_name_path != "")
                {
                    cFile.Open(file_name_path);
                }
            }
        }

        private void smiMinutesCount_Click(object sender, EventArgs e)
        {
            // Unlike the buttons above, these menu items only open the document dialog for the
            // given type and do not look up the head first.
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                fn.d_type = "count_commission_minutes";
                fn.ShowDialog();
            }
        }

        private void smiMinutesTempCount_Click(object sender, EventArgs e)
        {
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                fn.d_type = "temp_count_commission_minutes";
                fn.ShowDialog();
            }
        }

        private void smiMinutesReg_Click(object sender, EventArgs e)
        {
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                fn.d_type = "registration_commission_minutes";
                fn.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the row limit from search settings. Empty text gives 0, and so does text that
        /// fails to parse; a negative value is warned about and gives 0 as well.
        /// </summary>
        private int GetRows()
        {
            int Rows = 0;

            if (m_shsearchsettings.Show_rows == "")
                return 0;
            try
            {
                Rows = Convert.ToInt32(m_shsearchsettings.Show_rows);

                if (Rows < 0)
                {
                    MessageBox.Show("Вкажіть, будь ласка, ціле, невід'ємне число", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Rows = 0;
                }
            }
            catch (OverflowException err)
            {
                MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (FormatException)
            {
                MessageBox.Show("Вкажіть, будь ласка, ціле, невід'ємне число", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return Rows;
        }

        private void fZZA_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The raw Show_rows text is saved as the option value, even if GetRows would reject
            // it.
            Options.SetOption("zza_shareholders_grid_rows", "", m_shsearchsettings.Show_rows);
        }

        private void tbRows_TextChanged(object sender, EventArgs e)
        {

        }

        private void bSharesQuorum_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            // A second licence check is made against the meeting date held in zza_date.
            if (!EcKSLicence.CheckLicenceZzaDate(zza_date.Value)) return;
            fZzaSharesQuorumList frm = new fZzaSharesQuorumList();
            frm.ShowDialog();
        }

        private void btnShareholdersSearch_Click(object sender, EventArgs e)
        {
            RefreshShareholdersView(0);
        }

        /// <summary>
        /// sh_id picks the row to select after the refill: 0 keeps the current selection, -1 moves
        /// to the top, and a positive value selects that shareholder.
        /// </summary>
        private void RefreshShareholdersView(int sh_id)
        {
            // hourglass
            new cWaitCursor();

            // false to maintain a position
            if (sh_id == 0 && dgvShareholders.Rows.Count > 0 && dgvShareholders.SelectedCells.Count > 0)
            {
                // The shareholder id is read from the first cell of the row holding the first
                // selected cell. This only happens when the grid has rows and a selection.
                sh_id = Convert.ToInt32(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value);
            }
            // move to a top row
            if (sh_id == -1) sh_id = 0;
            string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
            string e_edrpou = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + ea_id);
            // Style 104 of CONVERT formats the register date as dd.mm.yyyy, and s_type 0 shows as
            // 'Прості' while any other value shows as 'Привілейовані'. When the register combo is
            // empty, the filter uses r_id 0. GetRows is called here and again for FillGridFast, so
            // an invalid limit shows its warning twice.
            string qs = "SELECT top " + GetRows() + "t_shareholder.sh_id, CONVERT(VARCHAR(10), " +
                    "t_reestr.r_date, 104) AS r_date, t_shareholder.sh_name, t_shareholder.sh_identification, t_shareholder.sh_country, " +
                    "t_shareholder.sh_address, t_shareholder.sh_inn, t_share.s_isin, " +
                    "(CASE t_share.s_type WHEN 0 THEN 'Прості' ELSE 'Привілейовані' END) AS s_type, " +
                    "t_share.s_class, t_shareholder.sh_kl_share, t_shareholder.sh_vote_share, t_shareholder.sh_obt, t_shareholder.sh_cust_name, t_shareholder.sh_account_number" +
            " FROM t_reestr INNER JOIN t_shareholder ON t_reestr.r_id = t_shareholder.r_id INNER JOIN t_share ON t_shareholder.s_id = t_share.s_id " +
            "where t_shareholder.r_id = " + (cbR_date.Items.Count > 0 ? cbR_date.SelectedValue.ToString() : "0");

            if (tbSearch.Text != "")
            {
                string Where = "";
                // Single quotes are doubled so the text stays inside the SQL literal, and each
                // term is wrapped in % to match anywhere in the field. The chosen fields are
                // joined with "or" and the group is added with "and". Example: name and address
                // flags with O'Neil give " and (sh_name like '%O''Neil%' or sh_address like
                // '%O''Neil%')". With no flag set, no search filter is added.
                string search = tbSearch.Text.Replace("'", "''");

                if (m_shsearchsettings.Search_name)
                    Where = String.Format("sh_name like '{0}'", "%" + search + "%");

                if (m_shsearchsettings.Search_passport)
                    Where = Where + ((Where == "") ? "" : " or ") + String.Format("sh_identification like '{0}'", "%" + search + "%");

                if (m_shsearchsettings.Search_address)
                    Where = Where + ((Where == "") ? "" : " or ") + String.Format("sh_address like '{0}'", "%" + search + "%");

                // The Search_passport flag controls both the sh_identification term and this
                // sh_inn term.
                if (m_shsearchsettings.Search_passport)
                    Where = Where + ((Where == "") ? "" : " or ") + String.Format("sh_inn like '{0}'", "%" + search + "%");

                if (Where != "")
                    qs = qs + " and (" + Where + ")";
            }

            if (m_shsearchsettings.Sort_by_name)
                qs = qs + " order by sh_name";

            // The column-resize flag is cleared after the fill, so later refreshes pass false
            // until something sets it again.
            cMisc.FillGridFast(qs, dgvShareholders, 0, sh_id, 0, null, m_bcolumnresize_shareholder, GetRows());
            m_bcolumnresize_shareholder = false;

            // When a row ends up selected, the grid scrolls so that row is the first one shown.
            if (dgvShareholders.SelectedRows.Count > 0)
                dgvShareholders.FirstDisplayedScrollingRowIndex = dgvShareholders.SelectedCells[0].RowIndex;
            // Buttons tied to the register follow whether the combo has any item. Buttons that act
            // on shareholders follow whether the grid has at least one row, and the context menu
            // items copy the state of their buttons.
            bDeleteReestr.Enabled = (cbR_date.Items.Count > 0);
            bEditShareholder.Enabled = (dgvShareholders.RowCount >= 1);
            bDeleteShareholder.Enabled = bEditShareholder.Enabled;
            bShareholderCompare.Enabled = bEditShareholder.Enabled;
            bReestrAnalyze.Enabled = bDeleteReestr.Enabled;
            bShareholderList.Enabled = bDeleteReestr.Enabled;
            bNotification.Enabled = bEditShareholder.Enabled;
            bSelectAll.Enabled = bEditShareholder.Enabled;

            smiEditShareholder.Enabled = bEditShareholder.Enabled;
            smiDeleteShareholder.Enabled = bDeleteShareholder.Enabled;
            smiShareholdersCompare.Enabled = bShareholderCompare.Enabled;
        }

        private void btnShareholdersSearchSettings_Click(object sender, EventArgs e)
        {
            // The grid is refilled only when the settings dialog closes with OK; the current
            // selection is kept.
            if (m_shsearchsettings.ShowDialog() == DialogResult.OK)
                RefreshShareholdersView(0);
        }

        private void tbSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter in the search box runs the same refresh as the search button.
            if (e.KeyCode == Keys.Return)
                RefreshShareholdersView(0);
        }

        private void bReestrAnalyze_Click(object sender, EventArgs e)
        {
            fReestrAnalyze frm = new fReestrAnalyze();
            // The register currently selected in cbR_date is passed to the analysis form.
            frm.r_id = Convert.ToInt32(cbR_date.SelectedValue);
            frm.ShowDialog();
        }

        private void dgvShareholders_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvShareholders.SelectedRows.Count == 0) return;
            // The check mark shows whether the shareholder can be edited, meaning its sh_from_dbf
            // is 0. The id is read from the first cell of the entered row.
            int sh_id = cMisc.ToInt32Safe(dgvShareholders.Rows[e.RowIndex].Cells[0].Value);
            int sh_from_dbf = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder", "sh_from_dbf", "where sh_id = " + sh_id));
            smiEditShareholderEnabled.Checked = (sh_from_dbf == 0);
        }

        /// <summary>
        /// Toggles sh_from_dbf for the shareholder selected in the grid by a single UPDATE keyed on
        /// sh_id. A nonzero value needs a Yes answer and becomes 0, and 0 becomes 10. Example: a
        /// value of 1 goes to 0 after confirmation, and a second click sets 10, not 1.
        /// </summary>
        private void smiEditShareholderEnabled_Click(object sender, EventArgs e)
        {
            if (dgvShareholders.SelectedRows.Count == 0) return;
            int sh_id = cMisc.ToInt32Safe(dgvShareholders.Rows[dgvShareholders.SelectedCells[0].RowIndex].Cells[0].Value);
            int sh_from_dbf = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder", "sh_from_dbf", "where sh_id = " + sh_id));
            List<cSQL.myFieldValue> liF = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> liK = new List<cSQL.myFieldValue>();
            cSQL.AddToList(liK, "sh_id", sh_id.ToString());
            if (sh_from_dbf != 0)
            {
                if (MessageBox.Show("Редагування даних, отриманих з Центрального депозитарію України, може призвести до викривлення даних переліку акціонерів. Ви впевнені, що бажаєте продовжити ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                cSQL.AddToList(liF, "sh_from_dbf", "0");
                cSQL.mModify("UPDATE", "t_shareholder", liF, liK);
                smiEditShareholderEnabled.Checked = true;
            }
            else if (sh_from_dbf == 0)
            {
                cSQL.AddToList(liF, "sh_from_dbf", "10");
                cSQL.mModify("UPDATE", "t_shareholder", liF, liK);
                smiEditShareholderEnabled.Checked = false;
            }
        }

        private void bCreateZZAReportProject_Click(object sender, EventArgs e)
        {
            // Only Validate has to pass here. The checks for registered shareholders and quorum
            // used by the result report are not applied.
            QuorumCalc qc = new QuorumCalc();
            qc.Initialize();
            if (!qc.Validate()) return;
            QuorumCalcItem qci = qc.m_items["0"];
            using (fNotificationDocument fn = new fNotificationDocument())
            {
                fn.ShowInTaskbar = false;
                fn.d_type = "zza_report_project";
                fn.ShowDialog();
            }
        }

        private void zza_secretary_differs_CheckedChanged(object sender, EventArgs e)
        {
            // The secretary fields can be edited only while the differs box is checked. When it is
            // unchecked, they copy the head's choice and comment.
            zza_secretary_assign.Enabled = zza_secretary_differs.Checked;
            zza_secretary_comment.Enabled = zza_secretary_differs.Checked;
            if (!zza_secretary_differs.Checked)
            {
                zza_secretary_assign.Text = zza_head_assign.Text;
                zza_secretary_comment.Text = zza_head_comment.Text;
            }
        }

        private void zza_head_assign_TextChanged(object sender, EventArgs e)
        {
            // Choice index 0 needs no comment, so the head's comment is cleared and disabled. The
            // choice is copied to the secretary unless the secretary is set to differ.
            if (zza_head_assign.SelectedIndex == 0)
            {
                zza_head_comment.Text = "";
                zza_head_comment.Enabled = false;
            }
            else zza_head_comment.Enabled = true;
            if (!zza_secretary_differs.Checked) zza_secretary_assign.SelectedIndex = zza_head_assign.SelectedIndex;
            // After a head change, the handler calls zza_decision_date_ValueChanged, so it goes
            // through the same path as a change of the decision date.
            zza_decision_date_ValueChanged(sender, e);
        }

        private void zza_head_comment_TextChanged(object sender, EventArgs e)
        {
            // The head's comment is mirrored to the secretary only while the secretary is not set
            // to differ.
            if (!zza_secretary_differs.Checked) zza_secretary_comment.Text = zza_head_comment.Text;
            zza_decision_date_ValueChanged(sender, e);
        }

        private void zza_secretary_assign_TextChanged(object sender, EventArgs e)
        {
            // As for the head, index 0 of the secretary choice needs no comment.
            if (zza_secretary_assign.SelectedIndex == 0) zza_secretary_comment.Text = "";
            // The secretary comment can be edited only when the secretary differs and a choice
            // other than index 0 is selected.
            zza_secretary_comment.Enabled = zza_secretary_differs.Checked && zza_secretary_assign.SelectedIndex != 0;
            zza_decision_date_ValueChanged(sender, e);
        }
    }
}
