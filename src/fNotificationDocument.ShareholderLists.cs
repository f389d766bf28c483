using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PrireVia
{
    public partial class fNotificationDocument : Form
    {
        /// <summary>
        /// Builds the approval copy of every bulletin for meeting zza_id into one or more RTF
        /// files, in the order of the numeric b_num. Each bulletin is rendered by bulletinWrite
        /// with zero shareholder data and an empty QuorumCalcItem. The results are joined into one
        /// RTF body. A bulletin whose b_break_doc is 1 starts a new file. Files go to the documents
        /// folder as bulletins_approval.rtf, then bulletins_approval1.rtf, bulletins_approval2.rtf
        /// and so on.
        /// </summary>
        public static void ShowBallotApproval(int zza_id)
        {
            string out_text = "";

            List<List<cSQL.myFieldValue>> mfvl = new List<List<cSQL.myFieldValue>>();
            // The cast makes the sort numeric, so b_num 10 follows 9 rather than 1.
            mfvl = cSQL.SelectToList("select * from v_bulletin where zza_id = " + zza_id.ToString() + " order by cast (b_num as int)");

            // With no bulletins nothing is written, not even an empty file.
            if (mfvl.Count == 0) { return; }

            // Stays false until the first split, so the last file gets false only when everything
            // fits in a single document; every file closed at a split is passed true.
            bool first_kl = false;
            int doc_num = 0;
            string report_file = "";

            for (int i = 0; i < mfvl.Count; i++)
            {
                int b_id = Convert.ToInt32(cSQL.GetFieldValue(mfvl[i], "b_id"));
                string tmp_text = bulletinWrite(b_id, 0, 0, 0, false, new QuorumCalcItem());
                if (tmp_text != "")
                {
                    // Each rendered bulletin must contain the [start] marker. Everything before it
                    // (the RTF header) is taken once, from the first non-empty bulletin of the
                    // current file. After a split out_text is empty again, so the next file takes
                    // its own header.
                    if (out_text == "") { out_text = tmp_text.Substring(0, tmp_text.IndexOf("[start]")); }
                    // The 7 skipped characters are the marker itself. The bulletin's final brace
                    // is then cut off, so bodies can be chained and the group is closed once when
                    // the file is written.
                    tmp_text = tmp_text.Substring(tmp_text.IndexOf("[start]") + 7);
                    tmp_text = tmp_text.Substring(0, tmp_text.LastIndexOf('}'));
                    out_text += tmp_text;
                }
                // The last bulletin always closes the current file, whatever its own break flag
                // says.
                if (i == (mfvl.Count - 1))
                {
                    out_text += "}";
                    report_file = (doc_num == 0)
                        ? "bulletins_approval.rtf"
                        : "bulletins_approval" + doc_num.ToString() + ".rtf";
                    doc_num++;
                    process_report(out_text, cMisc.zzaDocumentsFolder + report_file, 0, true, first_kl);
                }
                else if (Convert.ToInt32(cSQL.GetFieldValue(mfvl[i + 1], "b_break_doc")) == 1)
                {
                    out_text += "}";
                    report_file = (doc_num == 0)
                        ? "bulletins_approval.rtf"
                        : "bulletins_approval" + doc_num.ToString() + ".rtf";
                    doc_num++;
                    process_report(out_text, cMisc.zzaDocumentsFolder + report_file, 0, true, true);
                    out_text = "";
                    first_kl = true;
                }
            }
        }

        /// <summary>
        /// Same splitting scheme as ShowBallotApproval, but it renders a personal ballot for
        /// shareholder sh_id, with representative sr_id and share count kl_share. A bulletin is
        /// included only if one of its sub-agenda items has a quorum entry for the shareholder's
        /// security. The files go to cMisc.filePath as bulletin.rtf, bulletin1.rtf and so on. The
        /// method returns how many bulletins produced text.
        /// </summary>
        public static int PrintShareholderBallot(int zza_id, int sh_id, int sr_id, double kl_share)
        {
            bool cvc_co_owners = false;
            QuorumCalcItem cvc_qci = new QuorumCalcItem();
            // The shareholder's security id. It selects the quorum item and filters the bulletins
            // below. ToInt32Safe yields 0 when it cannot convert the value, and then no co-owner
            // data is looked up.
            int ea_id_s_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_shareholder", "s_id", "where sh_id = " + sh_id));
            if (ea_id_s_id != 0)
            {
                QuorumCalc qc = new QuorumCalc();
                qc.Initialize();
                // A quorum item is looked up only when the meeting has more than one security;
                // with a single security cvc_qci stays a fresh item and co-ownership stays false.
                if (qc.m_items.Count > 1)
                {
                    cvc_qci = qc.FindQCIBys_id(ea_id_s_id);
                    // An m_type of -1 from FindQCIBys_id means the shareholder is not treated as
                    // co-owned.
                    cvc_co_owners = (cvc_qci.m_type == -1) ? false : true;
                }
            }

            int print_count = 0;
            string out_text = "";

            List<List<cSQL.myFieldValue>> mfvl = new List<List<cSQL.myFieldValue>>();
            mfvl = cSQL.SelectToList("select * from v_bulletin where zza_id = " + zza_id.ToString() + " order by cast (b_num as int)");

            if (mfvl.Count == 0) { return 0; }

            bool first_kl = false;
            int doc_num = 0;
            string report_file = "";

            for (int i = 0; i < mfvl.Count; i++)
            {
                string b_id = cSQL.GetFieldValue(mfvl[i], "b_id");

                // Skips bulletins with no sub-agenda entry in v_agenda_share_quorum for this
                // security, so the shareholder only gets ballots they can vote on. The split logic
                // below still runs for skipped bulletins.
                if (cMisc.QueryHasRows("select * from v_agenda_share_quorum where sa_id in (select sa_id from v_bulletin_subagenda" +
                    " where b_id = " + b_id + ") and s_id = " + ea_id_s_id))
                {
                    string tmp_text = bulletinWrite(Convert.ToInt32(b_id), sh_id, sr_id, kl_share, cvc_co_owners, cvc_qci);
                    if (tmp_text != "")
                    {
                        if (out_text == "") { out_text = tmp_text.Substring(0, tmp_text.IndexOf("[start]")); }
                        tmp_text = tmp_text.Substring(tmp_text.IndexOf("[start]") + 7);
                        tmp_text = tmp_text.Substring(0, tmp_text.LastIndexOf('}'));
                        out_text += tmp_text;
                        // Counts only bulletins that produced text. The caller gets 0 both when
                        // there are no bulletins and when none apply to this shareholder.
                        print_count++;
                    }
                }

                if (i == (mfvl.Count - 1))
                {
                    out_text += "}";
                    report_file = (doc_num == 0)
                        ? "bulletin.rtf"
                        : "bulletin" + doc_num.ToString() + ".rtf";
                    doc_num++;
                    process_report(out_text, cMisc.filePath + report_file, 1, false, first_kl);
                }
                else if (Convert.ToInt32(cSQL.GetFieldValue(mfvl[i + 1], "b_break_doc")) == 1)
                {
                    out_text += "}";
                    report_file = (doc_num == 0)
                        ? "bulletin.rtf"
                        : "bulletin" + doc_num.ToString() + ".rtf";
                    doc_num++;
                    process_report(out_text, cMisc.filePath + report_file, 1, false, true);
                    out_text = "";
                    first_kl = true;
                }
            }

            return print_count;
        }

        /// <summary>
        /// Fills the refusal-of-registration template for one shareholder and returns what
        /// generate_report gives back for refuse_decision.rtf. Commission members come from the
        /// meeting's counting commission (type zzag). The method returns an empty string when that
        /// commission has no members. A non-empty sr_representative switches the wording and the
        /// name line to the representative form.
        /// </summary>
        public static string RefuseDecisionWrite(string sh_name, string sr_representative, string sh_identification, string sr_refuse_reason)
        {
            using (new cWaitCursor())
            {
                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

                List<List<cSQL.myFieldValue>> mfvl = new List<List<cSQL.myFieldValue>>();
                // Rows with cm_is_head set sort first, then by cm_id. The first row becomes the
                // head and the second the first member, whether or not any row is flagged as head.
                mfvl = cSQL.SelectToList("select cm_pib from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = " +
                    ((int)cMisc.commission_type.zzag).ToString() + " order by cm_is_head desc, cm_id");
                string cm_head_pib = "";
                string cm_first_pib = "";
                string cm_list_pib = "";
                // Counts rows already read: 0 picks the head, 1 picks the first member, and every
                // later row is appended to cm_list_pib.
                int skip100b = 0;
                if (mfvl.Count > 0)
                {
                    for (int i = 0; i < mfvl.Count; i++)
                    {
                        if (skip100b == 0) { cm_head_pib = cSQL.GetFieldValue(mfvl[i], "cm_pib"); }
                        else if (skip100b == 1) { cm_first_pib = cSQL.GetFieldValue(mfvl[i], "cm_pib"); }
                        else
                        {
                            string cm_pib = cSQL.GetFieldValue(mfvl[i], "cm_pib");
                            // Each further member goes on a new RTF paragraph, three tabs in and
                            // in italics. With four members, two such lines are produced.
                            cm_list_pib += @"\par \tab\tab\tab\i " + cm_pib + @"\i0";
                        }
                        skip100b++;
                    }
                }
                else { return ""; }

                string ea_name_genitive = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
                string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                // Replaces the last character of the meeting type with "их" to get the form used
                // in the text. It needs a non-empty zza_type1, because Substring throws on a
                // length of -1.
                zza_type1 = zza_type1.Substring(0, zza_type1.Length - 1) + "их";

                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict["sr_representative"] = (sr_representative != "") ? "представника акціонера " : "";
                dict["zza_type1"] = zza_type1.ToLower();
                dict["ea_name_genitive"] = ea_name_genitive;
                dict["ea_edrpou"] = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + ea_id);
                dict["zza_town"] = cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id);
                dict["zza_date"] = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
                dict["cm_head_pib"] = cm_head_pib;
                dict["cm_first_pib"] = cm_first_pib;
                dict["cm_list_pib"] = cm_list_pib;
                // With a representative the name reads "<name> (<identification>) -
                // <representative> - ". Without one it is the bare name. Either way it is escaped
                // for RTF.
                dict["sh_name"] = cMisc.PrepareForRtfOut(sh_name + (sr_representative != "" ?
                    " (" + sh_identification + ") - " + sr_representative + " - " : ""));
                dict["sr_refuse_reason"] = sr_refuse_reason;
                dict["cm_head_pib_short"] = cMisc.PibToShort(cm_head_pib);

                string report_file = (cMisc.zzaDocumentsFolder + "refuse_decision.rtf");
                return (generate_report(0, "", "refuse_decision", "Рішення про відмову в реєстрації", dict, report_file, 0, true, false));
            }
        }

        /// <summary>
        /// Writes the full shareholder register list for the current meeting into shareholders.rtf
        /// from the template chosen on the form. The template is split at [shareholder_list].
        /// Header fields are filled before that tag and signatories after it. One bordered table
        /// per security is put in between. Output is passed to process_report as a list of text
        /// chunks, and the resulting file name is returned, or an empty string on a failed quorum
        /// check or a missing template.
        /// </summary>
        public string ShareholderListWrite()
        {
            using (new cWaitCursor())
            {
                // Number of decimals used when printing vote percentages; 5 is passed as the
                // default.
                int quorum_precision = cMisc.GetQuorumPrecision(5);

                QuorumCalc qc = new QuorumCalc();
                qc.Initialize();
                if (!qc.Validate()) { return ""; }

                string text = get_template(0, template.SelectedValue.ToString(), "", template.Text);
                if (text == "") { return ""; }

                string tg1 = "[shareholder_list]";
                // The template must contain [shareholder_list]; if it is absent IndexOf returns -1
                // and Substring throws.
                string pre_text = text.Substring(0, text.IndexOf(tg1));
                string post_text = text.Substring(text.IndexOf(tg1) + tg1.Length);

                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
                string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                zza_type1 = zza_type1.Substring(0, zza_type1.Length - 1) + "их";

                pre_text = pre_text.Replace("[zza_type1]", zza_type1.ToLower());
                pre_text = pre_text.Replace("[ea_name_genitive]", cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id));
                pre_text = pre_text.Replace("[ea_edrpou]", cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + ea_id));
                pre_text = pre_text.Replace("[zza_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));
                post_text = post_text.Replace("[zza_head_name]", cMisc.PibToShort(cMisc.SelectFieldValue("v_zza", "zza_head_name", "where zza_id = " + fMain.zza_id)));
                post_text = post_text.Replace("[zza_secretary]", cMisc.PibToShort(cMisc.SelectFieldValue("v_zza", "zza_secretary", "where zza_id = " + fMain.zza_id)));

                List<List<cSQL.myFieldValue>> mfvl = new List<List<cSQL.myFieldValue>>();

                // Counts rows written into the current chunk, across all securities; it is not
                // reset per security.
                int first_page = 0;
                List<string> out_text_l = new List<string>();

                string out_text = pre_text;

                // Header row of eight bordered columns whose right edges are at 456 to 15887
                // twips. The data rows below repeat the same cell layout so the columns line up.
                string rtf_head = @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs" +
                    @"\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                    @" \cellx456\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                    @" \cellx3500\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                    @" \cellx6855\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                    @" \cellx10207\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                    @" \cellx11627\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0" +
                    @"\clpadr0\clpadft3\clpadfr3 \cellx13047\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0" +
                    @"\clpadr0\clpadft3\clpadfr3 \cellx14467\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0" +
                    @"\clpadr0\clpadft3\clpadfr3 \cellx15887\pard\intbl\b\qc\fs20 № з/п\cell П.І.Б. або повне найменування акціонера\cell" +
                    @" Паспорт/ідентифікаційний код\cell Адреса акціонера (місце проживання або юридична адреса / адреса для поштових відправлень)" +
                    @"\cell Кількість цінних паперів (шт.)\cell Кількість голосуючих цінних паперів (шт.)\cell Частка в загальній кількості голосуючих цінних паперів (%)" +
                    @"\cell Підпис акціонера, що прибув на збори\cell\b0\row\pard";

                foreach (KeyValuePair<string, QuorumCalcItem> item in qc.m_items)
                {
                    mfvl.Clear();
                    mfvl = cSQL.SelectToList("select * from v_shareholder where s_id = " + item.Value.m_s_id + " and r_id = " + qc.m_r_id + " order by sh_name");
                    int row_num = 1;
                    if (mfvl.Count > 0)
                    {
                        // A security heading with its ISIN is printed only when the meeting covers
                        // more than one security; with one security the table follows the template
                        // text directly.
                        if (qc.m_items.Count > 1)
                        {
                            out_text += @"\par\b\fs24\ql" + item.Value.GetDescription() + ", Код ISIN: " + item.Value.m_isin + @" \b0";
                        }
                        
                        out_text += @"\par";
                        out_text += rtf_head;
                        for (int i = 0; i < mfvl.Count; i++)
                        {
                            // After 1000 rows the accumulated text is moved into out_text_l and a
                            // new chunk starts. A chunk can therefore end in the middle of a
                            // security's table. The last chunk, with post_text, is added after the
                            // loop.
                            if (first_page >= 1000)
                            {
                                out_text_l.Add(out_text);
                                first_page = 0;
                                out_text = "";
                            }

                            // The vote percentage comes from the quorum item's own calculation
                            // applied to the shareholder's voting shares.
                            double sh_quorum = item.Value.GetSHVotePercent(
                                Convert.ToDouble(cSQL.GetFieldValue(mfvl[i], "sh_vote_share")));

                            double sh_kl = Convert.ToDouble(cSQL.GetFieldValue(mfvl[i], "sh_kl_share"));
                            double sh_vote = Convert.ToDouble(cSQL.GetFieldValue(mfvl[i], "sh_vote_share"));

                            // Every RTF table row must restate its \trowd cell layout. The number,
                            // name, identification and address cells are left-aligned and escaped.
                            // The counts use group separators of the current culture, for example
                            // 12345 as "12,345" under en-US. The last, signature cell is left
                            // empty.
                            out_text += @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs" +
                                @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                                @" \cellx456" +
                                @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                                @" \cellx3500" +
                                @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                                @" \cellx6855" +
                                @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                                @" \cellx10207" +
                                @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                                @" \cellx11627" +
                                @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                                @" \cellx13047" +
                                @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                                @" \cellx14467" +
                                @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3" +
                                @" \cellx15887 \pard\intbl\qc\fs20 " + row_num + @"\cell\ql " +
                                cMisc.PrepareForRtfOut(cSQL.GetFieldValue(mfvl[i], "sh_name")) + @"\cell\ql " + //sh_name
                                cMisc.PrepareForRtfOut(cSQL.GetFieldValue(mfvl[i], "sh_identification")) + @"\cell " + //sh_identification
                                cMisc.PrepareForRtfOut(cMisc.ModifyAddress(cSQL.GetFieldValue(mfvl[i], "sh_address"), cSQL.GetFieldValue(mfvl[i], "sh_country"))) + //sh_address
                                @"\cell\qc " +
                                sh_kl.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) +
                                @"\cell " +
                                sh_vote.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) +
                                @"\cell " +
                                cMisc.PercentToString(sh_quorum, quorum_precision) +
                                @"\cell\cell\row\pard";
                            
                            // row_num restarts at 1 for each security, while first_page keeps
                            // counting for chunking.
                            row_num++;
                            first_page++;
                        }
                    }
                }
                out_text += post_text;
                out_text_l.Add(out_text);

                string report_file = (cMisc.zzaDocumentsFolder + "shareholders.rtf");
                string new_file = process_report(out_text_l, report_file, 0, false);
                return new_file;
            }
        }

        /// <summary>
        /// Builds the list of shareholders registered for the meeting, one table per security. The
        /// columns after the number and name are configured per issuer in t_reg_report_field. Each
        /// table ends with a totals row. The table and the counters are put into the chosen
        /// template through generate_report, which writes shareholders_registered.rtf.
        /// </summary>
        public string ShareholderRegisteredListWrite()
        {
            using (new cWaitCursor())
            {
                int quorum_precision = cMisc.GetQuorumPrecision(5);

                QuorumCalc qc = new QuorumCalc();
                qc.Initialize();
                if (!qc.Validate()) { return ""; }

                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

                List<List<cSQL.myFieldValue>> mfvl_r = new List<List<cSQL.myFieldValue>>();
                // Ordered by rf_num, so the configured order is the column order; rf_name picks
                // the value and rf_caption is the header text.
                mfvl_r = cSQL.SelectToList("select * from t_reg_report_field where ea_id = " + ea_id + " order by rf_num");

                string[] report_fields = new string[mfvl_r.Count];
                string[] report_fields_c = new string[mfvl_r.Count];
                // Number of configured columns; rfc is also the loop bound for every column loop
                // below.
                byte rfc = 0;
                if (mfvl_r.Count > 0)
                {
                    for (int i = 0; i < mfvl_r.Count; i++)
                    {
                        report_fields[rfc] = cSQL.GetFieldValue(mfvl_r[i], "rf_name");
                        report_fields_c[rfc] = cSQL.GetFieldValue(mfvl_r[i], "rf_caption");
                        rfc++;
                    }
                }

                const int width1 = 10431;
                int rfc1;
                if (rfc <= 0) { rfc1 = 1; }
                else { rfc1 = rfc; }
                // Integer division, so any remainder is dropped: with 4 columns 10431/4 = 2607
                // twips each, and the edges become 8063, 10670, 13277 and 15884. rfc1 keeps the
                // divisor at least 1 when nothing is configured.
                double w2 = width1 / rfc1;

                string rtf_head = @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs" +
                    @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3\cellx456\ " +
                    @"\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3\cellx5456\ ";
                // With no configured columns the name column stretches to 15887 so the table still
                // spans the page.
                if (rfc == 0) { rtf_head = @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs" +
                    @" \clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3\cellx456\ " +
                    @"\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs\clpadt0\clpadr0\clpadft3\clpadfr3\cellx15887\ "; }

                for (int k = 0; k < rfc; k++)
                {
                    rtf_head += @"\clvertalc\clbrdrl\brdrs\clbrdrr\brdrs\clbrdrt\brdrs\clbrdrb\brdrs" +
                        @"\clpadt0\clpadr0\clpadft3\clpadfr3\cellx" + (5456 + w2 * (k + 1)).ToString() + @" ";
                }

                List<List<cSQL.myFieldValue>> mfvl = new List<List<cSQL.myFieldValue>>();
                string out_text = ""; //- весь основний текст списку                //
                int total_shr_count = 0;
                // After the loop this holds the last security processed; the distinct-shareholder
                // count further down is taken for that security only.
                QuorumCalcItem qci = new QuorumCalcItem();

                foreach (KeyValuePair<string, QuorumCalcItem> item in qc.m_items)
                {
                    qci = item.Value;

                    if (qc.m_items.Count > 1)
                    {
                        out_text += @"\par\b\fs24\ql" + item.Value.GetDescription() + ", Код ISIN: " + item.Value.m_isin + @" \b0";
                    }
                    out_text += @"\par" + rtf_head;

                    out_text += @"\pard\intbl\b\qc\fs20 № з/п\cell П.І.Б. або повне найменування акціонера\cell";

                    for (int k = 0; k < rfc; k++)
                    {
                        out_text += report_fields_c[k] + @"\cell ";
                    }
                    out_text += @"\b0\row\pard";

                    bool change_shr_count = true;
                    mfvl.Clear();
                    // Only registrations with a register date that were not refused, in order of
                    // registration time. One shareholder can appear in several rows.
                    mfvl = cSQL.SelectToList("select * from v_shareholder_registered where s_id = " + item.Value.m_s_id + " and r_id = " + qc.m_r_id +
                        " and sr_register_date is not null and sr_registration_refused <> 1 order by sr_register_date asc");

                    double sum_vote = 0;
                    double sum_kl = 0;
                    double sum_percent = 0;

                    List<int> sh_ids = new List<int>();

                    int row_num = 1;
                    total_shr_count += mfvl.Count;
                    if (mfvl.Count > 0)
                    {
                        for (int i = 0; i < mfvl.Count; i++)
                        {
                            double sr_kl_share = Convert.ToDouble(cSQL.GetFieldValue(mfvl[i], "sr_kl_share"));
                            // Per-registration values, from the registered share count. For
                            // example, 250 shares of 10000 issued with face value 0.5 give a sum
                            // of 125 and 2.5 percent.
                            double sr_summ = item.Value.m_face_value * sr_kl_share;
                            double sr_percent = sr_kl_share * 100 / item.Value.m_issued_shares;
                            double sr_vote_percent = item.Value.GetSHVotePercent(sr_kl_share);

                            int sh_id2 = cMisc.ToInt32Safe(cSQL.GetFieldValue(mfvl[i], "sh_id"));
                            // The sums use the shareholder's total holdings (sh_*), so a
                            // shareholder with several registration rows is added only once,
                            // tracked by sh_id.
                            if (!sh_ids.Contains(sh_id2))
                            {
                                sum_vote += Convert.ToDouble(cSQL.GetFieldValue(mfvl[i], "sh_vote_share"));
                                double sh_kl = Convert.ToDouble(cSQL.GetFieldValue(mfvl[i], "sh_kl_share"));
                                sum_kl += sh_kl;
                                sum_percent += sh_kl * 100 / item.Value.m_issued_shares;
                                sh_ids.Add(sh_id2);
                            }
                            // Each row repeats rtf_head because RTF needs the row definition
                            // before every row's cells.
                            out_text += rtf_head + @"\pard\intbl\qc\fs20 " + row_num + @"\cell\ql " + cMisc.PrepareForRtfOut(cSQL.GetFieldValue(mfvl[i], "sh_name_long")) + @"\cell\qc ";

                            for (int k = 0; k < rfc; k++)
                            {
                                // Known field names get computed or formatted output. sh_address
                                // also gets the country passed to ModifyAddress. Any other
                                // configured field is printed as the raw column value of that
                                // name, so rf_name must be a column of v_shareholder_registered.
                                switch (report_fields[k])
                                {
                                    case "sh_face_value":
                                        out_text += sr_summ.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture) + @"\cell ";
                                        break;
                                    case "sh_percent":
                                        out_text += cMisc.PercentToString(sr_percent, quorum_precision) + @"\cell ";
                                        change_shr_count = true;
                                        break;
                                    case "sh_percent_vote":
                                        out_text += cMisc.PercentToString(sr_vote_percent, quorum_precision) + @"\cell ";
                                        change_shr_count = true;
                                        break;
                                    case "sr_kl_share":
                                    case "sh_kl_share":
                                    case "sh_vote_share":
                                        double d = Convert.ToDouble(cSQL.GetFieldValue(mfvl[i], report_fields[k]));
                                        out_text += d.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + @"\cell ";
                                        change_shr_count = true;
                                        break;
                                    case "sh_address":
                                        out_text += cMisc.PrepareForRtfOut(
                                            cMisc.ModifyAddress(cSQL.GetFieldValue(mfvl[i], report_fields[k]), 
                                            cSQL.GetFieldValue(mfvl[i], "sh_country"))) + @"\cell ";
                                        break;
                                    default:
                                        out_text += cSQL.GetFieldValue(mfvl[i], report_fields[k]) + @"\cell ";
                                        break;
                                }
                            }
                            out_text += @"\row\pard";
                            row_num++;
                        }
                    }
                    // The totals row appears only when columns are configured. For each column it
                    // prints the matching total: registered shares from the quorum item, summed
                    // holdings and votes, summed holding percent, or the quorum from GetQuorum.
                    // Any other column gets an empty cell.
                    if (change_shr_count && rfc > 0)
                    {
                        out_text += rtf_head + @"\pard\intbl\qc\fs20\cell\ql\b Загалом\cell\qc ";
                        for (int k = 0; k < rfc; k++)
                        {
                            switch (report_fields[k])
                            {
                                case "sr_kl_share":
                                    out_text += item.Value.m_registered_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + @"\cell ";
                                    break;
                                case "sh_kl_share":
                                    out_text += sum_kl.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + @"\cell ";
                                    break;
                                case "sh_vote_share":
                                    out_text += sum_vote.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + @"\cell ";
                                    break;
                                case "sh_percent":
                                    out_text += cMisc.PercentToString(sum_percent, quorum_precision) + @"\cell ";
                                    break;
                                case "sh_percent_vote":
                                    double quorum = item.Value.GetQuorum();
                                    out_text += cMisc.PercentToString(quorum, quorum_precision) + @"\cell ";
                                    break;
                                default:
                                    out_text += @"\cell ";
                                    break;
                            }
                        }
                        out_text += @"\b0\row\pard";
                    }
                }
                string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                zza_type1 = zza_type1.Substring(0, zza_type1.Length - 1) + "их";

                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict["zza_type1"] = zza_type1.ToLower();
                dict["ea_name_genitive"] = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
                dict["ea_name"] = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = " + ea_id);
                dict["ea_address"] = cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_emitent_attributes", "ea_ur_address", "where ea_id = " + ea_id));
                dict["ea_edrpou"] = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + ea_id);
                dict["zza_date"] = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
                dict["shareholder_list"] = out_text;
                dict["cm_head_pib"] = cMisc.PibToShort(cMisc.SelectFieldValue("v_commission_member", "cm_pib",
                    "where zza_id = " + fMain.zza_id + " and cm_commission_type = " + ((int)cMisc.commission_type.zzag).ToString() + " and cm_is_head = 1"));

                // Distinct registered shareholders of the security held in qci, counted by
                // grouping on sh_id.
                mfvl = cSQL.SelectToList("select count(*) as cnt from (select sh_id from v_shareholder_registered where s_id = " + qci.m_s_id + " and r_id = " + qc.m_r_id +
                    " and sr_register_date is not null and sr_registration_refused <> 1 group by sh_id) a");
                int sh_count = (mfvl.Count > 0) ? cMisc.ToInt32Safe(cSQL.GetFieldValue(mfvl[0], "cnt")) : 0;
                // Counts registration rows with a non-zero share count across every security of
                // the registry, not per security and not distinct by shareholder.
                mfvl = cSQL.SelectToList("select count(*) as cnt from v_shareholder_registered where r_id = " + qc.m_r_id + " and sr_register_date is not null and sr_registration_refused <> 1 " +
                    " and sr_kl_share<>0");
                int sr_voting_count = (mfvl.Count > 0) ? cMisc.ToInt32Safe(cSQL.GetFieldValue(mfvl[0], "cnt")) : 0;
                dict["sh_count"] = sh_count.ToString();
                // The number of registration rows over all securities, not distinct shareholders.
                dict["sr_count"] = total_shr_count.ToString();
                dict["sr_voting_count"] = sr_voting_count.ToString();

                string report_file = (cMisc.zzaDocumentsFolder + "shareholders_registered.rtf");
                return (generate_report(0, template.SelectedValue.ToString(), "", template.Text, dict, report_file, 0, false, false));
            }
        }

        /// <summary>
        /// Fills the co-owners' consent template and writes coowners_vote_consent.rtf, returning
        /// the file name from process_report. The co-owners come from cvc_sh_ids and the voting
        /// co-owner from cvc_sh_id. Both are form state that must be set before this call. One copy
        /// of the &lt;coowners&gt; block is produced per co-owner, and their share counts are
        /// summed into [co_owners_votes].
        /// </summary>
        public string CoOwnersVoteConsentWrite()
        {
            using (new cWaitCursor())
            {
                string text = get_template(0, template.SelectedValue.ToString(), "", template.Text);
                if (text == "") { return ""; }

                string out_text = text;
                string pre_tmp_text = "";
                string post_tmp_text = "";
                // The block between <coowners> and </coowners> is used as the per-co-owner
                // fragment (pre_tmp_text). The [coowners] marker passed here is where the repeated
                // fragments are put later.
                cut_off_block(ref out_text, ref pre_tmp_text, "<coowners>", "</coowners>", "[coowners]");

                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
                string ea_name_genitive = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
                string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                zza_type1 = zza_type1.Substring(0, zza_type1.Length - 1) + "их";

                out_text = out_text.Replace("[ea_name_genitive]", ea_name_genitive);
                out_text = out_text.Replace("[zza_type1]", zza_type1.ToLower());
                out_text = out_text.Replace("[ea_edrpou]", cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + ea_id));
                out_text = out_text.Replace("[zza_town]", cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id));
                out_text = out_text.Replace("[zza_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));

                out_text = out_text.Replace("[co_owners_list]", cMisc.GetShName(cvc_sh_id));

                double total_votes = 0;
                for (int i = 0; i < cvc_sh_ids.Count; i++)
                {
                    total_votes += cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "sh_kl_share", "where sh_id = " + cvc_sh_ids[i]));
                    post_tmp_text += pre_tmp_text.Replace("[co_owners_name]", cMisc.SelectFieldValue("t_shareholder", "sh_name", "where sh_id = " + cvc_sh_ids[i]));
                }
                out_text = out_text.Replace("[coowners]", post_tmp_text);
                out_text = out_text.Replace("[co_owners_votes]", total_votes.ToString());
                // [co_owners_list] and [co_owners_who_will_vote] are both filled from cvc_sh_id,
                // the first through GetShName and the second from t_shareholder.sh_name.
                out_text = out_text.Replace("[co_owners_who_will_vote]", cMisc.SelectFieldValue("t_shareholder", "sh_name", "where sh_id = " + cvc_sh_id));

                string report_file = (cMisc.zzaDocumentsFolder + "coowners_vote_consent.rtf");
                return process_report(out_text, report_file, 0, false, false);
            }
        }
    }
}
