/*
 * Builds RTF minutes for a meeting's counting commission and a bulletin-seal report from the rows
 * of t_commission_member that belong to the current fMain.zza_id. Each of the three methods
 * queries the members ordered head first. It then walks them once to collect the full member list,
 * the head and first-member names and a run of signature-table rows for every later member, and
 * reads meeting and issuer fields from v_zza and v_emitent_attributes. The results go into a
 * placeholder dictionary, which is passed to generate_report with a template, title and output
 * path, and generate_report's result is returned. The methods differ in the
 * cm_count_commission_type filter, the placeholder key prefix, the template source and the extra
 * bulletin count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using Microsoft.Win32;
using PrireVia;



namespace PrireVia
{
    public partial class fNotificationDocument : Form
    {
        #region Count Commission ListWrite
        /// <summary>
        /// Builds the minutes of the counting commission (cm_count_commission_type 0) and returns
        /// the result of generate_report, or an empty string after a warning when no member rows
        /// exist; minutes_no goes into both the document and the file name, minutes_text is placed
        /// as given.
        /// </summary>
        public string count_commission_listWrite(string minutes_no, string minutes_text)
        {
            // The cWaitCursor object is disposed when this block exits, whether by the normal
            // return, the early empty return or an exception.
            using (new cWaitCursor())
            {

                // ea_id is read as text and concatenated into the later v_emitent_attributes
                // lookup.
                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

                List<List<cSQL.myFieldValue>> rows = new List<List<cSQL.myFieldValue>>();
                // Rows with a higher cm_is_head come first, then by cm_id, so row 0 is treated as
                // the head and row 1 as the first member; if no row is flagged, the lowest cm_id
                // takes the head's place.
                rows = cSQL.SelectToList("select cm_pib " +
                        "from t_commission_member " +
                        "where zza_id = " + fMain.zza_id +
                        " and cm_commission_type = 1 " +
                        " and cm_count_commission_type = 0 " +
                        "order by cm_is_head desc, cm_id"
                );

                string head = "";
                string mem1 = "";
                string mem = "";
                string signsmem = "";
                // i advances in step with j and decides the role of each member by position.
                int i = 0;
                if (rows.Count > 0)
                {
                    for (int j = 0; j < rows.Count; j++)
                    {
                        string pib = cSQL.GetFieldValue(rows[j], "cm_pib");
                        // Every member, head included, is appended after an RTF paragraph break
                        // and tab, so the list starts with a break; for rows A, B, C mem becomes
                        // "\par\tab A\par\tab B\par\tab C".
                        mem = mem + @"\par\tab " + pib;
                        if (i == 0)
                        {
                            head = pib;
                        }
                        else
                        {
                            // Example with four rows A, B, C, D: A becomes head, B becomes mem1,
                            // and only C and D produce signature rows; with a single row, mem1 and
                            // signsmem stay empty.
                            if (i == 1)
                            {
                                mem1 = pib;
                            }
                            else
                            {
                                // Each extra member adds three RTF table rows: a four-cell row
                                // whose second cell has a bottom border for the signature line and
                                // whose last cell holds the shortened name, a three-cell row with
                                // the "(підпис)" caption at 9 pt centred under that line before
                                // returning to 12 pt, and an empty spacer row; cell right edges
                                // are in twips (3600, 7000, 7100, 10200).
                                signsmem = signsmem +
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs \clvertalc " +
                                @"\cellx3600 \clvertalc\clbrdrb\brdrs \cellx7000 \clvertalc \cellx7100 \clvertalc \cellx10200 \pard\intbl\b\ql\b0\cell\cell\cell " + cMisc.PibToShort(pib) + 
                                @"\cell\row\pard " + 
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs " + 
                                @"\clvertalc \cellx3600 \clvertalc \cellx7000 \clvertalc \cellx10200 \pard\intbl\cell\fs18\qc " + 
                                @"(підпис)\fs24\cell\cell\row\pard" +
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs " +
                                @"\clvertalc \cellx3600 \clvertalc \cellx7000 \clvertalc \cellx10200 \pard\intbl\cell\cell\cell\row\pard";
                            }
                        }
                        i++;
                    }
                }
                else
                {
                    // An empty query result stops the method before any further lookups or file
                    // output, and the caller receives an empty string.
                    MessageBox.Show("Не зазначено жодного члена лічильної комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return "";
                }

                string ea_name_genitive = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
                string zza_type = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                // The last character of zza_type1 is replaced by "их" and the result is
                // lower-cased below; an empty zza_type1 makes Substring throw
                // ArgumentOutOfRangeException.
                zza_type = zza_type.Substring(0, zza_type.Length - 1) + "их";

                // Keys are passed unchanged to generate_report; the head and first member go
                // through cMisc.PibToShort, while the full list mem keeps the values as read from
                // the query.
                Dictionary<string, string> replaces = new Dictionary<string, string>();
                replaces["count_commission_minutes_no"] =  minutes_no;
                replaces["zza_type"] = zza_type.ToLower();
                replaces["zza_town"] = cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id);
                replaces["zza_date"] = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
                replaces["ea_name_genitive"] = ea_name_genitive;
                replaces["count_commission_members"] = mem;
                replaces["count_commission_minutes_text"] = minutes_text;
                replaces["count_commission_head"] = cMisc.PibToShort(head);
                replaces["count_commission_first_member"] = cMisc.PibToShort(mem1);
                replaces["count_commission_add_member"] = signsmem;

                // The folder value is used as a prefix directly, so it must already end with a
                // path separator; minutes_no "3" gives count_commission_report_3.rtf, an empty
                // minutes_no gives count_commission_report.rtf.
                string outFile = cMisc.zzaDocumentsFolder;
                if (minutes_no != "")
                {
                outFile = cMisc.zzaDocumentsFolder + "count_commission_report_" + minutes_no + ".rtf";
                }
                else
                {
                outFile = outFile + "count_commission_report.rtf";
                }

                // The template is picked by the "count_commission_minutes" key, with the fixed
                // title; the leading 0 and empty string are passed as they are.
                return generate_report(0, "", "count_commission_minutes", "Протокол лічильної комісії", replaces, outFile);
            }
        }
        #endregion
        #region Count Commission ListWrite
        /// <summary>
        /// Same flow as count_commission_listWrite but for the temporary counting commission: rows
        /// with cm_count_commission_type 1, placeholder keys and file name prefixed with "temp_",
        /// and the temp_count_commission_minutes template key.
        /// </summary>
        public string temp_count_commission_listWrite(string minutes_no, string minutes_text)
        {
            using (new cWaitCursor())
            {

                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

                List<List<cSQL.myFieldValue>> rows = new List<List<cSQL.myFieldValue>>();
                // Same ordering rule: flagged head first, then by cm_id, so index 0 fills
                // temp_count_commission_head and index 1 temp_count_commission_first_member.
                rows = cSQL.SelectToList("select cm_pib " +
                        "from t_commission_member " +
                        "where zza_id = " + fMain.zza_id +
                        " and cm_commission_type = 1 " +
                        " and cm_count_commission_type = 1 " +
						"order by cm_is_head desc, cm_id"
                );

                string head = "";
                string mem1 = "";
                string mem = "";
                string signsmem = "";
                int i = 0;
                if (rows.Count > 0)
                {
                    for (int j = 0; j < rows.Count; j++)
                    {
                        string pib = cSQL.GetFieldValue(rows[j], "cm_pib");
                        mem = mem + @"\par\tab " + pib;
                        if (i == 0)
                        {
                            head = pib;
                        }
                        else
                        {
                            if (i == 1)
                            {
                                mem1 = pib;
                            }
                            else
                            {
                                // Same three-row signature block as in the counting commission
                                // minutes, one block for each member from the third row on.
                                signsmem = signsmem +
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs \clvertalc " +
                                @"\cellx3600 \clvertalc\clbrdrb\brdrs \cellx7000 \clvertalc \cellx7100 \clvertalc \cellx10200 \pard\intbl\b\ql\b0\cell\cell\cell " + cMisc.PibToShort(pib) + 
                                @"\cell\row\pard " + 
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs " + 
                                @"\clvertalc \cellx3600 \clvertalc \cellx7000 \clvertalc \cellx10200 \pard\intbl\cell\fs18\qc " + 
                                @"(підпис)\fs24\cell\cell\row\pard" +
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs " +
                                @"\clvertalc \cellx3600 \clvertalc \cellx7000 \clvertalc \cellx10200 \pard\intbl\cell\cell\cell\row\pard";
                            }
                        }
                        i++;
                    }
                }
                else
                {
                    // The warning names the temporary commission; as above, the method returns an
                    // empty string and writes nothing.
                    MessageBox.Show("Не зазначено жодного члена тимчасової лічильної комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return "";
                }

                string ea_name_genitive = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
                string zza_type = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                // Same ending replacement as in the other minutes, with the same exception on an
                // empty zza_type1.
                zza_type = zza_type.Substring(0, zza_type.Length - 1) + "их";

                Dictionary<string, string> replaces = new Dictionary<string, string>();
                // Every key here carries the "temp_" prefix except the shared meeting and issuer
                // fields zza_type, zza_town, zza_date and ea_name_genitive.
                replaces["temp_count_commission_minutes_no"]= minutes_no;
                replaces["zza_type"] = zza_type.ToLower();
                replaces["zza_town"] = cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id);
                replaces["zza_date"] = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
                replaces["ea_name_genitive"] = ea_name_genitive;
                replaces["temp_count_commission_members"] = mem;
                replaces["temp_count_commission_minutes_text"] = minutes_text;
                replaces["temp_count_commission_head"] = cMisc.PibToShort(head);
                replaces["temp_count_commission_first_member"] = cMisc.PibToShort(mem1);
                replaces["temp_count_commission_add_member"] = signsmem;

                string outFile = cMisc.zzaDocumentsFolder;
                if (minutes_no != "")
                {
                // With minutes_no "2" the path is zzaDocumentsFolder +
                // temp_count_commission_report_2.rtf; without a number it is
                // temp_count_commission_report.rtf.
                outFile = cMisc.zzaDocumentsFolder + "temp_count_commission_report_" + minutes_no + ".rtf";
                }
                else
                {
                outFile = outFile + "temp_count_commission_report.rtf";
                }

                return generate_report(0, "", "temp_count_commission_minutes", "Протокол тимчасової лічильної комісії", replaces, outFile);
            }
        }
        #endregion
        #region Bulletin Seal ListWrite
        /// <summary>
        /// Builds the bulletin-seal report from the counting commission (cm_count_commission_type
        /// 0) and the issued bulletin count; unlike the two minutes methods it takes no number or
        /// text and uses a fixed file name.
        /// </summary>
        private string bulletin_seal_listWrite()
        {
            using (new cWaitCursor())
            {
            
                string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

                List<List<cSQL.myFieldValue>> rows = new List<List<cSQL.myFieldValue>>();
                rows = cSQL.SelectToList("select cm_pib " +
                        "from t_commission_member " +
                        "where zza_id = " + fMain.zza_id +
                        " and cm_commission_type = 1 " +
                        " and cm_count_commission_type = 0 " +
						"order by cm_is_head desc, cm_id"
                );

                string head = "";
                string mem1 = "";
                string mem = "";
                string signsmem = "";
                int i = 0;
                // Member roles are assigned exactly as in the minutes: row 0 head, row 1 first
                // member, later rows signature blocks.
                if (rows.Count > 0)
                {
                    for (int j = 0; j < rows.Count; j++)
                    {
                        string pib = cSQL.GetFieldValue(rows[j], "cm_pib");
                        mem = mem + @"\par\tab " + pib;
                        if (i == 0)
                        {
                            head = pib;
                        }
                        else
                        {
                            if (i == 1)
                            {
                                mem1 = pib;
                            }
                            else
                            {
                                signsmem = signsmem +
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs \clvertalc " +
                                @"\cellx3600 \clvertalc\clbrdrb\brdrs \cellx7000 \clvertalc \cellx7100 \clvertalc \cellx10200 \pard\intbl\b\ql\b0\cell\cell\cell " + cMisc.PibToShort(pib) + 
                                @"\cell\row\pard " + 
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs " + 
                                @"\clvertalc \cellx3600 \clvertalc \cellx7000 \clvertalc \cellx10200 \pard\intbl\cell\fs18\qc " + 
                                @"(підпис)\fs24\cell\cell\row\pard" +
                                @"\trowd\trgaph108 \trbrdrl\brdrs\trbrdrt\brdrs\trbrdrr\brdrs\trbrdrb\brdrs " +
                                @"\clvertalc \cellx3600 \clvertalc \cellx7000 \clvertalc \cellx10200 \pard\intbl\cell\cell\cell\row\pard";
                            }
                        }
                        i++;
                    }
                }
                else
                {
                    MessageBox.Show("Не зазначено жодного члена лічильної комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return "";
                }

                string ea_name_genitive = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
                string zza_type = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
                zza_type = zza_type.Substring(0, zza_type.Length - 1) + "их";
                string bulletin_amount = cMisc.SelectFieldValue("v_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id);
                string bulletin_amount_text = cMisc.NumberToString(Convert.ToDouble(bulletin_amount),"");

                Dictionary<string, string> replaces = new Dictionary<string, string>();
                replaces["zza_type"] = zza_type.ToLower();
                replaces["zza_town"] = cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id);
                replaces["zza_date"] = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
                replaces["ea_name_genitive"] = ea_name_genitive;
                // Member placeholders reuse the counting commission key names, without any minutes
                // number or text.
                replaces["count_commission_members"] = mem;
                replaces["count_commission_head"] = cMisc.PibToShort(head);
                replaces["count_commission_first_member"] = cMisc.PibToShort(mem1);
                replaces["count_commission_add_member"] = signsmem;
                // Both the raw count and its text form from cMisc.NumberToString are supplied.
                replaces["bulletin_amount"] = bulletin_amount;
                replaces["bulletin_amount_text"] = bulletin_amount_text;

                // The name is fixed, so every run targets the same path in zzaDocumentsFolder.
                string outFile = cMisc.zzaDocumentsFolder + "bulletin_seal_report.rtf"; ;

                // The template comes from the form's template control: its SelectedValue as the
                // second argument and its displayed Text as the title, with an empty template key;
                // SelectedValue must not be null or ToString throws NullReferenceException.
                return generate_report(0, template.SelectedValue.ToString(), "", template.Text, replaces, outFile);
            }
        }
        #endregion
    }
}
