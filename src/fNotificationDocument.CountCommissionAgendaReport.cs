/*
 * Builds the RTF text for one subagenda question of a vote-counting commission report by filling a
 * template with values from the database and from the quorum calculators. First, tagged sections
 * are lifted out of the template into separate strings. Next, the question heading and quorum
 * description are filled in. Then one of three branches is chosen: no quorum, ordinary
 * per-decision voting, or cumulative candidate voting. The chosen section is inserted at its
 * placeholder and every other section's placeholder is replaced with an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using clFilePanel;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;

namespace PrireVia
{	
	public partial class fNotificationDocument:System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns templ_str with its placeholders filled for subagenda sa_id. index is the
        /// question's position in the report, and qc supplies the quorum state that
        /// DecisionQuorumCalc builds on. Database lookups go through cMisc.SelectFieldValue and
        /// cSQL, and the ballot-detail text comes from get_ib_block.
        /// </summary>
        private string count_commission_agenda_report(int index, int sa_id, string templ_str, QuorumCalc qc)
        {
            // The same precision is used for every percentage written by this method.
            int count_precision = cMisc.GetCountPrecision(8);
            string ret = templ_str;
            string agenda_no_quorum_block = "";
            // Each cut_off_block call is given a section's opening and closing tags and a
            // bracketed placeholder name, and the code below fills those placeholders. Sections
            // are cut from the string that encloses them, so the order of these calls matters.
            cut_off_block(ref ret, ref agenda_no_quorum_block, "<agenda_no_quorum>", "</agenda_no_quorum>", "[agenda_no_quorum]");
            string agenda_regular_block = "";
            string agenda_cumulative_block = "";
            cut_off_block(ref ret, ref agenda_regular_block, "<agenda_regular>", "</agenda_regular>", "[agenda_regular]");
            string agenda_decision_block = "";
            string agenda_result_yes = "";
            string agenda_result_no = "";
            string agenda_decision_quorum_block = "";
            string agenda_decision_unaccounted_block = "";
            string agenda_decision_ib_block = "";
            string agenda_decision_notvoted_block = "";
            // These nested sections are cut from agenda_regular_block after it was separated from
            // ret. As a result, the same-named tags inside the cumulative section stay untouched
            // until that section is extracted.
            cut_off_block(ref agenda_regular_block, ref agenda_decision_block, "<agenda_decision>", "</agenda_decision>", "[agenda_decision]");
            cut_off_block(ref agenda_regular_block, ref agenda_result_yes, "<agenda_result_yes>", "</agenda_result_yes>", "[agenda_result_yes]");
            cut_off_block(ref agenda_regular_block, ref agenda_result_no, "<agenda_result_no>", "</agenda_result_no>", "[agenda_result_no]");
            cut_off_block(ref agenda_decision_block, ref agenda_decision_quorum_block, "<agenda_decision_quorum>", "</agenda_decision_quorum>", "[agenda_decision_quorum]");
            // The ib section sits inside the unaccounted section, which sits inside the per-quorum
            // section, so the calls go from the outer section to the inner one.
            cut_off_block(ref agenda_decision_quorum_block, ref agenda_decision_unaccounted_block, "<agenda_decision_unaccounted>", "</agenda_decision_unaccounted>", "[agenda_decision_unaccounted]");
            cut_off_block(ref agenda_decision_unaccounted_block, ref agenda_decision_ib_block, "<agenda_decision_ib>", "</agenda_decision_ib>", "[agenda_decision_ib]");
            cut_off_block(ref agenda_decision_quorum_block, ref agenda_decision_notvoted_block, "<agenda_decision_notvoted>", "</agenda_decision_notvoted>", "[agenda_decision_notvoted]");
            string result1 = "";

            string agenda_decision_cumulative_block = "";
            string agenda_result_cumulative_yes = "";
            string agenda_result_cumulative_no = "";
            string agenda_decision_unaccounted_cumulative_block = "";
            string agenda_decision_ib_cumulative_block = "";
            string agenda_decision_notvoted_cumulative_block = "";
            // The cumulative section uses the same unaccounted, ib, notvoted and result tag names
            // as the regular one, but here they are cut from the cumulative copy only.
            cut_off_block(ref ret, ref agenda_cumulative_block, "<agenda_cumulative>", "</agenda_cumulative>", "[agenda_cumulative]");
            cut_off_block(ref agenda_cumulative_block, ref agenda_decision_unaccounted_cumulative_block, "<agenda_decision_unaccounted>", "</agenda_decision_unaccounted>", "[agenda_decision_unaccounted]");
            cut_off_block(ref agenda_decision_unaccounted_cumulative_block, ref agenda_decision_ib_cumulative_block, "<agenda_decision_ib>", "</agenda_decision_ib>", "[agenda_decision_ib]");
            cut_off_block(ref agenda_cumulative_block, ref agenda_decision_notvoted_cumulative_block, "<agenda_decision_notvoted>", "</agenda_decision_notvoted>", "[agenda_decision_notvoted]");
            // In the cumulative layout, this is the template for one candidate line, and one copy
            // is repeated per candidate.
            cut_off_block(ref agenda_cumulative_block, ref agenda_decision_cumulative_block, "<agenda_decision_cumulative_list_item>", "</agenda_decision_cumulative_list_item>", "[agenda_decision_cumulative_list]");
            cut_off_block(ref agenda_cumulative_block, ref agenda_result_cumulative_yes, "<agenda_result_yes>", "</agenda_result_yes>", "[agenda_result_yes]");
            cut_off_block(ref agenda_cumulative_block, ref agenda_result_cumulative_no, "<agenda_result_no>", "</agenda_result_no>", "[agenda_result_no]");

            string question_block;
            string question_in_agenda_block = "";
            string question_not_in_agenda_block = "";
            // Only one of the two question headings will survive, depending on whether the
            // subagenda has a nonzero agenda number.
            cut_off_block(ref ret, ref question_in_agenda_block, "<sa_question_in_agenda>", "</sa_question_in_agenda>", "[sa_question_in_agenda]");
            cut_off_block(ref ret, ref question_not_in_agenda_block, "<sa_question_not_in_agenda>", "</sa_question_not_in_agenda>", "[sa_question_not_in_agenda]");
            string result = "";

            // The decision calculator is built on the same qc, and it is reused for the
            // description, the result lookups and get_ib_block.
            DecisionQuorumCalc dqc = new DecisionQuorumCalc(qc);
            string quorum_str = dqc.GetDecisionQuorumDescription(sa_id);

            string a_id = cMisc.SelectFieldValue("t_subagenda", "a_id", "where sa_id = " + sa_id);
            // This is true when the parent agenda item has a subagenda row count other than one.
            // In that case the question is shown with its sub-number and its own subagenda text.
            bool is_in_antoher_subagenda = cMisc.SelectFieldValue("t_subagenda", "count(*)", "where a_id = " + a_id) != "1";
            string a_num = cMisc.SelectFieldValue("v_subagenda", "a_num", "where sa_id = " + sa_id);
            // This is decided from a_num before the sub-number can replace it below. A value of
            // "0" means the subagenda is shown with the not-in-agenda heading.
            bool is_in_agenda = a_num!="0";
            if (is_in_antoher_subagenda)
            {
                a_num = cMisc.SelectFieldValue("v_subagenda", "a_sa_num", "where sa_id = " + sa_id);
            }
            string sa_caption = cMisc.SelectFieldValue("v_subagenda", "a_text", "where sa_id = " + sa_id);
            string dq_name = "";
            // When the agenda item has a single subagenda, dq_name stays empty and [sa_text] is
            // filled from an empty caption.
            if (is_in_antoher_subagenda)
            {
                dq_name = cMisc.SelectFieldValue("v_subagenda", "sa_text", "where sa_id = " + sa_id);
            }
            if (is_in_agenda)
            {
                // The in-agenda and not-in-agenda branches fill the same four placeholders. They
                // differ only in which heading template is used and which heading placeholder gets
                // the text.
                question_block = question_in_agenda_block.Replace("[a_index]", index.ToString());
                question_block = question_block.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(sa_caption)));
                question_block = question_block.Replace("[sa_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(dq_name)));
                question_block = question_block.Replace("[a_num]", a_num);

                result = ret.Replace("[sa_question_in_agenda]", question_block);
                result = result.Replace("[sa_question_not_in_agenda]", "");
            }
            else
            {
                question_block = question_not_in_agenda_block.Replace("[a_index]", index.ToString());
                question_block = question_block.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(sa_caption)));
                question_block = question_block.Replace("[sa_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(dq_name)));
                question_block = question_block.Replace("[a_num]", a_num);

                result = ret.Replace("[sa_question_in_agenda]", "");
                result = result.Replace("[sa_question_not_in_agenda]", question_block);
            }
            // The quorum description is inserted regardless of whether a quorum exists, so the
            // no-quorum text can still show it.
            result = result.Replace("[quorum_str]", quorum_str);

            // Without a quorum, only the no-quorum section is kept. The method returns early, so
            // no decision or procedure data is read.
            if (!qc.HasQuorum(sa_id))
            {
                result = result.Replace("[agenda_no_quorum]", agenda_no_quorum_block);
                result = result.Replace("[agenda_regular]", "");
                result = result.Replace("[agenda_cumulative]", "");
                return result;
            }

            result = result.Replace("[agenda_no_quorum]", "");

            // The procedure caption is lowercased because it is inserted into running text in both
            // voting branches.
            string agenda_procedure = cMisc.SelectFieldValue("v_subagenda", "ap_caption", "where sa_id = " + sa_id).ToLower();

            // Ordinary voting produces one block per active decision, with vote counts and
            // percentages. Cumulative voting produces a list of candidates with their votes.
            if (!dqc.IsSACumulative(sa_id))
            {
                DecisionQuorumCalc.SAResults sa_results = dqc.GetSAResults(sa_id);
                List<List<cSQL.myFieldValue>> list_ad = new List<List<cSQL.myFieldValue>>();
                // Only active decisions are listed, ordered by ad_id. This order sets the
                // numbering produced by j.
                list_ad = cSQL.SelectToList("select ad_id, ad_text from t_agenda_decision where sa_id = " + sa_id + " and ad_is_active = 1 order by ad_id");
                string agenda_decision_list = "";
                int j = 1;
                for (int i = 0; i < list_ad.Count; i++)
                {
                    int ad_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(list_ad[i], "ad_id"));
                    // The results for the decision are looked up by its id in the per-subagenda
                    // results computed by dqc.
                    DecisionQuorumCalc.ADResults ad_results = sa_results.m_adresults[ad_id];

                    string inner_result = "";
                    // Each entry is one quorum group for this decision. Each entry yields a filled
                    // copy of the per-quorum section, and these copies are joined in iteration
                    // order.
                    foreach (KeyValuePair<int, DecisionQuorumCalc.ADAQResults> ad_aq in ad_results.m_adaqresults)
                    {

                        string agenda_quorum_block = "";
                        // The "#,#0" format groups thousands by the current culture and drops
                        // decimals. For example, 1234567 becomes "1,234,567" under an English
                        // culture.
                        result1 = agenda_decision_unaccounted_block.Replace("[unaccounted_shares]", ad_aq.Value.m_ib_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        result1 = result1.Replace("[unaccounted_shares_s_text]", cMisc.SharesToString(ad_aq.Value.m_ib_shares));
                        result1 = result1.Replace("[unaccounted_shares_percent]", cMisc.PercentToString(ad_aq.Value.GetUnaccountedPercent(), count_precision));

                        string agenda_decision_ib_block_corr = agenda_decision_ib_block.Replace("[unaccounted_ballots]", ad_aq.Value.m_ib_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        agenda_decision_ib_block_corr = agenda_decision_ib_block_corr.Replace("[unaccounted_ballots_b_text]", cMisc.BallotsToString(ad_aq.Value.m_ib_count));
                        // The ballot text for this quorum group is built by get_ib_block from the
                        // ib template, after the ballot count has already been filled into that
                        // template.
                        result1 = result1.Replace("[agenda_decision_ib]", get_ib_block(sa_id, ad_aq.Value.m_aq_id, agenda_decision_ib_block_corr, dqc));
                        // This runs after the ib text is inserted, so the placeholder is filled
                        // both in the unaccounted text and in anything get_ib_block returned with
                        // it still inside.
                        result1 = result1.Replace("[unaccounted_ballots]", ad_aq.Value.m_ib_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        string agenda_decision_unaccounted_block_corr = result1;

                        // Shares that did not vote come from GetSharesLeft. They are shown with
                        // their own percentage at the same precision as the other figures.
                        result1 = agenda_decision_notvoted_block.Replace("[notvoted_shares]", ad_aq.Value.GetSharesLeft().ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        result1 = result1.Replace("[notvoted_shares_s_text]", cMisc.SharesToString(ad_aq.Value.GetSharesLeft()));
                        result1 = result1.Replace("[notvoted_shares_percent]", cMisc.PercentToString(ad_aq.Value.GetNotvotedPercent(), count_precision));
                        string agenda_decision_notvoted_block_corr = result1;

                        // The filled unaccounted and not-voted texts are placed into a fresh copy
                        // of the per-quorum section. The positive, negative and abstain counts are
                        // then filled on that combined text.
                        result1 = agenda_decision_quorum_block.Replace("[agenda_decision_unaccounted]", agenda_decision_unaccounted_block_corr);
                        result1 = result1.Replace("[agenda_decision_notvoted]", agenda_decision_notvoted_block_corr);

                        result1 = result1.Replace("[adr_positive]", ad_aq.Value.m_adr_positive.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        result1 = result1.Replace("[adr_positive_s_text]", cMisc.SharesToString(ad_aq.Value.m_adr_positive));
                        result1 = result1.Replace("[adr_positive_percent]", cMisc.PercentToString(ad_aq.Value.GetPositivePercent(), count_precision));

                        result1 = result1.Replace("[adr_negative]", ad_aq.Value.m_adr_negative.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        result1 = result1.Replace("[adr_negative_s_text]", cMisc.SharesToString(ad_aq.Value.m_adr_negative));
                        result1 = result1.Replace("[adr_negative_percent]", cMisc.PercentToString(ad_aq.Value.GetNegativePercent(), count_precision));

                        result1 = result1.Replace("[adr_abstain]", ad_aq.Value.m_adr_abstain.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        result1 = result1.Replace("[adr_abstain_s_text]", cMisc.SharesToString(ad_aq.Value.m_adr_abstain));
                        result1 = result1.Replace("[adr_abstain_percent]", cMisc.PercentToString(ad_aq.Value.GetAbstainPercent(), count_precision));
                        result1 = result1.Replace("[ballots_count]", ad_aq.Value.m_b_total_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        result1 = result1.Replace("[accounted_ballots]", ad_aq.Value.m_b_voted_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        result1 = result1.Replace("[total_voting_shares]", ad_aq.Value.m_voting_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        result1 = result1.Replace("[a_num]", a_num);

                        //получить параметры для от фразы
                        string q_percent_from = "";
                        // This picks the phrase naming the base of the percentages. It depends on
                        // two things: whether the results were calculated from registered
                        // shareholders, and whether privileged shares exist. With both false, the
                        // base is all votes of holders of voting ordinary registered shares. With
                        // both true, it is the votes of registered holders of shares that vote on
                        // this question.
                        if (!ad_aq.Value.m_calculated_from_registered && !qc.HasPrivilegedShares())
                        {
                            q_percent_from="загальної кількості голосів власників голосуючих простих іменних акцій";
                        }
                        else if (!ad_aq.Value.m_calculated_from_registered && qc.HasPrivilegedShares())
                        {
                            q_percent_from = "загальної кількості голосів власників голосуючих з цього питання акцій";
                        }
                        else if(qc.HasPrivilegedShares())
                        {
                            q_percent_from = "кількості голосів акціонерів, які зареєструвалися для участі у загальних зборах та є власниками голосуючих з цього питання акцій";
                        }
                        else
                        {
                            q_percent_from = "кількості голосів акціонерів, які зареєструвалися для участі у загальних зборах та є власниками голосуючих простих іменних акцій";
                        }
                        result1 = result1.Replace("[q_percent_from]", q_percent_from);
                        
                        string q_description_by = "";
                        // A per-group heading is added only when the decision has more than one
                        // quorum group. It begins with two RTF paragraph breaks so that each group
                        // starts on its own paragraph.
                        if (ad_results.m_adaqresults.Count > 1)
                        {
                            q_description_by = "\\par\\par За " + qc.GetDescriptionBy_aq_id(ad_aq.Value.m_aq_id, "t") + ":";
                        }
                        result1 = result1.Replace("[agenda_decision_quorum_shares_description]", q_description_by);

                        agenda_quorum_block = result1;

                        inner_result += agenda_quorum_block;

                    }
                    // The joined per-quorum texts fill the decision section, and then the decision
                    // wording is inserted with a trailing dot added.
                    result1 = agenda_decision_block.Replace("[agenda_decision_quorum]", inner_result);
                    string ad_text = cSQL.GetFieldValue(list_ad[i], "ad_text");
                    result1 = result1.Replace("[ad_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(ad_text)));
                    string ad_num = "";
                    // Decisions are numbered only when there are several of them. For example,
                    // three decisions get " 1", " 2" and " 3", while a single decision gets an
                    // empty number. j still advances in both cases.
                    if (list_ad.Count > 1)
                    {
                        ad_num = " " + j.ToString();
                    }
                    j++;
                    result1 = result1.Replace("[ad_num]", ad_num);

                    agenda_decision_list += result1;
                }

                string agenda_regular_result = agenda_regular_block.Replace("[agenda_decision]", agenda_decision_list);
                agenda_regular_result = agenda_regular_result.Replace("[agenda_procedure]", agenda_procedure);
                // This is the id of the accepted decision, where zero is treated as no decision
                // adopted. Its wording is read again from t_agenda_decision for the positive
                // result text.
                int ADAccepted = sa_results.GetADResultAccepted();
                if (ADAccepted != 0)
                {
                    string ad_text = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + ADAccepted);
                    result1 = agenda_result_yes.Replace("[ad_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(ad_text)));
                    agenda_regular_result = agenda_regular_result.Replace("[agenda_result_yes]", result1);
                    agenda_regular_result = agenda_regular_result.Replace("[agenda_result_no]", "");
                }
                else
                {
                    agenda_regular_result = agenda_regular_result.Replace("[agenda_result_yes]", "");
                    agenda_regular_result = agenda_regular_result.Replace("[agenda_result_no]", agenda_result_no);
                }
                // The filled regular section is inserted, and the cumulative placeholder is
                // cleared, so only one voting layout appears.
                result = result.Replace("[agenda_regular]", agenda_regular_result);
                result = result.Replace("[agenda_cumulative]", "");

            }
            else
            {
                // The cumulative results carry subagenda-wide ballot and unaccounted figures, not
                // per-decision ones. No percentages are written in this branch.
                DecisionQuorumCalc.SACumulativeResults sa_results = dqc.GetSACumulativeResults(sa_id);

                string unaccounted_cumulative_block = "";
                result1 = agenda_decision_unaccounted_cumulative_block.Replace("[unaccounted_shares]", sa_results.m_ib_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                result1 = result1.Replace("[unaccounted_shares_s_text]", cMisc.SharesToString(sa_results.m_ib_shares));
                result1 = result1.Replace("[unaccounted_ballots]", sa_results.m_ib_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));

                // This mirrors the regular branch. The ballot count and its text form are filled
                // into the ib template first, and then get_ib_block expands it for the subagenda's
                // quorum group.
                string agenda_decision_ib_cumulative_block_corr = agenda_decision_ib_cumulative_block.Replace("[unaccounted_ballots]", sa_results.m_ib_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                agenda_decision_ib_cumulative_block_corr = agenda_decision_ib_cumulative_block_corr.Replace("[unaccounted_ballots_b_text]", cMisc.BallotsToString(sa_results.m_ib_count));
                result1 = result1.Replace("[agenda_decision_ib]", get_ib_block(sa_id, sa_results.m_aq_id, agenda_decision_ib_cumulative_block_corr, dqc));
                unaccounted_cumulative_block = result1;
                string notvoted_cumulative_block = "";
                result1 = agenda_decision_notvoted_cumulative_block.Replace("[notvoted_shares]", sa_results.GetSharesLeft().ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                result1 = result1.Replace("[notvoted_shares_s_text]", cMisc.SharesToString(sa_results.GetSharesLeft()));
                notvoted_cumulative_block = result1;
                string cumulative_voted_list = "";
                result1 = "";
                int j = 1;
                // Each entry maps a candidate decision id to the votes it received. Every
                // candidate gets one line, numbered from 1 in iteration order.
                foreach (KeyValuePair<int, double> ad in sa_results.m_adresults)
                {
                    string adText = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + ad.Key);
                    // The top-level candidate record, with no parent, is checked for a linked
                    // member entry. When there is one, its name is appended in lowercase, followed
                    // by the presenting shareholder after a dash if that is set. For example, "A"
                    // with name "B" and shareholder "C" becomes "A, b – C".
                    string sbm_id = cMisc.SelectFieldValue("t_candidate_info", "sbm_id", "where ci_parent_id is null and ad_id = " + ad.Key);
                    if (sbm_id != "")
                    {
                        string sbm_name = cMisc.SelectFieldValue("t_rb_sb_members", "sbm_name", "where sbm_id = " + sbm_id);
                        string ci_presented_shareholder = cMisc.SelectFieldValue("t_candidate_info", "ci_presented_shareholder", "where ci_parent_id is null and ad_id = " + ad.Key);
                        adText = adText + ", " + sbm_name.ToLower();
                        if (ci_presented_shareholder != "")
                        {
                            adText = adText + " – " + ci_presented_shareholder;
                        }
                    }
                    result1 = agenda_decision_cumulative_block.Replace("[ad_text]", cMisc.PrepareForRtfOut(adText));
                    result1 = result1.Replace("[adr_positive]", ad.Value.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    // The board title is chosen by matching fixed name substrings in the candidate
                    // text. The first check accepts either of two spellings, and any other
                    // candidate gets the ordinary member title.
                    if (adText.Contains("Kessler") || adText.Contains("Keßler"))
                    {
                        result1 = result1.Replace("[ad_title]", "Голова Наглядової Ради");
                    }
                    else
                        if (adText.Contains("Олег Петрович Коваленко"))
                        {
                            result1 = result1.Replace("[ad_title]", "Заступник Голови Наглядової Ради");
                        }
                        else
                        {
                            result1 = result1.Replace("[ad_title]", "Член Наглядової Ради");
                        }
                    // Unlike the regular branch, candidates are always numbered, even when there
                    // is only one.
                    result1 = result1.Replace("[ad_num]", j.ToString());
                    cumulative_voted_list += result1;
                    j++;
                }

                // The filled unaccounted, not-voted and candidate-list texts go into the
                // cumulative section before its summary counts are filled.
                agenda_cumulative_block = agenda_cumulative_block.Replace("[agenda_decision_unaccounted]", unaccounted_cumulative_block);
                agenda_cumulative_block = agenda_cumulative_block.Replace("[agenda_decision_notvoted]", notvoted_cumulative_block);
                agenda_cumulative_block = agenda_cumulative_block.Replace("[agenda_decision_cumulative_list]", cumulative_voted_list);

                agenda_cumulative_block = agenda_cumulative_block.Replace("[agenda_procedure]", agenda_procedure);
                agenda_cumulative_block = agenda_cumulative_block.Replace("[o_count]", sa_results.m_adresults.m_o_ps_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                agenda_cumulative_block = agenda_cumulative_block.Replace("[o_count_p_text]", cMisc.PersonToString(sa_results.m_adresults.m_o_ps_count));
                agenda_cumulative_block = agenda_cumulative_block.Replace("[ballots_count]", sa_results.m_b_total_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                agenda_cumulative_block = agenda_cumulative_block.Replace("[accounted_ballots]", sa_results.m_b_voted_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                agenda_cumulative_block = agenda_cumulative_block.Replace("[total_voting_shares]", sa_results.m_adresults.m_voting_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                agenda_cumulative_block = agenda_cumulative_block.Replace("[a_num]", a_num);
                

                // The elected candidates are taken from the results. An empty set selects the
                // negative result text.
                Dictionary <int, double> ad_accepted = sa_results.m_adresults.GetADAccepted();
                int o_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "o_id", "where sa_id = " + sa_id));
                string o_name = cMisc.SelectFieldValue("t_organ", "o_name", "where o_id = " + o_id);
                // The organ name is compared in lowercase and rewritten in the grammatical case
                // used inside the result sentence. A name matching none of the three checks is
                // inserted unchanged.
                if (o_name.ToLower() == "ревізійна комісія")
                    o_name = "ревізійної комісії";
                if (o_name.ToLower() =="наглядова рада")
                    o_name = "наглядової ради";
                if (o_name.ToLower() == "спостережна рада")
                    o_name = "спостережної ради";
                if (ad_accepted.Count != 0)
                {
                    result1 = agenda_result_cumulative_yes.Replace("[o_name]", o_name);
                    string list = "";
                    int k = 1;
                    // The elected candidates are rebuilt with the same member and shareholder
                    // suffix as the voting list. Each one becomes a new justified RTF paragraph,
                    // such as "\par\qj 1. Name.".
                    foreach (KeyValuePair<int, double> ad in ad_accepted)
                    {
                        string adText = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + ad.Key);
                        string sbm_id = cMisc.SelectFieldValue("t_candidate_info", "sbm_id", "where ci_parent_id is null and ad_id = " + ad.Key);
                        if (sbm_id != "")
                        {
                            string sbm_name = cMisc.SelectFieldValue("t_rb_sb_members", "sbm_name", "where sbm_id = " + sbm_id);
                            string ci_presented_shareholder = cMisc.SelectFieldValue("t_candidate_info", "ci_presented_shareholder", "where ci_parent_id is null and ad_id = " + ad.Key);
                            adText = adText + ", " + sbm_name.ToLower();
                            if (ci_presented_shareholder != "")
                            {
                                adText = adText + " – " + ci_presented_shareholder;
                            }
                        }
                        list += "\\par\\qj " + k + ". " + cMisc.PrepareForRtfOut(adText) + ".";
                        k++;
                    }
                    result1 = result1.Replace("[selected_candidates]", list);
                    agenda_cumulative_block = agenda_cumulative_block.Replace("[agenda_result_yes]", result1);
                    agenda_cumulative_block = agenda_cumulative_block.Replace("[agenda_result_no]", "");
                }
                else
                {
                    result1 = agenda_result_cumulative_no.Replace("[o_name]", o_name);
                    agenda_cumulative_block = agenda_cumulative_block.Replace("[agenda_result_yes]", "");
                    agenda_cumulative_block = agenda_cumulative_block.Replace("[agenda_result_no]", result1);
                }
                // In the cumulative branch, the regular placeholder is cleared and the filled
                // cumulative section is inserted in its place.
                result = result.Replace("[agenda_regular]", "");
                result = result.Replace("[agenda_cumulative]", agenda_cumulative_block);
            }
            return result;
        }
    }
}
