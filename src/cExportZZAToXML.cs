/*
 * Writes the zza record with the given zza_id, and the rows tied to it, to an XML file as one zza
 * element that holds one table element per entry of tables. Process runs queries[n] with the id in
 * place of {0} and labels the result with tables[n], so the two arrays are paired only by
 * position. Each table element carries last_id, the largest key in the whole database table at
 * export time. The import compares row ids against last_id to choose between insert and update.
 * Bookkeeping columns are dropped, and stored file bodies are embedded as text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    public class cExportZZAToXML
    {
        /// <summary>
        /// SQL for each exported table, with {0} replaced by zza_id through string.Format. Entry n
        /// must stay at the same position as tables[n], because Process matches them only by index.
        /// The t_rb_document_type query has no {0}, so string.Format returns it unchanged and it
        /// exports the same rows for every zza. The shareholder and register queries pick one
        /// register with top(1) ordered by r_date_norm descending, so only the latest register for
        /// the zza is exported.
        /// </summary>
        private static string[] queries = new string[] {
            "select zza_id, zza_given_bulletin_count from t_zza where zza_id = {0}",
            "select zza_id, ea_id, e_id, e_edrpou, zza_date, zza_time, zza_register_start, zza_register_end, zza_reestr_date, zza_head_name, zza_secretary, zza_type1, zza_register_start_datetime, zza_register_end_datetime, zza_given_bulletin_count, zza_street, zza_town, zza_address, zza_stock_price, zza_documents_folder from v_zza where zza_id = {0}",
            "select * from t_commission_member where zza_id = {0} order by cm_commission_type, cm_is_head desc, cm_id",
            "select * from v_commission_member where zza_id = {0} order by cm_commission_type, cm_is_head desc, cm_id",
            "select e_id, e_edrpou, sc_name from v_emitent where e_id = (select e_id from v_zza where zza_id = {0})",
            "select ea_id, ea_name, ea_name_genitive, ea_name_s, e_id, e_edrpou, ea_capital, ea_can_annul_registration, ea_can_prolong_registration from v_emitent_attributes where ea_id = (select ea_id from v_zza where zza_id = {0})",
            (
                "select q_id, q_name_long, e_id, q_percent, q_percent_from, q_is_cumulative, q_is_cumulative_text, q_is_active " +
                "from v_quorum where e_id is null or e_id = (select e_id from v_zza where zza_id = {0}) order by q_id"
            ),
            (
                "select s_id, e_id, s_type, s_number, s_class, s_annuled_date from v_share where e_id = (select e_id from v_zza where zza_id = {0}) " +
                "and s_annuled_date is null order by s_type, s_class"
            ),
            (
                "select sh_id, r_date, zza_id, sh_type, sh_type_text, sh_name, sh_identification, sh_inn, sh_address, s_isin, s_type, s_class, s_id, r_id, " +
                "s_name_long, sh_kl_share, sh_account_number, s_face_value, s_number from v_shareholder where r_id = " +
                "(select top(1) r_id from v_reestr where zza_id = {0} order by r_date_norm desc) and (sh_identification is null or " +
                "sh_identification not like (select e_edrpou from v_zza where zza_id={0})) order by sh_name"
            ),
            "select top(1) * from v_reestr where zza_id = {0} order by r_date_norm desc",
            (
                "select * from t_shareholder_registered where sh_id in (select sh_id from v_shareholder where r_id = " +
                "(select top(1) r_id from v_reestr where zza_id = {0} order by r_date_norm desc))"
            ),
            (
                "select sh_id, sr_id, r_date, zza_id, sh_type, sh_name, sh_identification, sh_address, sh_inn, sr_representative, sh_name_long, " +
                "s_id, r_id, s_isin, s_type, s_class, s_name_long, sh_kl_share, sr_kl_share, sr_kl_share_text, sr_register_date, sr_register_time, " +
                "sr_registration_refused, sr_refuse_reason, sr_registration_refused_text, sh_account_number, s_face_value, sr_register_type " +
                "from v_shareholder_registered where r_id = (select top(1) r_id from v_reestr where zza_id = {0} order by r_date_norm desc) " +
                "order by sh_name"
            ),
            (
                "select sa_id, sa_text_num, a_id, a_text_num, a_text, zza_id, a_num, a_sa_num, sa_text, sa_num, ap_id, ap_caption, ap_name, a_is_active, o_id, sa_obligatory_buyout, " +
                "sa_count_commission_type " +
                "from v_subagenda where " +
                "zza_id = {0} and a_is_active = 1 order by a_num, sa_num"
            ),
            (
                "select ad_id, ad_text, ad_text_short, ad_is_active, ad_speaker, ad_who_suggested, a_text, a_num, zza_id, sa_id, sa_text, sa_num, o_id from v_agenda_decision where " +
                "zza_id = {0} and a_is_active = 1 and ad_is_active = 1"
            ),
            (
                "select ci_id, ad_id, ci_parent_id, ci_type, ci_name, ci_birth_year, ci_address, ci_edrpou, ci_who_offered, ci_shares, ci_education, ci_work, ci_experience, " +
                "ci_last_experience, ci_previous_conviction, ci_prohibition, ci_is_affiliated_person, ci_affiliated_shareholders, ci_application_available from v_candidate_info where ad_id in " +
                "(select ad_id from v_agenda_decision where zza_id = {0} and a_is_active = 1 and ad_is_active = 1) order by ci_id"
            ),
            (
                "select aq_id, sa_id, q_id, asq_id, s_id, s_name_long, e_id, s_type, s_class, s_number, a_id, zza_id, a_num, a_text from v_agenda_share_quorum " +
                "where zza_id = {0} order by s_type, s_class, a_num"
            ),
            (
                "select min(aq_id) as aq_id, s_name_long from v_agenda_share_quorum_list " +
                "where zza_id = {0} group by s_name_long"
            ),
            (
                "select b_id, zza_id, b_num, b_is_personal, t_id, 'Бюлетень' as t_caption, f_id, b_barcode, b_footnote, 'Бюлетень № '+ CAST(b_num as nvarchar(10)) as f_name " +
                "from v_bulletin where " +
                "zza_id = {0} order by LEFT(b_num, NULLIF(PATINDEX('%[0-9]%',b_num),0)-1)"
            ),
            "select * from v_bulletin_subagenda where zza_id = {0}",
            (
                "select ibr_id, ibr_text, e_id, ibr_shown, ibr_is_cumulative from v_illegal_bulletin_reason " +
                "where e_id is null or e_id = (select e_id from v_zza where zza_id = {0}) order by ibr_id"
            ),
            "select o_id, o_name, e_id, o_ps_count from v_organ where e_id = (select e_id from v_zza where zza_id = {0})",
            (
                "select t_id, t_caption, f_id, e_id, t_is_total, tt_name from v_template where (e_id is null or e_id = " +
                "(select e_id from v_zza where zza_id = {0})) and tt_name in ('bulletin', 'shareholder_list', 'registration_form', " +
                "'refuse_decision', 'registration_commission_report', 'count_commission_report', 'zza_report', 'obligatory_buyout_list') order by e_id desc"
            ),
            (
                "select * from t_rb_document_type where dt_purpose = 't_zza' and dt_name " +
                "in ('registration_commission_report', 'count_commission_report', 'zza_report', 'obligatory_buyout_list') order by dt_id"
            ),
            "select * from t_reg_report_field where ea_id = (select ea_id from v_zza where zza_id = {0}) order by rf_num",
            (
                "select * from t_file where f_id in " +
                "(select a.d_file from t_document as a inner join t_rb_document_type as b on a.dt_id=b.dt_id where " +
                "(table_id in (select ad_id from t_agenda_decision where sa_id in (select sa_id from v_agenda_decision where zza_id = {0} and a_is_active = 1) " +
                "and ad_is_active = 1) and b.dt_purpose = 't_agenda_decision') union " +
                "select a.f_id from t_template as a inner join t_rb_template_type as b on a.tt_id=b.tt_id where (e_id is null or e_id = " +
                "(select e_id from t_emitent_attributes where ea_id = (select ea_id from t_zza where zza_id = {0}))) and b.tt_name " +
                "not in ('notification','envelope','enclosure_list','delivery_msg'))"
            ),
            (
                "select a.* from t_document as a inner join " +
                "t_rb_document_type as b on a.dt_id=b.dt_id where dt_purpose = 't_zza' and table_id = {0}"
            ),
            (
                "select a.* from t_agenda_decision_results as a INNER JOIN v_agenda_decision as b ON a.ad_id = b.ad_id " +
                "where zza_id = {0} and a_is_active = 1 and ad_is_active = 1"
            ),
            (
                "select * from v_agenda_decision_results " +
                "where zza_id = {0} and a_is_active = 1 and ad_is_active = 1 order by a_num, sa_num, ad_id"
            ),
            (
                "select a_num, sa_num, ad_id from v_agenda_decision_results " +
                "where zza_id = {0} and a_is_active = 1 and ad_is_active = 1 and o_id is null group by a_num, sa_num, ad_id " +
                "union " +
                "select a_num, sa_num, min(ad_id) as ad_id from v_agenda_decision_results " +
                "where zza_id = {0} and a_is_active = 1 and ad_is_active = 1 and o_id is not null group by a_num, sa_num order by a_num, sa_num, ad_id"
            ),
            (
                "select a.* from t_agenda_decision_sr_results as a INNER JOIN v_agenda_decision_results as b ON a.adr_id = b.adr_id " +
                "where zza_id = {0}"
            ),
            "select * from v_agenda_decision_sr_results where zza_id = {0} order by a_sa_num, ad_num",
            "select a.* from t_illegal_bulletin as a inner join t_bulletin as b on a.b_id = b.b_id where zza_id = {0} order by b_id",
            "select * from v_illegal_bulletin where zza_id = {0} order by LEFT(b_num, NULLIF(PATINDEX('%[0-9]%',b_num),0)-1), sr_id"
        };
        /// <summary>
        /// Text written to each table element's name attribute. There are 33 entries, matching the
        /// 33 queries one to one. The import finds tables by these names, so renaming an entry
        /// changes which rows it can read back.
        /// </summary>
        private static string[] tables = new string[] {
            "t_zza",
            "v_zza",
            "t_commission_member",
            "v_commission_member",
            "v_emitent",
            "v_emitent_attributes",
            "v_quorum",
            "v_share",
            "v_shareholder",
            "v_reestr",
            "t_shareholder_registered",
            "v_shareholder_registered",
            "v_subagenda",
            "v_agenda_decision",
            "v_candidate_info",
            "v_agenda_share_quorum",
            "v_agenda_share_quorum_list",
            "v_bulletin",
            "v_bulletin_subagenda",
            "v_illegal_bulletin_reason",
            "v_organ",
            "v_template",
            "t_rb_document_type",
            "t_reg_report_field",
            "t_file",
            "t_document",
            "t_agenda_decision_results",
            "v_agenda_decision_results",
            "v_agenda_decision_results_list",
            "t_agenda_decision_sr_results",
            "v_agenda_decision_sr_results",
            "t_illegal_bulletin",
            "v_illegal_bulletin"
        };

        /// <summary>
        /// Builds the whole document in memory and saves it once at the end. If v_zza has no row
        /// for zza_id, CreateXML is never called and no file is written. zza_id is concatenated or
        /// formatted directly into every query.
        /// </summary>
        public static void Process(int zza_id, string filename)
        {
            cXML myXML = new cXML();
            List<List<cSQL.myFieldValue>> zzaRows = cSQL.SelectToList("select * from v_zza where zza_id = " + zza_id);
            if (zzaRows.Count > 0)
            {
                myXML.CreateXML(filename);
                System.Xml.XmlElement zzaElement = myXML.xmlDoc.CreateElement("zza");
                // DateTime.ToString() without a format uses the current culture, so the text of
                // this attribute depends on the machine's settings.
                zzaElement.SetAttribute("create_datetime", DateTime.Now.ToString());
                // The loop body never reads zzaRows[i], so each row that v_zza returns for zza_id
                // appends the complete set of table elements.
                for (int i = 0; i < zzaRows.Count; i++)
                {
                    // tableIndex advances with the foreach over tables, which selects the matching
                    // query.
                    int tableIndex = 0;
                    foreach (string tableName in tables)
                    {
                        List<List<cSQL.myFieldValue>> rows = cSQL.SelectToList(string.Format(queries[tableIndex], zza_id));
                        System.Xml.XmlElement tableElement = myXML.xmlDoc.CreateElement("table");
                        tableElement.SetAttribute("name", tableName);
                        // When the query returns no rows, last_id stays "0", so the import treats
                        // any id found under this table as new.
                        string lastId = "0";
                        if (rows.Count > 0)
                        {
                            // The maximum is taken over the whole table or view by passing an
                            // empty condition, not only over this zza's rows. The key is normally
                            // the first selected column. The two shareholder_registered tables use
                            // sr_id instead (v_shareholder_registered starts with sh_id), and
                            // v_bulletin uses b_id. For example, if t_commission_member holds ids
                            // up to 120, last_id is "120" even when this zza's members are 40 to
                            // 45.
                            lastId = ((tableName != "v_shareholder_registered" && tableName != "t_shareholder_registered") ? ((tableName != "v_bulletin") ? cMisc.SelectFieldValue(tableName, "max(" + rows[0][0].fName + ")", "") : cMisc.SelectFieldValue(tableName, "max(b_id)", "")) : cMisc.SelectFieldValue(tableName, "max(sr_id)", ""));
                            // An empty answer is stored as "0" so that the import can parse it as
                            // an integer.
                            if (lastId == "")
                            {
                                lastId = "0";
                            }
                        }
                        tableElement.SetAttribute("last_id", lastId);
                        // Always "0" here; the import reads this value, but its insert-or-update
                        // choice rests on last_id alone.
                        tableElement.SetAttribute("new_rows_count", "0");
                        if (rows.Count > 0)
                        {
                            for (int j = 0; j < rows.Count; j++)
                            {
                                System.Xml.XmlElement rowElement = myXML.xmlDoc.CreateElement("row");
                                for (int k = 0; k < rows[j].Count; k++)
                                {
                                    // This is a substring match, so every column whose name
                                    // contains create_datetime, update_datetime or operator (such
                                    // as cm_create_datetime or sr_operator) is left out. The
                                    // import refills those columns with its own time and user.
                                    if (rows[j][k].fName.IndexOf("create_datetime") == -1 && rows[j][k].fName.IndexOf("update_datetime") == -1 && rows[j][k].fName.IndexOf("operator") == -1)
                                    {
                                        // f_content is not taken from the query result. It is
                                        // replaced by cFile.FileToString for the same row's f_id,
                                        // so the t_file element carries each file's content as
                                        // text. This needs f_id in the row, which select * on
                                        // t_file supplies.
                                        if (rows[j][k].fName == "f_content")
                                        {
                                            myXML.WriteXMLNode("field", rowElement, rows[j][k].fName, cFile.FileToString(Convert.ToInt32(cSQL.GetFieldValue(rows[j], "f_id"))));
                                        }
                                        else
                                        {
                                            // Every other kept column is written as its fetched
                                            // text value.
                                            myXML.WriteXMLNode("field", rowElement, rows[j][k].fName, rows[j][k].fValue);
                                        }
                                    }
                                }
                                // Rows are appended in query order, so the ORDER BY clauses above
                                // decide the row order in the file.
                                tableElement.AppendChild(rowElement);
                            }
                        }
                        zzaElement.AppendChild(tableElement);
                        tableIndex++;
                    }
                }
                // The zza element is attached to the root only after every table element is built.
                // The document is then saved under the same filename that was given to CreateXML.
                myXML.root.AppendChild(zzaElement);
                myXML.SaveXML(filename);
            }
        }

        private void WriteError(string str)
        {
        }
    }
}
