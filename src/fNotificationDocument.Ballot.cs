/*
 * Builds the RTF text of one voting ballot for the current meeting by filling a ballot template
 * with agenda questions, draft decisions, candidate details, barcodes and issuer and holder data.
 * bulletinWrite cuts the template into nested blocks, fills the agenda blocks once per
 * subquestion, and then replaces the remaining top-level placeholders. ParseCandidateInfo fills
 * the description of one candidate inside an organ question. The meeting and issuer come from
 * fMain.zza_id and fMain.e_id, and most values are read one field at a time through
 * cMisc.SelectFieldValue. An empty string is returned when the template is empty, or when the
 * agenda or the decisions of a question are missing.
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
        /// Returns the filled RTF for ballot b_id. It is issued to a registration record (sr_id),
        /// or to a shareholder (sh_id) when sr_id is 0. kl_share is the share count printed on the
        /// ballot, and qci supplies the optional share description. When sh_id, sr_id and kl_share
        /// are all 0 the result is a blank specimen: barcodes become italic captions, and names and
        /// counts become underscore lines. Placeholders are replaced block by block in a fixed
        /// order, so text inserted early is also subject to later replacements of the same tag.
        /// </summary>
        public static string bulletinWrite(int b_id, int sh_id, int sr_id, double kl_share, bool show_share_desc, QuorumCalcItem qci)
        {
            // The cWaitCursor object is disposed on every exit, early returns included, since they
            // all leave this using block.
            using (new cWaitCursor())
            {
                string sh_name = "";
                string sr_representative = "";

                bool isDummy = false;
                // All three values being zero marks a specimen ballot that is not bound to any
                // holder; a nonzero value in any of them makes a real ballot.
                if (sh_id == 0 && sr_id == 0 && kl_share == 0)
                {
                    isDummy = true;
                }

                // Set once any question is tied to an organ; it later adds the cumulative footnote
                // and lets cumulative-only invalidity reasons into the reason list.
                bool isCummulative = false;


                string bRtfRes = "";
                // The template is chosen by the ballot's f_id from v_bulletin; an empty template
                // ends the method with an empty result before any agenda query runs.
                string bTempl_str = get_template(Convert.ToInt32(cMisc.SelectFieldValue("v_bulletin", "f_id", "where b_id = " + b_id)), "", "", "Бюлетень для голосування");
                if (bTempl_str == "")
                    return "";
                string bulletin_caption = cMisc.SelectFieldValue("v_bulletin", "t_caption", "where b_id = " + b_id);
                string templ_agenda = "";
                string templ_agenda_decision = "";
                string templ_agenda_decision_cum = "";
                string templ_agenda_decision_cum_list = "";
                string templ_agenda_candidate_list = "";
                string templ_agenda_candidate = "";
                string templ_bar_codes_cum = "";
                string templ_equal_apportionment_block = "";
                string templ_cumulative_footnote = "";
                string templ_shareholder_registered = "";
                string templ_representative_registered = "";
                string templ_shares_registered = "";
                string templ_quest_in_agenda = "";
                string templ_sa_quest_in_agenda = "";
                string templ_quest_not_in_agenda = "";
                string templ_ibr = "";

                // Each cut_off_block call moves the text between the tags out of the first string
                // into the second and leaves the given placeholder behind; the later Replace calls
                // on those placeholders rely on this. An inner block is cut from its parent only
                // after the parent itself was cut, so the order of these calls matters.
                cut_off_block(ref bTempl_str, ref templ_agenda, "<agenda>", "</agenda>", "[agenda_list]");
                cut_off_block(ref templ_agenda, ref templ_agenda_decision, "<agenda_decision>", "</agenda_decision>", "[agenda_decision]");
                // The cumulative list leaves an empty placeholder in the agenda template. Its
                // filled form is put into [agenda_decision] instead, so ordinary and cumulative
                // questions share that slot.
                cut_off_block(ref templ_agenda, ref templ_agenda_decision_cum_list, "<agenda_decision_cum_list>", "</agenda_decision_cum_list>", "");
                cut_off_block(ref templ_agenda_decision_cum_list, ref templ_agenda_decision_cum, "<agenda_decision_cum>", "</agenda_decision_cum>", "[agenda_decision_cum]");
                cut_off_block(ref templ_agenda, ref templ_agenda_candidate_list, "<agenda_candidate_list>", "</agenda_candidate_list>", "[agenda_candidate_list]");
                cut_off_block(ref templ_agenda_candidate_list, ref templ_agenda_candidate, "<agenda_candidate>", "</agenda_candidate>", "[agenda_candidate]");
                // The cumulative barcode block lives inside the cumulative list, and the equal
                // apportionment block lives inside that barcode block, so both appear only on
                // ballots with barcodes enabled.
                cut_off_block(ref templ_agenda_decision_cum_list, ref templ_bar_codes_cum, "<bar_codes_cum>", "</bar_codes_cum>", "[bar_codes_cum]");
                cut_off_block(ref templ_bar_codes_cum, ref templ_equal_apportionment_block, "<equal_apportionment_block>", "</equal_apportionment_block>", "[equal_apportionment_block]");
                cut_off_block(ref bTempl_str, ref templ_cumulative_footnote, "<cumulative_footnote>", "</cumulative_footnote>", "[cumulative_footnote]");
                cut_off_block(ref bTempl_str, ref templ_shareholder_registered, "<shareholder_registered>", "</shareholder_registered>", "[shareholder_registered]");
                cut_off_block(ref templ_shareholder_registered, ref templ_representative_registered, "<representative_registered>", "</representative_registered>", "[representative_registered]");
                cut_off_block(ref bTempl_str, ref templ_shares_registered, "<shares_registered>", "</shares_registered>", "[shares_registered]");

                cut_off_block(ref templ_agenda, ref templ_quest_in_agenda, "<question_in_agenda>", "</question_in_agenda>", "[question_in_agenda]");
                cut_off_block(ref templ_quest_in_agenda, ref templ_sa_quest_in_agenda, "<sa_question_in_agenda>", "</sa_question_in_agenda>", "[sa_question_in_agenda]");
                cut_off_block(ref templ_agenda, ref templ_quest_not_in_agenda, "<question_not_in_agenda>", "</question_not_in_agenda>", "[question_not_in_agenda]");
                cut_off_block(ref bTempl_str, ref templ_ibr, "<illegal_bulletin_reasons>", "</illegal_bulletin_reasons>", "[illegal_bulletin_reasons]");

                // The value stored in zza_id here is the issuer attribute id (ea_id) of the
                // current meeting, and the next lookups are keyed on it.
                string zza_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
                string kod_issuer = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = " + zza_id);
                string issuer_name =  cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_s", "where ea_id = " + zza_id);
                // When no short name is stored, the short name falls back to the full ea_name
                // value.
                if (issuer_name == "")
                    issuer_name = kod_issuer;
                string issuer_name_for_doc = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + zza_id);
                string issuer_code =  cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + zza_id);
                string issuer_address = cMisc.SelectFieldValue("v_zza", "zza_address", "where zza_id = " + fMain.zza_id);

                //Agenda
                List<List<cSQL.myFieldValue>> agenda_lst = new List<List<cSQL.myFieldValue>>();
                List<List<cSQL.myFieldValue>> agenda_decisions_c = new List<List<cSQL.myFieldValue>>();

                // Only the subquestions linked to this ballot are read, sorted by question number
                // and then by subquestion number. Rows with a non-empty o_id are rendered below as
                // cumulative candidate lists.
                agenda_lst = cSQL.SelectToList("select a_id, a_num, a_text, sa_id, sa_num, sa_text, o_id from v_subagenda where sa_id in (select sa_id from t_bulletin_subagenda where b_id = " + b_id + ") order by a_num, sa_num");

                int clear_torev_symbol = 0;

                // fs_1 and fs_2 set the font size of the decision barcodes and the cumulative
                // barcodes, and fs_3 sets that of the invalidity-reason barcodes. RTF \fsN counts
                // half-points, so \fs60 is 30 pt.
                string fs_1 = "\\fs54";
                string fs_2 = "\\fs60";
                string fs_3 = "\\fs60";

                if (sr_id != 0 && sr_id > 99999 || sr_id == 0 && sh_id > 99999) { fs_1 = "\\fs54"; };
                // IDs above 9999 make the reason barcodes longer, so those codes drop to \fs52.
                // For example, sr_id 12345 uses \fs52, while sr_id 0 with sh_id 500 keeps \fs60.
                if (sr_id != 0 && sr_id > 9999 || sr_id == 0 && sh_id > 9999) { fs_3 = "\\fs52"; };
                // These keep the values of the last organ question met in the loop and are reused
                // for the top-level cumulative placeholder; they stay 0 and empty when the ballot
                // has no such question.
                double organ_shares_count = 0;
                string organ_id = "";

                if (agenda_lst.Count > 0)
                {
                    for (int a = 0; a < agenda_lst.Count; a++)
                    {
                        string ad_res = "";
                        string c_res = "";
                        clear_torev_symbol++;

                        // Only the active decisions of the current subquestion are read, in ad_id
                        // order. A subquestion with none shows a warning and aborts the whole
                        // ballot.
                        agenda_decisions_c = cSQL.SelectToList("select ad_id, ad_text, ad_who_suggested from v_agenda_decision where sa_id = " + cSQL.GetFieldValue(agenda_lst[a], "sa_id") + " and ad_is_active = 1 order by ad_id");
                        if (agenda_decisions_c.Count > 0)
                        {
                            // An empty o_id means an ordinary question with a separate vote on
                            // each decision. Otherwise the question is cumulative and each
                            // decision stands for one candidate.
                            if (cSQL.GetFieldValue(agenda_lst[a], "o_id") == "")
                            {
                                for (int ad = 0; ad < agenda_decisions_c.Count; ad++)
                                {
                                    string ad_id_append = "";
                                    // Every barcode ends with this holder suffix: 1 followed by
                                    // sh_id when no registration is given, or 0 followed by sr_id.
                                    // For example, sh_id 42 with sr_id 0 gives "142", and sr_id 7
                                    // gives "07".
                                    ad_id_append += sr_id == 0 ? "1" + sh_id : "0" + sr_id;

                                    // The three codes of a decision differ only in the leading
                                    // digit 0, 1 or 2 before ad_id. For ad_id 15 and suffix "142"
                                    // they are "015 142", "115 142" and "215 142".
                                    string ad_barcode_id = "0" + cSQL.GetFieldValue(agenda_decisions_c[ad], "ad_id") + " " + ad_id_append;
                                    string ad_barcode_id_abs = "1" + cSQL.GetFieldValue(agenda_decisions_c[ad], "ad_id") + " " + ad_id_append;
                                    string ad_barcode_id_neg = "2" + cSQL.GetFieldValue(agenda_decisions_c[ad], "ad_id") + " " + ad_id_append;

                                    string ad_barcode_tag1 = "";
                                    string ad_barcode_tag2 = "";
                                    string ad_barcode_tag3 = "";
                                    // When b_barcode is not "1", all three tags stay empty, so the
                                    // barcode placeholders disappear from the decision.
                                    if (cMisc.SelectFieldValue("t_bulletin", "b_barcode", "where b_id = " + b_id) == "1")
                                    {
                                        if (isDummy)
                                        {
                                            ad_barcode_tag1 = "\\i Штрих-код відповіді\\i0";
                                            ad_barcode_tag2 = ad_barcode_tag1;
                                            ad_barcode_tag3 = ad_barcode_tag1;
                                        }
                                        else
                                        {
                                            // Each tag is an RTF group in font \f39 that holds the
                                            // code between asterisks. It is followed by the same
                                            // code as readable text on a new paragraph.
                                            ad_barcode_tag1 = @"{\f39" + fs_1 + @" *" + ad_barcode_id + @"*}\par " + ad_barcode_id;
                                            ad_barcode_tag2 = @"{\f39" + fs_1 + @" *" + ad_barcode_id_abs + @"*}\par " + ad_barcode_id_abs;
                                            ad_barcode_tag3 = @"{\f39" + fs_1 + @" *" + ad_barcode_id_neg + @"*}\par " + ad_barcode_id_neg;
                                        }
                                    }

                                    // Stored line breaks become RTF paragraph marks, and the text
                                    // then goes through AddDot and PrepareForRtfOut.
                                    string ad_text = cSQL.GetFieldValue(agenda_decisions_c[ad], "ad_text").Replace(Environment.NewLine, @"\par ");
                                    ad_text = cMisc.PrepareForRtfOut(cMisc.AddDot(ad_text));

                                    // The decision template is filled once per decision and
                                    // appended to ad_res, which later lands in the question's
                                    // [agenda_decision] slot.
                                    string ad_res_s = templ_agenda_decision.Replace("[ad_text]", ad_text);

                                    // A single decision gets no number. With several decisions,
                                    // each gets a space and its 1-based position, for example "
                                    // 2".
                                    ad_res_s = ad_res_s.Replace("[ad_num]", agenda_decisions_c.Count == 1 ? "" : " " + (ad + 1));
                                    string ad_who_suggested = cSQL.GetFieldValue(agenda_decisions_c[ad], "ad_who_suggested");
                                    if (ad_who_suggested != "")
                                    {
                                        // A non-empty proposer is wrapped in a fixed phrase, in
                                        // parentheses, that names it as the proposing shareholder;
                                        // an empty value simply removes the placeholder.
                                        ad_who_suggested = " (за пропозицією акціонера " + ad_who_suggested + ")";
                                    }
                                    ad_res_s = ad_res_s.Replace("[ad_who_suggested]", ad_who_suggested);

                                    ad_res_s = ad_res_s.Replace("[barcode_positive]", ad_barcode_tag1);
                                    ad_res_s = ad_res_s.Replace("[barcode_negative]", ad_barcode_tag2);
                                    ad_res_s = ad_res_s.Replace("[barcode_abstain]", ad_barcode_tag3);

                                    ad_res += ad_res_s;
                                }
                            }
                            else
                            {
                                // Each decision of an organ question is written twice: into the
                                // cumulative decision template for the voting table, and into the
                                // candidate template for the candidate list. Both copies are
                                // numbered from 1.
                                isCummulative = true;
                                int in_organ_c = 0;
                                for (int c = 0; c < agenda_decisions_c.Count; c++)
                                {
                                    string decision_str = templ_agenda_decision_cum.Replace("[ad_num]", (c + 1).ToString());
                                    decision_str = decision_str.Replace("[ad_text]", cMisc.PrepareForRtfOut(cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text")));
                                    // ParseCandidateInfo runs once for each of the two strings, so
                                    // each candidate record is read from the database twice.
                                    ParseCandidateInfo(Convert.ToInt32(cSQL.GetFieldValue(agenda_decisions_c[c], "ad_id")), ref decision_str);
                                    ad_res += decision_str;

                                    string candidate_str = templ_agenda_candidate.Replace("[ad_num]", (c + 1).ToString());
                                    candidate_str = candidate_str.Replace("[ad_text]", cMisc.PrepareForRtfOut(cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text")));
                                    ParseCandidateInfo(Convert.ToInt32(cSQL.GetFieldValue(agenda_decisions_c[c], "ad_id")), ref candidate_str);

                                    // The candidate's [ad_title] is chosen by searching the
                                    // decision text for fixed surnames, and the first matching
                                    // test wins. The possible titles are chair, deputy chair,
                                    // independent member, and otherwise ordinary member of the
                                    // supervisory board.
                                    if (cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text").Contains("Hofer") || cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text").Contains("Höfer"))
                                        candidate_str = candidate_str.Replace("[ad_title]", "Голова Наглядової Ради");
                                    else if (cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text").Contains("Олег Петрович Коваленко"))
                                        candidate_str = candidate_str.Replace("[ad_title]", "Заступник Голови Наглядової Ради");
                                    else if (cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text").Contains("Гончаренко") || cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text").Contains("Литвин") || cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text").Contains("Бондар") || cSQL.GetFieldValue(agenda_decisions_c[c], "ad_text").Contains("Савченко"))
                                        candidate_str = candidate_str.Replace("[ad_title]", "Член Наглядової Ради (незалежний)");
                                    else
                                        candidate_str = candidate_str.Replace("[ad_title]", "Член Наглядової Ради");

                                    c_res += candidate_str;

                                    // When the loop ends, in_organ_c equals the number of
                                    // candidates; it is compared with the organ's seat count
                                    // below.
                                    in_organ_c++;
                                }

                                string str_barcode_cum = "";
                                if (cMisc.SelectFieldValue("t_bulletin", "b_barcode", "where b_id = " + b_id) == "1")
                                {
                                    // The cumulative result code is the digit 5, then sa_id, then
                                    // the holder suffix. For example, sa_id 9 with suffix "142"
                                    // gives "59 142".
                                    string bar_code_equal = "5" + cSQL.GetFieldValue(agenda_lst[a], "sa_id") + " " + (sr_id == 0 ? "1" + sh_id : "0" + sr_id);
                                    bar_code_equal = @"{\f39" + fs_2 + @" *" + bar_code_equal + @"*}\par " + bar_code_equal;
                                    if (isDummy)
                                    {
                                        bar_code_equal = @"\i Штрих-код\i0";
                                    }
                                    string templ_equal_apportionment_block_s = "";
                                    // The equal apportionment block carries its own code with
                                    // leading digit 6. It is filled only when the organ's
                                    // o_ps_count equals the number of candidates: 5 seats and 5
                                    // candidates show it, while 5 seats and 7 candidates leave its
                                    // placeholder empty.
                                    if (cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_organ", "o_ps_count", "where o_id = " + cSQL.GetFieldValue(agenda_lst[a], "o_id"))) == in_organ_c)
                                    {
                                        if (isDummy)
                                        {
                                            templ_equal_apportionment_block_s = @"\i Штрих-код\i0";
                                        }
                                        else
                                        {
                                            templ_equal_apportionment_block_s = "6" + cSQL.GetFieldValue(agenda_lst[a], "sa_id") + " " + (sr_id == 0 ? "1" + sh_id : "0" + sr_id);
                                            templ_equal_apportionment_block_s = @"{\f39" + fs_2 + @" *" + templ_equal_apportionment_block_s + @"*}\par " + templ_equal_apportionment_block_s;
                                        }
                                        templ_equal_apportionment_block_s = templ_equal_apportionment_block.Replace("[equal_apportionment_id]", templ_equal_apportionment_block_s);

                                    }

                                    // The result code goes into [cum_result_id], and the equal
                                    // apportionment text, which may be empty, goes into its nested
                                    // placeholder.
                                    str_barcode_cum = templ_bar_codes_cum.Replace("[cum_result_id]", bar_code_equal);
                                    str_barcode_cum = str_barcode_cum.Replace("[equal_apportionment_block]", templ_equal_apportionment_block_s);
                                }

                                // The holder's shares times the number of seats gives the votes
                                // for cumulative voting. For example, kl_share 1000 and 5 seats
                                // give 5000, printed with the current culture's group separator
                                // (such as "5,000") and the formula in parentheses beneath it.
                                double currentOrganShareCount = System.Convert.ToDouble(cMisc.SelectFieldValue("t_organ", "o_ps_count", "where o_id = " + cSQL.GetFieldValue(agenda_lst[a], "o_id")));
                                organ_shares_count = kl_share * currentOrganShareCount;
                                organ_id = cSQL.GetFieldValue(agenda_lst[a], "o_id");

                                // The decisions are wrapped in the cumulative list template and
                                // the candidates in the candidate list template. The list-level
                                // placeholders are then filled on ad_res only.
                                ad_res = templ_agenda_decision_cum_list.Replace("[agenda_decision_cum]", ad_res);
                                c_res = templ_agenda_candidate_list.Replace("[agenda_candidate]", c_res);

                                // Both [organ_members_count] and [o_ps_count] show the organ's
                                // o_ps_count; the first is taken from the parsed double.
                                ad_res = ad_res.Replace("[organ_members_count]", currentOrganShareCount.ToString());

                                ad_res = ad_res.Replace("[sh_kl_share_cummulative]", isDummy ? "___" : organ_shares_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) +
                                    @"\par\fs20 (" + kl_share.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + " * " + cMisc.SelectFieldValue("t_organ", "o_ps_count", "where o_id = " + organ_id) +
                                    @")\fs24");
                                ad_res = ad_res.Replace("[bar_codes_cum]", str_barcode_cum);

                                // Two organ names, compared in lower case, are replaced with fixed
                                // genitive forms. Any other name is inserted as stored.
                                ad_res = ad_res.Replace("[o_name]", cMisc.SelectFieldValue("t_organ", "o_name", "where o_id = " + organ_id).ToLower() == "ревізійна комісія" ? "Ревізійної комісії" : cMisc.SelectFieldValue("t_organ", "o_name", "where o_id = " + organ_id).ToLower() == "наглядова рада" ? "Наглядової ради" : cMisc.SelectFieldValue("t_organ", "o_name", "where o_id = " + organ_id));
                                ad_res = ad_res.Replace("[o_ps_count]", cMisc.SelectFieldValue("t_organ", "o_ps_count", "where o_id = " + organ_id));

                                // The registration's representative name is preferred; when it is
                                // empty, the shareholder's name is used instead.
                                ad_res = ad_res.Replace("[sr_name]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("t_shareholder_registered", "sr_representative", "where sr_id = " + sr_id) != "" ? cMisc.SelectFieldValue("t_shareholder_registered", "sr_representative", "where sr_id = " + sr_id) : cMisc.SelectFieldValue("v_shareholder", "sh_name", "where sh_id = " + sh_id)));
                                ad_res = ad_res.Replace("[kl_share]", kl_share.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));

                            }

                        }
                        else
                        {
                            //не введено проекти рішень
                            MessageBox.Show("Немає жодного проекта рішення з питання порядку денного \"" + cSQL.GetFieldValue(agenda_lst[a], "a_text") + "\"!", Application.ProductName,
                                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Returning here discards everything built so far, so a single
                            // question without active decisions means no ballot is produced.
                            return "";
                        }

                        string ao_id = cSQL.GetFieldValue(agenda_lst[a], "o_id");

                        string a_num = "";
                        string quest_str = cSQL.GetFieldValue(agenda_lst[a], "a_num");
                        string quest_tag = "";
                        string templ_quest_tag = "";
                        // A question number of "0" selects the not-in-agenda template. The other
                        // question placeholder is removed below, so only one form remains.
                        if (quest_str == "0")
                        {
                            a_num = templ_quest_not_in_agenda;
                            quest_tag = "[question_not_in_agenda]";
                            templ_quest_tag = "[question_in_agenda]";
                        }
                        else
                        {

                            a_num = templ_quest_in_agenda;
                            quest_tag = "[question_in_agenda]";
                            templ_quest_tag = "[question_not_in_agenda]";
                        }


                        a_num = a_num.Replace("[a_num]", quest_str);

                        string sa_num = "";
                        // The subquestion line is shown only when the agenda item does not have
                        // exactly one subquestion. It is numbered as item and subquestion, for
                        // example "3.2".
                        if (cMisc.SelectFieldValue("t_subagenda", "count(*)", "where a_id = " + cSQL.GetFieldValue(agenda_lst[a], "a_id")) != "1")
                        {
                            sa_num = templ_sa_quest_in_agenda.Replace("[sa_num]", cSQL.GetFieldValue(agenda_lst[a], "a_num") + "." + cSQL.GetFieldValue(agenda_lst[a], "sa_num"));
                            sa_num = sa_num.Replace("[sa_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(cSQL.GetFieldValue(agenda_lst[a], "sa_text"))));
                        }

                        a_num = a_num.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(cSQL.GetFieldValue(agenda_lst[a], "a_text"))));
                        a_num = a_num.Replace("[sa_question_in_agenda]", sa_num);

                        // The agenda template is copied for each question, so bRtfRes grows by one
                        // filled copy per subquestion, in query order.
                        string agenda_literal_str = templ_agenda.Replace(quest_tag, a_num);
                        agenda_literal_str = agenda_literal_str.Replace(templ_quest_tag, "");
                        agenda_literal_str = agenda_literal_str.Replace("[agenda_decision]", ad_res);
                        agenda_literal_str = agenda_literal_str.Replace("[agenda_candidate_list]", c_res);
                        // Applies the same two-name genitive mapping as in the cumulative branch,
                        // keyed on this question's o_id.
                        agenda_literal_str = agenda_literal_str.Replace("[o_name]", cMisc.SelectFieldValue("t_organ", "o_name", "where o_id = " + ao_id).ToLower() == "ревізійна комісія" ? "Ревізійної комісії" : cMisc.SelectFieldValue("t_organ", "o_name", "where o_id = " + ao_id).ToLower() == "наглядова рада" ? "Наглядової ради" : cMisc.SelectFieldValue("t_organ", "o_name", "where o_id = " + ao_id));

                        bRtfRes += agenda_literal_str;
                    }
                }
                else
                {
                    //не введено питання порядку денного
                    MessageBox.Show( "Немає жодного питання в порядку денному!", Application.ProductName,
                                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return "";
                }

                //конец фомирования рез. блока Перелік питань винесених на голосування


                sh_name = sr_representative = "";
                // Holder and representative details fill in only on personal ballots; otherwise
                // the registered block is left out.
                if (cMisc.SelectFieldValue("t_bulletin", "b_is_personal", "where b_id = " + b_id) == "1")
                {
                    // On a specimen, the name lines print as underscores even on a personal
                    // ballot. A missing representative is marked "---", which also removes the
                    // representative sub-block.
                    sh_name = cMisc.GetShName(sh_id);
                    sr_representative = cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("t_shareholder_registered", "sr_representative", "where sr_id = " + sr_id));
                    if (sr_representative == "")
                        sr_representative = "---";

                    string sh_type = cMisc.SelectFieldValue("t_shareholder", "sh_type", "where sh_id = " + sh_id);
                    string sh_identification = "";
                    // The identification is printed only for sh_type "1", with a comma in front of
                    // it.
                    if (sh_type == "1")
                    {
                        sh_identification = cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("t_shareholder", "sh_identification", "where sh_id = " + sh_id));
                    }
                    templ_shareholder_registered = templ_shareholder_registered.Replace("[sh_name]", !isDummy ? sh_name : "______________________________________________");
                    templ_shareholder_registered = templ_shareholder_registered.Replace("[sh_identification]", !isDummy && sh_identification != "" ? "," + sh_identification : "");
                    templ_representative_registered = templ_representative_registered.Replace("[sh_name_repr]", !isDummy ? sr_representative : "______________________________________________");
                    // The representative sub-block is kept only when a representative name exists.
                    // Because it was cut out of the holder block, it disappears together with that
                    // block on non-personal ballots.
                    templ_shareholder_registered = templ_shareholder_registered.Replace("[representative_registered]", sr_representative == "---" ? "" : templ_representative_registered);
                }
                else templ_shareholder_registered = "";

                // On non-personal ballots the holder block was emptied above, so this line removes
                // it from the template.
                bTempl_str = bTempl_str.Replace("[shareholder_registered]", templ_shareholder_registered);

                // sh_kl_share is the holder's total from v_shareholder, while kl_share is the
                // count passed in by the caller; the two are compared below.
                double sh_kl_share = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("v_shareholder", "sh_kl_share", "where sh_id = " + sh_id));
                // A specimen prints "_____" for the share count. Otherwise the holder's total is
                // formatted with group separators, for example 12500 as "12,500" in an en-US
                // culture.
                string kl_share_str = !isDummy ? sh_kl_share.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) : "_____";

                if (!isDummy)
                {

                    if (show_share_desc)
                    {
                        // The description from qci is appended only on a real ballot with
                        // show_share_desc set.
                        kl_share_str = kl_share_str + ", за " + qci.GetDescriptionT();
                    }
                }

                bTempl_str = bTempl_str.Replace("[kl_share]", kl_share_str);
                // A top-level [sh_kl_share_cummulative] is filled from the last organ question's
                // product and seat count, without the RTF line break used inside the cumulative
                // block.
                bTempl_str = bTempl_str.Replace("[sh_kl_share_cummulative]", isDummy ? "___" : organ_shares_count.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + " (" + kl_share.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + " * " + cMisc.SelectFieldValue("t_organ", "o_ps_count", "where o_id = " + organ_id) + ")");
                // The registered-shares line appears only when the caller's kl_share is nonzero
                // and differs from the holder's total by more than 1. For example, a total of 1000
                // with kl_share 400 prints 400, while 1000 against 1000.5 prints nothing.
                if (Math.Abs(sh_kl_share - kl_share) > 1 && kl_share != 0)
                {
                    templ_shares_registered = templ_shares_registered.Replace("[sr_kl_share]", kl_share.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    bTempl_str = bTempl_str.Replace("[shares_registered]", templ_shares_registered);
                }
                else
                {
                    bTempl_str = bTempl_str.Replace("[shares_registered]", "");
                }

                // The ballot code is the digit 4, then b_id, a space and the holder suffix. For
                // example, b_id 3 with suffix "07" gives "43 07".
                string solo_barcode = "4" + b_id.ToString() + " ";
                solo_barcode += sr_id == 0 ? "1" + sh_id.ToString() : "0" + sr_id.ToString();
                if (isDummy)
                {
                    solo_barcode = @"\i Код бюлетеня\i0";
                }
                bTempl_str = bTempl_str.Replace("[bulletinsr_id]", solo_barcode);

                string templ_ibr_str = "";
                if (cMisc.SelectFieldValue("t_bulletin", "b_barcode", "where b_id = " + b_id) == "1")
                {
                    List<List<cSQL.myFieldValue>> ibr_list = new List<List<cSQL.myFieldValue>>();
                    // The reasons read are those of the current e_id or of no e_id, and only those
                    // marked as shown. Cumulative-only reasons are excluded unless the ballot has
                    // an organ question.
                    ibr_list = cSQL.SelectToList("select * from v_illegal_bulletin_reason where (e_id = " + fMain.e_id + " or e_id is null) and ibr_shown = 1 " + (!isCummulative ? "and ibr_is_cumulative = 0 " : "") + "order by ibr_id");
                    if (ibr_list.Count > 0)
                    {
                        // The column count equals the number of closing cell tags in the row
                        // template. For example, two cell blocks split the template into three
                        // pieces, giving 2 columns.
                        int ibr_str_col_count = templ_ibr.Split(new String[] { "</illegal_bulletin_reasons_cell" }, StringSplitOptions.None).Count() - 1;
                        int ibr_str_col_id = 0;
                        // Reasons are laid out row by row. Each reason fills the next numbered
                        // cell of a working copy of the row template; when the row is full, it is
                        // appended and a fresh copy is started.
                        string current_ibr_str = templ_ibr;
                        for (int ibr = 0; ibr < ibr_list.Count; ibr++)
                        {
                            // Each reason code is the digit 3, then b_id, ibr_id and the holder
                            // suffix.
                            string barcode_value = "3" + b_id.ToString() + " " + cSQL.GetFieldValue(ibr_list[ibr], "ibr_id") + " ";
                            barcode_value += sr_id == 0 ? "1" + sh_id.ToString() : "0" + sr_id.ToString();
                            barcode_value = isDummy ? @"\i Штрих-код\i0" : @"{\f39" + fs_3 + " *" + barcode_value + "*}\\par " + barcode_value;
                            string text_value = cSQL.GetFieldValue(ibr_list[ibr], "ibr_text");

                            string current_ibr_str_col = "";
                            // Cell tags are numbered from 1, so column index 0 uses the tag
                            // <illegal_bulletin_reasons_cell1>.
                            cut_off_block(ref current_ibr_str, ref current_ibr_str_col, "<illegal_bulletin_reasons_cell" + (ibr_str_col_id + 1) + ">", "</illegal_bulletin_reasons_cell" + (ibr_str_col_id + 1) + ">", "[illegal_bulletin_reason_cell]");
                            
                            current_ibr_str_col = current_ibr_str_col.Replace("[ibr_text]", text_value);
                            current_ibr_str_col = current_ibr_str_col.Replace("[ibr_code]", barcode_value);

                            current_ibr_str = current_ibr_str.Replace("[illegal_bulletin_reason_cell]", current_ibr_str_col);
                            ibr_str_col_id++;
                            if (ibr_str_col_id == ibr_str_col_count)
                            {
                                templ_ibr_str += current_ibr_str;
                                current_ibr_str = templ_ibr;
                                ibr_str_col_id = 0;
                            }
                        }
                        // The cells left empty in the last, partly filled row are cut out with an
                        // empty placeholder, so no template text stays in them.
                        bool ibr_row_partly_filled = ibr_str_col_id > 0;
                        // For example, with 2 columns and 5 reasons, the loop above appends two
                        // full rows and the fifth reason fills cell 1 of a third row. This loop
                        // then cuts cell 2 out before that row is appended.
                        for(;ibr_str_col_id < ibr_str_col_count; ibr_str_col_id++)
                        {
                            string current_ibr_str_col = "";
                            cut_off_block(ref current_ibr_str, ref current_ibr_str_col, "<illegal_bulletin_reasons_cell" + (ibr_str_col_id + 1) + ">", "</illegal_bulletin_reasons_cell" + (ibr_str_col_id + 1) + ">", "");
                        }
                        // A partly filled last row is appended; after a full row no empty row is added.
                        if (ibr_row_partly_filled) templ_ibr_str += current_ibr_str;
                    }
                }

                // Without barcodes the reason table stays empty, and this replacement removes its
                // placeholder.
                bTempl_str = bTempl_str.Replace("[illegal_bulletin_reasons]", templ_ibr_str);


                bTempl_str = bTempl_str.Replace("[ea_name]", kod_issuer);
                bTempl_str = bTempl_str.Replace("[ea_name_short]", issuer_name);
                bTempl_str = bTempl_str.Replace("[ea_address]", cMisc.PrepareForRtfOut(issuer_address));
                bTempl_str = bTempl_str.Replace("[ea_name_genitive]", issuer_name_for_doc);
                bTempl_str = bTempl_str.Replace("[ea_edrpou]", issuer_code);
                string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id).ToLower();
                bTempl_str = bTempl_str.Replace("[zza_type1]", zza_type1);
                // The plural form drops the last letter of the lower-cased meeting type and
                // appends "их".
                string zza_type1_2 = zza_type1.Substring(0, zza_type1.Length - 1) + "их";
                bTempl_str = bTempl_str.Replace("[zza_type1_2]", zza_type1_2.ToLower());
                bTempl_str = bTempl_str.Replace("[zza_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));
                bTempl_str = bTempl_str.Replace("[zza_time]", cMisc.SelectFieldValue("v_zza", "zza_time", "where zza_id = " + fMain.zza_id));
                // [sh_kl_share] takes the raw stored value, without the group formatting used for
                // [kl_share] above.
                bTempl_str = bTempl_str.Replace("[sh_kl_share]", cMisc.SelectFieldValue("v_shareholder", "sh_kl_share", "where sh_id = " + sh_id));
                bTempl_str = bTempl_str.Replace("[sh_vote_share]", cMisc.SelectFieldValue("v_shareholder", "sh_vote_share", "where sh_id = " + sh_id));
                bTempl_str = bTempl_str.Replace("[sr_id]", sr_id.ToString());
                // The ballot's sequential number counts its sr_id from the lowest sr_id of the
                // meeting. For example, a lowest sr_id of 120 with sr_id 125 gives 6.
                int sr_id_min = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_shareholder_registered", "min(sr_id)", "where sr_id is not null and zza_id = " + fMain.zza_id));
                bTempl_str = bTempl_str.Replace("[sr_num]", (sr_id - sr_id_min + 1).ToString());

                // The agenda is inserted before the remaining replacements, so tags such as
                // [b_num] or [sh_name] that appear inside question texts are also replaced.
                bTempl_str = bTempl_str.Replace("[agenda_list]", bRtfRes);
                bTempl_str = bTempl_str.Replace("[b_num]", cMisc.SelectFieldValue("t_bulletin", "b_num", "where b_id = " + b_id));
                string b_footnote = cMisc.SelectFieldValue("t_bulletin", "b_footnote", "where b_id = " + b_id);
                if (b_footnote != "")
                {
                    // Stored line breaks in the footnote become RTF paragraph marks.
                    b_footnote = b_footnote.Replace(Environment.NewLine, @"\par ");
                }
                bTempl_str = bTempl_str.Replace("[b_footnote]", b_footnote);

                // The cumulative footnote block is shown only when at least one question was tied
                // to an organ.
                if (isCummulative)
                {
                    bTempl_str = bTempl_str.Replace("[cumulative_footnote]", templ_cumulative_footnote);
                }
                else
                {
                    bTempl_str = bTempl_str.Replace("[cumulative_footnote]", "");
                }
                bTempl_str = bTempl_str.Replace("[sh_name]", cMisc.SelectFieldValue("v_shareholder", "sh_name", "where sh_id = " + sh_id));
                // Applies the same representative-or-shareholder rule as inside the cumulative
                // block to any [sr_name] left in the template.
                bTempl_str = bTempl_str.Replace("[sr_name]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("t_shareholder_registered", "sr_representative", "where sr_id = " + sr_id) != "" ? cMisc.SelectFieldValue("t_shareholder_registered", "sr_representative", "where sr_id = " + sr_id) : cMisc.SelectFieldValue("v_shareholder", "sh_name", "where sh_id = " + sh_id)));

                // Ballot parameters are applied last as "[key]" tags, so they fill only the
                // placeholders that the earlier steps left in the text.
                var bulletinParams = get_bulletin_params(b_id.ToString());
                foreach (KeyValuePair<string, string> item in bulletinParams)
                {
                    bTempl_str = bTempl_str.Replace("[" + item.Key + "]", item.Value);
                }

                return bTempl_str;
            }
        }

        private static void ParseCandidateInfo(int ad_id, ref string templ_str)
        {
            // Reads the decision's top-level candidate record (ci_parent_id is null) as a map from
            // field name to value. Records whose ci_parent_id points to it are read below as its
            // representatives.
            Dictionary<string, string> candidate_info = cSQL.SelectRowToMap("select * from v_candidate_info where ad_id = " + ad_id + " and ci_parent_id is null");

            // ci_sbm_name
            string subm_name_val = "";
            // The submitter text is lower-cased. When ci_presented_shareholder is non-empty, a
            // dash and that value are added after it.
            if (candidate_info.ContainsKey("sbm_name") && candidate_info["sbm_name"] != "")
            {
                subm_name_val = candidate_info["sbm_name"].ToLower();
                subm_name_val = subm_name_val + (candidate_info["ci_presented_shareholder"] != "" ? " – " + candidate_info["ci_presented_shareholder"] : "");
            }
            ParsePersonInfoValue(ref templ_str, subm_name_val, "ci_sbm_name");

            // ci_sbm_name_short
            string subm_name_val_short = subm_name_val;
            // The short form keeps only the text before the first comma. One fixed phrase is
            // shortened to "незалежний" instead, and any other text is kept whole.
            if (subm_name_val != "" && subm_name_val.IndexOf(",") != -1)
            {
                subm_name_val_short = subm_name_val.Remove(subm_name_val.IndexOf(","));
            } 
            else if (subm_name_val == "є незалежним директором")
            {
                subm_name_val_short = "незалежний";
            }
            ParsePersonInfoValue(ref templ_str, subm_name_val_short, "ci_sbm_name_short");

            string templ_pp_str = "";
            string templ_lp_str = "";
            // The template holds two alternative blocks. The block that matches ci_type is filled,
            // the other is set to empty, and both placeholders are replaced at the end.
            cut_off_block(ref templ_str, ref templ_pp_str, "<ci_pp_block>", "</ci_pp_block>", "[ci_pp_block]");
            cut_off_block(ref templ_str, ref templ_lp_str, "<ci_lp_block>", "</ci_lp_block>", "[ci_lp_block]");

            string templ_lp_representatives_list = "";
            string templ_lp_representatives_item = "";
            cut_off_block(ref templ_lp_str, ref templ_lp_representatives_list, "<ci_lp_representatives_list>", "</ci_lp_representatives_list>", "[ci_lp_representatives_list]");
            cut_off_block(ref templ_lp_representatives_list, ref templ_lp_representatives_item, "<ci_lp_representatives_item>", "</ci_lp_representatives_item>", "[ci_lp_representatives_item]");

            bool isBioEmpty = false;
            bool isWorkEmpty = false;
            bool isBioAndWorkEmpty = false;

            string[] bioInfoLables = new string[] { "ci_birth_year", "ci_who_offered", "ci_shares", 
                "ci_education", "ci_work", "ci_last_experience", "ci_affiliated_shareholders", "ci_affiliated_boardsmembers" };
            string[] workInfoLables = new string[] { "ci_previous_conviction", "ci_prohibition", 
                "ci_is_affiliated_person", "ci_application_available" };
            string[] lpBioInfoLables = new string[] {"ci_address", "ci_edrpou", "ci_who_offered", "ci_shares", 
                "ci_affiliated_shareholders" };
            string[] lpWorkInfoLables = new string[] { "ci_is_affiliated_person", "ci_application_available" };

            // A missing ci_type or a value of "0" selects the person block, which has no
            // representatives. Any other value selects the block with a representative list.
            if (!candidate_info.ContainsKey("ci_type") || candidate_info["ci_type"] == "0")
            {
                // ФО без представників
                ParsePersonInfo(ref templ_pp_str, candidate_info, bioInfoLables, workInfoLables, ref isBioEmpty, ref isWorkEmpty, ref isBioAndWorkEmpty);
                SetFilledInfo(ref templ_pp_str, isBioEmpty, isWorkEmpty, true, false, isBioAndWorkEmpty);
                templ_lp_str = "";
            }
            else
            {
                // ЮО
                ParsePersonInfo(ref templ_lp_str, candidate_info, lpBioInfoLables, lpWorkInfoLables, ref isBioEmpty, ref isWorkEmpty, ref isBioAndWorkEmpty);
                templ_pp_str = "";

                // представники ЮО
                List<List<cSQL.myFieldValue>> lp_representative_set = cSQL.SelectToList("select ci_id from v_candidate_info where ci_parent_id = " + candidate_info["ci_id"] + " order by ci_id");
                bool lp_isSelfSuggestEmpty = false;
                bool lp_isWorkEmpty = false;
                if (lp_representative_set.Count > 0)
                {
                    string representatives_str = "";
                    string[] lpRepresentativeInfoLables = new string[] {"ci_name", "ci_birth_year", "ci_who_offered", "ci_shares", 
                        "ci_education", "ci_work", "ci_last_experience", "ci_affiliated_shareholders", "ci_affiliated_boardsmembers" };

                    for (int cc = 0; cc < lp_representative_set.Count; cc++)
                    {
                        Dictionary<string, string> representative_info = cSQL.SelectRowToMap("select * from v_candidate_info where ci_id = " + lp_representative_set[cc][0].fValue);
                        
                        string one_representative_str = templ_lp_representatives_item; 
                        bool isSelfSuggestEmpty = false;
                        bool isWorkAndBioEmpty = false;
                        bool isWorkEmptyLocal = false;

                        // Representatives are numbered from 1 through the ci_nzp tag.
                        ParsePersonInfoValue(ref one_representative_str, (cc + 1).ToString(), "ci_nzp");
                        ParsePersonInfo(ref one_representative_str, representative_info, lpRepresentativeInfoLables, workInfoLables,
                            ref isWorkAndBioEmpty, ref isWorkEmptyLocal, ref isSelfSuggestEmpty);
                        SetFilledInfo(ref one_representative_str, isWorkAndBioEmpty, isWorkEmptyLocal, true, false, isSelfSuggestEmpty);
                        representatives_str += one_representative_str;
                        // These flags are ORed over all representatives: once any representative
                        // returns a flag set, the list-level flag stays set.
                        lp_isSelfSuggestEmpty = lp_isSelfSuggestEmpty ? true : isWorkAndBioEmpty;
                        lp_isWorkEmpty = lp_isWorkEmpty ? true : isWorkEmptyLocal;
                    }
                    templ_lp_representatives_list = templ_lp_representatives_list.Replace("[ci_lp_representatives_item]",
                        representatives_str);
                }
                else
                {
                    // With no representatives, the list block is dropped and the work flag is set
                    // before SetFilledInfo runs on the block.
                    templ_lp_representatives_list = "";
                    lp_isWorkEmpty = true;
                }
                templ_lp_str = templ_lp_str.Replace("[ci_lp_representatives_list]", templ_lp_representatives_list);
                SetFilledInfo(ref templ_lp_str, isBioEmpty, isWorkEmpty, lp_isSelfSuggestEmpty, 
                    lp_isWorkEmpty, isBioAndWorkEmpty);
            }
            // Only one of the two blocks is non-empty here, so the placeholder of the other block
            // is simply removed.
            templ_str = templ_str.Replace("[ci_pp_block]", templ_pp_str);
            templ_str = templ_str.Replace("[ci_lp_block]", templ_lp_str);
        }
    }
}
