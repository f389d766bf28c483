/*
 * Builds rich-text pieces of a notification and a ballot from candidate and shareholder records.
 * One group of methods fills a text template: ParsePersonInfo walks a person's fields, hands each
 * one to ParsePersonInfoValue or ParsePersonInfoIfValue, and raises "some filled" and "some not
 * filled" flags. SetFilledInfo then reads those flags, for the candidate and for the
 * representatives, to keep one of nine notes about how complete the data is. A second group reads
 * rows of v_candidate_info and writes RTF paragraphs straight into a string, with
 * CandidateApplicationFillInfo adding a completeness sentence. The last two methods look up the
 * shareholder's type and pass the ballot text to process_report, one to show it and one to print
 * it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PrireVia
{
    public partial class fNotificationDocument : Form
    {
        // Повідомлення
        private static void ParsePersonInfo(ref string templ_str, Dictionary<string, string> values,
            string[] fields, string[] iffields, ref bool at_least_one_filled, ref bool at_least_one_not_filled, ref bool application_available)
        {
            // Only ever sets the ref flags to true and never resets them, so the caller must start
            // them at false and can run this for several people to pool the result.
            // application_available, by contrast, is overwritten on every call. Each plain field
            // is counted and rendered in this loop. The yes/no fields in iffields are handled in
            // the loop after it.
            for (int i = 0; i < fields.Count(); i++)
            {
                // A field counts as filled only when its key exists and its value is not "". A
                // missing key and an empty value both count as not filled. For example, two fields
                // with text and one absent leave both flags true.
                if (values.ContainsKey(fields[i]) && values[fields[i]] != "")
                {
                    at_least_one_filled = true;
                }
                else
                {
                    at_least_one_not_filled = true;
                }

                // An absent key is read as "", so its template section is removed below instead of
                // the dictionary lookup throwing.
                string str = values.ContainsKey(fields[i]) ? values[fields[i]] : "";
                // Experience is shown as a whole number with current-culture grouping from "#,#0",
                // followed by a space and the word that cMisc.YearToString gives for that number.
                // For example, "12" becomes "12 " plus YearToString(12).
                if (fields[i] == "ci_experience" && str != "")
                {
                    int y = cMisc.ToInt32Safe(str);
                    str = y.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture) + " " + cMisc.YearToString(y);
                }
                // Runs for every field, empty or not, so each field's tagged section is always
                // resolved and the raw tags do not stay in the output.
                ParsePersonInfoValue(ref templ_str, str, fields[i]);
            }

            // Only an exact "1" marks the application as available; an absent key, "0" or any
            // other text gives false. It is worked out before the loop because the loop uses it
            // for the ci_application_available entry.
            application_available = values.ContainsKey("ci_application_available") && values["ci_application_available"] == "1";
            for (int i = 0; i < iffields.Count(); i++)
            {
                // The application flag is kept out of the completeness flags. Every other yes/no
                // field counts as filled when its value is "0" or "1", so an explicit "no" still
                // counts as filled. An absent key, an empty value or any other text counts as not
                // filled.
                if (iffields[i] != "ci_application_available")
                {
                    if (values.ContainsKey(iffields[i]))
                    {
                        if (values[iffields[i]] == "0" || values[iffields[i]] == "1")
                        {
                            at_least_one_filled = true;
                            // continue goes straight to the next field. The ParsePersonInfoIfValue
                            // calls below are therefore reached only for ci_application_available
                            // and for fields whose value is not "0" or "1".
                            continue;
                        }
                    }
                    at_least_one_not_filled = true;
                }

                if (iffields[i] == "ci_application_available")
                {
                    // Here the no-argument is the negation of the yes-argument, so exactly one of
                    // the two sub-sections is kept and this section is never dropped as a whole.
                    ParsePersonInfoIfValue(ref templ_str, application_available, !application_available, iffields[i]);
                }
                else
                {
                    // yes holds only for "1" and no only for "0". When neither holds,
                    // ParsePersonInfoIfValue clears the whole section.
                    ParsePersonInfoIfValue(ref templ_str, (values.ContainsKey(iffields[i]) && values[iffields[i]] == "1"),
                        (values.ContainsKey(iffields[i]) && values[iffields[i]] == "0"), iffields[i]);
                }
            }

            // When every field was filled, a ci_partial_information_available of "1" forces the
            // not-filled flag on, so SetFilledInfo reads the person as partly filled. For example,
            // all fields with text gives filled=true and not_filled=false; with this flag the pair
            // becomes true/true. The override has no effect when some field was already empty or
            // when nothing was filled.
            if (at_least_one_filled && !at_least_one_not_filled
                && values.ContainsKey("ci_partial_information_available") && values["ci_partial_information_available"] == "1")
            {
                at_least_one_not_filled = true;
            }
        }

        /// <summary>
        /// Handles one plain field. It passes the field's &lt;field&gt; and &lt;/field&gt; tags and
        /// its [field] placeholder to cut_off_block, which puts that section into block_value. It
        /// fills [ci_value] inside the section and writes the result back at the placeholder. An
        /// empty value removes the section's fixed label text along with the value.
        /// </summary>
        private static void ParsePersonInfoValue(ref string templ_str, string value, string field)
        {
            string block_value = "";

            cut_off_block(ref templ_str, ref block_value, "<" + field + ">", "</" + field + ">", "[" + field + "]");

            // With an empty value the section becomes "", so neither a label nor a blank value
            // appears in the output.
            if (value != "")
            {
                // Only the field value goes through cMisc.PrepareForRtfOut. The surrounding
                // section text is inserted as it stands in the template.
                block_value = block_value.Replace("[ci_value]", cMisc.PrepareForRtfOut(value));
            }
            else
                block_value = "";

            // string.Replace changes every occurrence, so a placeholder repeated in the template
            // gets the same text each time.
            templ_str = templ_str.Replace("[" + field + "]", block_value);
        }

        /// <summary>
        /// Handles one yes/no field. It takes the field's section and then cuts the &lt;ci_yes&gt;
        /// and &lt;ci_no&gt; sub-sections out of that section, not out of the whole template. This
        /// lets every field's section reuse the same two tag names. One sub-section is kept
        /// according to the flags, or the whole section is cleared.
        /// </summary>
        private static void ParsePersonInfoIfValue(ref string templ_str, bool yes, bool no, string field)
        {
            string block_value = "";
            string block_value_yes = "";
            string block_value_no = "";

            cut_off_block(ref templ_str, ref block_value, "<" + field + ">", "</" + field + ">", "[" + field + "]");

            // The sub-sections are cut from block_value, so ci_yes and ci_no sections belonging to
            // fields not yet processed stay untouched in templ_str.
            cut_off_block(ref block_value, ref block_value_yes, "<ci_yes>", "</ci_yes>", "[ci_yes]");
            cut_off_block(ref block_value, ref block_value_no, "<ci_no>", "</ci_no>", "[ci_no]");
            // yes is tested first, so if a caller passes both as true the yes text wins.
            if (yes)
            {
                block_value = block_value.Replace("[ci_yes]", block_value_yes);
                block_value = block_value.Replace("[ci_no]", "");
            }
            else if (no)
            {
                block_value = block_value.Replace("[ci_no]", block_value_no);
                block_value = block_value.Replace("[ci_yes]", "");
            }
            else
                block_value = "";

            templ_str = templ_str.Replace("[" + field + "]", block_value);
        }

        /// <summary>
        /// Keeps at most one of nine help texts inside the ci_fillinfo section. The choice depends
        /// on whether the candidate's fields and the representatives' fields are all filled, partly
        /// filled or not filled, and it applies only when the application is available. The pair
        /// (true, false) means all filled, (true, true) means partly filled and (false, true) means
        /// none filled.
        /// </summary>
        private static void SetFilledInfo(ref string templ_str, bool at_least_one_filled, bool at_least_one_not_filled,
            bool repr_at_least_one_filled, bool repr_at_least_one_not_filled, bool application_available)
        {
            string block_value = "";

            cut_off_block(ref templ_str, ref block_value, "<ci_fillinfo>", "</ci_fillinfo>", "[ci_fillinfo]");


            // The order of these names matters: index i of the chosen case maps to the name at
            // position i, which is numbered one higher (index 0 is ci_fimode1).
            string[] fillinfo_help_texts =
            {
                "ci_fimode1", "ci_fimode2", "ci_fimode3", "ci_fimode4", "ci_fimode5", "ci_fimode6", "ci_fimode7", "ci_fimode8", "ci_fimode9"
            };

            // Stays -1, and so removes all nine texts, when the application is not available or
            // when either pair of flags is (false, false). The nine branches below cover every
            // combination of the three states for the candidate with the three states for the
            // representatives.
            int use_fillinfo = -1;
            if (application_available)
            {
                if (at_least_one_filled && !at_least_one_not_filled
                    && repr_at_least_one_filled && !repr_at_least_one_not_filled)
                {
                    // А – Всі поля мають значення, не обрана інформація типу «не застосовується», 
                    // присутні значення полів представника, не обрана інформація типу «не застосовується».
                    use_fillinfo = 0;
                }
                else if (at_least_one_filled && at_least_one_not_filled
                    && repr_at_least_one_filled && !repr_at_least_one_not_filled)
                {
                    // Б – Принаймні одне поле має значення, принаймні одне поле не має значення, 
                    // присутні значення полів представника, не обрана інформація типу «не застосовується».
                    use_fillinfo = 1;
                }
                else if (!at_least_one_filled && at_least_one_not_filled
                    && repr_at_least_one_filled && !repr_at_least_one_not_filled)
                {
                    // В – Жодного значення поля не присутнє, 
                    // принаймні одне поле має значення «не застосовується» або «відсутнє», 
                    // присутні значення полів представника, не обрана інформація типу «не застосовується».
                    use_fillinfo = 2;
                }
                else if (at_least_one_filled && !at_least_one_not_filled
                    && repr_at_least_one_filled && repr_at_least_one_not_filled)
                {
                    // Г – Всі поля мають значення, не обрана інформація типу «не застосовується», 
                    // присутні значення полів представника, принаймні одне поле представника має значення «не застосовується» або «відсутнє».
                    use_fillinfo = 3;
                }
                else if (at_least_one_filled && !at_least_one_not_filled
                    && !repr_at_least_one_filled && repr_at_least_one_not_filled)
                {
                    // Д – Всі поля мають значення, не обрана інформація типу «не застосовується», 
                    // жодне значення поля представника не присутнє, 
                    // принаймні одне поле представника має значення «не застосовується» або «відсутнє».
                    use_fillinfo = 4;
                }
                else if (at_least_one_filled && at_least_one_not_filled
                    && repr_at_least_one_filled && repr_at_least_one_not_filled)
                {
                    // Е – Принаймні одне поле має значення, принаймні одне поле не має значення, 
                    // присутні значення полів представника, принаймні одне поле представника має значення «не застосовується» або «відсутнє».
                    use_fillinfo = 5;
                }
                else if (at_least_one_filled && at_least_one_not_filled
                    && !repr_at_least_one_filled && repr_at_least_one_not_filled)
                {
                    // Є – Принаймні одне поле має значення, принаймні одне поле не має значення, 
                    // жодне значення поля представника не присутнє, 
                    // принаймні одне поле представника має значення «не застосовується» або «відсутнє».
                    use_fillinfo = 6;
                }
                else if (!at_least_one_filled && at_least_one_not_filled
                    && repr_at_least_one_filled && repr_at_least_one_not_filled)
                {
                    // Ж – Жодного значення поля не присутнє, 
                    // принаймні одне поле має значення «не застосовується» або «відсутнє», 
                    // присутні значення полів представника, принаймні одне поле представника має значення «не застосовується» або «відсутнє».
                    use_fillinfo = 7;
                }
                else if (!at_least_one_filled && at_least_one_not_filled && !repr_at_least_one_filled && repr_at_least_one_not_filled)
                {
                    // З – Принаймні одне поле має значення «не застосовується» або «відсутнє», 
                    // жодне значення поля представника не присутнє, 
                    // принаймні одне поле представника має значення «не застосовується» або «відсутнє».
                    use_fillinfo = 8;
                }
            }


            // Each of the nine sub-sections is cut out in turn and replaced by its own text or by
            // "". For example, with use_fillinfo = 1 only ci_fimode2 keeps its text and the other
            // eight placeholders become empty.
            for (int i = 0; i < fillinfo_help_texts.Count(); i++)
            {
                string block_value_tmp = "";

                cut_off_block(ref block_value, ref block_value_tmp, "<" + fillinfo_help_texts[i] + ">", "</" + fillinfo_help_texts[i] + ">",
                    "[" + fillinfo_help_texts[i] + "]");

                if (i != use_fillinfo)
                {
                    block_value_tmp = "";
                }

                block_value = block_value.Replace("[" + fillinfo_help_texts[i] + "]", block_value_tmp);
            }

            // The section is written back after all nine placeholders inside it have been
            // resolved, so no raw ci_fimode tags reach the template.
            templ_str = templ_str.Replace("[ci_fillinfo]", block_value);
        }


        /// <summary>
        /// Writes the description of the candidate linked to ad_id as RTF text. For a natural
        /// person it writes the person's fields. For a legal entity it writes the entity's fields
        /// followed by its representatives' fields. In both cases the CandidateApplicationFillInfo
        /// sentence is added at the end. Returns "" when there is no candidate row.
        /// </summary>
        private static string CandidateInfoWrite(int ad_id)
        {
            List<List<cSQL.myFieldValue>> li = new List<List<cSQL.myFieldValue>>();

            // Only rows without a parent are candidates; rows with a parent are representatives.
            // If several rows match, only the first, li[0], is used.
            li = cSQL.SelectToList("select * from v_candidate_info where ad_id = " + ad_id + " and ci_parent_id is null");

            if (li.Count > 0)
            {
                // The RTF control words turn off bold, italic and underline and set the font size
                // to 20 half-points. The \fs24 added on return sets it back to 24 half-points.
                string candidate_info = @"\b0\i0\ul0\fs20";
                if (cSQL.GetFieldValue(li[0], "ci_type") == "0")
                {
                    // Кандидат є фізичною особою
                    if (li[0][26].fValue != "")
                    {
                        candidate_info = @"\b0\i0\ul0 , " + li[0][26].fValue.ToLower() + " - " + li[0][27].fValue + @"\fs20";
                    }

                    // Columns are visited in the view's column order, so the paragraphs follow
                    // that order and not the order of the cases. Empty values and column names
                    // with no case write nothing.
                    for (int i = 0; i < li[0].Count; i++)
                    {
                        if (li[0][i].fValue != "")
                        {
                            switch (li[0][i].fName)
                            {
                                case "ci_birth_year":
                                    candidate_info += @"\par Рік народження: " + li[0][i].fValue;
                                    break;
                                case "ci_who_offered":
                                    candidate_info += @"\par Особа (особи), що внесла пропозицію щодо даного кандидата: " + li[0][i].fValue;
                                    break;
                                case "ci_shares":
                                    candidate_info += @"\par Кількість, тип та/або клас належних кандидату акцій Товариства: " + li[0][i].fValue;
                                    break;
                                case "ci_education":
                                    candidate_info += @"\par Освіта: " + li[0][i].fValue;
                                    break;
                                case "ci_work":
                                    candidate_info += @"\par Місце роботи, посади, які обіймає кандидат у юридичних особах: " + li[0][i].fValue;
                                    break;
                                case "ci_experience":
                                    {
                                        string exp_str = "";
                                        if (li[0][i].fValue != "")
                                        {
                                            double e1 = Convert.ToDouble(li[0][i].fValue);
                                            exp_str = e1.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture) + " " + cMisc.YearToString(Convert.ToInt32(e1));
                                        }
                                        candidate_info += @"\par Загальний стаж роботи: " + exp_str;
                                    }
                                    break;
                                case "ci_last_experience":
                                    candidate_info += @"\par Інформація про стаж роботи протягом останніх п'яти років: " + li[0][i].fValue;
                                    break;
                                case "ci_previous_conviction":
                                    // Only "1" selects the "present" sentence; any other non-empty
                                    // value, such as "0", gives the "absent" one. The same rule
                                    // holds for every yes/no case in this file.
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par Наявна непогашена (незнята) судимість."
                                        : @"\par Відсутня непогашена (незнята) судимість.";
                                    break;
                                case "ci_prohibition":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par Наявна заборона обіймати певні посади та/або займатись певною діяльністю."
                                        : @"\par Відсутня заборона обіймати певні посади та/або займатись певною діяльністю.";
                                    break;
                                case "ci_is_affiliated_person":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par Кандидат є афілійованою особою Товариства."
                                        : @"\par Кандидат не є афілійованою особою Товариства.";
                                    break;
                                case "ci_affiliated_shareholders":
                                    candidate_info += @"\par Акціонери товариства, що є афілійованими особами кандидата: " + li[0][i].fValue;
                                    break;
                                case "ci_affiliated_boardsmembers":
                                    candidate_info += @"\par Посадові особи товариства, що є афілійованими особами кандидата: " + li[0][i].fValue;
                                    break;
                                case "ci_application_available":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par Наявна письмова заява кандидата про згоду на обрання членом органу акціонерного товариства."
                                        : @"\par Відсутня письмова заява кандидата про згоду на обрання членом органу акціонерного товариства.";
                                    break;
                            }
                        }
                    }
                    // The completeness sentence comes after all field paragraphs. It is driven by
                    // ci_id, not by ad_id.
                    candidate_info += CandidateApplicationFillInfo(Convert.ToInt32(cSQL.GetFieldValue(li[0], "ci_id")));
                }
                else
                {
                    // Кандидат є юридичною особою
                    for (int i = 0; i < li[0].Count; i++)
                    {
                        if (li[0][i].fValue != "")
                        {
                            switch (li[0][i].fName)
                            {
                                case "ci_address":
                                    candidate_info += @"\par Місцезнаходження: " + li[0][i].fValue;
                                    break;
                                case "ci_edrpou":
                                    candidate_info += @"\par Ідентифікаційний код: " + li[0][i].fValue;
                                    break;
                                case "ci_who_offered":
                                    candidate_info += @"\par Особа (особи), що внесла пропозицію щодо даного кандидата: " + li[0][i].fValue;
                                    break;
                                case "ci_shares":
                                    candidate_info += @"\par Кількість, тип та/або клас належних кандидату акцій Товариства: " + li[0][i].fValue;
                                    break;
                                case "ci_is_affiliated_person":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par Кандидат є афілійованою особою Товариства."
                                        : @"\par Кандидат не є афілійованою особою Товариства.";
                                    break;
                                case "ci_affiliated_shareholders":
                                    candidate_info += @"\par Акціонери товариства, що є афілійованими особами кандидата: " + li[0][i].fValue;
                                    break;
                                case "ci_application_available":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par Наявна письмова заява кандидата про згоду на обрання членом органу акціонерного товариства."
                                        : @"\par Відсутня письмова заява кандидата про згоду на обрання членом органу акціонерного товариства.";
                                    break;
                            }
                        }
                    }
                    List<List<cSQL.myFieldValue>> l2 = new List<List<cSQL.myFieldValue>>();
                    // Representatives are the rows whose ci_parent_id is this candidate's ci_id.
                    // Ordering by ci_id keeps them in a stable sequence. The header below is
                    // written once, and only if at least one representative exists.
                    l2 = cSQL.SelectToList("select * from v_candidate_info where ci_parent_id = " + cSQL.GetFieldValue(li[0], "ci_id") + " order by ci_id");
                    if (l2.Count > 0)
                    {
                        candidate_info += @"\par Фізичні особи, яких кандидат має намір уповноважити представляти свої інтереси в органі Товариства:";
                        // Representatives follow one another with no separator beyond their own
                        // \par breaks. Each one's text starts with whichever of its non-empty
                        // columns comes first in the view's column order.
                        for (int j = 0; j < l2.Count; j++)
                        {
                            for (int i = 0; i < l2[j].Count; i++)
                            {
                                if (l2[j][i].fValue != "")
                                {
                                    switch (l2[j][i].fName)
                                    {
                                        case "ci_name":
                                            candidate_info += @"\par Прізвище, ім'я, по батькові: " + l2[j][i].fValue;
                                            break;
                                        case "ci_birth_year":
                                            candidate_info += @"\par Рік народження: " + l2[j][i].fValue;
                                            break;
                                        case "ci_who_offered":
                                            candidate_info += @"\par Особа (особи), що внесла пропозицію щодо даного представника кандидата: " + l2[j][i].fValue;
                                            break;
                                        case "ci_shares":
                                            candidate_info += @"\par Кількість, тип та/або клас належних представнику кандидата акцій Товариства: " + l2[j][i].fValue;
                                            break;
                                        case "ci_education":
                                            candidate_info += @"\par Освіта: " + l2[j][i].fValue;
                                            break;
                                        case "ci_work":
                                            candidate_info += @"\par Місце роботи, посади, які обіймає представник кандидата у юридичних особах: " + l2[j][i].fValue;
                                            break;
                                        case "ci_experience":
                                            {
                                                string exp_str = "";
                                                if (l2[j][i].fValue != "")
                                                {
                                                    // Uses the same parsing, formatting and half-to-even
                                                    // rounding as the candidate's experience above.
                                                    double e1 = Convert.ToDouble(l2[j][i].fValue);
                                                    exp_str = e1.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture) + " " + cMisc.YearToString(Convert.ToInt32(e1));
                                                }
                                                candidate_info += @"\par Загальний стаж роботи: " + exp_str;
                                            }
                                            break;
                                        case "ci_last_experience":
                                            candidate_info += @"\par Інформація про стаж роботи протягом останніх п'яти років: " + l2[j][i].fValue;
                                            break;
                                        case "ci_previous_conviction":
                                            candidate_info += l2[j][i].fValue == "1"
                                                ? @"\par Наявна непогашена (незнята) судимість."
                                                : @"\par Відсутня непогашена (незнята) судимість.";
                                            break;
                                        case "ci_prohibition":
                                            candidate_info += l2[j][i].fValue == "1"
                                                ? @"\par Наявна заборона обіймати певні посади та/або займатись певною діяльністю."
                                                : @"\par Відсутня заборона обіймати певні посади та/або займатись певною діяльністю.";
                                            break;
                                        case "ci_is_affiliated_person":
                                            candidate_info += l2[j][i].fValue == "1"
                                                ? @"\par Представник кандидата є афілійованою особою Товариства."
                                                : @"\par Представник кандидата не є афілійованою особою Товариства.";
                                            break;
                                        case "ci_affiliated_shareholders":
                                            candidate_info += @"\par Акціонери товариства, що є афілійованими особами представника кандидата: " + l2[j][i].fValue;
                                            break;
                                        case "ci_affiliated_boardsmembers":
                                            candidate_info += @"\par Посадові особи товариства, що є афілійованими особами представника кандидата: " + l2[j][i].fValue;
                                            break;
                                        case "ci_application_available":
                                            candidate_info += l2[j][i].fValue == "1"
                                                ? @"\par Наявна письмова заява про згоду представляти інтереси кандидата - юридичної особи в органі акціонерного товариства."
                                                : @"\par Відсутня письмова заява про згоду представляти інтереси кандидата - юридичної особи в органі акціонерного товариства.";
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // For a legal entity the completeness sentence comes after the
                    // representatives' paragraphs and also takes their data into account.
                    candidate_info += CandidateApplicationFillInfo(Convert.ToInt32(cSQL.GetFieldValue(li[0], "ci_id")));
                }

                // Restores the 24 half-point size after the 20 half-point text, so content added
                // after this string is not left small.
                return candidate_info + @"\fs24";
            }

            // With no candidate row for ad_id, the caller gets an empty string and no font-size
            // change.
            return "";
        }


        /// <summary>
        /// Writes a numbered variant of the candidate description. Each field has a fixed number,
        /// so an empty field leaves a gap in the numbering, for example "1)" followed by "3)".
        /// Unlike CandidateInfoWrite, it writes no parenthesised suffix from columns 26 and 27 and
        /// adds no completeness sentence for either kind of candidate.
        /// </summary>
        private static string CandidateInfoFdmuWrite(int ad_id)
        {
            List<List<cSQL.myFieldValue>> li = new List<List<cSQL.myFieldValue>>();

            // Uses the same candidate query and first-row rule as CandidateInfoWrite.
            li = cSQL.SelectToList("select * from v_candidate_info where ad_id = " + ad_id + " and ci_parent_id is null");

            if (li.Count > 0)
            {
                string candidate_info = @"\b0\i0\ul0\fs20";
                if (cSQL.GetFieldValue(li[0], "ci_type") == "0")
                {
                    // Кандидат є фізичною особою
                    for (int i = 0; i < li[0].Count; i++)
                    {
                        if (li[0][i].fValue != "")
                        {
                            switch (li[0][i].fName)
                            {
                                case "ci_birth_year":
                                    candidate_info += @"\par 1) Рік народження - " + li[0][i].fValue + ".";
                                    break;
                                case "ci_who_offered":
                                    candidate_info += @"\par 2) " + li[0][i].fValue;
                                    break;
                                case "ci_shares":
                                    candidate_info += @"\par 3) " + li[0][i].fValue;
                                    break;
                                case "ci_education":
                                    candidate_info += @"\par 4) " + li[0][i].fValue;
                                    break;
                                case "ci_work":
                                    candidate_info += @"\par 5) " + li[0][i].fValue;
                                    break;
                                case "ci_experience":
                                    {
                                        string exp_str = "";
                                        if (li[0][i].fValue != "")
                                        {
                                            // Uses the same parsing, formatting and half-to-even
                                            // rounding as in CandidateInfoWrite.
                                            double e1 = Convert.ToDouble(li[0][i].fValue);
                                            exp_str = e1.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture) + " " + cMisc.YearToString(Convert.ToInt32(e1));
                                        }
                                        candidate_info += @"\par 6) Cтаж роботи - " + exp_str + ".";
                                    }
                                    break;
                                case "ci_last_experience":
                                    candidate_info += @"\par 7) " + li[0][i].fValue;
                                    break;
                                case "ci_previous_conviction":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par 8) Наявна непогашена судимість."
                                        : @"\par 8) Відсутня непогашена судимість.";
                                    break;
                                case "ci_prohibition":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par 9) Наявна заборона обіймати певні посади."
                                        : @"\par 9) Заборона обіймати певні посади відсутня.";
                                    break;
                                case "ci_is_affiliated_person":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par 10) Є афілійованою особою Товариства."
                                        : @"\par 10) Не є афілійованою особою Товариства.";
                                    break;
                                case "ci_affiliated_shareholders":
                                    candidate_info += @"\par 11) " + li[0][i].fValue;
                                    break;
                                case "ci_application_available":
                                    // Item 12 is written whenever the value is non-empty: "1"
                                    // gives the "present" wording and any other value gives the
                                    // "absent" wording.
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par 12) Письмова заява кандидата про згоду представляти у складі наглядової ради інтереси акціонера товариства є в наявності та містить інформацію наведену вище."
                                        : @"\par 12) Письмова заява кандидата про згоду представляти у складі наглядової ради інтереси акціонера товариства відсутня.";
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // Кандидат є юридичною особою
                    for (int i = 0; i < li[0].Count; i++)
                    {
                        if (li[0][i].fValue != "")
                        {
                            switch (li[0][i].fName)
                            {
                                case "ci_address":
                                    candidate_info += @"\par 1) " + li[0][i].fValue;
                                    break;
                                case "ci_edrpou":
                                    candidate_info += @"\par 2) Ідентфікаційний код - " + li[0][i].fValue + ".";
                                    break;
                                case "ci_who_offered":
                                    candidate_info += @"\par 3) " + li[0][i].fValue;
                                    break;
                                case "ci_shares":
                                    candidate_info += @"\par 4) " + li[0][i].fValue;
                                    break;
                                case "ci_is_affiliated_person":
                                    candidate_info += li[0][i].fValue == "1"
                                        ? @"\par 5) Кандидат є афілійованою особою Товариства."
                                        : @"\par 5) Кандидат не є афілійованою особою Товариства.";
                                    break;
                                case "ci_affiliated_shareholders":
                                    candidate_info += @"\par 6) " + li[0][i].fValue;
                                    break;
                            }
                        }
                    }
                    List<List<cSQL.myFieldValue>> l2 = new List<List<cSQL.myFieldValue>>();
                    // Representatives are listed without numbers, with the same labels and the
                    // same ordering by ci_id as in CandidateInfoWrite.
                    l2 = cSQL.SelectToList("select * from v_candidate_info where ci_parent_id = " + cSQL.GetFieldValue(li[0], "ci_id") + " order by ci_id");
                    if (l2.Count > 0)
                    {
                        candidate_info += @"\par Фізичні особи, яких кандидат має намір уповноважити представляти свої інтереси в органі Товариства:";
                        for (int j = 0; j < l2.Count; j++)
                        {
                            for (int i = 0; i < l2[j].Count; i++)
                            {
                                if (l2[j][i].fValue != "")
                                {
                                    switch (l2[j][i].fName)
                                    {
                                        case "ci_name":
                                            candidate_info += @"\par Прізвище, ім'я, по батькові: " + l2[j][i].fValue;
                                            break;
                                        case "ci_birth_year":
                                            candidate_info += @"\par Рік народження: " + l2[j][i].fValue;
                                            break;
                                        case "ci_who_offered":
                                            candidate_info += @"\par Особа (особи), що внесла пропозицію щодо даного представника кандидата: " + l2[j][i].fValue;
                                            break;
                                        case "ci_shares":
                                            candidate_info += @"\par Кількість, тип та/або клас належних представнику кандидата акцій Товариства: " + l2[j][i].fValue;
                                            break;
                                        case "ci_education":
                                            candidate_info += @"\par Освіта: " + l2[j][i].fValue;
                                            break;
                                        case "ci_work":
                                            candidate_info += @"\par Місце роботи, посади, які обіймає представник кандидата у юридичних особах: " + l2[j][i].fValue;
                                            break;
                                        case "ci_experience":
                                            {
                                                string exp_str = "";
                                                if (l2[j][i].fValue != "")
                                                {
                                                    double e1 = Convert.ToDouble(l2[j][i].fValue);
                                                    exp_str = e1.ToString("#,#0.##", System.Globalization.CultureInfo.CurrentCulture) + " " + cMisc.YearToString(Convert.ToInt32(e1));
                                                }
                                                candidate_info += @"\par Загальний стаж роботи: " + exp_str;
                                            }
                                            break;
                                        case "ci_last_experience":
                                            candidate_info += @"\par Інформація про стаж роботи протягом останніх п'яти років: " + l2[j][i].fValue;
                                            break;
                                        case "ci_previous_conviction":
                                            candidate_info += l2[j][i].fValue == "1"
                                                ? @"\par Наявна непогашена (незнята) судимість."
                                                : @"\par Відсутня непогашена (незнята) судимість.";
                                            break;
                                        case "ci_prohibition":
                                            candidate_info += l2[j][i].fValue == "1"
                                                ? @"\par Наявна заборона обіймати певні посади та/або займатись певною діяльністю."
                                                : @"\par Відсутня заборона обіймати певні посади та/або займатись певною діяльністю.";
                                            break;
                                        case "ci_is_affiliated_person":
                                            candidate_info += l2[j][i].fValue == "1"
                                                ? @"\par Представник кандидата є афілійованою особою Товариства."
                                                : @"\par Представник кандидата не є афілійованою особою Товариства.";
                                            break;
                                        case "ci_affiliated_shareholders":
                                            candidate_info += @"\par Акціонери товариства, що є афілійованими особами представника кандидата: " + l2[j][i].fValue;
                                            break;
                                        case "ci_affiliated_boardsmembers":
                                            candidate_info += @"\par Посадові особи товариства, що є афілійованими особами представника кандидата: " + l2[j][i].fValue;
                                            break;
                                        case "ci_application_available":
                                            candidate_info += l2[j][i].fValue == "1"
                                                ? @"\par Наявна письмова заява про згоду представляти інтереси кандидата - юридичної особи в органі акціонерного товариства."
                                                : @"\par Відсутня письмова заява про згоду представляти інтереси кандидата - юридичної особи в органі акціонерного товариства.";
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                return candidate_info + @"\fs24";
            }

            return "";
        }


        /// <summary>
        /// Returns one sentence on how complete the candidate's written application is, or "" when
        /// the application is not marked as available. Every listed field of the candidate is
        /// counted as filled or empty. For a legal entity the representatives' fields are counted
        /// as well, pooled over all representatives, and the result adds a remark about the
        /// representatives' data.
        /// </summary>
        private static string CandidateApplicationFillInfo(int ci_id)
        {
            List<List<cSQL.myFieldValue>> li = new List<List<cSQL.myFieldValue>>();

            // Reads the row by its own ci_id, so it works for the candidate rows that both callers
            // pass.
            li = cSQL.SelectToList("select * from v_candidate_info where ci_id = " + ci_id);

            // Only "1" leads to a sentence; any other value ends with "".
            if (cSQL.GetFieldValue(li[0], "ci_application_available") == "1")
            {
                bool at_least_one_filled = false;
                bool at_least_one_not_filled = false;
                string invalidPartData = "";

                if (cSQL.GetFieldValue(li[0], "ci_type") == "0")
                {
                    // Кандидат є фізичною особою
                    string[] fields = { "ci_birth_year", "ci_who_offered", "ci_shares", "ci_education", "ci_work"
                        , "ci_last_experience", "ci_previous_conviction", "ci_prohibition"
                        , "ci_is_affiliated_person", "ci_affiliated_shareholders", "ci_affiliated_boardsmembers" };

                    // For a natural person, eleven listed fields are counted, ci_last_experience
                    // among them. ci_experience and ci_application_available are not counted.
                    foreach (string item in fields)
                    {
                        if (cSQL.GetFieldValue(li[0], item) != "")
                        {
                            at_least_one_filled = true;
                        }
                        else
                        {
                            at_least_one_not_filled = true;
                        }
                    }
                }
                else
                {
                    // Кандидат є юридичною особою
                    string[] fields = { "ci_who_offered", "ci_shares", "ci_address", "ci_edrpou"
                        , "ci_is_affiliated_person", "ci_affiliated_shareholders" };
                    // For a legal entity, six entity fields are counted here, and the
                    // representatives are counted separately below.
                    foreach (string item in fields)
                    {
                        if (cSQL.GetFieldValue(li[0], item) != "")
                        {
                            at_least_one_filled = true;
                        }
                        else
                        {
                            at_least_one_not_filled = true;
                        }
                    }

                    // представники кандидата
                    List<List<cSQL.myFieldValue>> l2 = new List<List<cSQL.myFieldValue>>();
                    // Fetches the same representative rows that the text writers list, so the
                    // remark matches the representatives shown.
                    l2 = cSQL.SelectToList("select * from v_candidate_info where ci_parent_id = " + ci_id + " order by ci_id");
                    bool rep_at_least_one_filled = false;
                    bool rep_at_least_one_not_filled = false;
                    // No representatives at all counts as "none filled", which leads to the "no
                    // data about the representative(s)" remark.
                    if (l2.Count > 0)
                    {
                        string[] fields_r = { "ci_birth_year", "ci_who_offered", "ci_shares", "ci_education", "ci_work"
                            , "ci_experience", "ci_previous_conviction", "ci_prohibition"
                            , "ci_is_affiliated_person", "ci_affiliated_shareholders", "ci_affiliated_boardsmembers" };

                        // Flags are pooled over all representatives. For example, two complete
                        // representatives and a third with one empty field give (true, true) and
                        // the "part of the data is missing" remark.
                        for (int i = 0; i < l2.Count; i++)
                        {
                            foreach (string item in fields_r)
                            {
                                if (cSQL.GetFieldValue(l2[i], item) != "")
                                {
                                    rep_at_least_one_filled = true;
                                }
                                else
                                {
                                    rep_at_least_one_not_filled = true;
                                }
                            }
                        }
                    }
                    else
                        rep_at_least_one_not_filled = true;

                    // (true, true) gives the partial remark and (false, true) gives the missing
                    // remark. When everything is filled, invalidPartData stays "" and no remark
                    // about representatives is added.
                    if (rep_at_least_one_filled && rep_at_least_one_not_filled)
                    {
                        invalidPartData = "відсутня частина відомостей про представника(ів) кандидата";
                    }
                    else if (!rep_at_least_one_filled && rep_at_least_one_not_filled)
                        invalidPartData = "відсутні відомості про представника(ів) кандидата";
                }

                // The candidate's own flags pick the sentence. A representative remark, when
                // present, is appended in brackets when the candidate's own fields are complete,
                // and after " та " otherwise. For example, a complete legal entity with one partly
                // filled representative gets "part of the data about the candidate is missing
                // (part of the data about the representative(s) is missing)".
                if (at_least_one_filled && !at_least_one_not_filled)
                {
                    if (invalidPartData != "")
                    {
                        return @"\par В письмовій заяві кандидата про згоду на обрання членом органу акціонерного товариства "
                            + "відсутня частина відомостей про кандидата (" + invalidPartData + ")"
                            + ".";
                    }
                    else
                        return @"\par В письмовій заяві кандидата про згоду на обрання членом органу акціонерного товариства "
                            + "наявні всі відомості про кандидата.";
                }
                else if (at_least_one_filled)
                {
                    // In this branch the not-filled flag is always true, because the all-filled
                    // case was handled above.
                    if (at_least_one_not_filled)
                    {
                        return @"\par В письмовій заяві кандидата про згоду на обрання членом органу акціонерного товариства "
                            + "відсутня частина відомостей про кандидата" + (invalidPartData != "" ? " та " + invalidPartData : "")
                            + ".";
                    }
                }
                else if (!at_least_one_filled)
                {
                    // Here no field was filled. The field lists are never empty, so the not-filled
                    // flag is set and this sentence is returned.
                    if (at_least_one_not_filled)
                    {
                        return @"\par В письмовій заяві кандидата про згоду на обрання членом органу акціонерного товариства "
                            + "відсутні всі відомості про кандидата" + (invalidPartData != "" ? " та " + invalidPartData : "")
                            + ".";
                    }
                }
            }
            else
            {
                return "";
            }

            return "";
        }
        /// <summary>
        ///  Бюлетень для голосування з дозволеними питаннями порядку денного
        /// </summary>
        /// <param name="b_id">id бюлетеня</param>
        /// <param name="sh_id">id (003!) акціонера</param>
        /// <param name="sr_id">id зборів акціонерів</param>
        /// <param name="kl_share">кількість голосів акціонера</param>
        public static void ShowSingleBallot(int b_id, int sh_id, int sr_id, double kl_share, string suffix)
        {
            // Prepares the ballot text for the given ballot, shareholder, meeting and vote count,
            // and opens it through process_report. show_IvA and qci keep their defaults (false and
            // a new QuorumCalcItem) unless a quorum item for the shareholder is found.
            bool show_IvA = false;
            QuorumCalcItem qci = new QuorumCalcItem();
            if (sh_id != 0)
            {
                // ToInt32Safe turns the lookup result into a number. A result of 0 is taken as no
                // matching shareholder, and the quorum calculation is then skipped.
                int s_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_shareholder", "s_id", "where sh_id = " + sh_id));
                if (s_id != 0)
                {
                    QuorumCalc quorum = new QuorumCalc();
                    quorum.Initialize();
                    // The quorum calculation is consulted only when it holds more than one item.
                    // Otherwise show_IvA stays false.
                    if (quorum.m_items.Count > 1)
                    {
                        qci = quorum.FindQCIBys_id(s_id);
                        // show_IvA is true for any shareholder type other than UKR.
                        show_IvA = qci.m_type != QuorumCalcItem.myShType.UKR;
                    }
                }
            }

            // bulletinWrite gets both the flag and the found quorum item. An empty result means
            // there is nothing to write, and no file is produced.
            string tmp_report = bulletinWrite(b_id, sh_id, sr_id, kl_share, show_IvA, qci);

            if (tmp_report != "")
            {
                // Every "[start]" marker is removed before output.
                tmp_report = tmp_report.Replace("[start]", "");

                // The file name is "bulletin.rtf" when suffix is empty, or, for example,
                // "bulletin_A.rtf" for suffix "A". Showing passes 0, true and false to
                // process_report.
                process_report(tmp_report, cMisc.filePath + "bulletin" + (suffix != "" ? "_" + suffix : "") + ".rtf", 0, true, false);
            }
        }

        /// <summary>
        ///  Лип для друку бюлетеня
        /// </summary>
        /// <param name="b_id">id бюлетеня</param>
        /// <param name="sh_id">id (003!) акціонера</param>
        /// <param name="sr_id">id зборів акціонерів</param>
        /// <param name="kl_share">кількість голосів акціонера</param>
        public static void PrintSingleBallot(int b_id, int sh_id, int sr_id, double kl_share, string suffix)
        {
            // Prepares the ballot in the same way as ShowSingleBallot, looking up the shareholder
            // and quorum item by the same rules. The only difference is the arguments it passes to
            // process_report.
            bool show_IvA = false;
            QuorumCalcItem qci = new QuorumCalcItem();
            if (sh_id != 0)
            {
                int s_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_shareholder", "s_id", "where sh_id = " + sh_id));
                if (s_id != 0)
                {
                    QuorumCalc quorum = new QuorumCalc();
                    quorum.Initialize();
                    if (quorum.m_items.Count > 1)
                    {
                        qci = quorum.FindQCIBys_id(s_id);
                        show_IvA = qci.m_type != QuorumCalcItem.myShType.UKR;
                    }
                }
            }

            string tmp_report = bulletinWrite(b_id, sh_id, sr_id, kl_share, show_IvA, qci);

            if (tmp_report != "")
            {
                tmp_report = tmp_report.Replace("[start]", "");

                // Printing passes 1, false and false, and builds the same file name as
                // ShowSingleBallot, so both write to the same path for the same suffix.
                process_report(tmp_report, cMisc.filePath + "bulletin" + (suffix != "" ? "_" + suffix : "") + ".rtf", 1, false, false);
            }
        }
    }
}
