/*
 * Brings the document templates stored in table `t_template` up to the program's current template
 * set. `UpdatePrireVia` first checks that table `t_options` exists and that its stored "version"
 * option is one of the accepted values. It then runs the step methods in the fixed order 1.1,
 * 1.1.1, 1.2, 1.3, 1.4, 1.5, stopping at the first that returns false. Each step reads RTF files
 * from its own update folder under `cMisc.filePath` and inserts, replaces or renames templates
 * through `FindTemplate`, `UpdateTemplate`, `UpdateTemplateChangeName` and `InsertTemplate`, which
 * delete each file they store or find outdated. The folder is then removed. Errors are shown in a
 * message box rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace PrireVia
{
    class VersionControl
    {
        /// <summary>
        /// Holds "1.5", the same value as the last step method and the highest stored version that
        /// `UpdatePrireVia` accepts.
        /// </summary>
        public string m_s_current_version = "1.5";
        public VersionControl()
        {
        }

        /// <summary>
        /// Returns true only when the options table exists, the stored version is accepted and
        /// every step returns true. A step whose folder is absent counts as success.
        /// </summary>
        public bool UpdatePrireVia()
        {
            // Queries the SQL Server catalog `sys.objects` for a user table (type 'U') named
            // `t_options`. Without that table the method returns false before any template is
            // touched.
            if (cMisc.QueryHasRows("SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[t_options]') AND type in (N'U')"))
            {
                // The stored version must equal one of six listed strings, and any other value
                // fails, including the empty default. The steps after this check do not depend on
                // which accepted value is stored. They all run, and `UpdateTemplate` decides per
                // template by comparing versions.
                if (Options.GetOption("version", "all", "") != "1.1" &&
                    Options.GetOption("version", "all", "") != "1.2" &&
                    Options.GetOption("version", "all", "") != "1.2.1" &&
                    Options.GetOption("version", "all", "") != "1.3" &&
                    Options.GetOption("version", "all", "") != "1.4" &&
                    Options.GetOption("version", "all", "") != "1.5" )
                {
                    return false;
                }
            }
            else
                return false;

            // The order matters because later steps find templates by the captions earlier steps
            // left. A step returns false only when an exception reaches its own catch block.
            if (!Update_Templates_To_11())
                return false;

            if (!Update_Templates_To_111())
                return false;

            if (!Update_Templates_To_12())
                return false;

            if (!Update_Templates_To_13())
                return false;

            if (!Update_Templates_To_14())
                return false;

            if (!Update_Templates_To_15())
                return false;

            return true;
        }

        /// <summary>
        /// Applies the 1.1 template set. A template call that returns false, for example because
        /// its file is missing or a caption already exists, does not fail the step.
        /// </summary>
        bool Update_Templates_To_11()
        {
            string s_folder = cMisc.filePath + (cMisc.filePath.EndsWith(@"\") ? "" : @"\") + @"update11\";
            // No folder means there is nothing to apply, which is treated as success.
            if (!Directory.Exists(s_folder))
                return true;

            try
            {
                // Each later line is written as "call || b_modified", so the call is evaluated
                // first and every template method runs even after an earlier one returned true.
                bool b_modified = false;
                b_modified = UpdateTemplate(s_folder + "enclosure_list.rtf", "enclosure_list", "Опис вкладення", true, "1.1");
                b_modified = UpdateTemplate(s_folder + "notification.rtf", "notification", "Повідомлення про проведення загальних зборів", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "bulletin.rtf", "bulletin", "Бюлетень", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "shareholders.rtf", "shareholders_list", "Перелік акціонерів", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "registration_form.rtf", "registration_form", "Форма реєстрації", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "registration_commission_report.rtf", "registration_commission_report", "Протокол реєстраційної комісії (про підсумки реєстрації)", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "shareholders_registered.rtf", "shareholders_registered", "Перелік акціонерів, які зареєструвалися для участі в загальних зборах", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "count_report.rtf", "count_commission_report", "Протокол про підсумки голосування", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "obligatory_buyout_list.rtf", "obligatory_buyout_list", "Перелік акціонерів, які мають право на обов'язковий викуп акцій", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "zza_report.rtf", "zza_report", "Протокол загальних зборів акціонерів", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "zza_result_report.rtf", "zza_result_report", "Повідомлення про підсумки голосування", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "count_commission_report.rtf", "count_commission_minutes", "Протокол лічильної комісії", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "temp_count_commission_report.rtf", "temp_count_commission_minutes", "Протокол тимчасової лічильної комісії", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "reg_commission_report.rtf", "registration_commission_minutes", "Протокол реєстраційної комісії", true, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "bulletin_seal_report.rtf", "bulletin_seal_report", "Акт опечатування бюлетенів для голосування", true, "1.1") || b_modified;
                // Adds a second, non-default template under the "bulletin_seal_report" type with
                // its own caption. `InsertTemplate` skips it if a base template with that caption
                // already exists.
                b_modified = InsertTemplate(s_folder + "bulletin_seal_safep_report.rtf", "bulletin_seal_report", "Акт опечатування бюлетенів для голосування, сейф-пакет", false, "1.1") || b_modified;
                b_modified = UpdateTemplate(s_folder + "refuse_decision.rtf", "refuse_decision", "Рішення про відмову в реєстрації", false, "1.1") || b_modified;

                // Only when at least one template changed are the envelope and delivery templates,
                // which have no file here, stamped with version 1.1, marked as base and made
                // default.
                if (b_modified)
                {
                    UpdateTemplateBaseAndVersion("envelope", "Конверт", true, "1.1");
                    UpdateTemplateBaseAndVersion("delivery_msg", "Повідомлення про вручення", true, "1.1");
                }
            }
            catch (Exception err)
            {
                // Exceptions land here only when they escape the template methods. One example is
                // a database error in `FindTemplate`, which `UpdateTemplate` calls outside its own
                // try block.
                MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                // `Directory.Delete` without recursion removes only an empty folder. Any error is
                // ignored, so a folder that still holds files, such as ones skipped by
                // `InsertTemplate`, remains and is processed again on the next run.
                Directory.Delete(s_folder);
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// Applies the 1.1.1 corrections to two templates. Their results are ignored because this
        /// step has nothing that depends on them.
        /// </summary>
        bool Update_Templates_To_111()
        {
            string s_folder = cMisc.filePath + (cMisc.filePath.EndsWith(@"\") ? "" : @"\") + @"update111\";
            if (!Directory.Exists(s_folder))
                return true;

            try
            {
                UpdateTemplate(s_folder + "registration_commission_report.rtf", "registration_commission_report", "Протокол реєстраційної комісії (про підсумки реєстрації)", true, "1.1.1");
                UpdateTemplate(s_folder + "zza_report.rtf", "zza_report", "Протокол загальних зборів акціонерів", true, "1.1.1");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                Directory.Delete(s_folder);
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// метод оновлює шаблони рільшеннь до версії 1.2
        /// </summary>
        bool Update_Templates_To_12()
        {
            string s_folder = cMisc.filePath + (cMisc.filePath.EndsWith(@"\") ? "" : @"\") + @"update12\";
            if (!Directory.Exists(s_folder))
                return true;

            try
            {
                bool b_modified = false;

                // The current notification is renamed to its dated caption before the new file is
                // inserted under the original caption. `InsertTemplate` refuses a caption that a
                // base template of the type already has, so the insert would fail without this
                // renaming first.
                b_modified = UpdateTemplateChangeName(s_folder + "notification_old.rtf", "notification", "Повідомлення про проведення загальних зборів", "Повідомлення про проведення загальних зборів до 01.05.2016 року", "1.2");
                b_modified = InsertTemplate(s_folder + "notification.rtf", "notification", "Повідомлення про проведення загальних зборів", true, "1.2") || b_modified;
                b_modified = InsertTemplate(s_folder + "notification_publ.rtf", "notification", "Повідомлення про проведення загальних зборів для опублікування в офіційному виданні НКЦПФР", false, "1.2") || b_modified;

                b_modified = UpdateTemplateChangeName(s_folder + "bulletin_old.rtf", "bulletin", "Бюлетень", "Бюлетень до 01.05.2016 року", "1.2") || b_modified;
                b_modified = InsertTemplate(s_folder + "bulletin.rtf", "bulletin", "Бюлетень", true, "1.2") || b_modified;

                b_modified = UpdateTemplate(s_folder + "count_report.rtf", "count_commission_report", "Протокол про підсумки голосування", true, "1.2") || b_modified;
                // The older report is kept as a non-default alternative under the same type, while
                // the main report above is updated and made default.
                b_modified = InsertTemplate(s_folder + "count_report_old.rtf", "count_commission_report", "Протокол про підсумки голосування до 01.05.2016 року", false, "1.2") || b_modified;

                b_modified = UpdateTemplate(s_folder + "zza_result_report.rtf", "zza_result_report", "Повідомлення про підсумки голосування", true, "1.2") || b_modified;
                b_modified = InsertTemplate(s_folder + "zza_result_report_old.rtf", "zza_result_report", "Повідомлення про підсумки голосування до 01.05.2016 року", false, "1.2") || b_modified;

                b_modified = UpdateTemplate(s_folder + "zza_report.rtf", "zza_report", "Протокол загальних зборів акціонерів", true, "1.2") || b_modified;
                b_modified = UpdateTemplate(s_folder + "registration_commission_report.rtf", "registration_commission_report", "Протокол реєстраційної комісії (про підсумки реєстрації)", true, "1.2") || b_modified;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                Directory.Delete(s_folder);
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// метод оновлює шаблони рільшеннь в версіїї 1.3
        /// </summary>
        bool Update_Templates_To_13()
        {
            string s_folder = cMisc.filePath + (cMisc.filePath.EndsWith(@"\") ? "" : @"\") + @"update13\";
            if (!Directory.Exists(s_folder))
                return true;

            try
            {
                bool b_modified = false;

                // Adds templates of new types. `InsertTemplate` returns false without touching the
                // file when the type name has no row in `t_rb_template_type`.
                b_modified = InsertTemplate(s_folder + "coowners_vote_consent.rtf", "coowners_vote_consent", "Згода співвласників акцій щодо голосування на загальних зборах", false, "1.3");
                b_modified = InsertTemplate(s_folder + "registration_form_coowners.rtf", "registration_form_coowners", "Форма реєстрації акціонерів (представника акціонерів)", false, "1.3") || b_modified;
                b_modified = UpdateTemplate(s_folder + "count_report.rtf", "count_commission_report", "Протокол про підсумки голосування", true, "1.3") || b_modified;
                b_modified = UpdateTemplate(s_folder + "zza_result_report.rtf", "zza_result_report", "Повідомлення про підсумки голосування", true, "1.3") || b_modified;
                b_modified = UpdateTemplate(s_folder + "zza_report.rtf", "zza_report", "Протокол загальних зборів акціонерів", true, "1.3") || b_modified;
                // Adds a second bulletin variant as non-default, so the default bulletin stays the
                // one updated in earlier steps.
                b_modified = InsertTemplate(s_folder + "bulletin_pagenum.rtf", "bulletin", "Бюлетень з нумерацією сторінок", false, "1.3") || b_modified;

                b_modified = UpdateTemplate(s_folder + "registration_commission_report.rtf", "registration_commission_report", "Протокол реєстраційної комісії (про підсумки реєстрації)", true, "1.3") || b_modified;

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                Directory.Delete(s_folder);
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// метод оновлює шаблони рільшеннь в версіїї 1.4
        /// </summary>
        bool Update_Templates_To_14()
        {
            string s_folder = cMisc.filePath + (cMisc.filePath.EndsWith(@"\") ? "" : @"\") + @"update14\";
            if (!Directory.Exists(s_folder))
                return true;

            try
            {
                bool b_modified = false;

                b_modified = UpdateTemplate(s_folder + "bulletin.rtf", "bulletin", "Бюлетень", true, "1.4");
                // With `setdefault` false, `UpdateTemplate` also writes `t_is_default` 0 to the
                // found record, so this variant is left non-default.
                b_modified = UpdateTemplate(s_folder + "bulletin_pagenum.rtf", "bulletin", "Бюлетень з нумерацією сторінок", false, "1.4") || b_modified;
                b_modified = UpdateTemplate(s_folder + "shareholders_registered.rtf", "shareholders_registered", "Перелік акціонерів, які зареєструвалися для участі в загальних зборах", true, "1.4") || b_modified;
                b_modified = UpdateTemplate(s_folder + "count_report.rtf", "count_commission_report", "Протокол про підсумки голосування", true, "1.4") || b_modified;
                // Same rename-then-insert sequence as in 1.2. The dated captions free the plain
                // captions for the notification files inserted below.
                b_modified = UpdateTemplateChangeName(s_folder + "notification_old.rtf", "notification", "Повідомлення про проведення загальних зборів", "Повідомлення про проведення загальних зборів до 06.01.2018 року", "1.4") || b_modified;
                b_modified = UpdateTemplateChangeName(s_folder + "notification_publ_old.rtf", "notification", "Повідомлення про проведення загальних зборів для опублікування в офіційному виданні НКЦПФР", "Повідомлення про проведення загальних зборів для опублікування в офіційному виданні НКЦПФР до 06.01.2018 року", "1.4") || b_modified;
                b_modified = InsertTemplate(s_folder + "notification.rtf", "notification", "Повідомлення про проведення загальних зборів", true, "1.4") || b_modified;
                // The file name matches the 1.2 publication notice, but it is inserted under a new
                // caption, so the caption check in `InsertTemplate` does not block it.
                b_modified = InsertTemplate(s_folder + "notification_publ.rtf", "notification", "Повідомлення про проведення загальних зборів без проектів рішень", false, "1.4") || b_modified;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                Directory.Delete(s_folder);
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// метод оновлює шаблони рільшеннь в версіїї 1.5
        /// </summary>
        bool Update_Templates_To_15()
        {
            string s_folder = cMisc.filePath + (cMisc.filePath.EndsWith(@"\") ? "" : @"\") + @"update15\";
            if (!Directory.Exists(s_folder))
                return true;

            try
            {
                bool b_modified = false;

                b_modified = UpdateTemplate(s_folder + "bulletin.rtf", "bulletin", "Бюлетень", true, "1.5");
                b_modified = UpdateTemplate(s_folder + "bulletin_pagenum.rtf", "bulletin", "Бюлетень з нумерацією сторінок", false, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "coowners_vote_consent.rtf", "coowners_vote_consent", "Згода співвласників акцій щодо голосування на загальних зборах", false, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "count_report.rtf", "count_commission_report", "Протокол про підсумки голосування", true, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "notification.rtf", "notification", "Повідомлення про проведення загальних зборів", true, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "obligatory_buyout_list.rtf", "obligatory_buyout_list", "Перелік акціонерів, які мають право на обов'язковий викуп акцій", true, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "refuse_decision.rtf", "refuse_decision", "Рішення про відмову в реєстрації", false, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "registration_commission_report.rtf", "registration_commission_report", "Протокол реєстраційної комісії (про підсумки реєстрації)", true, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "registration_form.rtf", "registration_form", "Форма реєстрації", true, "1.5") || b_modified;
                // This caption differs from the one `InsertTemplate` used in 1.3, so
                // `FindTemplate` finds no exact caption match. If the type has exactly one base
                // template, `FindTemplate` returns that template, and the update then writes the
                // new caption onto it.
                b_modified = UpdateTemplate(s_folder + "registration_form_coowners.rtf", "registration_form_coowners", "Форма реєстрації акціонерів - співласників(представника акціонерів)", false, "1.5") || b_modified;
                // Inserted as the default template of its type. If a base template with this
                // caption already exists, nothing changes.
                b_modified = InsertTemplate(s_folder + "shareholders_info.rtf", "shareholders_info", "Інформація про акціонера", true, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "shareholders.rtf", "shareholders_list", "Перелік акціонерів", true, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "shareholders_registered.rtf", "shareholders_registered", "Перелік акціонерів, які зареєструвалися для участі в загальних зборах", true, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "zza_result_report.rtf", "zza_result_report", "Повідомлення про підсумки голосування", true, "1.5") || b_modified;
                b_modified = UpdateTemplate(s_folder + "zza_report.rtf", "zza_report", "Протокол загальних зборів акціонерів", true, "1.5") || b_modified;

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                Directory.Delete(s_folder);
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, and turns null
        /// into an empty string. For example, a caption containing "обов'язковий" becomes
        /// "обов''язковий".
        /// </summary>
        static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Picks the template record to update for a type name and caption, or returns 0. First
        /// choice is the single base template (`t_base` = 1, `e_id` null) with this caption. Next
        /// is the single base template of the type whatever its caption. Last is a non-base
        /// template (`t_base` null) of the type.
        /// </summary>
        int FindTemplate(string tt_name, string t_caption)
        {
            int i_tt_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_rb_template_type", "tt_id", "where tt_name = '" + SqlText(tt_name) + "'"));//определим id и значит нашли запись в БД
            int i_t_id = 0;
            // The count must be exactly 1. With two base templates of the same caption, the
            // caption-level count is 2, and the type-level count is also at least 2, so lookup
            // falls through to the non-base rule.
            if (cMisc.ToInt32Safe(cMisc.SelectFieldValue("", "", "select count(*) from t_template where e_id is null and t_base = 1 and tt_id = " + i_tt_id + " and t_caption = '" + SqlText(t_caption) + "'")) == 1)
            {
                i_t_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "t_id", "where e_id is null and t_base = 1 and tt_id = " + i_tt_id + " and t_caption = '" + SqlText(t_caption) + "'"));
            }
            else if (cMisc.ToInt32Safe(cMisc.SelectFieldValue("", "", "select count(*) from t_template where e_id is null and t_base = 1 and tt_id = " + i_tt_id)) == 1)
            {
                i_t_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "t_id", "where e_id is null and t_base = 1 and tt_id = " + i_tt_id));
            }

            if (i_t_id == 0)
            {
                // The query orders by `t_create_datetime` ascending and is used only when neither
                // base-template rule gave an id.
                i_t_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "t_id", "where e_id is null and t_base is null and tt_id = " + i_tt_id + " order by t_create_datetime"));
            }

            return i_t_id;
        }

        /// <summary>
        /// метод оновлює стандартні шаблони
        /// замінюючи стару версію на нову
        /// </summary>
        bool UpdateTemplate(string filePath, string tt_name, string t_caption, bool setdefault, string s_version)
        {
            // `FindTemplate` runs outside the try block below, so its database errors go to the
            // calling step's catch.
            int i_t_id = FindTemplate(tt_name, t_caption);

            // When no template matches, the update becomes an insert with the same arguments, so a
            // template that is missing in the database is created.
            if (i_t_id == 0)
                return InsertTemplate(filePath, tt_name, t_caption, setdefault, s_version);

            try
            {
                // A missing file is not an error here. The template stays as it is and the result
                // is false.
                if (!File.Exists(filePath))
                    return false;

                //дивимось версию
                string db_version = cMisc.SelectFieldValue("t_template", "t_version", "where t_id = " + i_t_id);
                Version v_db_version = cMisc.ToVersionSafe(db_version);

                Version v_version = cMisc.ToVersionSafe(s_version);
                // Compares versions as `System.Version` values. For example, stored "1.5" against
                // file "1.4" deletes the file and returns false, while "1.1.1" counts as newer
                // than "1.1". The outdated file is deleted so that it does not keep the folder
                // from being removed.
                if (v_db_version >= v_version)
                {
                    File.Delete(filePath);
                    return false;
                }

                int i_tt_id = 0;
                // Clears the default flag on all templates of the type first. The update below
                // then sets it on this record alone.
                if (setdefault)
                {
                    i_tt_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_rb_template_type", "tt_id", "where tt_name = '" + SqlText(tt_name) + "'"));
                    UnsetAllTemplatesFlags(i_tt_id, true);
                }

                List<cSQL.myFieldValue> fv_u = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> fv_w = new List<cSQL.myFieldValue>();

                // Stores the file and gets its id. The record is pointed at the new file id.
                int i_f_id = cFile.Insert(filePath);

                cSQL.AddToList(fv_u, "t_caption", t_caption);
                cSQL.AddToList(fv_u, "f_id", i_f_id.ToString());
                // Marks the record as an unchanged base template, which is what `FindTemplate`
                // looks for on later runs.
                cSQL.AddToList(fv_u, "t_changed", "0");
                cSQL.AddToList(fv_u, "t_base", "1");
                cSQL.AddToList(fv_u, "t_version", s_version);
                cSQL.AddToList(fv_u, "t_is_default", (setdefault) ? "1" : "0");
                // Uses the yyyyMMdd form, which SQL Server reads independently of language
                // settings. The value is local time from `DateTime.Now`.
                cSQL.AddToList(fv_u, "t_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(fv_u, "t_operator", fAutorization.u_id.ToString());

                cSQL.AddToList(fv_w, "t_id", i_t_id.ToString());

                cSQL.mModify("UPDATE", "t_template", fv_u, fv_w);

                // The source file is deleted only after the database update. If an earlier line
                // throws, the file stays for a later run.
                File.Delete(filePath);
            }
            catch (Exception err)
            {
                // Shows the inner exception's message when there is one, and otherwise the
                // exception's own message.
                if (err.InnerException != null)
                    MessageBox.Show(err.InnerException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks an existing template as a base template of the given version and caption without
        /// storing any file. There is no version comparison, so the stored version is overwritten
        /// whatever it was.
        /// </summary>
        bool UpdateTemplateBaseAndVersion(string tt_name, string t_caption, bool setdefault, string s_version)
        {
            int i_t_id = FindTemplate( tt_name ,  t_caption );

            // If no matching template exists, nothing is created and the result is false.
            if (i_t_id == 0)
                return false;

            try
            {
                int i_tt_id = 0;
                if (setdefault)
                {
                    i_tt_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_rb_template_type", "tt_id", "where tt_name = '" + SqlText(tt_name) + "'"));
                    UnsetAllTemplatesFlags(i_tt_id, true);
                }

                List<cSQL.myFieldValue> fv_u = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> fv_w = new List<cSQL.myFieldValue>();

                cSQL.AddToList(fv_u, "t_caption", t_caption);
                cSQL.AddToList(fv_u, "t_changed", "0");
                cSQL.AddToList(fv_u, "t_base", "1");
                cSQL.AddToList(fv_u, "t_is_default", (setdefault) ? "1" : "0");
                cSQL.AddToList(fv_u, "t_version", s_version);

                cSQL.AddToList(fv_u, "t_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(fv_u, "t_operator", fAutorization.u_id.ToString());

                cSQL.AddToList(fv_w, "t_id", i_t_id.ToString());

                cSQL.mModify("UPDATE", "t_template", fv_u, fv_w);
            }
            catch (Exception err)
            {
                if (err.InnerException != null)
                    MessageBox.Show(err.InnerException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gives the found template a new caption and a new file, makes it non-default and sets the
        /// given version, with no version comparison. Through the fallback in `FindTemplate`, the
        /// single base template of the type is renamed even when its caption differs from
        /// `t_caption`.
        /// </summary>
        bool UpdateTemplateChangeName(string filePath, string tt_name, string t_caption, string new_caption, string s_version)
        {
            int i_t_id = FindTemplate( tt_name ,  t_caption );

            if (i_t_id == 0)
                return false;

            // A missing file leaves the template unrenamed. Later inserts under the old caption
            // will then be refused by `InsertTemplate`.
            if (!File.Exists(filePath))
                return false;

            try
            {
                List<cSQL.myFieldValue> fv_u = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> fv_w = new List<cSQL.myFieldValue>();

                int i_f_id = cFile.Insert(filePath);

                cSQL.AddToList(fv_u, "t_caption", new_caption);
                cSQL.AddToList(fv_u, "f_id", i_f_id.ToString());
                cSQL.AddToList(fv_u, "t_changed", "0");
                cSQL.AddToList(fv_u, "t_base", "1");
                cSQL.AddToList(fv_u, "t_is_default", "0");
                cSQL.AddToList(fv_u, "t_version", s_version);

                cSQL.AddToList(fv_u, "t_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(fv_u, "t_operator", fAutorization.u_id.ToString());

                cSQL.AddToList(fv_w, "t_id", i_t_id.ToString());

                cSQL.mModify("UPDATE", "t_template", fv_u, fv_w);

                File.Delete(filePath);
            }
            catch (Exception err)
            {
                if (err.InnerException != null)
                    MessageBox.Show(err.InnerException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// метод створює новий шаблон
        /// </summary>
        bool InsertTemplate(string filePath, string tt_name, string t_caption, bool setdefault, string s_version)
        {
            // Resolves the type name to its id. Both the duplicate check and the inserted row use
            // this id.
            int i_tt_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_rb_template_type", "tt_id", "where tt_name = '" + SqlText(tt_name) + "'"));//определим id и значит нашли запись в БД

            // Any base template of this type with this caption blocks the insert, and unlike
            // `FindTemplate` this check does not filter on `e_id`. When blocked, the method
            // returns false and the file is not deleted.
            if (cMisc.ToInt32Safe(cMisc.SelectFieldValue("", "", "select count(*) from t_template where t_base = 1 and tt_id = " + i_tt_id + " and t_caption = '" + SqlText(t_caption) + "'")) != 0)
                return false;

            // A missing file or an unresolved type (id 0) also returns false. This check runs
            // after the duplicate query.
            if (!File.Exists(filePath) || i_tt_id == 0)
                return false;

            try
            {
                List<cSQL.myFieldValue> fv_i = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> fv_w = new List<cSQL.myFieldValue>();

                // Defaults are cleared before the new row is inserted with `t_is_default` 1, so
                // only the new row is default.
                if (setdefault)
                    UnsetAllTemplatesFlags(i_tt_id, true);

                int i_f_id = cFile.Insert(filePath);

                cSQL.AddToList(fv_i, "tt_id", i_tt_id.ToString());
                cSQL.AddToList(fv_i, "t_version", s_version);
                cSQL.AddToList(fv_i, "t_caption", t_caption);
                cSQL.AddToList(fv_i, "t_is_default", (setdefault) ? "1" : "0");
                cSQL.AddToList(fv_i, "t_base", "1");
                cSQL.AddToList(fv_i, "t_changed", "0");
                cSQL.AddToList(fv_i, "f_id", i_f_id.ToString());
                cSQL.AddToList(fv_i, "t_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(fv_i, "t_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(fv_i, "t_operator", fAutorization.u_id.ToString());

                // The where list stays empty because an INSERT takes no condition.
                cSQL.mModify("INSERT", "t_template", fv_i, fv_w);

                File.Delete(filePath);
            }
            catch (Exception err)
            {
                if (err.InnerException != null)
                    MessageBox.Show(err.InnerException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// снимаем все флаги по умолчанию для шаблонів указанного типа
        /// </summary>
        /// <param name="tt_id"></param>
        /// <param name="bunsetdefault"></param>
        void UnsetAllTemplatesFlags(int tt_id, bool bunsetdefault)
        {
            // Does nothing when the flag is false. When it is true, every template of the type
            // gets `t_is_default` 0 and a new update time and operator.
            if (bunsetdefault)
            {
                List<cSQL.myFieldValue> fv_u = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> fv_w = new List<cSQL.myFieldValue>();

                cSQL.AddToList(fv_u, "t_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(fv_u, "t_operator", fAutorization.u_id.ToString());

                if (bunsetdefault) cSQL.AddToList(fv_u, "t_is_default", "0");

                // The condition is only `tt_id`, so the update also reaches templates with `e_id`
                // set or with `t_base` null.
                cSQL.AddToList(fv_w, "tt_id", tt_id.ToString());

                cSQL.mModify("UPDATE", "t_template", fv_u, fv_w);
            }
        }


    }
}
