/*
 * Builds RTF report text for a shareholders' meeting from templates and database lookups, and
 * saves or closes the document record form. zza_result_agenda_report cuts tagged sub-blocks out of
 * one agenda-item template into bracketed placeholders. It then fills or empties each placeholder
 * depending on whether quorum data exists and whether the item uses simple or cumulative voting.
 * obligatory_buyout_listWrite and registration_commission_listWrite load a template, fill fields
 * for the current meeting (fMain.zza_id) and hand the text to process_report or generate_report.
 * bSave_Click stores the chosen file as a t_document row, inserting it on the first save and
 * updating it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PrireVia
{
	public partial class fNotificationDocument : Form
	{
		/// <summary>
		/// Returns the filled text for the single agenda item sa_id, with index printed as
		/// [a_index]. Each of [agenda_no_quorum], [agenda_regular] and [agenda_cumulative] is
		/// replaced on every path, with either content or empty text, so none of these placeholders
		/// survives into the result.
		/// </summary>
		private string zza_result_agenda_report(int index, int sa_id, string templ_str, QuorumCalc qc)
		{
			// This precision is applied to every percentage printed in the simple-voting branch.
			// The cumulative branch prints counts only.
			int result_precision = cMisc.GetCountPrecision(8);		// Точність для відображення результатів підрахунків в тексті звіту щодо загальної кількості

			string all_agenda = templ_str;
			string no_quorum = "";
			// The later Replace calls rely on each cut_off_block call here lifting the tagged
			// section into the second argument and leaving the bracketed placeholder in the first.
			cut_off_block(ref all_agenda, ref no_quorum, "<agenda_no_quorum>", "</agenda_no_quorum>", "[agenda_no_quorum]");
			string agenda_regular = "";
			string agenda = "";
			string agenda_decision = "";
			string sa_decision = "";
			string result = "";
			string result_no = "";
			string sa_decision_quorum = "";
			string sa_decision_unaccounted = "";
			string sa_decision_notvoted = "";
			string agenda_cumulative = "";
			string cumulative = "";
			string cumulative_notvoted = "";
			string cumulative_list = "";
			string cumulative_result_yes = "";
			string cumulative_result_no = "";
			string sa_question_in_agenda = "";
			string sa_question_not_in_agenda = "";
			string strResult = "";

			// Outer blocks are cut before the blocks nested in them, and each inner block is cut
			// from the outer text that was already extracted. If the order were reversed, inner
			// tags would still be sitting in all_agenda when it is searched.
			cut_off_block(ref all_agenda, ref agenda_regular, "<agenda_regular>", "</agenda_regular>", "[agenda_regular]");
			cut_off_block(ref agenda_regular, ref agenda_decision, "<agenda_decision>", "</agenda_decision>", "[agenda_decision]");
			cut_off_block(ref agenda_regular, ref result, "<agenda_result_yes>", "</agenda_result_yes>", "[agenda_result_yes]");
			cut_off_block(ref agenda_regular, ref result_no, "<agenda_result_no>", "</agenda_result_no>", "[agenda_result_no]");
			cut_off_block(ref agenda_decision, ref sa_decision_quorum, "<agenda_decision_quorum>", "</agenda_decision_quorum>", "[agenda_decision_quorum]");
			cut_off_block(ref sa_decision_quorum, ref sa_decision_unaccounted, "<agenda_decision_unaccounted>", "</agenda_decision_unaccounted>", "[agenda_decision_unaccounted]");
			cut_off_block(ref sa_decision_quorum, ref sa_decision_notvoted, "<agenda_decision_notvoted>", "</agenda_decision_notvoted>", "[agenda_decision_notvoted]");
			// agenda_regular has already been removed from all_agenda, so the same tag names
			// reused below only match inside the cumulative section and do not collide with the
			// regular decision blocks.
			cut_off_block(ref all_agenda, ref agenda_cumulative, "<agenda_cumulative>", "</agenda_cumulative>", "[agenda_cumulative]");
			cut_off_block(ref agenda_cumulative, ref cumulative, "<agenda_decision_unaccounted>", "</agenda_decision_unaccounted>", "[agenda_decision_unaccounted]");				
			cut_off_block(ref agenda_cumulative, ref cumulative_notvoted, "<agenda_decision_notvoted>", "</agenda_decision_notvoted>", "[agenda_decision_notvoted]");
			cut_off_block(ref agenda_cumulative, ref cumulative_list, "<agenda_decision_cumulative_list_item>", "</agenda_decision_cumulative_list_item>", "[agenda_decision_cumulative_list]");
			cut_off_block(ref agenda_cumulative, ref cumulative_result_yes, "<agenda_result_yes>", "</agenda_result_yes>", "[agenda_result_yes]");
			cut_off_block(ref agenda_cumulative, ref cumulative_result_no, "<agenda_result_no>", "</agenda_result_no>", "[agenda_result_no]");

			// визначення блоків для випадків для питань порядку денного та питань, що не знаходяться в порядку денному
			cut_off_block(ref all_agenda, ref sa_question_in_agenda, "<sa_question_in_agenda>", "</sa_question_in_agenda>", "[sa_question_in_agenda]");
			cut_off_block(ref all_agenda, ref sa_question_not_in_agenda, "<sa_question_not_in_agenda>", "</sa_question_not_in_agenda>", "[sa_question_not_in_agenda]");

			string result_all_agenda = "";
			// dqc draws on the quorum data in qc and is consulted only once quorum is known to
			// exist.
			DecisionQuorumCalc dqc = new DecisionQuorumCalc(qc);
				
			// Виявлення чи підрядковий елемент (питання) порядку денного пов’язаний з іншими (у випадку кумулятивного голосування)
			string a_id = cMisc.SelectFieldValue("t_subagenda", "a_id", "where sa_id = " + sa_id);
			// The item counts as a sub-item when its parent a_id does not have exactly one row.
			// For example, with three rows it is true, and the sub-item number and sa_text are
			// used below.
			bool is_subagenda = cMisc.SelectFieldValue("t_subagenda", "count(*)", "where a_id = " + a_id) != "1";

			// Визначення номеру питання порядку денного, до якого зраховується питання (підрядковий елемент в поряду денному) sa_id і сам номер
			string a_num = cMisc.SelectFieldValue("v_subagenda", "a_num", "where sa_id = " + sa_id);
			// This is decided on the parent's a_num before the value may be overwritten with
			// a_sa_num. A number of "0" means the question is not part of the agenda.
			bool is_question_from_agenda = (a_num != "0");
			if (is_subagenda)
			{
				a_num = cMisc.SelectFieldValue("v_subagenda", "a_sa_num", "where sa_id = " + sa_id);
			}
			// Despite its name, s_a_id holds the parent item's a_text. sa_text stays empty for
			// items without sub-items.
			string s_a_id = cMisc.SelectFieldValue("v_subagenda", "a_text", "where sa_id = " + sa_id);
			string sa_text = "";
			if (is_subagenda) 
			{
				sa_text = cMisc.SelectFieldValue("v_subagenda", "sa_text", "where sa_id = " + sa_id);
			}
				
			// Визначення заповнення блока sa_question_in_agenda або sa_question_not_in_agenda
			string sa_question = "";
			// Both branches fill the same four placeholders, each in its own template section, and
			// the section that was not chosen is replaced with empty text.
			if (is_question_from_agenda)
			{
				sa_question = sa_question_in_agenda.Replace("[a_index]", index.ToString());
				sa_question = sa_question.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(s_a_id)));
				sa_question = sa_question.Replace("[sa_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(sa_text)));
				sa_question = sa_question.Replace("[a_num]", a_num);
				result_all_agenda = all_agenda.Replace("[sa_question_in_agenda]", sa_question);
				result_all_agenda = result_all_agenda.Replace("[sa_question_not_in_agenda]", "");
			}
			else
			{
				sa_question = sa_question_not_in_agenda.Replace("[a_index]", index.ToString());
				sa_question = sa_question.Replace("[a_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(s_a_id)));
				sa_question = sa_question.Replace("[sa_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(sa_text)));
				sa_question = sa_question.Replace("[a_num]", a_num);
				result_all_agenda = all_agenda.Replace("[sa_question_in_agenda]", "");
				result_all_agenda = result_all_agenda.Replace("[sa_question_not_in_agenda]", sa_question);
			}
			
			// Without quorum data, only the no-quorum block is shown and both result sections are
			// emptied.
			if (!qc.HasQuorum(sa_id))
			{// Неможливо підрахувати кворум - немає актуальних даних по розподілу акцій
				result_all_agenda = result_all_agenda.Replace("[agenda_no_quorum]", no_quorum);
				result_all_agenda = result_all_agenda.Replace("[agenda_regular]", "");
				result_all_agenda = result_all_agenda.Replace("[agenda_cumulative]", "");
			}
			else
			{// Кворум можливо порахувати
				result_all_agenda = result_all_agenda.Replace("[agenda_no_quorum]", "");

				string str;

				// Simple voting prints per-proposal results for each share type. Cumulative voting
				// prints votes per candidate instead.
				if (!dqc.IsSACumulative(sa_id))
				{// Питання з простим голосуванням
					DecisionQuorumCalc.SAResults saresults = dqc.GetSAResults(sa_id);
					
					List<List<cSQL.myFieldValue>> sa_decisions = new List<List<cSQL.myFieldValue>>();
					// Only active proposals are read, ordered by ad_id, so the printed proposal
					// numbers follow ad_id order.
					sa_decisions = cSQL.SelectToList(
						"select ad_id, ad_text from t_agenda_decision where sa_id = " + sa_id + " and ad_is_active = 1 order by ad_id"
					);
					int ad_number = 1;
					for (int ad_index = 0; ad_index < sa_decisions.Count; ad_index++)
					{// Всі пропозиції до рішення щодо питання порядку денного з sa_id
						int ad_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(sa_decisions[ad_index], "ad_id"));
						// Results are looked up by proposal id. Each entry of m_adaqresults below
						// holds the counts for one share type.
						DecisionQuorumCalc.ADResults adresults = saresults.m_adresults[ad_id];

						// Розбивка кворуму для даної пропозиції до рішення на різні типи голосуючих акцій, якщо акціонер має акції різних типів
						// в таблиці приведені результати для кожного типу акцій по відношенню до ІБ
						// В тому числі результати голосування для кожного типу акцій по відношенню до IB
						string quorum_list_text = "";
						bool first_positive_accouniter = true;
						// For each share type, the unaccounted text and the not-voted text are
						// built first, because they are nested inside the quorum block that is
						// filled next.
						foreach (var adaq in adresults.m_adaqresults)
						{
							string unaccounted_shares_text = "";

							// Обробка нерозподілених голосів
							str = sa_decision_unaccounted.Replace("[unaccounted_shares]", adaq.Value.m_ib_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
							str = str.Replace("[unaccounted_shares_s_text]", cMisc.SharesToString(adaq.Value.m_ib_shares));
							str = str.Replace("[unaccounted_shares_percent]", cMisc.PercentToString(adaq.Value.GetUnaccountedPercent(), result_precision));
							unaccounted_shares_text = str;

							string notvoted_text = "";
							str = sa_decision_notvoted.Replace("[notvoted_shares]", adaq.Value.GetSharesLeft().ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
							str = str.Replace("[notvoted_shares_s_text]", cMisc.SharesToString(adaq.Value.GetSharesLeft()));
							str = str.Replace("[notvoted_shares_percent]", cMisc.PercentToString(adaq.Value.GetNotvotedPercent(), result_precision));
							notvoted_text = str;

							// Результати голосування по питанню порядку денного щодо одного типу акцій
							str = sa_decision_quorum.Replace("[agenda_decision_unaccounted]", unaccounted_shares_text);
							str = str.Replace("[agenda_decision_notvoted]", notvoted_text);
							// Обробка результатів голосування
							str = str.Replace("[adr_positive]", adaq.Value.m_adr_positive.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
							str = str.Replace("[adr_positive_s_text]", cMisc.SharesToString(adaq.Value.m_adr_positive));
							str = str.Replace("[adr_positive_percent]", cMisc.PercentToString(adaq.Value.GetPositivePercent(), result_precision));
							str = str.Replace("[adr_negative]", adaq.Value.m_adr_negative.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
							str = str.Replace("[adr_negative_s_text]", cMisc.SharesToString(adaq.Value.m_adr_negative));
							str = str.Replace("[adr_negative_percent]", cMisc.PercentToString(adaq.Value.GetNegativePercent(), result_precision));
							str = str.Replace("[adr_abstain]", adaq.Value.m_adr_abstain.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
							str = str.Replace("[adr_abstain_s_text]", cMisc.SharesToString(adaq.Value.m_adr_abstain));
							str = str.Replace("[adr_abstain_percent]", cMisc.PercentToString(adaq.Value.GetAbstainPercent(), result_precision));

							// Формування необхідного тексту по відношенню до кворуму для тексту якомога відповідного протоколу, а не рішення загальних зборів
							string q_percent_from = "";
							// Two flags choose the base that the percentages refer to. Counts not
							// calculated from registered shareholders refer to all votes of
							// holders of voting ordinary shares, or of shares voting on this
							// question when privileged shares exist. Counts calculated from
							// registered shareholders refer to registered holders of the same two
							// kinds of shares.
							if (!adaq.Value.m_calculated_from_registered && !qc.HasPrivilegedShares())
							{
								q_percent_from = "загальної кількості голосів власників голосуючих простих іменних акцій";
							}
							else if (!adaq.Value.m_calculated_from_registered && qc.HasPrivilegedShares())
							{
									q_percent_from = "загальної кількості голосів власників голосуючих з цього питання акцій";
							}
							else if (qc.HasPrivilegedShares())
							{
								q_percent_from = "кількості голосів акціонерів, які зареєструвалися для участі у загальних зборах та є власниками голосуючих з цього питання акцій";
							}
							else
							{
								q_percent_from = "кількості голосів акціонерів, які зареєструвалися для участі у загальних зборах та є власниками голосуючих простих іменних акцій";
							}
							str = str.Replace("[q_percent_from]", q_percent_from);

							// Формування необхідного тексту перед кворумом для тексту якомога відповідного протоколу, а не рішення загальних зборів
							string quorum_shares_description = "";
							// A per-type heading appears only when there is more than one share
							// type. With two types, the first gets "\par За …:" and the second
							// "\par\par За …:", which puts a blank line between them.
							if (adresults.m_adaqresults.Count > 1)
							{// Для сортів акцій
								if (!first_positive_accouniter)
								{
									quorum_shares_description = "\\par";
								}
								quorum_shares_description = quorum_shares_description + "\\par За " + qc.GetDescriptionBy_aq_id(adaq.Value.m_aq_id, "t") + ":";
								first_positive_accouniter = false;
							}
							str = str.Replace("[agenda_decision_quorum_shares_description]", quorum_shares_description);

							quorum_list_text += str;
						}
						
						str = agenda_decision.Replace("[agenda_decision_quorum]", quorum_list_text);
						string ad_text = cSQL.GetFieldValue(sa_decisions[ad_index], "ad_text");
						str = str.Replace("[ad_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(ad_text)));
						// Визначення є поточна пропозиція першою і не єдиною з списку для питання порядку денного
						string ad_num = "";
						// With a single proposal, [ad_num] is empty. With three, the proposals get
						// " 1", " 2" and " 3". ad_number increments either way.
						if (sa_decisions.Count > 1)
						{
							ad_num = " " + ad_number.ToString();
						}
						++ad_number;
						str = str.Replace("[ad_num]", ad_num);
						sa_decision += str;
					}
					agenda = agenda_regular.Replace("[agenda_decision]", sa_decision);
					
					// Визначення пропозиції, що набрала більше голосів, ніж інші
					int adr_accepted = saresults.GetADResultAccepted();
					if (adr_accepted != 0)
					{
						string adr_text = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + adr_accepted);
						str = result.Replace("[ad_text]", cMisc.PrepareForRtfOut(cMisc.AddDot(adr_text)));
						agenda = agenda.Replace("[agenda_result_yes]", str);
						agenda = agenda.Replace("[agenda_result_no]", "");
					}
					else
					{
						agenda = agenda.Replace("[agenda_result_yes]", "");
						agenda = agenda.Replace("[agenda_result_no]", result_no);
					}

					// The regular section receives the text and the cumulative placeholder is
					// emptied, mirroring the cumulative branch below.
					result_all_agenda = result_all_agenda.Replace("[agenda_regular]", agenda);
					result_all_agenda = result_all_agenda.Replace("[agenda_cumulative]", "");
				}
				else
				{// Питання з кумулятивним голосуваням
					DecisionQuorumCalc.SACumulativeResults sacresults = dqc.GetSACumulativeResults(sa_id);

					string cresult = "";

					// Обробка нерозподілених голосів
					str = cumulative.Replace("[unaccounted_shares]", sacresults.m_ib_shares.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
					str = str.Replace("[unaccounted_shares_s_text]", cMisc.SharesToString(sacresults.m_ib_shares));
					cresult = str;

					string notvoted_text = "";
					str = cumulative_notvoted.Replace("[notvoted_shares]", sacresults.GetSharesLeft().ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
					str = str.Replace("[notvoted_shares_s_text]", cMisc.SharesToString(sacresults.GetSharesLeft()));
					notvoted_text = str;

					str = "";

					string cumulative_shareholders = "";

					int cumulative_index = 1;
					// Each entry pairs a proposal id with its votes. The list numbers start at 1
					// in iteration order.
					foreach (var item in sacresults.m_adresults)
					{
						str = cumulative_list.Replace("[ad_num]", cumulative_index.ToString());
						++cumulative_index;
						string ad_text = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + item.Key);
						// A proposal tied to a nomination has a top-level candidate row
						// (ci_parent_id null). The lower-cased membership name and, if present,
						// the presenting shareholder after a dash are appended. For example,
						// "Candidate A" becomes "Candidate A, member – Holder B".
						string sbm_id = cMisc.SelectFieldValue("t_candidate_info", "sbm_id", "where ci_parent_id is null and ad_id = " + item.Key);
						if (sbm_id != "")
						{// Пропозиція, що відноситься до номінації
							string sbm_name = cMisc.SelectFieldValue("t_rb_sb_members", "sbm_name", "where sbm_id = " + sbm_id);
							string ci_presented_shareholder = cMisc.SelectFieldValue("t_candidate_info", "ci_presented_shareholder", "where ci_parent_id is null and ad_id = " + item.Key);
							ad_text = ad_text + ", " + sbm_name.ToLower();
							if (ci_presented_shareholder != "")
							{
								ad_text = ad_text + " – " + ci_presented_shareholder;
							}
						}
						// Unlike the simple branch, no final dot is added to list items here.
						str = str.Replace("[ad_text]", cMisc.PrepareForRtfOut(ad_text));
						str = str.Replace("[adr_positive]", item.Value.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
						str = str.Replace("[adr_positive_s_text]", cMisc.SharesToString(item.Value));
						cumulative_shareholders += str;
					}
					
					strResult = agenda_cumulative.Replace("[agenda_decision_unaccounted]", cresult);
					strResult = strResult.Replace("[agenda_decision_notvoted]", notvoted_text);
					strResult = strResult.Replace("[agenda_decision_cumulative_list]", cumulative_shareholders);

					// Обчислення позиції в списку пропозиції, що набрала голосів більше ніж інші
					Dictionary<int, double> ADAccepted = sacresults.m_adresults.GetADAccepted();

					// The three known organ names are matched case-insensitively through ToLower
					// and replaced by their genitive forms. Any other name is used unchanged.
					int o_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "o_id", "where sa_id = " + sa_id));
					string o_name = cMisc.SelectFieldValue("t_organ", "o_name", "where o_id = " + o_id);
					if (o_name.ToLower() == "ревізійна комісія")
					{
						o_name = "ревізійної комісії";
					}
					if (o_name.ToLower() == "наглядова рада")
					{
						o_name = "наглядової ради";
					}
					if (o_name.ToLower() == "спостережна рада")
					{
						o_name = "спостережної ради";
					}
					// Each elected candidate becomes a justified paragraph numbered from 1 and
					// ending with a dot, built the same way as the list above.
					if (ADAccepted.Count != 0)
					{
						str = cumulative_result_yes.Replace("[o_name]", o_name);
						string selected_candidates = "";
						int number = 1;
						foreach (var item in ADAccepted)
						{
							string ad_text = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + item.Key);
							string sbm_id = cMisc.SelectFieldValue("t_candidate_info", "sbm_id", "where ci_parent_id is null and ad_id = " + item.Key);
							if (sbm_id != "")
							{ // Пропозиція, що відноситься до номінації
								string sbm_name = cMisc.SelectFieldValue("t_rb_sb_members", "sbm_name", "where sbm_id = " + sbm_id);
								string ci_presented_shareholder = cMisc.SelectFieldValue("t_candidate_info", "ci_presented_shareholder", "where ci_parent_id is null and ad_id = " + item.Key);
								ad_text = ad_text + ", " + sbm_name.ToLower();
								if (ci_presented_shareholder != "")
								{
									ad_text = ad_text + " – " + ci_presented_shareholder;
								}
							}
							selected_candidates += "\\par\\qj " + number.ToString() + ". " + cMisc.PrepareForRtfOut(ad_text) + ".";
							++number;
						}
						str = str.Replace("[selected_candidates]", selected_candidates);
						strResult = strResult.Replace("[agenda_result_yes]", str);
						strResult = strResult.Replace("[agenda_result_no]", "");
					}
					else
					{
						str = cumulative_result_no.Replace("[o_name]", o_name);
						strResult = strResult.Replace("[agenda_result_yes]", "");
						strResult = strResult.Replace("[agenda_result_no]", str);
					}
					// The cumulative section receives the text and the regular placeholder is
					// emptied.
					result_all_agenda = result_all_agenda.Replace("[agenda_regular]", "");
					result_all_agenda = result_all_agenda.Replace("[agenda_cumulative]", strResult);
				}
			}
			
			return result_all_agenda;		
		}

		/// <summary>
		/// Lists the registered shareholders who voted against any agenda item flagged
		/// sa_obligatory_buyout, each listed once, followed by a bold totals row. It shows a
		/// warning and returns "" when there is no such item or no such vote.
		/// </summary>
		private string obligatory_buyout_listWrite()
		{// Згенерувати Перелік акціонерів, які мають право вимагати здійснення викупу належних їм акцій
			using (new cWaitCursor())
			{
				// This precision is used for the per-shareholder percentages and for the total
				// percentage.
				int quorum_precision = cMisc.GetQuorumPrecision(5);		// Точність для відображення в списку акціонерів, які мають право вимагати здійснення викупу належних їм акцій загальними зборами
				// An empty template text signals that building it from the template failed, so the
				// method stops with "".
				string  template_text = get_template(0, template.SelectedValue.ToString(), "", template.Text);
				if (template_text == "")
				{// Помилкове формування тексту з шаблона
					return "";
				}

				string applied_text = template_text;
				// The row template between the <shareholder> tags goes into field, and the whole
				// tagged section becomes [shareholder]. For example,
				// "A<shareholder>R</shareholder>B" gives field "R" and "A[shareholder]B".
				string field = applied_text.Substring(applied_text.IndexOf("<shareholder>") + "<shareholder>".Length, applied_text.IndexOf("</shareholder>") - applied_text.IndexOf("<shareholder>") - "<shareholder>".Length);
				applied_text = applied_text.Substring(0, applied_text.IndexOf("<shareholder>")) + "[shareholder]" + applied_text.Substring(applied_text.IndexOf("</shareholder>") + "</shareholder>".Length);
					
				// Формування кворуму
				QuorumCalc qc = new QuorumCalc();
				// qc is needed to find each shareholder's share type and issued share count.
				// Validation failure ends the method with "".
				qc.Initialize();
				if (!qc.Validate())
				{
					return "";
				}
				// end Формування кворуму
					
				// Формування переліку пропозицій з перемінним обов’язковим викупом
				List<List<cSQL.myFieldValue>> subagendas = new List<List<cSQL.myFieldValue>>();
				// Ordering by a_num makes the item numbers in [sa_num] appear in ascending order.
				subagendas = cSQL.SelectToList(
					"select * from v_subagenda where zza_id = " + fMain.zza_id + " and sa_obligatory_buyout = 1 order by a_num"
				);

				if (subagendas.Count > 0)
				{
					string subagendas_nums = "";
					string e_edrpou = cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + fMain.Ea_id);
					string shareholders = "";
					List<int> shareholders_s_ids = new List<int>();
					
					int sh_num = 1;
					double total_count_lot = 0;
					double total_count_percent = 0;
					double total_stock_price = 0;
					int shareholder_index = 0;
					// Despite its name, shareholder_index steps through the flagged agenda items.
					for (shareholder_index = 0; shareholder_index < subagendas.Count; shareholder_index++)
					{// Кожне питання з переліку пропозицій з перемінним обов’язковим викупом
						// The trailing ", " is trimmed when [sa_num] is filled. For example, "1,
						// 3, " becomes "п. 1, 3".
						subagendas_nums = subagendas_nums + cSQL.GetFieldValue(subagendas[shareholder_index], "a_num") + ", ";

						// Проголосовли проти по даному питанню порядку денного
						List<List<cSQL.myFieldValue>> agenda_decisions = new List<List<cSQL.myFieldValue>>();
						// Only rows with a positive adsr_negative count, meaning votes against,
						// are read.
						agenda_decisions = cSQL.SelectToList(
							"select * from v_agenda_decision_sr_results where sa_id = " + cSQL.GetFieldValue(subagendas[shareholder_index], "sa_id") + " and adsr_negative >0"
						);
						if (agenda_decisions.Count > 0)
						{// Є акціонери, що проголосували проти
							
							int ag_idecision_index = 0;
							for (ag_idecision_index = 0; ag_idecision_index < agenda_decisions.Count; ag_idecision_index++)
							{ // Формування списку акціонерів
								// shareholders_s_ids holds each sr_id already seen across all
								// items. A shareholder who voted against two items is therefore
								// printed once, and their shares are counted once in the totals.
								if (shareholders_s_ids.IndexOf(Convert.ToInt32(cSQL.GetFieldValue(agenda_decisions[ag_idecision_index], "sr_id"))) < 0)
								{// Акціонер, що зареєструвався і проголосував проти ще не враховувався
									shareholders_s_ids.Add(Convert.ToInt32(cSQL.GetFieldValue(agenda_decisions[ag_idecision_index], "sr_id")));
									
									List<List<cSQL.myFieldValue>> shareholders_registered = new List<List<cSQL.myFieldValue>>();
									shareholders_registered = cSQL.SelectToList("select * from v_shareholder_registered where sr_id = " + cSQL.GetFieldValue(agenda_decisions[ag_idecision_index], "sr_id"));
									// Only the first registered row for this sr_id is used.
									int s_id = Convert.ToInt32(cSQL.GetFieldValue(shareholders_registered[0], "s_id"));
									QuorumCalcItem qci = qc.FindQCIBys_id(s_id);
									// An m_s_id of 0 means no share type matched. Such a
									// shareholder is skipped, although their sr_id stays in the
									// seen list.
									if (qci.m_s_id != 0)
									{// Можна знайти тип акцій (його опис) серед доступних для даної компанії 
										double count_lot = Convert.ToDouble(cSQL.GetFieldValue(shareholders_registered[0], "sh_kl_share"));
										// The percentage is taken of the issued shares of that
										// type. For example, 500 of 10,000 gives 5.
										double count_percent = count_lot * 100 / qci.m_issued_shares;
										double stock_price = 0;
										// When no stock price is set, the amount stays 0. With a
										// price of 12.5, 500 shares give 6250.
										if (cMisc.SelectFieldValue("v_zza", "zza_stock_price", "where zza_id = " + fMain.zza_id) != "")
										{
											stock_price = count_lot * Convert.ToDouble(cMisc.SelectFieldValue("v_zza", "zza_stock_price", "where zza_id = " + fMain.zza_id));
										}

										// sh_num advances only for printed rows, so the numbering
										// has no gaps.
										string str = field.Replace("[sh_num]", sh_num.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
										str = str.Replace("[sh_name]", cSQL.GetFieldValue(shareholders_registered[0], "sh_name"));
										str = str.Replace("[sh_address]", cMisc.PrepareForRtfOut(cMisc.ModifyAddress(cSQL.GetFieldValue(shareholders_registered[0], "sh_address"), cSQL.GetFieldValue(shareholders_registered[0], "sh_country"))));
										str = str.Replace("[sh_share_type]", qci.GetDescription());
										str = str.Replace("[sh_kl_share]", count_lot.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
										str = str.Replace("[sh_percent]", cMisc.PercentToString(count_percent, quorum_precision));
										str = str.Replace("[sh_stock_price]", stock_price.ToString("#,#0.00", System.Globalization.CultureInfo.CurrentCulture));
										shareholders += str;
										
										++sh_num;
										total_count_lot += count_lot;
										total_count_percent += count_percent;
										total_stock_price += stock_price;
									}
								}
							}
						}
					}
					// The totals row reuses the row template. Bold starts in the name cell and is
					// switched off after the amount, and the number and address cells carry only
					// alignment codes.
					if (total_count_lot > 0)
					{// Зазначені акціонери
						string str = field.Replace("[sh_num]", "");
						str = str.Replace("[sh_name]", "\\b Загалом");
						str = str.Replace("[sh_address]", "\\qc");
						str = str.Replace("[sh_share_type]", "\\qc");
						str = str.Replace("[sh_kl_share]", total_count_lot.ToString("#,#0", System.Globalization.CultureInfo.CurrentCulture));
						str = str.Replace("[sh_percent]", cMisc.PercentToString(total_count_percent, quorum_precision));
						str = str.Replace("[sh_stock_price]", total_stock_price + "\\b0");

						shareholders += str;

						string zza_type1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
						// The final letter of the meeting type is replaced with the ending "их"
						// before it is inserted in lower case.
						zza_type1 = zza_type1.Substring(0, zza_type1.Length - 1) + "их";
						
						applied_text = applied_text.Replace("[zza_type1]", zza_type1.ToLower());
						applied_text = applied_text.Replace("[ea_name_genitive]", cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + fMain.Ea_id));
						applied_text = applied_text.Replace("[e_edrpou]", e_edrpou);
						applied_text = applied_text.Replace("[zza_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));
						applied_text = applied_text.Replace("[sa_num]", "п. " + subagendas_nums.TrimEnd(' ').TrimEnd(','));
						
						applied_text = applied_text.Replace("[shareholder]", shareholders);
						// The head is the member flagged cm_is_head with commission type 1 and
						// count type 0, printed in short form.
						applied_text = applied_text.Replace("[cm_head]", cMisc.PibToShort(cMisc.SelectFieldValue("v_commission_member", "cm_pib", "where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type = 0 and cm_is_head = 1")));

						// The text is handed to process_report together with the output file name
						// in the documents folder.
						return process_report(applied_text, cMisc.zzaDocumentsFolder + "obligatory_buyout_list.rtf", 0, false, false);
					}
					else
					{
						MessageBox.Show("Жоден з акціонерів не проголосував проти питань, які надають право вимагати здійснення обов'язкового викупу акцій", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return "";
					}
				}
				else
				{
					MessageBox.Show("Порядок денний не містить питань, які надають право вимагати здійснення обов'язкового викупу акцій", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return "";
				}
			}
		}

		/// <summary>
		/// Checks the licence first and then the chosen file. It stores a file id for the document
		/// and writes t_document, then closes the form.
		/// </summary>
		private void bSave_Click(object sender, EventArgs e)
		{
			if (EcKSLicence.CheckLicenceDate() == false)
			{
				return;
			}
			// Перевірка введених даних!!!
			if ((ucfpFile.FilePath != "") && File.Exists(ucfpFile.FilePath) == false)
			{
				MessageBox.Show("Файла '" + ucfpFile.FilePath + "' не існує", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string dt_name = cMisc.SelectFieldValue("t_rb_document_type", "dt_name", "where dt_id = " + dt_caption.SelectedValue.ToString());
			int template_id = 0;

			// These four document types reuse the file id already stored for the selected
			// template. Every other type uploads the chosen file through cFile.Insert.
			if (dt_name == "envelope" ||
				dt_name == "enclosure_list" ||
				dt_name == "delivery_msg" ||
				dt_name == "shareholders_info"
				)
			{// Для цих типів документів
				template_id = Convert.ToInt32(cMisc.SelectFieldValue("t_template", "f_id", "where t_id = " + template.SelectedValue.ToString()));
			}
			else
			{
				template_id = cFile.Insert(ucfpFile.FilePath);
			}

			// A file id of 0 stops the save without a message.
			if (template_id == 0)
			{
				return;
			}

			List<cSQL.myFieldValue> fv = new List<cSQL.myFieldValue>();
			List<cSQL.myFieldValue> key = new List<cSQL.myFieldValue>();

			cSQL.AddToList(fv, "table_id", fMain.zza_id.ToString());
			cSQL.AddToList(fv, "dt_id", dt_caption.SelectedValue.ToString());
			cSQL.AddToList(fv, "d_file", template_id.ToString());
			cSQL.AddToList(fv, "d_is_active", "1");
			// Timestamps are written in the text form yyyyMMdd HH:mm:ss.
			cSQL.AddToList(fv, "d_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
			cSQL.AddToList(fv, "d_operator", fAutorization.u_id.ToString());

			// The first save inserts a row and sets d_edit, so any later save updates that row.
			// The new d_id is read back as the highest d_id written by this operator.
			if (d_edit == false)
			{
				cSQL.AddToList(fv, "d_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
				cSQL.mModify("INSERT", "t_document", fv, key);
				d_edit = true;
				d_id = Convert.ToInt32(cMisc.SelectFieldValue("t_document", "max(d_id)", "where d_operator = " + fAutorization.u_id));
			}
			else
			{
				cSQL.AddToList(key, "d_id", d_id.ToString());
				cSQL.mModify("UPDATE", "t_document", fv, key);
			}
			// The button is disabled before closing, so it cannot start a second write while the
			// form closes.
			bSave.Enabled = false;
			this.Close();
		}


		private void bCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Builds the registration commission minutes. minutes_no is printed in the text and also
		/// makes the output file name unique per minutes number.
		/// </summary>
		public string registration_commission_listWrite(string minutes_no, string minutes_text)
		{// Згенерувати протокол реєстраційної комісії
			using (new cWaitCursor())
			{
				string ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

				List<List<cSQL.myFieldValue>> cm = new List<List<cSQL.myFieldValue>>();
				// Sorting by cm_is_head descending and then cm_id puts a flagged head at index 0.
				// Index 1 becomes the first member, and every later member gets signature table
				// rows.
				cm = cSQL.SelectToList("select cm_pib from t_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 0 order by cm_is_head desc, cm_id");
				string head = "";
				string first_member = "";
				string cm_members = "";
				string cm_add_members = "";
				int index = 0;
				if (cm.Count > 0)
				{
					for (int i = 0; i < cm.Count; i++)
					{
						string cm_pib = cSQL.GetFieldValue(cm[i], "cm_pib");
						// Every member, the head included, goes into the plain list of members.
						cm_members += "\\par\\tab " + cm_pib;
						if (index == 0)
						{
							head = cm_pib;
						}
						else if (index == 1)
						{
							first_member = cm_pib;
						}
						else
						{
							// Each additional member adds three table rows: the short name beside
							// a bottom-bordered signature cell, a small "(підпис)" caption row,
							// and an empty spacer row.
							cm_add_members = cm_add_members + "\\trowd\\trgaph108 " +	"\\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " +
								"\\clvertalc \\cellx3600 \\clvertalc\\clbrdrb\\brdrs \\cellx7000 \\clvertalc \\cellx7100 \\clvertalc \\cellx10200 " +
								"\\pard\\intbl\\b\\ql\\b0\\cell" +
								"\\cell" +
								"\\cell " + cMisc.PibToShort(cm_pib) + 
								"\\cell\\row" +
								"\\pard " + 
								"\\trowd\\trgaph108 " + "\\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " + 
								"\\clvertalc \\cellx3600 \\clvertalc \\cellx7000 \\clvertalc \\cellx10200 " + 
								"\\pard\\intbl\\cell\\fs18\\qc (підпис)\\fs24\\cell\\cell\\row" + 
								"\\pard" + 
								"\\trowd\\trgaph108 " + "\\trbrdrl\\brdrs\\trbrdrt\\brdrs\\trbrdrr\\brdrs\\trbrdrb\\brdrs " + 
								"\\clvertalc \\cellx3600 \\clvertalc \\cellx7000 \\clvertalc \\cellx10200 " + 
								"\\pard\\intbl\\cell\\cell\\cell\\row" + 
								"\\pard";
						}
						++index;
					}		
				}
				else
				{
					// With no registration commission members there is nothing to sign, so the
					// method warns and returns "".
					MessageBox.Show("Не зазначено жодного члена реєстраційної комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return "";
				}

				string ea_name_genitive = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + ea_id);
				string zza_type = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
				// The final letter of the meeting type is replaced with the ending "их", as in the
				// buyout list.
				zza_type = zza_type.Substring(0, zza_type.Length - 1) + "их";
				Dictionary<string, string> fields	= new Dictionary<string, string>();
				fields["reg_commission_minutes_no"] = minutes_no;
				fields["zza_type"] = zza_type.ToLower();
				fields["zza_town"] = cMisc.SelectFieldValue("v_zza", "zza_town", "where zza_id = " + fMain.zza_id);
				fields["zza_date"] = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
				fields["ea_name_genitive"] = ea_name_genitive;
				fields["reg_commission_members"] = cm_members;
				fields["reg_commission_minutes_text"] = minutes_text;
				fields["reg_commission_head"] = cMisc.PibToShort(head);
				fields["reg_commission_first_member"] = cMisc.PibToShort(first_member);
				fields["reg_commission_add_member"] = cm_add_members;

				string fileName	= cMisc.zzaDocumentsFolder;
				// Without a minutes number, one fixed file name is used, so later reports without
				// a number reuse that same name.
				if (minutes_no != "")
				{
					fileName = fileName + "reg_commission_report_" + minutes_no + ".rtf";
				}
				else 
				{
					fileName	= fileName + "reg_commission_report.rtf";
				}

				// The fields dictionary is passed to generate_report with the template code
				// registration_commission_minutes and the document title.
				return generate_report(0, "", "registration_commission_minutes", "Протокол реєстраційної комісії", fields, fileName, 0, false, false);
			}
		}
	}
}
