/*
 * Builds the RTF text of the count commission report for the current fMain.zza_id. It loads a
 * template, cuts its repeated blocks out as sub-templates, fills them from QuorumCalc results and
 * database rows, and hands the filled text to process_report. count_commission_reportWrite runs in
 * a fixed order: quorum check, template split, registration block, commission member lists, agenda
 * headings with per-subagenda results from count_commission_agenda_report, then header fields. The
 * selected_sa_id field decides both which commission members are listed and which subagendas are
 * reported, and every id taken from it passes through get_id_list before it goes into a query.
 * get_ib_block separately renders the list of items that DecisionQuorumCalc.GetIBList returns for
 * one question.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Generic;

namespace PrireVia
{
    public partial class fNotificationDocument : System.Windows.Forms.Form
    {

        private string count_commission_reportWrite()
        {

            // The using scope disposes the wait cursor on every exit path, including the early
            // returns of an empty string when validation fails, the template is missing or no
            // agenda result is produced.
            using (new cWaitCursor())
            {
                // Fetched once, this precision is passed to every PercentToString call below, so
                // the privileged and common blocks show quorum percentages with the same number of
                // digits.
                int l_quorum_precision = cMisc.GetQuorumPrecision(85);

                QuorumCalc qc = new QuorumCalc();
                // The calculator is initialized and validated before any template work; a failed
                // Validate ends the report with an empty string and nothing else is queried.
                qc.Initialize();

                if (!qc.Validate())
                    return "";

                // An empty template string is treated as "no template" and ends the report.
                String t = get_template(0, template.SelectedValue.ToString(), "", template.Text);
                if (t == "") return "";

                // s is the working copy of the whole template; every later cut and placeholder
                // replacement is applied to it, and t itself is not touched again.
                String s = t;

                String l_rr_block_common = "";
                String l_rr_block_priv = "";
                String l_rr_block_priv_row = "";

                // Each cut takes the tagged block out of the first string into the second and
                // leaves the last argument as a placeholder, which the final Replace calls near
                // the end fill with the generated text.
                cut_off_block(ref s, ref l_rr_block_common, "<rr_block_common>", "</rr_block_common>", "[rr_block_common_str]");
                cut_off_block(ref s, ref l_rr_block_priv, "<rr_block_priv>", "</rr_block_priv>", "[rr_block_priv_str]");
                cut_off_block(ref l_rr_block_priv, ref l_rr_block_priv_row, "<rr_block_priv_row>", "</rr_block_priv_row>", "[rr_block_priv_row_str]");

                String l_rr_block_common_str = "";
                String l_rr_block_priv_str = "";

                String l_rr_block_priv_row_str = "";

                String l_list_pib_item = "";

                cut_off_block(ref s, ref l_list_pib_item, "<cm_list_pib>", "</cm_list_pib>", "[cm_list_pib]");


                String l_agenda = "";

                cut_off_block(ref s, ref l_agenda, "<agenda>", "</agenda>", "[agenda_results]");


                String l_agenda_list_item = "";

                cut_off_block(ref s, ref l_agenda_list_item, "<agenda_list>", "</agenda_list>", "[agenda_list]");

                String l_list_pib_bottom_item = "";

                cut_off_block(ref s, ref l_list_pib_bottom_item, "<cm_bottom_list_pib>", "</cm_bottom_list_pib>", "[cm_bottom_list_pib]");

                // l_ea_id is read early and only used near the end, to look up the genitive name,
                // code and legal address in v_emitent_attributes.
                String l_ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id + "");

                // l_docs ends up in [minutes_num]; it stays empty unless minutes_auto_id is set
                // and subagendas were explicitly selected.
                string l_docs = "";

                // Privileged shares take precedence: when present, one row is rendered per item of
                // qc.m_items and the common block stays empty. When neither case holds, both block
                // strings stay empty and their placeholders are later replaced with nothing.
                if (qc.HasPrivilegedShares())
                {
                    foreach (KeyValuePair<String, QuorumCalcItem> a in qc.m_items)
                    {
                        // The "#,#0" format always prints at least one digit and groups thousands
                        // by the current culture; for example, 1234567 becomes "1,234,567" under
                        // an English culture and 0 becomes "0".
                        String l_rr_block_priv_row_item = l_rr_block_priv_row.Replace("[shareholders_registered_count]", a.Value.m_registered_sh.ToString("#,#0", CultureInfo.CurrentCulture));
                        l_rr_block_priv_row_item = l_rr_block_priv_row_item.Replace("[shareholders_registered_count_str]", cMisc.NumberToString(a.Value.m_registered_sh, "f"));
                        // PersonToString receives the same count as the line above, so its wording
                        // follows the number of registered shareholders.
                        l_rr_block_priv_row_item = l_rr_block_priv_row_item.Replace("[person_reg_str]", cMisc.PersonToString(a.Value.m_registered_sh));

                        l_rr_block_priv_row_item = l_rr_block_priv_row_item.Replace("[s_number_registered]", a.Value.m_registered_shares.ToString("#,#0", CultureInfo.CurrentCulture));
                        l_rr_block_priv_row_item = l_rr_block_priv_row_item.Replace("[s_number_registered_str]", cMisc.NumberToString(a.Value.m_registered_shares, "f"));


                        l_rr_block_priv_row_item = l_rr_block_priv_row_item.Replace("[issue_desc]", a.Value.GetDescriptionV());

                        // Each row shows the quorum of its own item, rounded to l_quorum_precision
                        // digits.
                        l_rr_block_priv_row_item = l_rr_block_priv_row_item.Replace("[s_number_percent_registered]", cMisc.PercentToString(a.Value.GetQuorum(), l_quorum_precision));

                        // Rows are concatenated in the order in which qc.m_items enumerates them.
                        l_rr_block_priv_row_str += l_rr_block_priv_row_item;
                    }

                    l_rr_block_priv_str = l_rr_block_priv.Replace("[rr_block_priv_row_str]", l_rr_block_priv_row_str);
                }
                else if (qc.HasCommonShares())
                {
                    // The common case reads only the item stored under key "0"; any other items in
                    // m_items are ignored in this branch.
                    QuorumCalcItem a = qc.m_items["0"];

                    l_rr_block_common_str = l_rr_block_common.Replace("[shareholders_registered_count]", a.m_registered_sh.ToString("#,#0", CultureInfo.CurrentCulture));
                    l_rr_block_common_str = l_rr_block_common_str.Replace("[shareholders_registered_count_str]", cMisc.NumberToString(a.m_registered_sh, "f"));
                    l_rr_block_common_str = l_rr_block_common_str.Replace("[person_reg_str]", cMisc.PersonToString(a.m_registered_sh));

                    l_rr_block_common_str = l_rr_block_common_str.Replace("[s_number_registered]", a.m_registered_shares.ToString("#,#0", CultureInfo.CurrentCulture));
                    l_rr_block_common_str = l_rr_block_common_str.Replace("[s_number_registered_str]", cMisc.NumberToString(a.m_registered_shares, "f"));
                    l_rr_block_common_str = l_rr_block_common_str.Replace("[s_number_percent_registered]", cMisc.PercentToString(a.GetQuorum(), l_quorum_precision));
                }


                {
                    String sa_ids = "";

                    // sa_ids becomes an SQL comparison fragment rather than a list of ids. With no
                    // selection, members of type 0 are listed; otherwise the type of the first
                    // selected subagenda decides between "= 0" and "<> 0".
                    if (selected_sa_id != "")
                    {
                        // Only the first id of a comma-separated selection is used. For example,
                        // "12,15" looks up subagenda 12; if its sa_count_commission_type is "2",
                        // the filter becomes "<> 0" and members of every nonzero type are listed.
                        if (selected_sa_id.IndexOf(",") > 0)
                        {
                            sa_ids = cMisc.SelectFieldValue("v_subagenda", "sa_count_commission_type", "where sa_id = " + get_id_list(selected_sa_id.Substring(0, selected_sa_id.IndexOf(","))));
                        }
                        else
                        {
                            sa_ids = cMisc.SelectFieldValue("v_subagenda", "sa_count_commission_type", "where sa_id = " + get_id_list(selected_sa_id));
                        }

                        if (sa_ids == "0")
                        {
                            sa_ids = "= 0";
                        }
                        else
                        {
                            sa_ids = "<> 0";
                        }
                    }
                    else
                    {
                        sa_ids = "= 0";
                    }

                    {
                        var cmlist = new List<List<cSQL.myFieldValue>>();
                        // The ordering puts the member flagged cm_is_head first, which the ccn
                        // counter below relies on to label the first row as head of the
                        // commission.
                        cmlist = cSQL.SelectToList("select cm_count_commission_type, cm_temp_count_commission_name, cm_temp_count_commission_credentials,"
                            + " cm_pib, cm_temp_count_commission_position"
                            + " from v_commission_member"
                            + " where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type " + sa_ids + ""
                            + " order by cm_is_head desc, cm_id");

                        // ccn counts rendered members and selects the label: 0 gives the head
                        // label, 1 the members label and any later count an unlabeled row.
                        int ccn = 0;
                        String l_cm_list_pib = "";
                        String l_cm_list_pib_short = "";
                        String l_cm_count_commission_temp_str = "";
                        String cm_type = "";
                        String str = "";

                        if (cmlist.Count > 0)
                        {
                            String cm_type_str = "";

                            // The credentials sentence is taken from the first member row only;
                            // the default case below clears it again, so it appears only for types
                            // 1, 2 and 3.
                            str = "здійснюючи повноваження з підрахунку голосів згідно з " + cSQL.GetFieldValue(cmlist[0], "cm_temp_count_commission_credentials") + ", ";

                            // The type of the first row sets the heading and the genitive name
                            // used in the position labels for the whole list.
                            switch (cSQL.GetFieldValue(cmlist[0], "cm_count_commission_type"))
                            {

                                case "1":
                                    cm_type = "Тимчасова лічильна комісія в складі:";
                                    cm_type_str = "тимчасової лічильної комісії";
                                    break;
                                case "2":
                                    cm_type = "Реєстраційна комісія в складі:";
                                    cm_type_str = "реєстраційної комісії";
                                    break;
                                // For type 3, the heading comes from the stored commission name
                                // and cm_type_str stays empty; when that name is empty, cm_type
                                // also stays empty and [cm_count_commission_name] is replaced with
                                // nothing.
                                case "3":

                                    if (cSQL.GetFieldValue(cmlist[0], "cm_temp_count_commission_name") != "")
                                    {
                                        cm_type = cSQL.GetFieldValue(cmlist[0], "cm_temp_count_commission_name") + " в складі:";
                                        // The trailing ":\\par" writes an RTF paragraph break
                                        // after the name, because this text goes to the bottom
                                        // signature part.
                                        l_cm_count_commission_temp_str = cSQL.GetFieldValue(cmlist[0], "cm_temp_count_commission_name") + ":\\par";
                                    }

                                    break;

                                default:
                                    cm_type = "Лічильна комісія в складі:";
                                    cm_type_str = "лічильної комісії";
                                    str = "";
                                    break;
                            }

                            for (Int32 i = 0; i < cmlist.Count; i++)
                            {
                                var cm_pib = cSQL.GetFieldValue(cmlist[i], "cm_pib");
                                var l_pos = "";
                                var l_pos_str = "";

                                // The check reads row 0, not row i, so every member is labeled by
                                // the scheme of the first row's type.
                                if (cSQL.GetFieldValue(cmlist[0], "cm_count_commission_type") != "3")
                                {
                                    if (ccn == 0)
                                    {
                                        l_pos = "Голова комісії:";
                                        l_pos_str = "Голова " + cm_type_str;
                                    }
                                    else if (ccn == 1)
                                    {
                                        l_pos = "Члени комісії:";
                                        l_pos_str = "Члени " + cm_type_str;
                                    }
                                    else
                                    {
                                        // Rows after the second get two RTF tab control words
                                        // instead of a label in the full list, and no label in the
                                        // bottom list.
                                        l_pos = "\\tab\\tab";
                                        l_pos_str = "";
                                    }
                                }
                                else
                                {
                                    // Type 3 members carry their own position text; members
                                    // without one get empty labels in both lists.
                                    if (cSQL.GetFieldValue(cmlist[i], "cm_temp_count_commission_position") != "")
                                    {
                                        l_pos = cSQL.GetFieldValue(cmlist[i], "cm_temp_count_commission_position") + ":";
                                        l_pos_str = l_pos;
                                    }
                                }

                                var cmitem = l_list_pib_item.Replace("[cm_count_commission_position]", l_pos);
                                cmitem = cmitem.Replace("[cm_pib]", cm_pib);
                                l_cm_list_pib += cmitem;

                                cmitem = l_list_pib_bottom_item.Replace("[cm_count_commission_position]", l_pos_str);
                                cmitem = cmitem.Replace("[cm_pib]", cMisc.PibToShort(cm_pib));
                                l_cm_list_pib_short += cmitem;
                                ccn++;
                            }

                        }



                        {
                            String all_agenda = "";
                            String agenda_results = "";
                            {
                                var ss = new List<List<cSQL.myFieldValue>>();


                                String l_agenda_item = "";
                                // This cut runs on l_agenda_list_item, which was itself cut from s
                                // earlier, so the per-question item template is nested inside the
                                // agenda list template.
                                cut_off_block(ref l_agenda_list_item, ref l_agenda_item, "<agenda_list_item>",
                                    "</agenda_list_item>", "[agenda_list_item]");

                                String l_agenda_question_in_agenda = "";
                                String l_agenda_question_not_in_agenda = "";
                                // Both question variants are cut from the item template and leave
                                // placeholders in it; each rendered item fills one variant and
                                // clears the other.
                                cut_off_block(ref l_agenda_item, ref l_agenda_question_in_agenda,
                                    "<sa_question_in_agenda>", "</sa_question_in_agenda>", "[sa_question_in_agenda]");
                                cut_off_block(ref l_agenda_item, ref l_agenda_question_not_in_agenda,
                                    "<sa_question_not_in_agenda>", "</sa_question_not_in_agenda>", "[sa_question_not_in_agenda]");
                                
                                String l_agenda_question = "";
                                // The <show_a_num> part is cut out of the in-agenda variant, and
                                // its placeholder is later filled with an empty string, so that
                                // part of the template never reaches the output.
                                cut_off_block(ref l_agenda_question_in_agenda, ref l_agenda_question, "<show_a_num>",
                                    "</show_a_num>", "[show_a_num]");
                                
                                // cur_a_id tracks the a_id of the last row that produced results,
                                // so a heading is written once for consecutive rows of the same
                                // question. cur_order_id keeps the last in-agenda a_num for
                                // [a_num].
                                Int32 cur_a_id = 0;
                                Int32 cur_order_id = 0;
                                // With a selection, only the selected active subagendas are
                                // reported; otherwise all active subagendas of fMain.zza_id are
                                // used.
                                if (selected_sa_id != "")
                                {
                                    ss.Clear();
                                    ss = cSQL.SelectToList("select a_id, a_num, a_order, a_text, sa_id"
                                    + " from v_subagenda where sa_id in (" + get_id_list(selected_sa_id) + ") and a_is_active = 1 "
                                    + " order by a_order, sa_num");

                                    if (ss.Count > 0)
                                    {
                                        for (Int32 i = 0; i < ss.Count; i++)
                                        {
                                            // With minutes_auto_id set, the a_num of the first
                                            // selected row becomes the minutes number, whether or
                                            // not that row yields results.
                                            if (minutes_auto_id && l_docs == "")
                                            {
                                                l_docs = cSQL.GetFieldValue(ss[i], "a_num");
                                            }

                                            // count_commission_agenda_report receives the
                                            // one-based row position, the subagenda id, the agenda
                                            // result template and the shared QuorumCalc. An empty
                                            // return skips the row entirely, so the heading is not
                                            // written either.
                                            String l_results = count_commission_agenda_report(i + 1, Convert.ToInt32(cSQL.GetFieldValue(ss[i], "sa_id")), l_agenda, qc);

                                            if (l_results != "")
                                            {
                                                // Rows that share an a_id with the previous reported
                                                // row add only their results; for example,
                                                // subagendas 1 and 2 of one question give one
                                                // heading and two result blocks.
                                                if (cur_a_id != Convert.ToInt32(cSQL.GetFieldValue(ss[i], "a_id")))
                                                {
                                                    if (cSQL.GetFieldValue(ss[i], "a_num") == "0") // виносимо питання за поряд. деннний
                                                    {
                                                        // [a_index] is the position in the query result, not
                                                        // a count of written headings. If row 2 has no
                                                        // results and row 3 does, the heading written for
                                                        // row 3 still shows index 3.
                                                        String l_item = l_agenda_question_not_in_agenda.Replace("[a_index]", (i + 1).ToString());
                                                        l_item = l_item.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.RemoveDot(cSQL.GetFieldValue(ss[i], "a_text"))));

                                                        String l_list = l_agenda_item.Replace("[sa_question_not_in_agenda]", l_item);
                                                        l_list = l_list.Replace("[sa_question_in_agenda]", "");

                                                        all_agenda += l_list;
                                                    }
                                                    else
                                                    {
                                                        // Only this branch updates cur_order_id; when
                                                        // nothing is selected, [a_num] in the header stays
                                                        // "0".
                                                        cur_order_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(ss[i], "a_num"));

                                                        String l_item = l_agenda_question_in_agenda.Replace("[a_index]", (i + 1).ToString());
                                                        l_item = l_item.Replace("[a_num]", cSQL.GetFieldValue(ss[i], "a_num"));
                                                        l_item = l_item.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.RemoveDot(cSQL.GetFieldValue(ss[i], "a_text"))));

                                                        String l_show_q_num;

                                                        l_show_q_num = "";
                                                        l_item = l_item.Replace("[show_a_num]", l_show_q_num);

                                                        String l_list = l_agenda_item.Replace("[sa_question_in_agenda]", l_item);
                                                        l_list = l_list.Replace("[sa_question_not_in_agenda]", "");

                                                        all_agenda += l_list;

                                                    }
                                                }
                                                agenda_results += l_results;
                                                // cur_a_id is updated only for rows with results, so
                                                // a skipped row between two rows of the same
                                                // question does not cause a second heading.
                                                cur_a_id = Convert.ToInt32(cSQL.GetFieldValue(ss[i], "a_id"));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    ss.Clear();
                                    ss = cSQL.SelectToList("select a_id, a_num, a_text, sa_id"
                                    + " from v_subagenda where zza_id = " + fMain.zza_id + " and a_is_active = 1 "
                                    + " order by a_order, sa_num");

                                    if (ss.Count > 0)
                                    {
                                        for (Int32 i = 0; i < ss.Count; i++)
                                        {
                                            String l_results = count_commission_agenda_report(i + 1, Convert.ToInt32(cSQL.GetFieldValue(ss[i], "sa_id")), l_agenda, qc);

                                            if (l_results != "")
                                            {
                                                if (cur_a_id != Convert.ToInt32(cSQL.GetFieldValue(ss[i], "a_id")))
                                                {
                                                    if (cSQL.GetFieldValue(ss[i], "a_num") == "0") // виносимо питання за поряд. деннний
                                                    {
                                                        String l_item = l_agenda_question_not_in_agenda.Replace("[a_index]", (i + 1).ToString());
                                                        l_item = l_item.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.RemoveDot(cSQL.GetFieldValue(ss[i], "a_text"))));

                                                        String l_list = l_agenda_item.Replace("[sa_question_not_in_agenda]", l_item);
                                                        l_list = l_list.Replace("[sa_question_in_agenda]", "");

                                                        all_agenda += l_list;
                                                    }
                                                    else
                                                    {
                                                        String l_item = l_agenda_question_in_agenda.Replace("[a_index]", (i + 1).ToString());
                                                        l_item = l_item.Replace("[a_num]", cSQL.GetFieldValue(ss[i], "a_num"));
                                                        l_item = l_item.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.RemoveDot(cSQL.GetFieldValue(ss[i], "a_text"))));

                                                        String l_show_q_num;

                                                        l_show_q_num = "";
                                                        l_item = l_item.Replace("[show_a_num]", l_show_q_num);

                                                        String l_list = l_agenda_item.Replace("[sa_question_in_agenda]", l_item);
                                                        l_list = l_list.Replace("[sa_question_not_in_agenda]", "");

                                                        all_agenda += l_list;
                                                    }
                                                }
                                                agenda_results += l_results;
                                                cur_a_id = Convert.ToInt32(cSQL.GetFieldValue(ss[i], "a_id"));
                                            }
                                        }
                                    }
                                }

                                // The collected headings are wrapped in the list template once,
                                // after the loop, so an empty selection still yields the list
                                // template with an empty item list.
                                all_agenda = l_agenda_list_item.Replace("[agenda_list_item]", all_agenda);

                                // Without any subagenda result there is nothing to report, and the
                                // method returns an empty string before the header queries run.
                                if (agenda_results == "")
                                    return "";


                                {
                                    var l_ea_name_gent = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + l_ea_id);
                                    var l_ea_edrpou = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + l_ea_id);

                                    var l_replace_zza_type = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);

                                    // The last character of zza_type1 is replaced by the ending
                                    // "их" and the result is lowercased; for example, "Abc"
                                    // becomes "abих". The value needs at least one character for
                                    // Substring.
                                    l_replace_zza_type = l_replace_zza_type.Substring(0, l_replace_zza_type.Length - 1) + "их";

                                    s = s.Replace("[zza_type1]", l_replace_zza_type.ToLower());
                                    s = s.Replace("[ea_name_genitive]", l_ea_name_gent);
                                    s = s.Replace("[ea_edrpou]", l_ea_edrpou);
                                    s = s.Replace("[zza_town]", cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id));
                                    s = s.Replace("[zza_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));
                                    // [vote_date] and [zza_date] are both filled from zza_date.
                                    s = s.Replace("[vote_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));

                                    s = s.Replace("[cm_count_commission_name]", cm_type);
                                    s = s.Replace("[cm_list_pib]", l_cm_list_pib);
                                    s = s.Replace("[cm_temp_count_commission_credentials]", str);
                                    s = s.Replace("[zza_time]", cMisc.SelectFieldValue("v_zza", "zza_time", "where zza_id = " + fMain.zza_id));

                                    // Address texts go through PrepareForRtfOut because they are
                                    // inserted into RTF; the plain selects such as zza_town are
                                    // inserted as read.
                                    s = s.Replace("[ea_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_emitent_attributes", "ea_ur_address", "where ea_id = " + l_ea_id)));
                                    s = s.Replace("[zza_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_zza", "zza_address", "where zza_id = " + fMain.zza_id)));

                                    s = s.Replace("[a_num]", cur_order_id.ToString());
                                    s = s.Replace("[minutes_num]", l_docs.ToString());

                                    s = s.Replace("[rr_block_common_str]", l_rr_block_common_str);
                                    s = s.Replace("[rr_block_priv_str]", l_rr_block_priv_str);
                                    s = s.Replace("[agenda_list]", all_agenda);
                                    s = s.Replace("[agenda_results]", agenda_results);

                                    s = s.Replace("[cm_bottom_count_commission_name]", l_cm_count_commission_temp_str);
                                    s = s.Replace("[cm_bottom_list_pib]", l_cm_list_pib_short);

                                    String l_sa_num = "";
                                    // The file name gets the a_sa_num of the first selected
                                    // subagenda. For example, "3" gives "count_report3.rtf", while
                                    // no selection gives "count_report.rtf".
                                    if (selected_sa_id != "")
                                    {
                                        l_sa_num = cMisc.SelectFieldValue("v_subagenda", "a_sa_num", "where sa_id = " + get_id_list(selected_sa_id.IndexOf(',') > 0 ? selected_sa_id.Substring(0, selected_sa_id.IndexOf(',')) : selected_sa_id));
                                    }

                                    // The filled text and target path are handed to
                                    // process_report, and its result is what this method returns.
                                    return process_report(s, cMisc.zzaDocumentsFolder + "count_report" + l_sa_num + ".rtf", 0, false, false);
                                }
                                
                            }
                        }
                    }
                }
            }
        }
        //------ calc report write end ------------------------------

        // keeps only the numeric ids of a comma separated list
        private static String get_id_list(String ids)
        {
            var l_ids = new List<String>();
            // Each part is trimmed and parsed as a 64-bit integer in the invariant culture; parts
            // that fail to parse are dropped. For example, " 12, x,007" becomes "12,7", and "-5"
            // is kept because NumberStyles.Integer allows a sign.
            foreach (String l_part in ids.Split(','))
            {
                Int64 l_id;
                if (Int64.TryParse(l_part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out l_id))
                    l_ids.Add(l_id.ToString(CultureInfo.InvariantCulture));
            }
            // An empty input splits into one empty part that fails parsing, so the result is an
            // empty string.
            return String.Join(",", l_ids);
        }

        // создание ИБ блока в бюллетень ----------------------------------
        private String get_ib_block(Int32 sa_id, Int32 aq_id, String templ_str, DecisionQuorumCalc dqc)
        {
            String l_ibblock = "";
            String l_ibblock_listitem = "";
            cut_off_block(ref templ_str, ref l_ibblock_listitem, "<agenda_decision_ib_listitem>", "</agenda_decision_ib_listitem>", "[agenda_decision_ib_list]");

            // GetIBList returns the items for the whole subagenda; the loop below keeps only those
            // whose aq_id matches.
            List<DecisionQuorumCalc.IBListItem> l_iblist = dqc.GetIBList(sa_id);
            // i numbers only the matching items, starting at 1, so the numbering has no gaps from
            // filtered-out items.
            Int32 i = 1;
            String l_items = "";

            // The correction is read once per call and multiplies every item's share count.
            Int32 l_correction = fIllegalBulletin.GetIBVoiceCorrection(sa_id);

            foreach (DecisionQuorumCalc.IBListItem ibitem in l_iblist)
            {
                if (ibitem.aq_id == aq_id)
                {
                    String l_tmp = l_ibblock_listitem.Replace("[ib_listitem_number]", i.ToString());
                    l_tmp = l_tmp.Replace("[ib_listitem_reason]", ibitem.ib_reason);

                    // The product is taken as Double before formatting; for example, 150 shares
                    // with a correction of 2 print as "300", and a correction of 0 prints "0".
                    Double l_shares = ibitem.ib_shares * l_correction;
                    l_tmp = l_tmp.Replace("[ib_listitem_shares]", l_shares.ToString("#,#0", CultureInfo.CurrentCulture));
                    l_tmp = l_tmp.Replace("[ib_listitem_shares_s_text]", cMisc.SharesToString(l_shares));
                    // The ballot count is not multiplied by the correction; only shares are.
                    l_tmp = l_tmp.Replace("[ib_listitem_ballots]", ibitem.ib_count.ToString("#,#0", CultureInfo.CurrentCulture));
                    l_tmp = l_tmp.Replace("[ib_listitem_ballots_b_text]", cMisc.BallotsToString(ibitem.ib_count));

                    l_items = l_items + l_tmp;

                    i++;
                }
            }

            // Without matching items the whole block, including any text around the list in
            // templ_str, is left out.
            if (l_items == "")
                return "";

            l_ibblock = templ_str.Replace("[agenda_decision_ib_list]", l_items);

            return l_ibblock;
        }

    }
}
