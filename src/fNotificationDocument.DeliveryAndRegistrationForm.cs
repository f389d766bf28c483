/*
 * Builds RTF print documents for shareholders of the current meeting and passes them to the report
 * writers. delivery_msgWrite and ShareholdersInfoWrite load a template with get_template and split
 * it at "[start]" into a header that is kept once and a body that is repeated. They fill the
 * body's bracketed placeholders with one shareholder's database values, join the bodies with RTF
 * section breaks, close the document and hand it to process_report. RegistrationFormWrite collects
 * one registration's values into a dictionary for generate_report instead. All of them read static
 * context from fMain and fAutorization.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PrireVia
{
    public partial class fNotificationDocument : Form
    {
        /// <summary>
        /// sh_id gives one page per element, in array order. Returns "" when no template is found,
        /// and otherwise whatever process_report returns.
        /// </summary>
        public static string delivery_msgWrite(int[] sh_id, int f_id, string t_id, decimal print_count, bool bopen)
        {
            using (new cWaitCursor())
            {
                // An empty string means no template matched, so nothing is written or opened.
                string templ_str = get_template(f_id, t_id, "", "Повідомлення про вручення");

                if (templ_str == "")
                {
                    return "";
                }

                // Seven is the length of "[start]". For "{\rtf1 H[start]BODY}", rtf1 is "{\rtf1 H"
                // and templ becomes "BODY}", then "BODY" after the next line. The template must
                // contain "[start]" and a '}', otherwise IndexOf returns -1 and Substring throws.
                string rtf1 = templ_str.Substring(0, templ_str.IndexOf("[start]"));
                string templ = templ_str.Substring(templ_str.IndexOf("[start]") + 7);

                // Dropping the template's final brace keeps the repeated bodies inside the one RTF
                // group; it is closed once after the loop.
                templ = templ.Substring(0, templ.LastIndexOf('}'));
                // The issuer is found through the meeting selected in fMain.zza_id.
                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
                // Uses the short name ea_name_s when it is not empty, and the full ea_name
                // otherwise.
                string ea_name = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_s", "where ea_id = " + ea_id) != "" ? cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_s", "where ea_id = " + ea_id) : cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = " + ea_id);
                templ = templ.Replace("[ea_name]", ea_name);
                templ = templ.Replace("[ea_phone]", cMisc.SelectFieldValue("v_emitent_attributes", "ea_phone", "where ea_id = " + ea_id));
                // Uses the physical address and falls back to ea_ur_address when it is empty; the
                // value is escaped with PrepareForRtfOut.
                templ = templ.Replace("[ea_fiz_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_emitent_attributes", "ea_fiz_address", "where ea_id = " + ea_id) != "" ? cMisc.SelectFieldValue("v_emitent_attributes", "ea_fiz_address", "where ea_id = " + ea_id) : cMisc.SelectFieldValue("v_emitent_attributes", "ea_ur_address", "where ea_id = " + ea_id)));

                string ret_str = rtf1;
                for (int i = 0; i < sh_id.Count(); i++)
                {
                    string sh_name = cMisc.SelectFieldValue("v_shareholder", "sh_name", "where sh_id = " + sh_id[i]);
                    string sh_address = "";
                    // The structured address is used only when both town and post index are
                    // filled. Its parts are joined with RTF "\par " line breaks, and street and
                    // country are left out when empty. For example, street "S", town "T", no
                    // country and index "01001" give "S\par T\par 01001".
                    if (cMisc.SelectFieldValue("v_shareholder", "sh_town", "where sh_id = " + sh_id[i]) != "" &&
                        cMisc.SelectFieldValue("v_shareholder", "sh_post_index", "where sh_id = " + sh_id[i]) != "")
                    {
                        sh_address = cMisc.PrepareForRtfOut(
                            (cMisc.SelectFieldValue("v_shareholder", "sh_street", "where sh_id = " + sh_id[i]) != "" ?
                            cMisc.SelectFieldValue("v_shareholder", "sh_street", "where sh_id = " + sh_id[i]) + "\\par " : "" ) +
                            cMisc.SelectFieldValue("v_shareholder", "sh_town", "where sh_id = " + sh_id[i]) + "\\par " +
                            (cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i]) != "" ?
                            cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i]) + "\\par " : "") +
                            cMisc.SelectFieldValue("v_shareholder", "sh_post_index", "where sh_id = " + sh_id[i]));
                    }
                    else
                    {
                        // Otherwise the free-text sh_address is combined with the country by
                        // ModifyAddress.
                        sh_address = cMisc.PrepareForRtfOut(cMisc.ModifyAddress(cMisc.SelectFieldValue("v_shareholder", "sh_address", "where sh_id = " + sh_id[i]), cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i])));
                    }
                    
                    // Section breaks go between bodies and not before the first, so each
                    // shareholder after the first starts a new section.
                    if (i > 0)
                    {
                        ret_str += "\\sectd\\sect";
                    }
                    string str_t = templ.Replace("[sh_name]", sh_name);
                    str_t = str_t.Replace("[sh_address]", sh_address);
                    ret_str += str_t;
                }

                // Restores the closing brace removed from the body at the template split.
                ret_str += "}";
                ret_str.Replace("[start]", "");

                string path = cMisc.filePath;
                // Single-shareholder and batch output go to different file names in
                // cMisc.filePath.
                if (sh_id.Count() == 1)
                {
                    path += "delivery_msg.rtf";
                }
                else
                {
                    path += "delivery_msgs.rtf";
                }
                return process_report(ret_str, path, print_count, bopen, false);
            }
        }

        /// <summary>
        /// One page of the "[start]" body per shareholder with the shareholder's data, as in
        /// delivery_msgWrite.
        /// </summary>
        public static string ShareholdersInfoWrite(int[] sh_id, int f_id, string t_id, decimal print_count, bool bopen)
        {
            using (new cWaitCursor())
            {
                string templ_str = get_template(f_id, t_id, "", "Інформація про акціонера");
                if (templ_str == "")
                {
                    return "";
                }
                // Unlike delivery_msgWrite, the header goes straight into ret_str, and only the
                // full ea_name is used below.
                string ret_str = templ_str.Substring(0, templ_str.IndexOf("[start]"));
                string templ = templ_str.Substring(templ_str.IndexOf("[start]") + 7);
                templ = templ.Substring(0, templ.LastIndexOf('}'));
                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
                templ = templ.Replace("[ea_name]", cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = " + ea_id));
                for (int i = 0; i < sh_id.Count(); i++)
                {
                    // Each shareholder's whole v_shareholder row is read as a column-to-value map.
                    // Every field indexed below must be a key in it, because the Dictionary
                    // indexer throws KeyNotFoundException on a missing key.
                    Dictionary<string, string> sh = cSQL.SelectRowToMap("select * from v_shareholder where sh_id = " + sh_id[i]);
                    if (i > 0)
                    {
                        ret_str += "\\sectd\\sect";
                    }
                    string str_t = templ;
                    // These five text fields are escaped for RTF and substituted unchanged.
                    foreach (string field in new string[] { "sh_name", "sh_identification", "sh_inn", "sh_account_number", "s_name_long" })
                    {
                        str_t = str_t.Replace("[" + field + "]", cMisc.PrepareForRtfOut(sh[field]));
                    }
                    str_t = str_t.Replace("[sh_address]", cMisc.PrepareForRtfOut(cMisc.ModifyAddress(sh["sh_address"], sh["sh_country"])));
                    str_t = str_t.Replace("[sh_kl_share]", Convert.ToDouble(sh["sh_kl_share"]).ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    str_t = str_t.Replace("[sh_vote_share]", Convert.ToDouble(sh["sh_vote_share"]).ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    ret_str += str_t;
                }
                ret_str += "}";
                return process_report(ret_str, cMisc.filePath + (sh_id.Count() == 1 ? "shareholders_info.rtf" : "shareholders_infos.rtf"), print_count, bopen, false);
            }
        }

        /// <summary>
        /// The template type name also becomes the output file name prefix, followed by suffix.
        /// </summary>
        public static void RegistrationFormWrite(int my_sr_id, decimal print_count, bool bopen, string suffix)
        {
            RegistrationFormWrite(my_sr_id, print_count, bopen, suffix, "registration_form");
        }

        /// <summary>
        /// The registration form of co-owners of one account, built from the first co-owner's
        /// registration; all co-owners are named on it.
        /// </summary>
        public static void RegistrationFormWriteJO(int sr_id, decimal print_count, bool bopen, string suffix)
        {
            RegistrationFormWrite(sr_id, print_count, bopen, suffix, "registration_form_coowners");
        }

        /// <summary>
        /// Gathers one registration's values by field name and lets generate_report fill the
        /// template chosen by tt_name.
        /// </summary>
        private static void RegistrationFormWrite(int my_sr_id, decimal print_count, bool bopen, string suffix, string tt_name)
        {
            using (new cWaitCursor())
            {
                int sh_id = Convert.ToInt32(cMisc.SelectFieldValue("v_shareholder_registered", "sh_id", "where sr_id = " + my_sr_id));

                // count is the number of this meeting's bulletins having at least one sub-agenda
                // item with a v_agenda_share_quorum row for the shareholder's s_id. Each bulletin
                // adds at most one.
                int count = 0;
                List<List<cSQL.myFieldValue>> aList2 = new List<List<cSQL.myFieldValue>>();
                aList2 = cSQL.SelectToList("select * from v_bulletin where zza_id = " + fMain.zza_id);

                if (aList2.Count > 0)
                {
                    for (int j = 0; j < aList2.Count; j++)
                    {
                        if (cMisc.QueryHasRows("select * from v_agenda_share_quorum where sa_id in (select sa_id from v_bulletin_subagenda where b_id = " + cSQL.GetFieldValue(aList2[j], "b_id") + ") and s_id = " + cMisc.SelectFieldValue("v_shareholder", "s_id", "where sh_id = " + sh_id)))
                        {
                            count += 1;
                        }
                    }
                }
                aList2.Clear();

                List<List<cSQL.myFieldValue>> aList = new List<List<cSQL.myFieldValue>>();
                // aList[0] requires that a v_shareholder_registered row exists for my_sr_id; an
                // empty list throws ArgumentOutOfRangeException.
                aList = cSQL.SelectToList("select * from v_shareholder_registered where sr_id = " + my_sr_id);
                string sr_kl_share = cSQL.GetFieldValue(aList[0], "sr_kl_share");
                // Co-owners are registered together, one row each at the same time: the account's
                // votes stand on the voter's row, and its shares are summed over the co-owners.
                string coowners = "select sh_id from t_shareholder where r_id = " + cSQL.GetFieldValue(aList[0], "r_id") + " and s_id = " + cSQL.GetFieldValue(aList[0], "s_id") +
                    " and sh_account_number = (select sh_account_number from t_shareholder where sh_id = " + sh_id + ")";
                if (tt_name == "registration_form_coowners")
                {
                    // For the co-owner form, shares are summed only over co-owner registrations
                    // with the same sr_register_date as this one.
                    sr_kl_share = cMisc.SelectFieldValue("t_shareholder_registered", "sum(sr_kl_share)", "where sh_id in (" + coowners + ") and sr_register_date = (select sr_register_date from t_shareholder_registered where sr_id = " + my_sr_id + ")");
                }
                // A registration with zero shares reports zero bulletins.
                if (sr_kl_share == "0") //"для некорректности ввода"
                {
                    count = 0;
                }

                // Initialize must run before the lookup. The item found by the registration's s_id
                // supplies the text for sh_kl_share_desc.
                QuorumCalc qc = new QuorumCalc();
                qc.Initialize();
                QuorumCalcItem qci = qc.FindQCIBys_id(cMisc.ToInt32Safe(cSQL.GetFieldValue(aList[0], "s_id")));


                string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                // Replaces the last character of zza_type1 with "их" and is lower-cased when
                // stored. zza_type1 must be non-empty, or Substring gets length -1 and throws.
                zza_type1 = zza_type1.Substring(0, zza_type1.Length - 1) + "их";
                string sh_type = cSQL.GetFieldValue(aList[0], "sh_type");
                // reg_num numbers registrations from 1 by their distance from the meeting's lowest
                // sr_id: with a minimum of 500, sr_id 507 gives 8.
                int reg_num = my_sr_id - Convert.ToInt32(cMisc.SelectFieldValue("v_shareholder_registered", "min(sr_id)", "where sr_id is not null and zza_id = " + fMain.zza_id)) + 1;
                string sh_representative = cSQL.GetFieldValue(aList[0], "sr_representative");

                Dictionary<string, string> fieldsInternalDict = new Dictionary<string, string>() { };
                fieldsInternalDict["is_sr_representative"] = sh_representative != "" ? "представника " : "";
                fieldsInternalDict["zza_type1"] = zza_type1.ToLower();
                fieldsInternalDict["ea_name_genitive"] = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + fMain.Ea_id);
                fieldsInternalDict["ea_edrpou"] = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + fMain.Ea_id);
                fieldsInternalDict["zza_town"] = cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id);
                fieldsInternalDict["zza_date"] = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
                fieldsInternalDict["sh_name"] = cSQL.GetFieldValue(aList[0], "sh_name");
                // Identification is printed only for sh_type "0". For other types, the sh_inn
                // entry below carries sh_identification instead.
                fieldsInternalDict["sh_identification"] = sh_type == "0" ? cMisc.PrepareForRtfOut(cSQL.GetFieldValue(aList[0], "sh_identification")) : "";
                fieldsInternalDict["sh_address"] = cMisc.PrepareForRtfOut(cMisc.ModifyAddress(cSQL.GetFieldValue(aList[0], "sh_address"), cSQL.GetFieldValue(aList[0], "sh_country")));
                
                fieldsInternalDict["sh_account_number"] = cSQL.GetFieldValue(aList[0], "sh_account_number");
                fieldsInternalDict["sh_cust_id"] = cSQL.GetFieldValue(aList[0], "sh_cust_id");
                fieldsInternalDict["sh_cust_name"] = cSQL.GetFieldValue(aList[0], "sh_cust_name");
                fieldsInternalDict["sh_inn"] = sh_type == "0" ?  cSQL.GetFieldValue(aList[0], "sh_inn") : cSQL.GetFieldValue(aList[0], "sh_identification");
                // Without a representative a fixed sentence is printed, and sr_name falls back to
                // the shareholder's own name.
                fieldsInternalDict["sr_representative"] = sh_representative != "" ? cMisc.PrepareForRtfOut(sh_representative) : "Акціонер бере участь у зборах особисто";
                fieldsInternalDict["sr_register_date"] = cSQL.GetFieldValue(aList[0], "sr_register_date");
                fieldsInternalDict["sr_bulletin_count"] = Convert.ToString(count);
                fieldsInternalDict["sr_num"] = Convert.ToString(reg_num);
                fieldsInternalDict["zza_reestr_date"] = cMisc.SelectFieldValue("v_zza", "zza_reestr_date", "where zza_id = " + fMain.zza_id);
                fieldsInternalDict["sr_name"] = sh_representative != "" ? cMisc.PrepareForRtfOut(sh_representative) : cSQL.GetFieldValue(aList[0], "sh_name");
                fieldsInternalDict["sr_kl_share"] = cMisc.ToDoubleSafe(sr_kl_share).ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture);
                fieldsInternalDict["sh_kl_share"] = Convert.ToDouble(cSQL.GetFieldValue(aList[0], "sh_kl_share")).ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture);
                fieldsInternalDict["sh_kl_share_desc"] = qci.GetDescription();
                fieldsInternalDict["sr_id"] = my_sr_id.ToString();
                fieldsInternalDict["sh_vote_share"] = Convert.ToDouble(cSQL.GetFieldValue(aList[0], "sh_vote_share")).ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture);
                fieldsInternalDict["registrator_name"] = cMisc.SelectFieldValue("t_user", "u_pib", "where u_id = " + fAutorization.u_id);
                // The co-owner form lists every co-owner's escaped name on its own line in sh_id
                // order. It sums shares and votes over all co-owners of the account, without the
                // date filter used for sr_kl_share.
                if (tt_name == "registration_form_coowners")
                {
                    fieldsInternalDict["sh_name"] = string.Join("\\par ", cSQL.SelectToStringList("select sh_name from t_shareholder where sh_id in (" + coowners + ") order by sh_id").Select(r => cMisc.PrepareForRtfOut(r[0])));
                    fieldsInternalDict["sh_kl_share"] = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sum(sh_kl_share)", "where sh_id in (" + coowners + ")")).ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture);
                    fieldsInternalDict["sh_vote_share"] = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sum(sh_vote_share)", "where sh_id in (" + coowners + ")")).ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture);
                }


                // The template qualifies by tt_name for either this issuer's e_id or a null e_id,
                // ordered by e_id descending. The output file is cMisc.filePath plus tt_name,
                // suffix and ".rtf".
                generate_report(
                    cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_template", "f_id", "where tt_name = '" + tt_name + "' and (e_id = " + fMain.e_id + " or e_id is null) order by e_id desc")),
                    "",
                    "",
                    "Форма реєстрації акціонера (представника акціонера)",
                    fieldsInternalDict,
                    cMisc.filePath + tt_name + suffix + ".rtf",
                    print_count,
                    bopen,
                    false);
            }
        }

        /// <param name="templ_str">шаблон, из которого вырезают блок (вырезается текст _вместе с тэгами. на место вырезаного блока вставляют replace_param)</param>
        /// <param name="block_str">переменная, в которую запишется вырезанный блок_без тэгов</param>
        /// <param name="block_open_tag">открывающий тэг</param>
        /// <param name="block_close_tag">закрывающий тэг</param>
        /// <param name="replace_param">замещающая строка</param>
        /// <returns>true, если удалось вырезать блок</returns>
        public static bool cut_off_block(ref string templ_str, ref string block_str, string block_open_tag, string block_close_tag, string replace_param)
        {
            // If either tag is absent, both ref arguments are left unchanged.
            if (!templ_str.Contains(block_open_tag) || !templ_str.Contains(block_close_tag))
            {
                return false;
            }
            // Uses the first occurrence of each tag. For "a<b>XY</b>c" with tags "<b>" and "</b>"
            // and replacement "#", block_str becomes "XY" and templ_str becomes "a#c". The close
            // tag must follow the open tag, or the length is negative and Substring throws.
            block_str = templ_str.Substring(templ_str.IndexOf(block_open_tag) + block_open_tag.Length, templ_str.IndexOf(block_close_tag) - templ_str.IndexOf(block_open_tag) - block_open_tag.Length);
            templ_str = templ_str.Substring(0, templ_str.IndexOf(block_open_tag)) + replace_param + templ_str.Substring(templ_str.IndexOf(block_close_tag) + block_close_tag.Length);
            return true;
        }
    }
}
