/*
 * Builds the RTF text of a meeting results report by filling a template with values read from the
 * database. zza_agenda_report takes an agenda template fragment and one sub-agenda id. It cuts the
 * fragment into nested tagged blocks, then fills either the regular decision block or the
 * cumulative candidate block with vote totals from a DecisionQuorumCalc built over the shared
 * QuorumCalc. zza_result_reportWrite loads the whole template and validates a QuorumCalc. It then
 * renders one section per active sub-agenda row of the current meeting through
 * zza_result_agenda_report, fills the meeting and issuer fields, and hands the text to
 * process_report. All filling is done with string Replace on bracketed placeholders, so any
 * placeholder that is not replaced stays in the output as literal text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using clFilePanel;

namespace PrireVia
{
    public partial class fNotificationDocument : System.Windows.Forms.Form
    {

        /// <summary>
        /// Returns the filled section for sub-agenda sa_id, using index as the printed item number.
        /// templ_str is the agenda fragment and qc supplies quorum data. cumulative is only ever
        /// set to true, in the cumulative branch, so the caller's value survives otherwise. When
        /// bproject is true the no-quorum shortcut is skipped and the vote sections are rendered
        /// even without quorum.
        /// </summary>
        string zza_agenda_report( int index, int sa_id, string templ_str, QuorumCalc qc, ref bool cumulative, bool bproject )
        {
            // This precision is used for every percentage printed in the regular branch; the
            // cumulative branch prints no percentages.
            int precision = cMisc.GetCountPrecision( 8 );

            string main_str = templ_str;
            string agenda_no_quorum = "";
            // The no-quorum block is cut first, out of the whole fragment. It is put back only on
            // the early return below; otherwise its placeholder is cleared.
            cut_off_block( ref main_str, ref agenda_no_quorum, "<agenda_no_quorum>", "</agenda_no_quorum>", "[agenda_no_quorum]" );

            string queryReg = "";
            string agenda_regular = "";
            string agenda_decision = "";
            string agenda_decision_list = "";
            string agenda_result_yes = "";
            string agenda_result_no = "";
            string agenda_decision_quorum = "";
            string agenda_decision_unaccounted = "";
            string agenda_decision_ib = "";
            string agenda_decision_notvoted = "";

            // Nested cuts must run from outer to inner. The regular block is taken from main_str,
            // then its decision and result blocks from queryReg, then the quorum block from the
            // decision block. Cutting an inner block before its container is taken out would leave
            // the inner placeholder in the wrong string.
            cut_off_block( ref main_str, ref queryReg, "<agenda_regular>", "</agenda_regular>", "[agenda_regular]" );
            cut_off_block( ref queryReg, ref agenda_decision, "<agenda_decision>", "</agenda_decision>", "[agenda_decision]" );
            cut_off_block( ref queryReg, ref agenda_result_yes, "<agenda_result_yes>", "</agenda_result_yes>", "[agenda_result_yes]" );
            cut_off_block( ref queryReg, ref agenda_result_no, "<agenda_result_no>", "</agenda_result_no>", "[agenda_result_no]" );

            cut_off_block( ref agenda_decision, ref agenda_decision_quorum,
                "<agenda_decision_quorum>", "</agenda_decision_quorum>", "[agenda_decision_quorum]" );

            // The unaccounted block sits inside the quorum block, and the ib block sits inside the
            // unaccounted block. The not-voted block is cut from the quorum block after the
            // unaccounted block is already gone.
            cut_off_block( ref agenda_decision_quorum, ref agenda_decision_unaccounted,
                "<agenda_decision_unaccounted>", "</agenda_decision_unaccounted>", "[agenda_decision_unaccounted]" );

            cut_off_block( ref agenda_decision_unaccounted, ref agenda_decision_ib,
                "<agenda_decision_ib>", "</agenda_decision_ib>", "[agenda_decision_ib]" );

            cut_off_block( ref agenda_decision_quorum, ref agenda_decision_notvoted,
                "<agenda_decision_notvoted>", "</agenda_decision_notvoted>", "[agenda_decision_notvoted]" );

            string queryCum = "";
            string agenda_cumulative = "";
            string agenda_cumulative_candidate_list_item = "";
            string agenda_cumulative_result_yes = "";
            string agenda_cumulative_result_no = "";

            string agenda_cumulative_unaccounted_block = "";
            string agenda_cumulative_notvoted_block = "";

            string agenda_cumulative_unaccounted = "";
            string agenda_cumulative_ib = "";
            string agenda_cumulative_notvoted = "";

            // The cumulative block reuses the same tag names as the regular block for its
            // unaccounted, ib, not-voted and result parts. Because the regular sub-blocks were cut
            // from queryReg and not from main_str, they never consume the cumulative copies, which
            // are cut here from queryCum.
            cut_off_block( ref main_str, ref queryCum,
                "<agenda_cumulative>", "</agenda_cumulative>", "[agenda_cumulative]" );

            cut_off_block( ref queryCum, ref agenda_cumulative_unaccounted,
                "<agenda_decision_unaccounted>", "</agenda_decision_unaccounted>", "[agenda_decision_unaccounted]" );

            cut_off_block( ref agenda_cumulative_unaccounted, ref agenda_cumulative_ib,
                "<agenda_decision_ib>", "</agenda_decision_ib>", "[agenda_decision_ib]" );

            cut_off_block( ref queryCum, ref agenda_cumulative_notvoted,
                "<agenda_decision_notvoted>", "</agenda_decision_notvoted>", "[agenda_decision_notvoted]" );

            // The candidate item is a per-row template. Its placeholder is named
            // [agenda_decision_cumulative_list], and that is the name replaced by the finished
            // list further down.
            cut_off_block( ref queryCum, ref agenda_cumulative_candidate_list_item,
                "<agenda_decision_cumulative_list_item>", "</agenda_decision_cumulative_list_item>", "[agenda_decision_cumulative_list]" );

            cut_off_block( ref queryCum, ref agenda_cumulative_result_yes,
                "<agenda_result_yes>", "</agenda_result_yes>", "[agenda_result_yes]" );

            cut_off_block( ref queryCum, ref agenda_cumulative_result_no,
                "<agenda_result_no>", "</agenda_result_no>", "[agenda_result_no]" );

            string sa_question_in_agenda = "";
            string sa_question_not_in_agenda = "";
            // These are two alternative headings for the item. Exactly one is filled, and the
            // other placeholder is replaced with an empty string below.
            cut_off_block( ref main_str, ref sa_question_in_agenda,
                "<sa_question_in_agenda>", "</sa_question_in_agenda>", "[sa_question_in_agenda]" );

            cut_off_block( ref main_str, ref sa_question_not_in_agenda,
                "<sa_question_not_in_agenda>", "</sa_question_not_in_agenda>", "[sa_question_not_in_agenda]" );

            string quorumDescQuest = "";
            // The quorum description is cut from queryReg after the decision blocks. It is filled
            // only in the not-in-agenda branch and cleared in the other.
            cut_off_block( ref queryReg, ref quorumDescQuest,
                "<agenda_quorum_description>", "</agenda_quorum_description>", "[agenda_quorum_description]" );

            string mainReport = "";

            // dc wraps the shared qc and is the source of all per-decision and cumulative vote
            // totals below.
            DecisionQuorumCalc dc = new DecisionQuorumCalc( qc );
            string a_id = cMisc.SelectFieldValue( "t_subagenda", "a_id", "where sa_id = " + sa_id );
            // The agenda item counts as having several sub-questions when the returned row count
            // for its a_id is any string other than "1".
            bool bMultipleQA = cMisc.SelectFieldValue( "t_subagenda", "count(*)", "where a_id = " + a_id ) != "1";
            string cur_a_num = cMisc.SelectFieldValue( "v_subagenda", "a_num", "where sa_id = " + sa_id );
            // This is decided on a_num before a_num may be overwritten. For example, a_num "3"
            // selects the in-agenda heading, while a_num "0" selects the not-in-agenda heading
            // plus a quorum description.
            bool undetermined_question = cur_a_num != "0";

            // With several sub-questions, the printed number comes from a_sa_num and the
            // sub-question text from sa_text. With one sub-question, sa_text stays empty.
            if ( bMultipleQA )
                cur_a_num = cMisc.SelectFieldValue( "v_subagenda", "a_sa_num", "where sa_id = " + sa_id );
            string a_text = cMisc.SelectFieldValue( "v_subagenda", "a_text", "where sa_id = " + sa_id );
            string sa_text = "";

            if ( bMultipleQA )
                sa_text = cMisc.SelectFieldValue( "v_subagenda", "sa_text", "where sa_id = " + sa_id );

            string a_block;

            if ( undetermined_question )
            {
                // Fills the in-agenda heading; in this branch the quorum description placeholder
                // of the regular block is cleared.
                a_block = sa_question_in_agenda.Replace( "[a_index]", index.ToString() );
                a_block = a_block.Replace( "[a_text]", cMisc.PrepareForRtfOut( cMisc.AddDot( a_text ) ) );
                a_block = a_block.Replace( "[sa_text]", cMisc.PrepareForRtfOut( cMisc.AddDot( sa_text ) ) );
                a_block = a_block.Replace( "[a_num]", cur_a_num );
                mainReport = main_str.Replace( "[sa_question_in_agenda]", a_block );
                mainReport = mainReport.Replace( "[sa_question_not_in_agenda]", "" );
                agenda_regular = queryReg.Replace( "[agenda_quorum_description]", "" );
            }
            else
            {
                a_block = sa_question_not_in_agenda.Replace( "[a_index]", index.ToString() );
                a_block = a_block.Replace( "[a_text]", cMisc.PrepareForRtfOut( cMisc.AddDot( a_text ) ) );
                a_block = a_block.Replace( "[sa_text]", cMisc.PrepareForRtfOut( cMisc.AddDot( sa_text ) ) );
                a_block = a_block.Replace( "[a_num]", cur_a_num );
                mainReport = main_str.Replace( "[sa_question_in_agenda]", "" );
                mainReport = mainReport.Replace( "[sa_question_not_in_agenda]", a_block );

                // Only questions whose a_num is "0" get a quorum description. It is taken from dc
                // for this sub-agenda and inserted into the description template through
                // [quorum_str].
                a_block = dc.GetDecisionQuorumDescription( sa_id );
                a_block = quorumDescQuest.Replace( "[quorum_str]", a_block );
                agenda_regular = queryReg.Replace( "[agenda_quorum_description]", a_block );
            }

            // Without quorum, and unless this is a project, the section is only the heading plus
            // the no-quorum block. Both vote sections are blanked, and the method returns before
            // any vote data is read.
            if ( !qc.HasQuorum( sa_id ) && !bproject )
            {
                mainReport = mainReport.Replace( "[agenda_no_quorum]", agenda_no_quorum );
                mainReport = mainReport.Replace( "[agenda_regular]", "" );
                mainReport = mainReport.Replace( "[agenda_cumulative]", "" );
                return mainReport;
            }

            mainReport = mainReport.Replace( "[agenda_no_quorum]", "" );


            string reportStr = "";

            // Non-cumulative questions list each active decision with vote counts per quorum
            // group. Cumulative ones list candidates with their vote totals.
            if ( !dc.IsSACumulative( sa_id ) )
            {
                DecisionQuorumCalc.SAResults saResults = dc.GetSAResults( sa_id );
                List<List<cSQL.myFieldValue>> dt = new List<List<cSQL.myFieldValue>>();
                // Decisions are ordered by ad_id, and that order drives both the output order and
                // the numbering shown by [ad_num].
                dt = cSQL.SelectToList( "select ad_id, ad_text, ad_speaker, ad_who_suggested from t_agenda_decision" +
                    " where sa_id = " + sa_id + " and ad_is_active = 1 order by ad_id" );
                int iADCount = 1;
                for ( int i = 0; i < dt.Count; i++ )
                {
                    int iAD = cMisc.ToInt32Safe( cSQL.GetFieldValue( dt[i], "ad_id" ) );

                    // Results for this decision are looked up by its ad_id in the map produced by
                    // GetSAResults.
                    DecisionQuorumCalc.ADResults adResults = saResults.m_adresults[iAD];

                    string adQuorumList = "";

                    // One pass runs per quorum group of this decision. Each pass renders a
                    // complete copy of the quorum block and appends it to adQuorumList.
                    foreach ( KeyValuePair<int, DecisionQuorumCalc.ADAQResults> pAQ in adResults.m_adaqresults )
                    {
                        string adQuorum = "";

                        // Counts are formatted with "#,#0" in the current culture, so 1234567
                        // prints with group separators, e.g. "1,234,567" under an English culture,
                        // and 0 prints as "0".
                        reportStr = agenda_decision_unaccounted.
                            Replace( "[unaccounted_shares]", pAQ.Value.m_ib_shares.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                        reportStr = reportStr.Replace( "[unaccounted_shares_s_text]", cMisc.SharesToString( pAQ.Value.m_ib_shares ) );
						reportStr = reportStr.Replace( "[unaccounted_shares_percent]", cMisc.PercentToString(pAQ.Value.GetUnaccountedPercent(), precision) );

                        string ibStr = agenda_decision_ib.
                            Replace( "[unaccounted_ballots]", pAQ.Value.m_ib_count.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                        ibStr = ibStr.Replace( "[unaccounted_ballots_b_text]", cMisc.BallotsToString( pAQ.Value.m_ib_count ) );

                        // The ib sub-block comes from get_ib_block, given the filled ballot
                        // template, this sub-agenda and this quorum group.
                        reportStr = reportStr.Replace( "[agenda_decision_ib]", get_ib_block( sa_id, pAQ.Value.m_aq_id, ibStr, dc ) );

                        // reportStr is reused as scratch, so the finished unaccounted block is
                        // saved before the not-voted block overwrites it.
                        adQuorum = reportStr;

                        string notVoteStr = "";

                        // Not-voted shares come from GetSharesLeft on the group result, and their
                        // percentage from GetNotvotedPercent.
                        reportStr = agenda_decision_notvoted.
                            Replace( "[notvoted_shares]", pAQ.Value.GetSharesLeft().ToString( "#,#0", CultureInfo.CurrentCulture ) );
                        reportStr = reportStr.Replace( "[notvoted_shares_s_text]", cMisc.SharesToString( pAQ.Value.GetSharesLeft() ) );
						reportStr = reportStr.Replace( "[notvoted_shares_percent]", cMisc.PercentToString(pAQ.Value.GetNotvotedPercent(), precision) );

                        notVoteStr = reportStr;

                        // The two saved sub-blocks are inserted into a fresh copy of the quorum
                        // block before the vote figures are filled.
                        reportStr = agenda_decision_quorum.Replace( "[agenda_decision_unaccounted]", adQuorum );
                        reportStr = reportStr.Replace( "[agenda_decision_notvoted]", notVoteStr );

                        
                        reportStr = reportStr.Replace( "[adr_positive]", pAQ.Value.m_adr_positive.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                        reportStr = reportStr.Replace( "[adr_positive_s_text]", cMisc.SharesToString( pAQ.Value.m_adr_positive ) );
						reportStr = reportStr.Replace("[adr_positive_percent]", cMisc.PercentToString(pAQ.Value.GetPositivePercent(), precision) );

                        reportStr = reportStr.Replace( "[adr_negative]", pAQ.Value.m_adr_negative.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                        reportStr = reportStr.Replace( "[adr_negative_s_text]", cMisc.SharesToString( pAQ.Value.m_adr_negative ) );
						reportStr = reportStr.Replace("[adr_negative_percent]", cMisc.PercentToString(pAQ.Value.GetNegativePercent(), precision) );

                        reportStr = reportStr.Replace( "[adr_abstain]", pAQ.Value.m_adr_abstain.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                        reportStr = reportStr.Replace( "[adr_abstain_s_text]", cMisc.SharesToString( pAQ.Value.m_adr_abstain ) );
						reportStr = reportStr.Replace("[adr_abstain_percent]", cMisc.PercentToString(pAQ.Value.GetAbstainPercent(), precision) );

                        string q_percent_from = "";
                        // Picks the wording for the percentage base from two flags. If the result
                        // is not calculated from registered shareholders, the wording refers to
                        // the total votes of share owners; otherwise it refers to shareholders
                        // registered for the meeting. In each case HasPrivilegedShares switches
                        // between shares voting on this question and ordinary registered shares.
                        if ( !pAQ.Value.m_calculated_from_registered && !qc.HasPrivilegedShares() )
                        {
                            q_percent_from = "загальної кількості голосів власників голосуючих простих іменних акцій";
                        }
                        else
                            if ( !pAQ.Value.m_calculated_from_registered && qc.HasPrivilegedShares() )
                            {
                                q_percent_from = "загальної кількості голосів власників голосуючих з цього питання акцій";
                            }
                            else
                                if ( qc.HasPrivilegedShares() )
                                {
                                    q_percent_from = "кількості голосів акціонерів, які зареєструвалися для участі у загальних зборах та є власниками голосуючих з цього питання акцій";
                                }
                                else
                                {
                                    q_percent_from = "кількості голосів акціонерів, які зареєструвалися для участі у загальних зборах та є власниками голосуючих простих іменних акцій";
                                }
                        reportStr = reportStr.Replace( "[q_percent_from]", q_percent_from );


                        string quorumByStr = "";
                        // A group heading is added only when the decision has more than one quorum
                        // group; with one group the placeholder is cleared. The heading starts
                        // with two RTF paragraph breaks and takes the group description from qc in
                        // the "t" form.
                        if ( adResults.m_adaqresults.Count > 1 )
                        {
                            quorumByStr = "\\par\\par За " + qc.GetDescriptionBy_aq_id( pAQ.Value.m_aq_id, "t" ) + ":";
                        }
                        reportStr = reportStr.Replace( "[agenda_decision_quorum_shares_description]", quorumByStr );

                        adQuorumList += reportStr;
                    }

                    // All group blocks for this decision go into one copy of the decision block.
                    reportStr = agenda_decision.Replace( "[agenda_decision_quorum]", adQuorumList );

                    string bb = cSQL.GetFieldValue( dt[i], "ad_text" );
                    reportStr = reportStr.Replace( "[ad_text]", cMisc.PrepareForRtfOut( cMisc.AddDot( bb ) ) );

                    string adNum = "";
                    // Decisions are numbered only when there are several. With three rows,
                    // [ad_num] becomes " 1", " 2", " 3"; with one row it is empty. iADCount
                    // advances on every row, so it always equals i + 1.
                    if ( dt.Count > 1 )
                        adNum = " " + iADCount.ToString();
                    iADCount++;

                    reportStr = reportStr.Replace( "[ad_num]", adNum );

                    bb = cSQL.GetFieldValue( dt[i], "ad_speaker" );
                    reportStr = reportStr.Replace( "[ad_speaker]", cMisc.PrepareForRtfOut( cMisc.AddDot( bb ) ) );
                    bb = cSQL.GetFieldValue( dt[i], "ad_who_suggested" );
                    reportStr = reportStr.Replace( "[ad_who_suggested]", cMisc.PrepareForRtfOut( cMisc.AddDot( bb ) ) );


                    // Finished decision blocks are concatenated in query order.
                    agenda_decision_list += reportStr;
                }

                agenda_regular = agenda_regular.Replace( "[agenda_decision]", agenda_decision_list );

                // GetADResultAccepted returns the ad_id of the accepted decision, with 0 meaning
                // none. A nonzero id has its text looked up again for the yes block, while 0
                // inserts the no block unchanged.
                int ad_result = saResults.GetADResultAccepted();
                if ( ad_result != 0 )
                {
                    string adAccepted = cMisc.SelectFieldValue( "t_agenda_decision", "ad_text", "where ad_id = " + ad_result );
                    reportStr = agenda_result_yes.Replace( "[ad_text]", cMisc.PrepareForRtfOut( cMisc.AddDot( adAccepted ) ) );
                    agenda_regular = agenda_regular.Replace( "[agenda_result_yes]", reportStr );
                    agenda_regular = agenda_regular.Replace( "[agenda_result_no]", "" );
                }
                else
                {
                    agenda_regular = agenda_regular.Replace( "[agenda_result_yes]", "" );
                    agenda_regular = agenda_regular.Replace( "[agenda_result_no]", agenda_result_no );
                }
                // The regular block fills its placeholder and the cumulative one is cleared, so
                // only one of the two appears.
                mainReport = mainReport.Replace( "[agenda_regular]", agenda_regular );
                mainReport = mainReport.Replace( "[agenda_cumulative]", "" );
            }
            else
            {
                // Tells the caller that a cumulative question was rendered.
                cumulative = true;
                DecisionQuorumCalc.SACumulativeResults saResults = dc.GetSACumulativeResults( sa_id );

                reportStr = ""; agenda_cumulative = "";

                // Builds the same unaccounted, ib and not-voted blocks as the regular branch, but
                // from a single sub-agenda-wide result and without percentage fields.
                reportStr = agenda_cumulative_unaccounted.
                    Replace( "[unaccounted_shares]", saResults.m_ib_shares.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                reportStr = reportStr.Replace( "[unaccounted_shares_s_text]", cMisc.SharesToString( saResults.m_ib_shares ) );

                string ibStr = agenda_cumulative_ib.
                    Replace( "[unaccounted_ballots]", saResults.m_ib_count.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                ibStr = ibStr.Replace( "[unaccounted_ballots_b_text]", cMisc.BallotsToString( saResults.m_ib_count ) );

                reportStr = reportStr.Replace( "[agenda_decision_ib]", get_ib_block( sa_id, saResults.m_aq_id, ibStr, dc ) );

                agenda_cumulative_unaccounted_block = reportStr;

                reportStr = agenda_cumulative_notvoted.
                    Replace( "[notvoted_shares]", saResults.GetSharesLeft().ToString( "#,#0", CultureInfo.CurrentCulture ) );
                reportStr = reportStr.Replace( "[notvoted_shares_s_text]", cMisc.SharesToString( saResults.GetSharesLeft() ) );

                agenda_cumulative_notvoted_block = reportStr;

                // candidate list
                reportStr = ""; string cumCandidateList = "";

                // Every candidate in the cumulative results is listed with its vote total,
                // formatted like the share counts.
                foreach ( KeyValuePair<int, double> pair in saResults.m_adresults )
                {
                    string ad_text = cMisc.SelectFieldValue( "t_agenda_decision", "ad_text", "where ad_id = " + pair.Key );

                    string sbm_id = cMisc.SelectFieldValue( "t_candidate_info", "sbm_id",
                       "where ci_parent_id is null and ad_id = " + pair.Key );

                    // When a top-level candidate info row (ci_parent_id null) has an sbm_id, the
                    // text gains that member's sbm_name in lower case. If present, the presenting
                    // shareholder follows after an en dash. For example, "Candidate A" with
                    // sbm_name "Independent Member" and no shareholder becomes "Candidate A,
                    // independent member".
                    if ( sbm_id != "" )
                    {
                        string sbm_name = cMisc.SelectFieldValue( "t_rb_sb_members", "sbm_name", "where sbm_id = " + sbm_id );
                        string ci_presented_shareholder = cMisc.SelectFieldValue( "t_candidate_info", "ci_presented_shareholder",
                          "where ci_parent_id is null and ad_id = " + pair.Key );

                        ad_text = ad_text + ", " + sbm_name.ToLower();
                        if ( ci_presented_shareholder != "" )
                        {
                            ad_text = ad_text + " – " + ci_presented_shareholder;
                        }
                    }

                    reportStr = agenda_cumulative_candidate_list_item.Replace( "[ad_text]", cMisc.PrepareForRtfOut( ad_text ) );
                    reportStr = reportStr.Replace( "[adr_positive]", pair.Value.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                    cumCandidateList += reportStr;
                }

                // The three sub-blocks and the candidate list are placed into a copy of queryCum
                // taken from the cut template.
                agenda_cumulative = queryCum.Replace( "[agenda_decision_unaccounted]", agenda_cumulative_unaccounted_block );
                agenda_cumulative = agenda_cumulative.Replace( "[agenda_decision_notvoted]", agenda_cumulative_notvoted_block );
                agenda_cumulative = agenda_cumulative.Replace( "[agenda_decision_cumulative_list]", cumCandidateList );

                // [o_count] comes from m_o_ps_count of the results collection and is printed both
                // as a number and as text via PersonToString.
                agenda_cumulative = agenda_cumulative.Replace( "[o_count]", saResults.m_adresults.m_o_ps_count.ToString( "#,#0", CultureInfo.CurrentCulture ) );
                agenda_cumulative = agenda_cumulative.Replace( "[o_count_p_text]", cMisc.PersonToString( saResults.m_adresults.m_o_ps_count ) );

                // The speaker is read by sa_id, not per decision. Line breaks become RTF paragraph
                // marks before AddDot runs.
                string ad_speeker = cMisc.SelectFieldValue( "t_agenda_decision", "ad_speaker", "where sa_id = " + sa_id );
                agenda_cumulative = agenda_cumulative.Replace( "[ad_speaker]",
                    cMisc.AddDot( ad_speeker.Replace( Environment.NewLine, "\\par " ) ) );

                // Accepted candidates are keyed by ad_id with their vote totals; an empty result
                // selects the no block.
                Dictionary<int, double> adAccepted = saResults.m_adresults.GetADAccepted();

                int o_id = cMisc.ToInt32Safe( cMisc.SelectFieldValue( "t_subagenda", "o_id", "where sa_id = " + sa_id ) );
                string organ_name = cMisc.SelectFieldValue( "t_organ", "o_name", "where o_id = " + o_id );

                // Three known organ names are turned into the inflected form the sentence needs.
                // The stored value is lower-cased only for the comparison, and any other name is
                // used exactly as stored.
                if ( organ_name.ToLower() == "ревізійна комісія" )
                    organ_name = "ревізійної комісії";
                if ( organ_name.ToLower() == "наглядова рада" )
                    organ_name = "наглядової ради";
                if ( organ_name.ToLower() == "спостережна рада" )
                    organ_name = "спостережної ради";

                if ( adAccepted.Count > 0 )
                {
                    reportStr = agenda_cumulative_result_yes.Replace( "[o_name]", organ_name );

                    string candidate_list = "";
                    int count = 1;
                    // Accepted candidates are extended the same way as in the full list, then
                    // numbered from 1. Each goes on a new justified RTF paragraph ending with a
                    // period, e.g. "\par\qj 1. Candidate A.".
                    foreach ( KeyValuePair<int, double> pair in adAccepted )
                    {
                        string ad_text = cMisc.SelectFieldValue( "t_agenda_decision", "ad_text", "where ad_id = " + pair.Key );

                        string sbm_id = cMisc.SelectFieldValue( "t_candidate_info", "sbm_id",
                          "where ci_parent_id is null and ad_id = " + pair.Key );

                        if ( sbm_id != "" )
                        {
                            string sbm_name = cMisc.SelectFieldValue( "t_rb_sb_members", "sbm_name", "where sbm_id = " + sbm_id );
                            string ci_presented_shareholder = cMisc.SelectFieldValue( "t_candidate_info", "ci_presented_shareholder",
                            "where ci_parent_id is null and ad_id = " + pair.Key );

                            ad_text = ad_text + ", " + sbm_name.ToLower();
                            if ( ci_presented_shareholder != "" )
                            {
                                ad_text = ad_text + " – " + ci_presented_shareholder;
                            }
                        }

                        candidate_list += "\\par\\qj " + count.ToString() + ". "
                            + cMisc.PrepareForRtfOut(ad_text) + ".";
						count = count + 1;
                    }
                    reportStr = reportStr.Replace( "[selected_candidates]", candidate_list );



                    agenda_cumulative = agenda_cumulative.Replace( "[agenda_result_yes]", reportStr );
                    agenda_cumulative = agenda_cumulative.Replace( "[agenda_result_no]", "" );
                }
                else
                {
                    // The no block also names the organ.
                    reportStr = agenda_cumulative_result_no.Replace( "[o_name]", organ_name );
                    agenda_cumulative = agenda_cumulative.Replace( "[agenda_result_yes]", "" );
                    agenda_cumulative = agenda_cumulative.Replace( "[agenda_result_no]", reportStr );
                }

                // The cumulative block fills its placeholder and the regular one is cleared.
                mainReport = mainReport.Replace( "[agenda_regular]", "" );
                mainReport = mainReport.Replace( "[agenda_cumulative]", agenda_cumulative );
            }
            return mainReport;
        }


        /// <summary>
        /// Builds the whole results report for meeting fMain.zza_id and returns what process_report
        /// returns. It returns an empty string when the template comes back empty or the quorum
        /// data fails validation.
        /// </summary>
        private string zza_result_reportWrite()
        {
            // The wait cursor covers the whole build, early returns included, because it is
            // disposed when the using block exits.
            using ( new cWaitCursor() )
            {
                // Template 0 is loaded by the id selected in the template control, with that
                // control's text passed as the last argument.
                string main_str = get_template( 0, template.SelectedValue.ToString(), "", template.Text );
                if ( main_str == "" )
                {
                    return "";
                }


                QuorumCalc qc = new QuorumCalc();
                // Initialize runs before Validate. The same qc instance is then shared by every
                // agenda section.
                qc.Initialize();
                if ( !qc.Validate() )
                {
                    return "";
                }

                string templ_str = "";
                // The agenda fragment is taken out of the template and rendered once per
                // sub-agenda. The rendered sections go back in at [agenda_list].
                cut_off_block( ref main_str, ref templ_str, "<agenda>", "</agenda>", "[agenda_list]" );

                string ea_id = cMisc.SelectFieldValue( "v_zza", "ea_id", "where zza_id = " + fMain.zza_id );

                string report_str = "";

                List<List<cSQL.myFieldValue>> dt = new List<List<cSQL.myFieldValue>>();
                // Only active agenda items of this meeting are read, ordered by a_order and then
                // sa_num, so the sub-questions of one item stay together.
                dt = cSQL.SelectToList( "select a_id, a_num, a_text, sa_id from v_subagenda" +
                    " where zza_id = " + fMain.zza_id + " and a_is_active = 1 order by a_order, sa_num" );

                if ( dt.Count > 0 )
                {
                    for ( int i = 0; i < dt.Count; i++ )
                    {
                        // Items are numbered from 1 in query order. A section that comes back as
                        // an empty string is left out.
                        string str1 = zza_result_agenda_report( i + 1, System.Convert.ToInt32( cSQL.GetFieldValue( dt[i], "sa_id" ) ),
                                                                templ_str, qc );
                        if ( str1 == "" ) continue;
                        report_str += str1;

                    }
                }

                string ea_name_genitive = cMisc.SelectFieldValue( "v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id );
                string ea_edrpou = cMisc.SelectFieldValue( "v_emitent_attributes", "e_edrpou", "where ea_id = " + ea_id );

                string zza_type1 = cMisc.SelectFieldValue( "v_zza", "zza_type1", "where zza_id = " + fMain.zza_id );
                // Replaces the last character of the meeting type with "их" to fit the sentence,
                // e.g. a five-letter value keeps its first four letters plus the suffix. An empty
                // value makes Substring throw ArgumentOutOfRangeException.
                zza_type1 = zza_type1.Substring( 0, zza_type1.Length - 1 ) + "их";

                // The adjusted type is lower-cased. The date, the issuer name in genitive and the
                // issuer code are inserted as stored.
                main_str = main_str.Replace( "[zza_type1]", zza_type1.ToLower() );
                main_str = main_str.Replace( "[zza_date]", cMisc.SelectFieldValue( "v_zza", "zza_date", "where zza_id = " + fMain.zza_id ) );
                main_str = main_str.Replace( "[ea_name_genitive]", ea_name_genitive );
                main_str = main_str.Replace( "[ea_edrpou]", ea_edrpou );
                main_str = main_str.Replace( "[agenda_list]", report_str );

                // The filled text is passed on with result_report.rtf in the meeting documents
                // folder, and whatever process_report returns is the method's result.
                return process_report( main_str, cMisc.zzaDocumentsFolder + "result_report.rtf",
                    0, false, false );
            }
        }

    }
}
