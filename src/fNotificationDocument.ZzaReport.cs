/*
 * Builds the text of a meeting report from an RTF template chosen on the form and passes it to
 * process_report. The method first runs QuorumCalc to get share and quorum figures. It then uses
 * cut_off_block to lift nested tagged blocks out of the template, each leaving a bracketed
 * placeholder behind. Each block is filled from QuorumCalc items and database lookups keyed by
 * fMain.zza_id, and the filled text replaces its placeholder in the parent. Agenda items are
 * rendered one at a time by zza_agenda_report, and DecisionQuorumCalc groups the wording of the
 * decision quorums. An empty string is returned whenever validation fails, the template is empty
 * or any agenda item renders empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using clFilePanel;
namespace PrireVia
{
    public partial class fNotificationDocument : Form
    {

        /// <summary>
        /// Returns the processed report text, or "" on the early exits. bproject is passed to
        /// zza_agenda_report. When bproject is false, subagendas without quorum are also recorded
        /// in a_id_unactive, and the decision section then lists them as not decided instead of
        /// grouping them.
        /// </summary>
        private string zza_reportWrite(bool bproject)
        {
            // The cWaitCursor instance is created in a using statement, so it is disposed on every
            // exit from this block, including the early empty returns.
            using (new cWaitCursor())
            {

                // The precision is used only when the GetQuorum percentages are formatted for the
                // registered-shares rows of block 4.
                int precision = cMisc.GetQuorumPrecision(5);
                
                QuorumCalc qc = new QuorumCalc();
                // Initialize runs before Validate, and m_items and m_r_id are read only after both
                // have run.
                qc.Initialize();

                if ( !qc.Validate() )
                    return "";

                // The item under key "0" is the summary. It feeds the common-shares path and the
                // body-level quorum-limit placeholders near the end.
                QuorumCalcItem summary = qc.m_items["0"];

                // The template is chosen by the template combo box's SelectedValue and Text. An
                // empty result aborts the report before any database work.
                string zza_report_template = get_template(0, template.SelectedValue.ToString(), "", template.Text);

                if ( zza_report_template == "" )
                    return "";
               
                // All cutting and substitution work on this copy, so zza_report_template itself
                // stays unchanged.
                string zza_report_body = zza_report_template;

                //cut off 1
                string shareholders_count_common_block = "";
                // These three hold the optional issued, redeemed and missed sub-blocks of the
                // common header block.
                string shareholders_count_common_block_1 = "";
                string shareholders_count_common_block_2 = "";
                string shareholders_count_common_block_3 = "";

                // The privileged header is nested three levels deep: the outer block, one row
                // template repeated per share item, and three optional sub-rows inside that row.
                string rr_block_1_priv = "";
                string rr_block_1_priv_row = "";
                string rr_block_1_priv_row_1 = "";
                string rr_block_1_priv_row_2 = "";
                string rr_block_1_priv_row_3 = "";

                // Order matters here. Each sub-block must be cut from its parent after the parent
                // has been cut from the body, because a sub-block lives only inside its parent's
                // text.
                cut_off_block(ref zza_report_body, ref shareholders_count_common_block, "<rr_block_1_common>", "</rr_block_1_common>", "[rr_block_1_common_str]");
                cut_off_block(ref shareholders_count_common_block, ref shareholders_count_common_block_1, "<rr_block_1_common_1>", "</rr_block_1_common_1>", "[rr_block_1_common_1_str]");
                cut_off_block(ref shareholders_count_common_block, ref shareholders_count_common_block_2, "<rr_block_1_common_2>", "</rr_block_1_common_2>", "[rr_block_1_common_2_str]");
                cut_off_block(ref shareholders_count_common_block, ref shareholders_count_common_block_3, "<rr_block_1_common_3>", "</rr_block_1_common_3>", "[rr_block_1_common_3_str]");

                cut_off_block(ref zza_report_body, ref rr_block_1_priv, "<rr_block_1_priv>", "</rr_block_1_priv>", "[rr_block_1_priv_str]");
				// The row template is cut out of rr_block_1_priv so that it can be filled once per
				// item. The copies are then joined and put back through the
				// [rr_block_1_priv_row_str] placeholder.
				cut_off_block(ref rr_block_1_priv, ref rr_block_1_priv_row, "<rr_block_1_priv_row>", "</rr_block_1_priv_row>", "[rr_block_1_priv_row_str]");
                cut_off_block(ref rr_block_1_priv_row, ref rr_block_1_priv_row_1, "<rr_block_1_priv_row_1>", "</rr_block_1_priv_row_1>", "[rr_block_1_priv_row_1_str]");
                cut_off_block(ref rr_block_1_priv_row, ref rr_block_1_priv_row_2, "<rr_block_1_priv_row_2>", "</rr_block_1_priv_row_2>", "[rr_block_1_priv_row_2_str]");
                cut_off_block(ref rr_block_1_priv_row, ref rr_block_1_priv_row_3, "<rr_block_1_priv_row_3>", "</rr_block_1_priv_row_3>", "[rr_block_1_priv_row_3_str]");

                string shareholders_count_common_str = "";
                string rr_block_1_priv_str = "";
                // Holds the common registered-shareholders block of section 4. Its privileged
                // counterpart and that block's per-item row template follow.
                string rr_block_4_shareholders_registered_count = "";
                string rr_block_4_priv = "";
                string rr_block_4_priv_row = "";

                // Section 4 is cut straight from the body, with the same outer-block and
                // row-template split as the privileged header.
                cut_off_block(ref zza_report_body, ref rr_block_4_shareholders_registered_count, "<rr_block_4_common>", "</rr_block_4_common>", "[rr_block_4_common_str]");

                cut_off_block(ref zza_report_body, ref rr_block_4_priv, "<rr_block_4_priv>", "</rr_block_4_priv>", "[rr_block_4_priv_str]");
                cut_off_block(ref rr_block_4_priv, ref rr_block_4_priv_row, "<rr_block_4_priv_row>", "</rr_block_4_priv_row>", "[rr_block_4_priv_row_str]");

                string rr_block_4_common_str = "";
                string rr_block_4_priv_str = "";
                string rr_block_4_priv_rows = "";
                // Only one of the two commission blocks is filled later, depending on whether any
                // subagenda uses a temporary counting commission. The other keeps an empty string,
                // so its placeholder vanishes.
                string count_comission = "";
                string temp_count_comission = "";

                // Both commission blocks are lifted out now, so the placeholders
                // [counting_comission] and [temp_counting_comission] remain in the body for the
                // final substitution.
                cut_off_block(ref zza_report_body, ref count_comission, "<counting_comission>", "</counting_comission>", "[counting_comission]");
                cut_off_block(ref zza_report_body, ref temp_count_comission, "<temp_counting_comission>", "</temp_counting_comission>", "[temp_counting_comission]");



                string count_comission_str = "";
                string temp_count_comission_str = "";
                // head_and_secretary_body is the outer block. The other five hold alternative
                // fragments that are chosen later from the assignment types stored for the
                // meeting.
                string head_and_secretary_body = "";
                string head_and_secretary_type_1 = "";
                string head_type_1 = "";
                string head_type_2 = "";
                string secretary_type_1 = "";
                string secretary_type_2 = "";

                // The outer block is cut before its five inner fragments, for the same nesting
                // reason as the shareholder blocks.
                cut_off_block(ref zza_report_body, ref head_and_secretary_body, "<zza_head_and_secretary>", "</zza_head_and_secretary>", "[zza_head_and_secretary]");
                cut_off_block(ref head_and_secretary_body, ref head_and_secretary_type_1, "<zza_head_and_secretary_type_1>", "</zza_head_and_secretary_type_1>", "[zza_head_and_secretary_type_1]");
                cut_off_block(ref head_and_secretary_body, ref head_type_1, "<zza_head_type_1>", "</zza_head_type_1>", "[zza_head_type_1]");
                cut_off_block(ref head_and_secretary_body, ref head_type_2, "<zza_head_type_2>", "</zza_head_type_2>", "[zza_head_type_2]");
                cut_off_block(ref head_and_secretary_body, ref secretary_type_1, "<zza_secretary_type_1>", "</zza_secretary_type_1>", "[zza_secretary_type_1]");
                cut_off_block(ref head_and_secretary_body, ref secretary_type_2, "<zza_secretary_type_2>", "</zza_secretary_type_2>", "[zza_secretary_type_2]");

                // Collects the filled per-item rows of the privileged header, in m_items
                // enumeration order.
                string shareholders_count_block = "";


                //------------шапка------------ 

                if (qc.HasPrivilegedShares())
                {
                    // Every entry of m_items gets a header row and a section 4 row here, including
                    // the entry under key "0" that serves as the summary.
                    foreach (var item in qc.m_items)
                    {
                        string row = "";

                        // The "#,#0" format adds group separators from the current culture and
                        // always shows at least one digit. For example, 1234567 gives "1,234,567"
                        // under en-US, and 0 gives "0".
                        row = rr_block_1_priv_row.Replace("[shareholders_issue_count]", item.Value.m_total_sh.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        row = row.Replace("[shareholders_issue_count_str]", cMisc.NumberToString(item.Value.m_total_sh, "f"));
                        row = row.Replace("[person_issue_str]", cMisc.PersonToString(item.Value.m_total_sh));
                        row = row.Replace("[issue_desc]", item.Value.GetDescriptionV());
                        row = row.Replace("[s_number_total]", item.Value.m_posted_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        row = row.Replace("[s_number_total_str]", cMisc.NumberToString(item.Value.m_posted_shares, "f"));
                        // When every share of the issue votes, the voting total is taken from
                        // m_posted_shares instead of m_voting_shares.
                        if (item.Value.m_all_shares_voting)
                        {
                            row = row.Replace("[s_number_vote_total]", item.Value.m_posted_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            row = row.Replace("[s_number_vote_total_str]", cMisc.NumberToString(item.Value.m_posted_shares, "f"));
                        }
                        else
                        {
                            row = row.Replace("[s_number_vote_total]", item.Value.m_voting_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            row = row.Replace("[s_number_vote_total_str]", cMisc.NumberToString(item.Value.m_voting_shares, "f"));
                        }

                        string issued_row = "";
                        string redeemed_row = "";
                        string missed_row = "";

                        double missedShares = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shares_stored", "sum(sst_kl_share)",
                            string.Format("where r_id = {0} and s_id={1} and sst_redeemed=0", qc.m_r_id, item.Value.m_s_id)));
                            

                        // The issued sub-row appears only when something is to be set against the
                        // issued total. For example, 0 missed and 0 redeemed shares leave all
                        // three sub-rows empty, while 10 missed shares produce the issued row and
                        // the missed row.
                        if (missedShares > 0 || item.Value.m_redeemed_shares>0)
                        {
                            issued_row = rr_block_1_priv_row_1.Replace("[s_issued_total]", item.Value.m_issued_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            issued_row = issued_row.Replace("[s_issued_total_str]", cMisc.NumberToString(item.Value.m_issued_shares, "f"));
                            issued_row = issued_row.Replace("[issue_desc]", item.Value.GetDescriptionV());
                        }    

                        // The redeemed sub-row depends only on m_redeemed_shares, independent of
                        // the missed count.
                        if (item.Value.m_redeemed_shares > 0)
                        {
                            redeemed_row = rr_block_1_priv_row_2.Replace("[s_redeemed_total]", item.Value.m_redeemed_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            redeemed_row = redeemed_row.Replace("[s_redeemed_total_str]", cMisc.NumberToString(item.Value.m_redeemed_shares, "f"));
                            redeemed_row = redeemed_row.Replace("[issue_desc]", item.Value.GetDescriptionV());
                        }

                        // The missed sub-row shows the value from the database query above, not a
                        // QuorumCalc field.
                        if (missedShares > 0)
                        {
                            missed_row = rr_block_1_priv_row_3.Replace("[s_missed_total]", missedShares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            missed_row = missed_row.Replace("[s_missed_total_str]", cMisc.NumberToString(missedShares, "f"));
                            missed_row = missed_row.Replace("[issue_desc]", item.Value.GetDescriptionV());
                        }

                        // All three placeholders are always replaced, with an empty string when a
                        // condition failed, so no raw sub-row tag is left in the output.
                        row = row.Replace("[rr_block_1_priv_row_1_str]", issued_row);
                        row = row.Replace("[rr_block_1_priv_row_2_str]", redeemed_row);
                        row = row.Replace("[rr_block_1_priv_row_3_str]", missed_row);
                        shareholders_count_block += row;


                        string row1 = "";
                        // Builds this item's row for the section 4 registered-shareholders table
                        // from the same item.
                        row1 = rr_block_4_priv_row.Replace("[shareholders_registered_count]", item.Value.m_registered_sh.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        row1 = row1.Replace("[shareholders_registered_count_str]", cMisc.NumberToString(item.Value.m_registered_sh, "f"));
                        row1 = row1.Replace("[person_reg_str]", cMisc.PersonToString(item.Value.m_registered_sh));
                        row1 = row1.Replace("[s_number_registered]", item.Value.m_registered_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        row1 = row1.Replace("[s_number_registered_str]", cMisc.NumberToString(item.Value.m_registered_shares, "f"));
                        row1 = row1.Replace("[issue_desc]", item.Value.GetDescriptionV());
                        // GetQuorum is formatted as a percentage with the precision obtained at
                        // the start.
                        row1 = row1.Replace("[s_number_percent_registered]", cMisc.PercentToString(item.Value.GetQuorum(), precision) );
                        rr_block_4_priv_rows += row1;
                    }

                    // The rows are concatenated with no separator, so any spacing or paragraph
                    // breaks must come from the row template itself.
                    rr_block_1_priv_str = rr_block_1_priv.Replace("[rr_block_1_priv_row_str]", shareholders_count_block);
                    rr_block_4_priv_str = rr_block_4_priv.Replace("[rr_block_4_priv_row_str]", rr_block_4_priv_rows);
                }
                else if (qc.HasCommonShares())
                {

                    // This common-only path fills a single block from the summary item and ignores
                    // the per-issue items. When neither privileged nor common shares exist, every
                    // header string stays empty.
                    shareholders_count_common_str = shareholders_count_common_block.Replace("[s_number_total]", summary.m_posted_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    shareholders_count_common_str = shareholders_count_common_str.Replace("[s_number_total_str]", cMisc.NumberToString(summary.m_posted_shares, "f"));
                    if (summary.m_all_shares_voting)
                    {
                        shareholders_count_common_str = shareholders_count_common_str.Replace("[s_number_vote_total]", summary.m_posted_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        shareholders_count_common_str = shareholders_count_common_str.Replace("[s_number_vote_total_str]", cMisc.NumberToString(summary.m_posted_shares, "f"));
                    }
                    else
                    {
                        shareholders_count_common_str = shareholders_count_common_str.Replace("[s_number_vote_total]", summary.m_voting_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        shareholders_count_common_str = shareholders_count_common_str.Replace("[s_number_vote_total_str]", cMisc.NumberToString(summary.m_voting_shares, "f"));
                    }

                    string issued_row = "";
                    string redeemed_row = "";
                    string missed_row = "";

                    // Runs the same missed-shares query as the privileged path, scoped to the
                    // summary's m_s_id.
                    double missedShares = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shares_stored", "sum(sst_kl_share)",
                        string.Format("where r_id = {0} and s_id={1} and sst_redeemed=0", qc.m_r_id, summary.m_s_id)));

                    // The same rule as in the privileged path applies: the issued sub-block
                    // appears only when missed or redeemed shares are positive.
                    if (missedShares > 0 || summary.m_redeemed_shares > 0)
                    {
                        issued_row = shareholders_count_common_block_1.Replace("[s_issued_total]", summary.m_issued_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        issued_row = issued_row.Replace("[s_issued_total_str]", cMisc.NumberToString(summary.m_issued_shares, "f"));
                        issued_row = issued_row.Replace("[issue_desc]", summary.GetDescriptionV());
                    }

                    if (summary.m_redeemed_shares > 0)
                    {
                        redeemed_row = shareholders_count_common_block_2.Replace("[s_redeemed_total]", summary.m_redeemed_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        redeemed_row = redeemed_row.Replace("[s_redeemed_total_str]", cMisc.NumberToString(summary.m_redeemed_shares, "f"));
                        redeemed_row = redeemed_row.Replace("[issue_desc]", summary.GetDescriptionV());
                    }
  
                    if (missedShares > 0)
                    {
                        missed_row = shareholders_count_common_block_3.Replace("[s_missed_total]", missedShares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        missed_row = missed_row.Replace("[s_missed_total_str]", cMisc.NumberToString(missedShares, "f"));
                        missed_row = missed_row.Replace("[issue_desc]", summary.GetDescriptionV());
                    }

                    // Each of the three sub-block placeholders is replaced even when its text is
                    // empty, so no tag survives.
                    shareholders_count_common_str = shareholders_count_common_str.Replace("[rr_block_1_common_1_str]", issued_row);
                    shareholders_count_common_str = shareholders_count_common_str.Replace("[rr_block_1_common_2_str]", redeemed_row);
                    shareholders_count_common_str = shareholders_count_common_str.Replace("[rr_block_1_common_3_str]", missed_row);

                    // Fills the common section 4 block with the summary's registered-shareholder
                    // count, its share count and its quorum percentage.
                    rr_block_4_common_str = rr_block_4_shareholders_registered_count.Replace("[shareholders_registered_count]", summary.m_registered_sh.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    rr_block_4_common_str = rr_block_4_common_str.Replace("[shareholders_registered_count_str]", cMisc.NumberToString(summary.m_registered_sh, "f"));
                    rr_block_4_common_str = rr_block_4_common_str.Replace("[person_reg_str]", cMisc.PersonToString(summary.m_registered_sh));
                    rr_block_4_common_str = rr_block_4_common_str.Replace("[s_number_registered]", summary.m_registered_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    rr_block_4_common_str = rr_block_4_common_str.Replace("[s_number_registered_str]", cMisc.NumberToString(summary.m_registered_shares, "f"));
                    rr_block_4_common_str = rr_block_4_common_str.Replace("[s_number_percent_registered]", cMisc.PercentToString(summary.GetQuorum(), precision) );
                }


                string rr_priv_common = "";

                // The section 2 block is a per-issue template and is only cut here, after the
                // header work, because it is filled in the next loop.
                cut_off_block(ref zza_report_body, ref rr_priv_common, "<rr_block_2_priv>", "</rr_block_2_priv>", "[rr_block_2_priv_str]");

                // Accumulates one filled section 2 paragraph for each privileged issue that has
                // agenda questions.
                string str_rr_priv_list = "";


                //-----------------------------

                List<List<cSQL.myFieldValue>> list = new List<List<cSQL.myFieldValue>>();

                // The privileged section 2 text is built only when QuorumCalc reports privileged
                // shares. Otherwise str_rr_priv_list stays empty.
                if (qc.HasPrivilegedShares())
                    foreach (var item in qc.m_items)
                    {
                        if (item.Value.m_type == 1) //только по привилегиям:
                        {
                            // list is reused for each query. Clear empties the previous result
                            // before SelectToList assigns a fresh list.
                            list.Clear();

                            // Gets the agenda questions, ordered by agenda and subagenda number,
                            // that have a quorum requirement for this share issue. Rows with a_num
                            // of 0 are excluded.
                            list = cSQL.SelectToList("select a_num, a_text, sa_num, sa_text from v_agenda_share_quorum where a_num<>0 and zza_id=" + fMain.zza_id + " and s_id=" + item.Value.m_s_id + " order by a_num, sa_num");


                            // An issue with no matching agenda rows adds no paragraph at all.
                            if (list.Count > 0)
                            {
                                // Picks the plural or singular form of the word for question from
                                // the number of rows.
                                string questions_position = list.Count > 1 ? "питань " : "питання ";

                                for (int i = 0; i < list.Count; i++)
                                {
                                    int a_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "a_num"));
                                    int sa_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "sa_num"));

                                    // Counts the subagendas of this agenda number so that the
                                    // subnumber is shown only when the question is split. For
                                    // example, a_num 3 with two subagendas and sa_num 1 gives
                                    // "3.1", while a_num 4 with one subagenda gives "4".
                                    int subagendaCount = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_subagenda", "count(*)", "where zza_id = " + fMain.zza_id + " and a_num=" + a_num));

                                    questions_position += a_num + (subagendaCount > 1 ? "." + sa_num : "");

                                    // A comma and space go between entries but not after the last
                                    // one, for example "1, 2.1, 2.2".
                                    if (i < list.Count - 1) questions_position += ", ";
                                }


                                string str_rr_priv_row = rr_priv_common.Replace("[s_quorum_priv_req_questions]", questions_position);
                                str_rr_priv_row = str_rr_priv_row.Replace("[s_quorum_priv_req_issues]", item.Value.GetDescriptionV());
                                // The strict flag chooses between the "more than" and "not less
                                // than" wording placed before the limit.
                                str_rr_priv_row = str_rr_priv_row.Replace("[s_quorum_limit_strict]", item.Value.m_quorum_limit_strict ? "більш як" : "не менш як");
                                // The "#,#0.##" format drops trailing zeros and keeps at most two
                                // decimals. For example, 50 gives "50" and 66.667 gives "66.67"
                                // under en-US.
                                str_rr_priv_row = str_rr_priv_row.Replace("[s_quorum_limit]", item.Value.m_quorum_limit.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture));
                                str_rr_priv_list += str_rr_priv_row;
                            }
                        }
                    }

                // These flags start at "all have quorum" and "none has quorum", and the loop below
                // moves them as each subagenda is checked.
                bool has_all_qorum = true;
                bool has_some_qorum = false;

                list.Clear();

                // Lists every subagenda with a_num other than 0 for the meeting, whether active or
                // not, ordered by agenda and subagenda number.
                list = cSQL.SelectToList("select a_num, sa_num, sa_id " +
                    "from v_subagenda " + 
                    "where a_num<>0 and zza_id=" + fMain.zza_id +
                    " order by a_num, sa_num");

                // Collects the sa_id values of subagendas without quorum. The decision section
                // later uses it to pull these items out of the grouped wording.
                List<int> a_id_unactive = new List<int>();

                // Stays empty when the meeting has no subagendas, so [zza_has_quorum] is then
                // replaced with nothing.
                string str_agenda_has_quorum = "";

                if (list.Count > 0)
                {
                    string str_agenda_has_quorum_qq = "";

                    for (int i = 0; i < list.Count; i++)
                    {
                        int sa_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "sa_id"));

                        // Each subagenda is checked separately with QuorumCalc.HasQuorum.
                        if (!qc.HasQuorum(sa_id))
                        {
                            // In project mode, missing quorum still clears has_all_qorum, but the
                            // item is not excluded from the decision wording.
                            if (!bproject)
                                a_id_unactive.Add(sa_id);

                            has_all_qorum = false;
                        }
                        else
                        {
                            has_some_qorum = true;
                            // Joins the numbers of the subagendas that have quorum with ", ".
                            if (str_agenda_has_quorum_qq != "")
                                str_agenda_has_quorum_qq += ", ";

                            int a_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "a_num"));
                            int sa_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "sa_num"));

                            // Uses the same single-or-split rule as the privileged list, so the
                            // sa_num suffix appears only for agendas with more than one subagenda.
                            int subagendaCount = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_subagenda", "count(*)", "where zza_id = " + fMain.zza_id + " and a_num=" + a_num));

                            str_agenda_has_quorum_qq += a_num + (subagendaCount > 1 ? "." + sa_num : "");
                        }

                    }


                    // Three outcomes follow: quorum on everything, quorum on some listed
                    // questions, or quorum on none. For example, quorum on 1 and 3 out of 1, 2 and
                    // 3 gives the partial sentence with "1, 3". Its singular or plural word is
                    // chosen from list.Count, the total number of subagendas.
                    if (has_some_qorum)
                    {
                        if (has_all_qorum)
                        {
                            str_agenda_has_quorum = "мають кворум з усіх питань порядку денного";
                        }
                        else
                        {
                            str_agenda_has_quorum = "мають кворум з " + (list.Count > 1 ? "питань " : "питання ") + str_agenda_has_quorum_qq + " порядку денного";
                        }
                    }
                    else
                        str_agenda_has_quorum = "не мають кворуму з усіх питань порядку денного";
                }

                //cut off 2
                string agenda_list = "";
                // agenda_decisions_body is reset again before the decision grouping, so only that
                // section sets its value.
                string agenda_decisions_body = "";

                // The agenda block is the per-item template that zza_agenda_report fills for each
                // active subagenda. Its placeholder [agenda_list] later receives the combined
                // result.
                cut_off_block(ref zza_report_body, ref agenda_list, "<agenda>", "</agenda>", "[agenda_list]");

                // The emitent attribute id of the meeting is used later to look up the genitive
                // name and code.
                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);


                //Counting Commission
                list.Clear();
                // Finds the agenda numbers of subagendas that use counting-commission type 1.
                // Their presence switches the report to the temporary-commission block.
                list = cSQL.SelectToList("select a_num from t_subagenda, t_agenda where t_subagenda.a_id = t_agenda.a_id and sa_count_commission_type = 1 and zza_id = " + fMain.zza_id + " order by a_num asc");
                // The agenda numbers are joined with ", " in ascending order, for example "2, 5".
                string q_num = "";
                for (int i = 0; i < list.Count; i++)
                    q_num += (q_num == "" ? "" : ", ") + cSQL.GetFieldValue(list[i], "a_num");

                string nameHeadAC = "";
                string commonMemberList = "";

                list.Clear();
                // A non-empty q_num fills only the temporary-commission block. Otherwise only the
                // regular commission block is filled.
                if (q_num != "")
                {
                    // Rows are ordered by cm_is_head descending, so the first row is treated as
                    // the head. Its credentials and commission name supply the basis and name
                    // placeholders.
                    list = cSQL.SelectToList("select cm_pib, cm_temp_count_commission_name, cm_temp_count_commission_credentials from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type <> 0 order by cm_is_head desc, cm_id");

                    string counting_commission_credentials = "";
                    string counting_commission_name = "";

                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i == 0)
                        {
                            nameHeadAC = cSQL.GetFieldValue(list[i], "cm_pib");
                            counting_commission_credentials = cSQL.GetFieldValue(list[i], "cm_temp_count_commission_credentials");
                            // The commission name is lowercased because it is inserted inside a
                            // sentence.
                            counting_commission_name = cSQL.GetFieldValue(list[i], "cm_temp_count_commission_name").ToLower();

                        }
                        else
                        {
                            // Every row after the first becomes an ordinary member, joined with ",
                            // ".
                            commonMemberList += (commonMemberList == "" ? "" : ", ") + cSQL.GetFieldValue(list[i], "cm_pib");
                        }
                    }

                    // With no matching members, the head, list and name values stay empty, but the
                    // agenda numbers are still filled in.
                    temp_count_comission_str = temp_count_comission.Replace("[cm_head_pib]", nameHeadAC);
                    temp_count_comission_str = temp_count_comission_str.Replace("[cm_list_pib]", commonMemberList);
                    temp_count_comission_str = temp_count_comission_str.Replace("[tcc_a_num]", q_num);
                    temp_count_comission_str = temp_count_comission_str.Replace("[tcc_basis]", counting_commission_credentials);
                    temp_count_comission_str = temp_count_comission_str.Replace("[tcc_name]", counting_commission_name);
                }
                else
                {
                    // The regular commission uses the members whose cm_count_commission_type is 0,
                    // with the same rule that the first row is the head.
                    list = cSQL.SelectToList("select cm_pib from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type = 0 order by cm_is_head desc, cm_id");

                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i == 0)
                        {
                            nameHeadAC = cSQL.GetFieldValue(list[i], "cm_pib");
                        }
                        else
                        {
                            commonMemberList += (commonMemberList == "" ? "" : ", ") + cSQL.GetFieldValue(list[i], "cm_pib");
                        }
                    }

                    // Only the head and member-list placeholders exist in the regular commission
                    // block.
                    count_comission_str = count_comission.Replace("[cm_head_pib]", nameHeadAC);
                    count_comission_str = count_comission_str.Replace("[cm_list_pib]", commonMemberList);
                }

                //------------------------------////

                string zza_head_and_secretary_type_1 = "";
                string temp_zza_head_type_1 = "";
                string temp_zza_head_type_2 = "";
                string temp_zza_secretary_type_1 = "";
                string temp_zza_secretary_type_2 = "";

                // Each meeting field is read with its own query against t_zza for the same zza_id.
                int head_assign = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_zza", "zza_head_assign", "where zza_id = " + fMain.zza_id));
                int secretary_assign = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_zza", "zza_secretary_assign", "where zza_id = " + fMain.zza_id));
                string hearder_name = cMisc.SelectFieldValue("t_zza", "zza_head_name", "where zza_id = " + fMain.zza_id);
                string secretary_name = cMisc.SelectFieldValue("t_zza", "zza_secretary", "where zza_id = " + fMain.zza_id);
                string hearder_comment = cMisc.SelectFieldValue("t_zza", "zza_head_comment", "where zza_id = " + fMain.zza_id);
                string secretary_comment = cMisc.SelectFieldValue("t_zza", "zza_secretary_comment", "where zza_id = " + fMain.zza_id);

                // The combined fragment is used only when both roles share the same non-zero
                // assignment type and the same comment. For example, head 1 and secretary 1 with
                // equal comments use type_1 jointly, while head 1 and secretary 2 fill head_type_1
                // and secretary_type_2 separately.
                if (head_assign != 0 && head_assign == secretary_assign && hearder_comment == secretary_comment)
                {
                    zza_head_and_secretary_type_1 = head_and_secretary_type_1.Replace("[zza_head_comment]", hearder_comment);
                    zza_head_and_secretary_type_1 = zza_head_and_secretary_type_1.Replace("[zza_head_name]", hearder_name);
                    zza_head_and_secretary_type_1 = zza_head_and_secretary_type_1.Replace("[zza_secretary_name]", secretary_name);
                }
                else
                {
                    // Assignment values other than 1 and 2 leave that role's fragments empty.
                    if (head_assign == 1)
                    {
                        temp_zza_head_type_1 = head_type_1.Replace("[zza_head_comment]", hearder_comment);
                        temp_zza_head_type_1 = temp_zza_head_type_1.Replace("[zza_head_name]", hearder_name);
                    }
                    else if (head_assign == 2)
                    {
                        temp_zza_head_type_2 = head_type_2.Replace("[zza_head_comment]", hearder_comment);
                        temp_zza_head_type_2 = temp_zza_head_type_2.Replace("[zza_head_name]", hearder_name);
                    }

                    if (secretary_assign == 1)
                    {
                        temp_zza_secretary_type_1 = secretary_type_1.Replace("[zza_secretary_comment]", secretary_comment);
                        temp_zza_secretary_type_1 = temp_zza_secretary_type_1.Replace("[zza_secretary_name]", secretary_name);
                    }
                    else if (secretary_assign == 2)
                    {
                        temp_zza_secretary_type_2 = secretary_type_2.Replace("[zza_secretary_comment]", secretary_comment);
                        temp_zza_secretary_type_2 = temp_zza_secretary_type_2.Replace("[zza_secretary_name]", secretary_name);
                    }
                }

                // All five placeholders are always replaced, so the fragments not chosen collapse
                // to empty text.
                head_and_secretary_body = head_and_secretary_body.Replace("[zza_head_and_secretary_type_1]", zza_head_and_secretary_type_1);
                head_and_secretary_body = head_and_secretary_body.Replace("[zza_head_type_1]", temp_zza_head_type_1 );
                head_and_secretary_body = head_and_secretary_body.Replace("[zza_head_type_2]", temp_zza_head_type_2 );
                head_and_secretary_body = head_and_secretary_body.Replace("[zza_secretary_type_1]", temp_zza_secretary_type_1 );
                head_and_secretary_body = head_and_secretary_body.Replace("[zza_secretary_type_2]", temp_zza_secretary_type_2 );

                list.Clear();
                // Active subagendas are ordered by a_order and then sa_num. This order sets both
                // the numbering passed to zza_agenda_report and the order of the agenda list.
                list = cSQL.SelectToList("select a_id, a_num, a_text, sa_id from v_subagenda where zza_id = " + fMain.zza_id + " and a_is_active = 1 order by a_order, sa_num");
                // a_list gathers the agenda headings as RTF paragraphs, and all_texts gathers the
                // rendered agenda items.
                string a_list = "";
                string all_texts = "";

                // Remembers the previous row's a_id so that an agenda heading is added once even
                // when several of its subagendas follow. For example, rows with a_id 7, 7 and 8
                // add the heading for 7 once and then the heading for 8.
                int a_id_not_temp = 0;

                // Set through ref by zza_agenda_report. It later decides whether the voting
                // sentence carries the cumulative-voting exception.
                bool bfirst_procedure_id = false;

                if (list.Count > 0)
                {
                    for(int i=0; i<list.Count; i++)
                    {
                        // The sequence number is the 1-based row position. An empty result from
                        // any item aborts the whole report with "".
                        string result = zza_agenda_report(i + 1, Convert.ToInt32(cSQL.GetFieldValue(list[i], "sa_id")), agenda_list, qc, ref bfirst_procedure_id, bproject);
                        if (result == "")
                            return "";
                        // Agenda number "0" is never listed. The text passes through
                        // PrepareForRtfOut and is prefixed with the RTF control words \par and
                        // \qj, which start a new justified paragraph.
                        if (cSQL.GetFieldValue(list[i], "a_num") != "0" && a_id_not_temp!=Convert.ToInt32(cSQL.GetFieldValue(list[i], "a_id")) )
                            a_list += "\\par\\qj " + cSQL.GetFieldValue(list[i], "a_num") + ". " + cMisc.PrepareForRtfOut(cSQL.GetFieldValue(list[i], "a_text")) + ".";
                        all_texts += result;


                        a_id_not_temp = Convert.ToInt32(cSQL.GetFieldValue(list[i], "a_id"));
                    }
                }

                //запрос с группировкой по голосованию
                list.Clear();
                // Orders rows by ap_name so that the rows of each voting procedure are contiguous.
                // This lets the loop below detect a change of procedure by comparing the name with
                // the previous row's.
                list = cSQL.SelectToList("select a_id, a_num, ap_name, sa_num from v_subagenda where a_num<>0 and zza_id = " + fMain.zza_id + " and a_is_active = 1 order by ap_name, a_num");

                string all_procedures_caption = "";
                // Starts with the first row's procedure name, or an empty string when there are no
                // rows.
                string curr_procedure_name = list.Count > 0 ? cSQL.GetFieldValue(list[0], "ap_name") : "";
                string current_procedure_agende_list = "";
                int procedure_count = 0;

                for (int i = 0; i < list.Count; i++)
                {
                    // On each change of name, the finished run is flushed as a sentence that ends
                    // with that procedure's lowercased caption. For example, rows (A,1), (A,2),
                    // (B,3) write the sentence for "1, 2" under A when row 3 is reached.
                    if (curr_procedure_name != cSQL.GetFieldValue(list[i], "ap_name") && i > 0)
                    {
                        all_procedures_caption += "Голосування з " + (procedure_count == 1 ? "питання " : "питань ") + current_procedure_agende_list + " порядку денного проводилось ";
                        // Apostrophes in the name are doubled so the value stays inside the quoted
                        // SQL string literal.
                        all_procedures_caption += cMisc.SelectFieldValue("t_rb_agenda_procedure", "ap_caption", "where ap_name = '" + curr_procedure_name.Replace("'", "''") + "'").ToLower();
                        all_procedures_caption += ". ";
                        curr_procedure_name = cSQL.GetFieldValue(list[i], "ap_name");
                        current_procedure_agende_list = "";
                        procedure_count = 0;
                    }
                    if (current_procedure_agende_list != "")
                        current_procedure_agende_list += ", ";

                    current_procedure_agende_list += cSQL.GetFieldValue(list[i], "a_num");

                    string sa_num = "";
                    // Adds the subnumber only when the agenda has a subagenda count other than
                    // "1".
                    if (cMisc.SelectFieldValue("v_subagenda", "count(*)", "where a_id = " + cSQL.GetFieldValue(list[i], "a_id") ) != "1"  )
                        sa_num = "." +  cSQL.GetFieldValue(list[i], "sa_num");

                    current_procedure_agende_list += sa_num;

                    // procedure_count counts the rows in the current run and chooses the singular
                    // or plural word when the run is flushed.
                    ++procedure_count;
                }

                // After the loop, the name still matching the first row's means no change
                // occurred. Since equal names are contiguous, this means a single procedure
                // covered every question and one "all questions" sentence is written. Otherwise,
                // the last run is flushed here.
                if( list.Count==0 )
                {
                    all_procedures_caption = "";
                }
                else
                    if (curr_procedure_name == cSQL.GetFieldValue(list[0], "ap_name"))
                    {
                        all_procedures_caption = "Голосування з усіх питань порядку денного проводилося ";
                        all_procedures_caption += cMisc.SelectFieldValue("t_rb_agenda_procedure", "ap_caption", "where ap_name = '" + cSQL.GetFieldValue(list[0], "ap_name").Replace("'", "''") + "'").ToLower();
                        all_procedures_caption += ".";
                    }
                    else
                    {
                        all_procedures_caption += "Голосування з " + (procedure_count == 1 ? "питання " : "питань ") + current_procedure_agende_list + " порядку денного проводилось ";
                        all_procedures_caption += cMisc.SelectFieldValue("t_rb_agenda_procedure", "ap_caption", "where ap_name = '" + curr_procedure_name.Replace("'", "''") + "'").ToLower();
                        all_procedures_caption += ".";
                    }

                //----------
                //cut off 4

                //запрос с группировкой по решению
                agenda_decisions_body = "";

                list.Clear();
                // Lists the active subagendas with a_num other than 0, ordered by agenda and
                // subagenda number, for the decision-quorum section.
                list = cSQL.SelectToList("select a_id, a_num, sa_num, sa_id from v_subagenda where a_num<>0 and zza_id = " + fMain.zza_id + " and a_is_active = 1 order by a_num, sa_num");

                // The key is a decision-quorum description and the value is the comma-joined list
                // of question numbers that share it.
                Dictionary<string, string> decision_dictionary = new Dictionary<string, string>();

                // DecisionQuorumCalc is built on the already initialised QuorumCalc.
                DecisionQuorumCalc decision_quorum_calc = new DecisionQuorumCalc(qc);

                string agenda_list_no_quorum = "";

                if (list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        int sa_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "sa_id"));
                        
                        // Subagendas whose descriptions are equal strings fall into the same group
                        // below.
                        string decision_quorum_description = decision_quorum_calc.GetDecisionQuorumDescription(sa_id);

                        string agenda_q = cSQL.GetFieldValue(list[i], "a_num");

                        if (cMisc.SelectFieldValue("v_subagenda", "count(*)", "where a_id = " + cSQL.GetFieldValue(list[i], "a_id")) != "1")
                            agenda_q += "." + cSQL.GetFieldValue(list[i], "sa_num");

                        // Subagendas recorded without quorum skip grouping and are collected
                        // separately. This only happens outside project mode.
                        if (a_id_unactive.Contains(sa_id))
                        {
                            if (agenda_list_no_quorum != "")
                                agenda_list_no_quorum += ", ";
                            agenda_list_no_quorum += agenda_q;
                            continue;
                        }

                        // Appends to any existing list for the same description. For example,
                        // subagendas 1 "X", 2 "Y" and 3 "X" end up as {"X": "1, 3", "Y": "2"}.
                        string agenda_decision_list = "";

                        if (decision_dictionary.ContainsKey(decision_quorum_description))
                            agenda_decision_list = decision_dictionary[decision_quorum_description];

                        if (agenda_decision_list != "")
                            agenda_decision_list += ", ";

                        agenda_decision_list += agenda_q;

                        decision_dictionary[decision_quorum_description] = agenda_decision_list;

                    }
                }

                // A single group with no excluded items gives one sentence covering all questions.
                // Otherwise each group gets its own sentence, and the sentences after the first
                // are each preceded by \par.
                if (decision_dictionary.Count == 1 && agenda_list_no_quorum == "")
                {
                    agenda_decisions_body = "Рішення з усіх питань порядку денного приймається " + decision_dictionary.First().Key + ".";
                }
                else
                {
                    foreach (KeyValuePair<string, string> entry in decision_dictionary)
                    {
                        if (agenda_decisions_body == "")
                            agenda_decisions_body = "Рішення з ";
                        else
                            agenda_decisions_body += "\\par Рішення з ";

                        // The singular or plural word is chosen by whether the question list
                        // contains a comma.
                        agenda_decisions_body += (entry.Value.Contains(',') ? "питань " : "питання ") + entry.Value + " порядку денного приймається " + entry.Key + ".";
                    }
                    // The no-quorum items form a closing sentence whose word forms and verb number
                    // also depend on whether the list has a comma.
                    if (agenda_list_no_quorum != "")
                    {
                        agenda_decisions_body += (agenda_list_no_quorum.Contains(',') ? "\\par Рішення з питань " : "\\par Рішення з питання ") + agenda_list_no_quorum +
                            (agenda_list_no_quorum.Contains(',') ? " не приймаються" : " не приймається") + " у зв'язку із відсутністю кворуму.";
                    }
                }
                //----------------
                string id = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
                // The genitive name and the code come from v_emitent_attributes through the ea_id
                // read earlier.
                string code = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + ea_id);
                string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                zza_type1 = zza_type1.ToLower();
                // The lowercased meeting type loses its last character and gets the suffix "их".
                // For example, a five-character value keeps its first four characters and adds the
                // suffix.
                zza_type1 = zza_type1.Substring(0, zza_type1.Length-1) + "их";


                // Takes half of s_number for the issue with s_type 0 and no annulment date.
                // Math.Round uses banker's rounding by default, so 1001 shares give 500.5 and
                // round to 500.
                double half_shares = Math.Round(Convert.ToDouble(cMisc.SelectFieldValue("t_share", "s_number", "where e_id = " + fMain.e_id + " and s_annuled_date is null and s_type = 0")) * 0.5);
                // Sums s_number over the grouped subquery, so issues that have equal s_number
                // values count once.
                double full_shares = Convert.ToDouble(cMisc.SelectFieldValue("(select s_number from v_agenda_share_quorum where zza_id = " + fMain.zza_id + " group by s_number) as s_number", "sum(s_number)", ""));

                int shareholders_count = qc.GetTotalShareholders();

                // The final substitutions work on the whole body after the blocks have been cut,
                // so each cut block's placeholder receives its filled text here.
                zza_report_body = zza_report_body.Replace("[shareholders_count]", shareholders_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                zza_report_body = zza_report_body.Replace("[shareholders_count_str]", cMisc.NumberToString(shareholders_count, "f"));
                zza_report_body = zza_report_body.Replace("[person_str]", cMisc.PersonToString(shareholders_count));
                zza_report_body = zza_report_body.Replace("[rr_block_1_common_str]", shareholders_count_common_str);
                zza_report_body = zza_report_body.Replace("[rr_block_1_priv_str]", rr_block_1_priv_str);
                // These body-level quorum-limit placeholders take the summary's values. The
                // section 2 rows inserted two lines later had theirs filled per issue.
                zza_report_body = zza_report_body.Replace("[s_quorum_limit_strict]", summary.m_quorum_limit_strict ? "більш як" : "не менш як");
                zza_report_body = zza_report_body.Replace("[s_quorum_limit]", summary.m_quorum_limit.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture));
                zza_report_body = zza_report_body.Replace("[rr_block_2_priv_str]", str_rr_priv_list);
                zza_report_body = zza_report_body.Replace("[rr_block_4_common_str]", rr_block_4_common_str);
                zza_report_body = zza_report_body.Replace("[rr_block_4_priv_str]", rr_block_4_priv_str);
                zza_report_body = zza_report_body.Replace("[agenda_decisions_quorum_total]", agenda_decisions_body);

                // Each Replace covers the whole body, so a placeholder left inside a block
                // inserted above is filled here too.
                zza_report_body = zza_report_body.Replace("[zza_type1]", zza_type1);
                zza_report_body = zza_report_body.Replace("[ea_name_genitive]", id);
                zza_report_body = zza_report_body.Replace("[ea_edrpou]", code);
                zza_report_body = zza_report_body.Replace("[zza_town]", cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id));
                zza_report_body = zza_report_body.Replace("[zza_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));
                zza_report_body = zza_report_body.Replace("[zza_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_zza", "zza_address", "where zza_id = " + fMain.zza_id)));
                zza_report_body = zza_report_body.Replace("[zza_register_start]", cMisc.SelectFieldValue("v_zza", "zza_register_start", "where zza_id = " + fMain.zza_id));
                zza_report_body = zza_report_body.Replace("[zza_register_end]", cMisc.SelectFieldValue("v_zza", "zza_register_end", "where zza_id = " + fMain.zza_id));
                zza_report_body = zza_report_body.Replace("[zza_time]", cMisc.SelectFieldValue("v_zza", "zza_time", "where zza_id = " + fMain.zza_id));
                zza_report_body = zza_report_body.Replace("[zza_reestr_date]", cMisc.SelectFieldValue("v_reestr", "r_date", "where r_id = " + qc.m_r_id));
                zza_report_body = zza_report_body.Replace("[zza_type1_2]", cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id).ToLower() );
                // Gets the quorum sentence built above, or nothing when the meeting has no
                // subagendas.
                zza_report_body = zza_report_body.Replace("[zza_has_quorum]", str_agenda_has_quorum);
                zza_report_body = zza_report_body.Replace("[zza_head_name]", cMisc.SelectFieldValue("v_zza", "zza_head_name", "where zza_id = " + fMain.zza_id ));
                zza_report_body = zza_report_body.Replace("[zza_head_and_secretary]", head_and_secretary_body);
                zza_report_body = zza_report_body.Replace("[counting_comission]", count_comission_str);
                zza_report_body = zza_report_body.Replace("[temp_counting_comission]", temp_count_comission_str);
                zza_report_body = zza_report_body.Replace("[str_agenda_list]", a_list);
                zza_report_body = zza_report_body.Replace("[agenda_procedure_total]", all_procedures_caption);
                // The voting sentence adds the cumulative-voting exception only when
                // zza_agenda_report set bfirst_procedure_id during the agenda loop.
                zza_report_body = zza_report_body.Replace("[agenda_procedure_voting_total]", "Голосування проводиться за принципом одна голосуюча проста іменна акція – один голос" + (bfirst_procedure_id ? ", крім кумулятивного голосування." : ".") );
                zza_report_body = zza_report_body.Replace("[agenda_list]", all_texts);
                // The bottom signature lines use the short form of the head's and secretary's
                // names produced by PibToShort.
                zza_report_body = zza_report_body.Replace("[zza_bottom_head_name]", cMisc.PibToShort(cMisc.SelectFieldValue("v_zza", "zza_head_name", "where zza_id = " + fMain.zza_id)));
                zza_report_body = zza_report_body.Replace("[zza_bottom_secretary]", cMisc.PibToShort(cMisc.SelectFieldValue("v_zza", "zza_secretary", "where zza_id = " + fMain.zza_id)));

                // The filled body and the zza_report.rtf path under zzaDocumentsFolder are passed
                // to process_report, and its result becomes the return value.
                return process_report(zza_report_body, cMisc.zzaDocumentsFolder + @"zza_report.rtf", 0, false, false);
            }
        }
    }
}
