/*
 * Builds the registration commission report for the current meeting by filling an RTF template
 * with figures from a QuorumCalc and from database lookups keyed by fMain.zza_id, then hands the
 * text to process_report. The QuorumCalc is initialized and validated first. Its "0" entry
 * supplies the whole-meeting figures, and iterating m_items supplies figures for each item. Named
 * blocks are cut out of the template with cut_off_block and filled separately: common or
 * privileged shares, privileged agenda quorum, and commission members. Each filled block is then
 * put back through its placeholder, along with plain values. An empty string is returned when
 * validation fails, no template text is found, or no commission member is recorded.
 */
namespace PrireVia
{
    public partial class fNotificationDocument : System.Windows.Forms.Form
    {

        /// <summary>
        /// Returns the result of process_report, or an empty string when the validation check, the
        /// template lookup or the commission member check stops it early.
        /// </summary>
        private string registration_commission_reportWrite()
        {
            string structured;
            // The using block disposes the cWaitCursor on every exit, including the three early
            // returns inside it.
            using (new cWaitCursor())
            {
                // precision is used only when formatting the registered-percentage placeholders of
                // block 4, both per item and common.
                int precision = cMisc.GetQuorumPrecision(5);
                var calc = new QuorumCalc();
                // Initialize runs before Validate and before any read of m_items; a failed
                // Validate ends the method with no report and no message from this code.
                calc.Initialize();
                if (!calc.Validate())
                {
                    return "";
                }
                // The entry under key "0" supplies every whole-meeting value below: the
                // common-share block, refused registrations, the overall quorum flag and the
                // top-level quorum limit.
                QuorumCalcItem common = calc.m_items["0"];
                // The string returned here is used directly as the template text in which all
                // placeholders are replaced; an empty result ends the method.
                var path = get_template(0, template.SelectedValue.ToString(), "", template.Text);
                if (path == "")
                {
                    return "";
                }
                string txt = path;
                string blk1_common = "";
                string blk1_common_1 = "";
                string blk1_common_2 = "";
                string blk1_common_3 = "";
                string blk1_priv = "";
                string blk1_priv_row = "";
                string blk1_priv_row_1 = "";
                string blk1_priv_row_2 = "";
                string blk1_priv_row_3 = "";
                string blk4_common = "";
                string blk4_priv = "";
                string blk4_priv_row = "";

                // The later Replace calls look for each bracketed placeholder in the parent
                // string, so a sub-block is cut from its parent only after the parent itself has
                // been cut from the main text.
                cut_off_block(ref txt, ref blk1_common, "<rr_block_1_common>", "</rr_block_1_common>", "[rr_block_1_common_str]");
                cut_off_block(ref blk1_common, ref blk1_common_1, "<rr_block_1_common_1>", "</rr_block_1_common_1>", "[rr_block_1_common_1_str]");
                cut_off_block(ref blk1_common, ref blk1_common_2, "<rr_block_1_common_2>", "</rr_block_1_common_2>", "[rr_block_1_common_2_str]");
                cut_off_block(ref blk1_common, ref blk1_common_3, "<rr_block_1_common_3>", "</rr_block_1_common_3>", "[rr_block_1_common_3_str]");

                // The privileged row template is cut from blk1_priv, and its three optional
                // sub-rows are cut from that row. The loop fills fresh copies through Replace, so
                // these templates stay unchanged across iterations.
                cut_off_block(ref txt, ref blk1_priv, "<rr_block_1_priv>", "</rr_block_1_priv>", "[rr_block_1_priv_str]");
                cut_off_block(ref blk1_priv, ref blk1_priv_row, "<rr_block_1_priv_row>", "</rr_block_1_priv_row>", "[rr_block_1_priv_row_str]");
                cut_off_block(ref blk1_priv_row, ref blk1_priv_row_1, "<rr_block_1_priv_row_1>", "</rr_block_1_priv_row_1>", "[rr_block_1_priv_row_1_str]");
                cut_off_block(ref blk1_priv_row, ref blk1_priv_row_2, "<rr_block_1_priv_row_2>", "</rr_block_1_priv_row_2>", "[rr_block_1_priv_row_2_str]");
                cut_off_block(ref blk1_priv_row, ref blk1_priv_row_3, "<rr_block_1_priv_row_3>", "</rr_block_1_priv_row_3>", "[rr_block_1_priv_row_3_str]");

                // These accumulators start empty. If neither share branch runs, the block
                // placeholders in the main text are replaced with nothing.
                string blk4_common_str = "";
                string blk4_priv_str = "";
                string blk4_priv_rows_src = "";

                // Block 4 has a common version and a privileged version; only the privileged one
                // has a per-item row template.
                cut_off_block(ref txt, ref blk4_common, "<rr_block_4_common>", "</rr_block_4_common>", "[rr_block_4_common_str]");
                cut_off_block(ref txt, ref blk4_priv, "<rr_block_4_priv>", "</rr_block_4_priv>", "[rr_block_4_priv_str]");
                cut_off_block(ref blk4_priv, ref blk4_priv_row, "<rr_block_4_priv_row>", "</rr_block_4_priv_row>", "[rr_block_4_priv_row_str]");

                string blk1_common_str = "";
                string blk1_priv_str = "";
                string blk1_priv_rows_src = "";
                // Per-item rows are built only when privileged shares exist and the template name
                // lacks "Аваль". A template containing that text, or one with no privileged
                // shares, goes to the single common-share branch, provided common shares exist.
                if (calc.HasPrivilegedShares() && !template.Text.Contains("Аваль"))
                {
                    // Every entry in m_items, the "0" entry included, adds one block 1 row and one
                    // block 4 row, in enumeration order.
                    foreach (System.Collections.Generic.KeyValuePair<string, QuorumCalcItem> annotation in calc.m_items)
                    {
                        string txt_priv_row = "";
                        // The "#,#0" format uses the current culture's group separator, so 1234567
                        // prints as 1,234,567 under en-US. Each _str placeholder gets the same
                        // value spelled out by cMisc.NumberToString.
                        txt_priv_row = blk1_priv_row.Replace("[shareholders_issue_count]", annotation.Value.m_total_sh.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        txt_priv_row = txt_priv_row.Replace("[shareholders_issue_count_str]", cMisc.NumberToString(annotation.Value.m_total_sh, "f"));
                        txt_priv_row = txt_priv_row.Replace("[person_issue_str]", cMisc.PersonToString(annotation.Value.m_total_sh));
                        txt_priv_row = txt_priv_row.Replace("[issue_desc]", annotation.Value.GetDescriptionV());
                        txt_priv_row = txt_priv_row.Replace("[s_number_total]", annotation.Value.m_posted_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        txt_priv_row = txt_priv_row.Replace("[s_number_total_str]", cMisc.NumberToString(annotation.Value.m_posted_shares, "f"));
                        // When all shares vote, the voting total repeats the posted count;
                        // otherwise m_voting_shares is printed.
                        if (annotation.Value.m_all_shares_voting)
                        {
                            txt_priv_row = txt_priv_row.Replace("[s_number_vote_total]", annotation.Value.m_posted_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            txt_priv_row = txt_priv_row.Replace("[s_number_vote_total_str]", cMisc.NumberToString(annotation.Value.m_posted_shares, "f"));
                        }
                        else
                        {
                            txt_priv_row = txt_priv_row.Replace("[s_number_vote_total]", annotation.Value.m_voting_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            txt_priv_row = txt_priv_row.Replace("[s_number_vote_total_str]", cMisc.NumberToString(annotation.Value.m_voting_shares, "f"));
                        }
                        string txt_priv_row_1 = "";
                        string txt_priv_row_2 = "";
                        string txt_priv_row_3 = "";
                        double dbl = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shares_stored", "sum(sst_kl_share)", string.Format("where r_id = {0} and s_id={1} and sst_redeemed=0", calc.m_r_id, annotation.Value.m_s_id)));
                        // The issued sub-row appears when stored or redeemed shares exist. The
                        // redeemed sub-row appears only when m_redeemed_shares > 0, and the stored
                        // sub-row only when dbl > 0. Example: redeemed 0 and dbl 150 give the
                        // issued and stored sub-rows and an empty redeemed one.
                        if (dbl > 0 || annotation.Value.m_redeemed_shares > 0)
                        {
                            txt_priv_row_1 = blk1_priv_row_1.Replace("[s_issued_total]", annotation.Value.m_issued_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            txt_priv_row_1 = txt_priv_row_1.Replace("[s_issued_total_str]", cMisc.NumberToString(annotation.Value.m_issued_shares, "f"));
                            txt_priv_row_1 = txt_priv_row_1.Replace("[issue_desc]", annotation.Value.GetDescriptionV());
                        }
                        if (annotation.Value.m_redeemed_shares > 0)
                        {
                            txt_priv_row_2 = blk1_priv_row_2.Replace("[s_redeemed_total]", annotation.Value.m_redeemed_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            txt_priv_row_2 = txt_priv_row_2.Replace("[s_redeemed_total_str]", cMisc.NumberToString(annotation.Value.m_redeemed_shares, "f"));
                            txt_priv_row_2 = txt_priv_row_2.Replace("[issue_desc]", annotation.Value.GetDescriptionV());
                        }
                        if (dbl > 0)
                        {
                            txt_priv_row_3 = blk1_priv_row_3.Replace("[s_missed_total]", dbl.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                            txt_priv_row_3 = txt_priv_row_3.Replace("[s_missed_total_str]", cMisc.NumberToString(dbl, "f"));
                            txt_priv_row_3 = txt_priv_row_3.Replace("[issue_desc]", annotation.Value.GetDescriptionV());
                        }
                        // All three sub-row placeholders are always replaced, skipped ones with
                        // empty strings, so no bracketed sub-row marker stays in the row.
                        txt_priv_row = txt_priv_row.Replace("[rr_block_1_priv_row_1_str]", txt_priv_row_1);
                        txt_priv_row = txt_priv_row.Replace("[rr_block_1_priv_row_2_str]", txt_priv_row_2);
                        txt_priv_row = txt_priv_row.Replace("[rr_block_1_priv_row_3_str]", txt_priv_row_3);
                        blk1_priv_rows_src += txt_priv_row;
                        // txt_priv_row is reused for the block 4 row, which is safe only because
                        // the block 1 row was appended just before.
                        txt_priv_row = blk4_priv_row.Replace("[shareholders_registered_count]", annotation.Value.m_registered_sh.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        txt_priv_row = txt_priv_row.Replace("[shareholders_registered_count_str]", cMisc.NumberToString(annotation.Value.m_registered_sh, "f"));
                        txt_priv_row = txt_priv_row.Replace("[person_reg_str]", cMisc.PersonToString(annotation.Value.m_registered_sh));
                        txt_priv_row = txt_priv_row.Replace("[s_number_registered]", annotation.Value.m_registered_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        txt_priv_row = txt_priv_row.Replace("[s_number_registered_str]", cMisc.NumberToString(annotation.Value.m_registered_shares, "f"));
                        txt_priv_row = txt_priv_row.Replace("[issue_desc]", annotation.Value.GetDescriptionV());
                        // GetQuorum's value is formatted through PercentToString with the
                        // precision read at the start.
                        txt_priv_row = txt_priv_row.Replace("[s_number_percent_registered]", cMisc.PercentToString(annotation.Value.GetQuorum(), precision));
                        blk4_priv_rows_src += txt_priv_row;
                    }
                    // After the loop, the accumulated rows replace the single row placeholder
                    // inside each privileged block.
                    blk1_priv_str = blk1_priv.Replace("[rr_block_1_priv_row_str]", blk1_priv_rows_src);
                    blk4_priv_str = blk4_priv.Replace("[rr_block_4_priv_row_str]", blk4_priv_rows_src);
                }
                else if (calc.HasCommonShares())
                {
                    // Same fields as the per-item row, but filled once from the "0" entry and
                    // written into the common block.
                    blk1_common_str = blk1_common.Replace("[s_number_total]", common.m_posted_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    blk1_common_str = blk1_common_str.Replace("[s_number_total_str]", cMisc.NumberToString(common.m_posted_shares, "f"));
                    if (common.m_all_shares_voting)
                    {
                        blk1_common_str = blk1_common_str.Replace("[s_number_vote_total]", common.m_posted_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        blk1_common_str = blk1_common_str.Replace("[s_number_vote_total_str]", cMisc.NumberToString(common.m_posted_shares, "f"));
                    }
                    else
                    {
                        blk1_common_str = blk1_common_str.Replace("[s_number_vote_total]", common.m_voting_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        blk1_common_str = blk1_common_str.Replace("[s_number_vote_total_str]", cMisc.NumberToString(common.m_voting_shares, "f"));
                    }
                    string txt_issued = "";
                    string txt_redeemed = "";
                    string txt_missed = "";
                    // Same stored-shares query as in the loop, here for the "0" entry's share id.
                    double dbl = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shares_stored", "sum(sst_kl_share)", string.Format("where r_id = {0} and s_id={1} and sst_redeemed=0", calc.m_r_id, common.m_s_id)));
                    if (dbl > 0 || common.m_redeemed_shares > 0)
                    {
                        txt_issued = blk1_common_1.Replace("[s_issued_total]", common.m_issued_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        txt_issued = txt_issued.Replace("[s_issued_total_str]", cMisc.NumberToString(common.m_issued_shares, "f"));
                        txt_issued = txt_issued.Replace("[issue_desc]", common.GetDescriptionV());
                    }
                    if (common.m_redeemed_shares > 0)
                    {
                        txt_redeemed = blk1_common_2.Replace("[s_redeemed_total]", common.m_redeemed_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        txt_redeemed = txt_redeemed.Replace("[s_redeemed_total_str]", cMisc.NumberToString(common.m_redeemed_shares, "f"));
                        txt_redeemed = txt_redeemed.Replace("[issue_desc]", common.GetDescriptionV());
                    }
                    if (dbl > 0)
                    {
                        txt_missed = blk1_common_3.Replace("[s_missed_total]", dbl.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                        txt_missed = txt_missed.Replace("[s_missed_total_str]", cMisc.NumberToString(dbl, "f"));
                        txt_missed = txt_missed.Replace("[issue_desc]", common.GetDescriptionV());
                    }
                    blk1_common_str = blk1_common_str.Replace("[rr_block_1_common_1_str]", txt_issued);
                    blk1_common_str = blk1_common_str.Replace("[rr_block_1_common_2_str]", txt_redeemed);
                    blk1_common_str = blk1_common_str.Replace("[rr_block_1_common_3_str]", txt_missed);
                    blk4_common_str = blk4_common.Replace("[shareholders_registered_count]", common.m_registered_sh.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    blk4_common_str = blk4_common_str.Replace("[shareholders_registered_count_str]", cMisc.NumberToString(common.m_registered_sh, "f"));
                    blk4_common_str = blk4_common_str.Replace("[person_reg_str]", cMisc.PersonToString(common.m_registered_sh));
                    blk4_common_str = blk4_common_str.Replace("[s_number_registered]", common.m_registered_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    blk4_common_str = blk4_common_str.Replace("[s_number_registered_str]", cMisc.NumberToString(common.m_registered_shares, "f"));
                    blk4_common_str = blk4_common_str.Replace("[s_number_percent_registered]", cMisc.PercentToString(common.GetQuorum(), precision));
                    // dblAll sums sh_kl_share over shareholders with sh_vote_share=0 for this
                    // registry and share id. Only the common block fills this non-voting total.
                    double dblAll = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "sum(sh_kl_share)", string.Format("where r_id = {0} and s_id={1} and sh_vote_share=0", calc.m_r_id, common.m_s_id)));
                    blk4_common_str = blk4_common_str.Replace("[s_number_not_vote_total]", dblAll.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                    blk4_common_str = blk4_common_str.Replace("[s_number_not_vote_total_str]", cMisc.NumberToString(dblAll, "f"));
                    // dblCount counts registered-shareholder rows joined to t_shareholder by sh_id
                    // that have a nonzero sr_kl_share. Only the numeric form is filled; no _str
                    // variant is written.
                    double dblCount = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder_registered, t_shareholder", "count(*)", string.Format("where t_shareholder_registered.sh_id=t_shareholder.sh_id and r_id = {0} and s_id={1} and sr_kl_share<>0", calc.m_r_id, common.m_s_id)));
                    blk4_common_str = blk4_common_str.Replace("[shareholders_voting_registered_count]", dblCount.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                }
                string blk2_priv = "";
                // Block 2 does not depend on the template-name check, so it is filled whenever
                // privileged shares exist and a type 1 item has agenda rows.
                cut_off_block(ref txt, ref blk2_priv, "<rr_block_2_priv>", "</rr_block_2_priv>", "[rr_block_2_priv_str]");
                string blk2_priv_str = "";
                System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>> items = new System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>>();
                if (calc.HasPrivilegedShares())
                {
                    foreach (System.Collections.Generic.KeyValuePair<string, QuorumCalcItem> annotation in calc.m_items)
                    {
                        string s_name;
                        // Only items with m_type == 1 add a block 2 entry, and only when the view
                        // returns agenda rows for their share id.
                        if (annotation.Value.m_type == 1)
                        {
                            items.Clear();
                            items = cSQL.SelectToList("select a_num, a_text, sa_num, sa_text from v_agenda_share_quorum where zza_id=" + fMain.zza_id + " and s_id=" + annotation.Value.m_s_id + " order by a_num, sa_num");
                            if (items.Count > 0)
                            {
                                // The word depends on the row count: "питання" for one row,
                                // "питань" for more.
                                s_name = items.Count > 1 ? "питань " : "питання ";
                                for (int i1 = 0; i1 < items.Count; i1++)
                                {
                                    int i1_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(items[i1], "a_num"));
                                    int i2_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(items[i1], "sa_num"));
                                    // An agenda number gets a "." plus sa_num suffix only when
                                    // that agenda item has more than one subagenda row. Example:
                                    // rows (1,1) and (3,2), where item 1 has one subagenda row and
                                    // item 3 has two, give "питань 1, 3.2".
                                    int sa_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_subagenda", "count(*)", "where zza_id = " + fMain.zza_id + "and a_num=" + i1_num));
                                    s_name += i1_num + (sa_count > 1 ? "." + i2_num : "");
                                    if (i1 < items.Count - 1)
                                    {
                                        s_name += ", ";
                                    }
                                }
                                string str = blk2_priv.Replace("[s_quorum_priv_req_questions]", s_name);
                                str = str.Replace("[s_quorum_priv_req_issues]", annotation.Value.GetDescriptionV());
                                // The flag chooses between "більш як" (more than) and "не менш як"
                                // (not less than) for this item's limit.
                                str = str.Replace("[s_quorum_limit_strict]", annotation.Value.m_quorum_limit_strict ? "більш як" : "не менш як");
                                // "#,#0.##" keeps at most two decimals, so 50 prints as 50 and
                                // 66.666 as 66.67 under en-US.
                                str = str.Replace("[s_quorum_limit]", annotation.Value.m_quorum_limit.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture));
                                blk2_priv_str += str;
                            }
                        }
                    }
                }
                // Starts from the "0" entry's quorum flag. The negative text is already complete;
                // the positive text gets its scope appended below.
                string blk5_txt = common.HasQuorum() ? "мають кворум" : "не мають кворуму з усіх питань порядку денного";
                bool show_all = true;
                items.Clear();
                // Each subagenda row is tested with calc.HasQuorum(sa_id). Rows without quorum are
                // left out of the list and clear show_all.
                items = cSQL.SelectToList("select a_num, sa_num, sa_id from v_subagenda where zza_id=" + fMain.zza_id + " order by a_num, sa_num");
                if (items.Count > 0)
                {
                    string issue_s = "";
                    for (int i1 = 0; i1 < items.Count; i1++)
                    {
                        int i1_sa_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(items[i1], "sa_id"));
                        if (!calc.HasQuorum(i1_sa_id))
                        {
                            show_all = false;
                            continue;
                        }
                        // A comma goes only between listed numbers, because rows without quorum
                        // are skipped before anything is added to issue_s.
                        if (issue_s != "")
                        {
                            issue_s += ", ";
                        }
                        int i1_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(items[i1], "a_num"));
                        int i2_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(items[i1], "sa_num"));
                        int sa_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_subagenda", "count(*)", "where zza_id = " + fMain.zza_id + "and a_num=" + i1_num));
                        issue_s += i1_num + (sa_count > 1 ? "." + i2_num : "");
                    }
                    // The scope is added only when the "0" entry has quorum. It reads "з усіх
                    // питань" when every row passed; otherwise it lists issue_s, with the singular
                    // or plural word chosen from items.Count, the count of all subagenda rows.
                    // Example: rows 1, 2 and 3, each alone in its item, with row 2 lacking quorum,
                    // give "з питань 1, 3 порядку денного". With no subagenda rows, the positive
                    // text stays without a scope.
                    if (common.HasQuorum())
                    {
                        if (show_all)
                        {
                            blk5_txt += " з усіх питань порядку денного";
                        }
                        else
                        {
                            blk5_txt += " з " + (items.Count > 1 ? "питань " : "питання ") + issue_s + " порядку денного";
                        }
                    }
                }
                // emitent holds the ea_id as text and is spliced into the emitent attribute
                // queries below.
                string emitent = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
                items.Clear();
                // Members of commission type 0 are ordered with the head flag first, then by
                // cm_id. The first row becomes the head, the second the first member, and every
                // further row goes into both member lists.
                items = cSQL.SelectToList("select cm_pib from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 0 order by cm_is_head desc, cm_id");
                string cm_head_pib = "";
                string cm_first_pib = "";
                string strResult = "";
                string cm_bottom_list_pib = "";
                int index = 0;
                if (items.Count > 0)
                {
                    for (int i1 = 0; i1 < items.Count; i1++)
                    {
                        // index grows with i1, so it always matches the row position.
                        if (index == 0)
                            cm_head_pib = cSQL.GetFieldValue(items[i1], "cm_pib");
                        else if (index == 1)
                            cm_first_pib = cSQL.GetFieldValue(items[i1], "cm_pib");
                        else
                        {
                            string pib = cSQL.GetFieldValue(items[i1], "cm_pib");
                            // For templates containing "Аваль", each further member becomes a
                            // labelled two-cell table row. Other templates get a tabbed italic
                            // paragraph.
                            if (!template.Text.Contains("Аваль"))
                                strResult += "\\par \\tab\\tab\\tab\\i " + pib + "\\i0";
                            else
                                strResult += "\\trowd\\trgaph108\\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs\\clvertalc\\cellx2000\\clvertalc\\cellx10600\\pard\\intbl\\ql Член комісії -\\cell " + pib + "\\cell\\row";
                            // Each further member adds a three-row signature table. The first row
                            // has a bottom-bordered blank cell ending at 7000 twips as the
                            // signature line, plus the short name. The second row carries the
                            // "(підпис)" caption, and the third is an empty spacer. Cell edges are
                            // in twips, so 3600 is 2.5 inches.
                            if (!template.Text.Contains("Аваль"))
                            {
                                cm_bottom_list_pib += "\\trowd\\trgaph108 \\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " +
                                    "\\clvertalc \\cellx3600 " +
                                    "\\clvertalc\\clbrdrb\\brdrs \\cellx7000 " +
                                    "\\clvertalc \\cellx7100 " +
                                    "\\clvertalc \\cellx10200 " +
                                    "\\pard\\intbl\\b\\ql\\b0\\cell\\cell" + "\\cell " + cMisc.PibToShort(pib) + "\\cell\\row" +
                                    "\\pard \\trowd\\trgaph108 \\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " +
                                    "\\clvertalc \\cellx3600 " +
                                    "\\clvertalc \\cellx7000 " +
                                    "\\clvertalc \\cellx10200 " +
                                    "\\pard\\intbl\\cell\\fs18\\qc (підпис)\\fs24\\cell\\cell\\row" +
                                    "\\pard" +
                                    "\\trowd\\trgaph108 \\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " +
                                    "\\clvertalc \\cellx3600 " +
                                    "\\clvertalc \\cellx7000 " +
                                    "\\clvertalc \\cellx10200 " +
                                    "\\pard\\intbl\\cell\\cell\\cell\\row" +
                                    "\\pard";
                            }
                            else
                            {
                                // Same signature table, but with \fs16 and \fs20, which are 8 pt
                                // and 10 pt since RTF counts half-points, instead of 9 pt and 12
                                // pt.
                                cm_bottom_list_pib += "\\trowd\\trgaph108 \\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " +
                                    "\\clvertalc \\cellx3600 " +
                                    "\\clvertalc\\clbrdrb\\brdrs \\cellx7000 " +
                                    "\\clvertalc \\cellx7100 " +
                                    "\\clvertalc \\cellx10200 " +
                                    "\\pard\\intbl\\b\\ql\\b0\\cell\\cell" + "\\cell " + cMisc.PibToShort(pib) + "\\cell\\row" +
                                    "\\pard \\trowd\\trgaph108 \\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " +
                                    "\\clvertalc \\cellx3600 " +
                                    "\\clvertalc \\cellx7000 " +
                                    "\\clvertalc \\cellx10200 " +
                                    "\\pard\\intbl\\cell\\fs16\\qc (підпис)\\fs20\\cell\\cell\\row" +
                                    "\\pard" +
                                    "\\trowd\\trgaph108 \\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " +
                                    "\\clvertalc \\cellx3600 " +
                                    "\\clvertalc \\cellx7000 " +
                                    "\\clvertalc \\cellx10200 " +
                                    "\\pard\\intbl\\cell\\cell\\cell\\row" +
                                    "\\pard";
                            }
                        }
                        index++;
                    }
                }
                else
                {
                    // With no member rows, a warning is shown and the method returns before any
                    // replacement in the main text.
                    System.Windows.Forms.MessageBox.Show("Не зазначено жодного члена реєстраційної комісії", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return "";
                }
                string blk1_txt = "";
                // The "0" entry's refused count chooses between a sentence giving that count and a
                // fixed sentence saying there were no refusals.
                if (common.m_refused_sh > 0)
                {
                    blk1_txt = "Відмовлено в реєстрації " + common.m_refused_sh.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + " (" + cMisc.NumberToString(common.m_refused_sh, "f") + ") особам, які володіють у сукупності " + common.m_refused_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + " (" + cMisc.NumberToString(common.m_refused_shares, "f") + ") штуками голосуючих простих іменних акцій Товариства.";
                }
                else
                {
                    blk1_txt = "Відмов при реєстрації акціонерів (їх представників) для участі у загальних зборах Товариства не було.";
                }
                string ea_name_genitive = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + emitent);
                string ea_edrpou = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + emitent);
                string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                // Drops the last character of zza_type1 and appends "их"; a six-letter value keeps
                // its first five letters. [zza_type1_2] below receives the unchanged value, only
                // lowercased.
                zza_type1 = zza_type1.Substring(0, zza_type1.Length - 1) + "их";
                // Replacements run over the whole text in sequence, so a placeholder is filled
                // only if it is present at that moment. Block contents inserted later, such as
                // blocks 1, 2 and 4, are not reached by the replacements made before them.
                txt = txt.Replace("[zza_type1]", zza_type1.ToLower());
                txt = txt.Replace("[ea_name_genitive]", ea_name_genitive);
                txt = txt.Replace("[ea_edrpou]", ea_edrpou);
                txt = txt.Replace("[zza_town]", cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id));
                txt = txt.Replace("[zza_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));
                txt = txt.Replace("[cm_head_pib]", cm_head_pib);
                txt = txt.Replace("[cm_first_pib]", cm_first_pib);
                txt = txt.Replace("[cm_list_pib]", strResult);
                txt = txt.Replace("[zza_reestr_date]", cMisc.SelectFieldValue("v_reestr", "r_date", "where r_id = " + calc.m_r_id));
                // Only the two addresses pass through PrepareForRtfOut; every other value is
                // inserted as the lookup returns it.
                txt = txt.Replace("[ea_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_emitent_attributes", "ea_ur_address", "where ea_id = " + emitent)));
                txt = txt.Replace("[zza_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_zza", "zza_address", "where zza_id = " + fMain.zza_id)));
                // GetTotalShareholders supplies one count for the number, its spelled form and the
                // person word.
                int iCount = calc.GetTotalShareholders();
                txt = txt.Replace("[shareholders_count]", iCount.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                txt = txt.Replace("[shareholders_count_str]", cMisc.NumberToString(iCount, "f"));
                txt = txt.Replace("[person_str]", cMisc.PersonToString(iCount));
                // Block 1 is inserted before the quorum-limit replacements, so any
                // [s_quorum_limit] inside it receives the "0" entry's value. Block 2 rows are
                // inserted afterwards and keep their own per-item limits.
                txt = txt.Replace("[rr_block_1_common_str]", blk1_common_str);
                txt = txt.Replace("[rr_block_1_priv_str]", blk1_priv_str);
                txt = txt.Replace("[s_quorum_limit_strict]", common.m_quorum_limit_strict ? "більш як" : "не менш як");
                txt = txt.Replace("[s_quorum_limit]", common.m_quorum_limit.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture));
                txt = txt.Replace("[rr_block_2_priv_str]", blk2_priv_str);
                txt = txt.Replace("[rr_block_4_common_str]", blk4_common_str);
                txt = txt.Replace("[rr_block_4_priv_str]", blk4_priv_str);
                txt = txt.Replace("[zza_register_start]", cMisc.SelectFieldValue("v_zza", "zza_register_start", "where zza_id = " + fMain.zza_id));
                txt = txt.Replace("[zza_register_end]", cMisc.SelectFieldValue("v_zza", "zza_register_end", "where zza_id = " + fMain.zza_id));
                txt = txt.Replace("[registration_refused]", blk1_txt);
                txt = txt.Replace("[registration_refused_num]", common.m_refused_sh.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
                txt = txt.Replace("[registration_refused_str]", cMisc.NumberToString(common.m_refused_sh, "f"));
                txt = txt.Replace("[zza_given_bulletin_count]", cMisc.SelectFieldValue("v_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id));
                // The same field is read twice: as raw text for the number, and converted to
                // double for the spelled form, which uses "m" here instead of "f".
                txt = txt.Replace("[zza_given_bulletin_count_str]", cMisc.NumberToString(System.Convert.ToDouble(cMisc.SelectFieldValue("v_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id)), "m"));
                txt = txt.Replace("[zza_type1_2]", cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id).ToLower());
                txt = txt.Replace("[zza_has_quorum]", blk5_txt);
                // The signature area uses PibToShort, while the [cm_head_pib] and [cm_first_pib]
                // placeholders earlier receive the full names.
                txt = txt.Replace("[cm_bottom_head_pib]", cMisc.PibToShort(cm_head_pib));
                txt = txt.Replace("[cm_bottom_first_pib]", cMisc.PibToShort(cm_first_pib));
                txt = txt.Replace("[cm_bottom_list_pib]", cm_bottom_list_pib);
                // The filled text and the registration_report.rtf path under zzaDocumentsFolder go
                // to process_report, whose return value becomes the method's result.
                structured = process_report(txt, cMisc.zzaDocumentsFolder + "registration_report.rtf", 0, false, false);
            }
            return structured;
        }
    }
}
