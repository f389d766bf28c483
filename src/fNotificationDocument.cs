/*
 * Builds RTF documents for the current meeting (fMain.zza_id) from stored templates. The form
 * first limits the document-type list to the kinds allowed by d_type. A type change loads the
 * matching templates, and the create button hands off to a writer for the chosen kind. Each writer
 * fetches template text through get_template, fills its bracketed markers with database values and
 * saves the result through process_report, which may also print or open the file. The static
 * helpers generate_report, get_template_params and get_bulletin_params give a simpler path: a
 * name-to-value dictionary whose entries replace "[name]" markers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using clFilePanel;

namespace PrireVia
{
	public partial class fNotificationDocument : Form
	{
		/// <summary>
		/// Decides which document types Shown offers in dt_caption, and for the minutes,
		/// seal-report and shareholder-list kinds it also picks the writer in
		/// bCreateText_file_Click; defaults to "notification".
		/// </summary>
		public string d_type = "notification";
		public int d_id;
		public bool d_edit;
		/// <summary>
		/// Set in dt_caption_TextChanged from the dt_name of the chosen document type, with
		/// "second_notification" folded into "notification", so both kinds share one template type
		/// and one writer.
		/// </summary>
		public string tt_name;
		public string selected_sa_id = "";
		public System.Collections.Generic.List<int> cvc_sh_ids;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button bAddText_template;
		private System.Windows.Forms.Button bCreateText_file;
		/// <summary>
		/// Its SelectedValue is a t_id that is passed to get_template, so the writers use exactly
		/// the template the user picked.
		/// </summary>
		private System.Windows.Forms.ComboBox template;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button bSave;
		private System.Windows.Forms.Button bCancel;
		/// <summary>
		/// Its SelectedValue is a dt_id from t_rb_document_type, which dt_caption_TextChanged turns
		/// into a dt_name.
		/// </summary>
		private System.Windows.Forms.ComboBox dt_caption;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Shows the path of the generated file; a path change enables Save through
		/// ucfpFile_FilePathChanged.
		/// </summary>
		private clFilePanel.ucFilePanel ucfpFile;

		public fNotificationDocument()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each branch limits the type list to dt_purpose 't_zza' rows for one d_type, ordered by
		/// dt_id; if d_type matches no branch, the combo is left unfilled.
		/// </summary>
		private void fNotificationDocument_Shown(object sender, EventArgs e)
		{
			using (new cWaitCursor())
			{
				if (d_type == "notification")
				{
					// The notification mode offers seven related types in one list, so one form
					// can produce the notice, a second notice, envelopes, enclosure lists,
					// delivery messages, the result report and the shareholders info.
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'notification' or dt_name = 'second_notification' or dt_name = 'envelope' or dt_name = 'enclosure_list' or dt_name = 'delivery_msg' or dt_name = 'zza_result_report' or dt_name = 'shareholders_info') order by dt_id", dt_caption);
				}

				if (d_type == "registration_commission_report")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'registration_commission_report') order by dt_id", dt_caption);
				}
        if (d_type == "count_commission_report")
        {
          cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'count_commission_report') order by dt_id", dt_caption);
        }
				// Both modes list the same zza_report type; the project variant is told apart
				// later, when zza_reportWrite receives d_type == "zza_report_project".
				if (d_type == "zza_report" || d_type == "zza_report_project")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'zza_report') order by dt_id", dt_caption);
				}
				if (d_type == "zza_result_report")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'zza_result_report') order by dt_id", dt_caption);
				}
				if (d_type == "obligatory_buyout_list")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'obligatory_buyout_list') order by dt_id", dt_caption);
				}
				if (d_type == "registration_commission_minutes")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'registration_commission_minutes') order by dt_id", dt_caption);
				}
				if (d_type == "count_commission_minutes")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'count_commission_minutes') order by dt_id", dt_caption);
				}
        if (d_type == "temp_count_commission_minutes")
        {
          cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'temp_count_commission_minutes') order by dt_id", dt_caption);
        }
				if (d_type == "bulletin_seal_report")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'bulletin_seal_report') order by dt_id", dt_caption);
				}
				if (d_type == "shareholders_registered")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'shareholders_registered') order by dt_id", dt_caption);
				}
				if (d_type == "shareholders_list")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'shareholders_list') order by dt_id", dt_caption);
				}
				if (d_type == "coowners_vote_consent")
				{
					cMisc.BuildCBList("t_rb_document_type where dt_purpose = 't_zza' and (dt_name = 'coowners_vote_consent') order by dt_id", dt_caption);
				}
				// Called directly so the template list is filled for whatever type is selected
				// after loading, without waiting for the user to change the selection.
				dt_caption_TextChanged(sender, e);
			}
		}

		public int cvc_sh_id;
		public bool minutes_auto_id;

		/// <summary>
		/// Does nothing while no type is selected (SelectedIndex -1), which keeps SelectedValue
		/// from being read while empty.
		/// </summary>
		private void dt_caption_TextChanged(object sender, EventArgs e)
		{
			if (dt_caption.SelectedIndex > -1)
			{
				tt_name = cMisc.SelectFieldValue("t_rb_document_type", "dt_name", "where dt_id = " + dt_caption.SelectedValue.ToString());
				if (tt_name == "second_notification")
				{
					tt_name = "notification";
				}
				// Loads templates of this type that are shared (e_id null) or belong to the
				// current emitent fMain.e_id, with default templates first. Single quotes are
				// doubled for the SQL literal, so a name containing ' stays inside the quotes, and
				// a null tt_name becomes an empty string.
				cMisc.BuildCBList("v_template where (e_id is null or e_id = " + fMain.e_id + ") and tt_name = '" + (tt_name ?? "").Replace("'", "''") + "' order by t_is_default desc", template);
				bSave.Enabled = true;
			}
		}

		/// <summary>
		/// Any edit counts as an unsaved change, so Save is enabled.
		/// </summary>
		private void text_file_TextChanged(object sender, EventArgs e)
		{
			bSave.Enabled = true;
		}

		private void ucfpFile_FilePathChanged()
		{
			bSave.Enabled = true;
		}

		/// <summary>
		/// The licence date check runs first; if it fails the template dialog never opens.
		/// </summary>
		private void bAddText_template_Click(object sender, EventArgs e)
		{
			if (!EcKSLicence.CheckLicenceDate()) return;

			using (fTemplateList ft = new fTemplateList())
			{
				ft.ShowInTaskbar = false;
				ft.ShowDialog();
			}
			// Reloads after the modal list closes, so templates added or changed there show up in
			// the combo at once.
			cMisc.BuildCBList("v_template where (e_id is null or e_id = " + fMain.e_id + ") and tt_name = '" + (tt_name ?? "").Replace("'", "''") + "' order by t_is_default desc", template);
		}

		/// <summary>
		/// Sends the request to one writer. The first branches test tt_name, the type chosen in the
		/// combo; the minutes, seal-report and shareholder-list branches test d_type, the mode the
		/// form was opened with. A template must be selected, because SelectedValue is read without
		/// a null check.
		/// </summary>
		private void bCreateText_file_Click(object sender, EventArgs e)
		{
			int f_id = Convert.ToInt32(cMisc.SelectFieldValue("t_template", "f_id", "where t_id = " + template.SelectedValue.ToString()));

			if (tt_name == "notification")
			{
				ucfpFile.FilePath = notificationWrite();
			}
			if (tt_name == "envelope" || tt_name == "enclosure_list" || tt_name == "delivery_msg" || tt_name == "shareholders_info")
			{
				// For a one-off preview only one shareholder is used: the value SelectFieldValue
				// returns for the current meeting's shareholders, ordered by r_date_norm
				// descending and then by sh_name.
				int[] sh_ids = new int[] { cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_shareholder", "sh_id", "where zza_id = " + fMain.zza_id + " order by r_date_norm desc, sh_name")) };
				// A result of 0 means no shareholder was found; a warning is shown and nothing is
				// generated.
				if (sh_ids[0] == 0)
				{
					MessageBox.Show("Немає жодного акціонера, що необхідно для генерації документа", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (tt_name == "envelope")
				{
					// Passing f_id 0 with the selected t_id makes get_template use the chosen
					// template. A print count of 0 and bopen false stop the file from being
					// printed or opened here; it is opened at the end of this handler.
					ucfpFile.FilePath = envelopeWrite(sh_ids, 0, template.SelectedValue.ToString(), 0, false);
				}
				if (tt_name == "enclosure_list")
				{
					ucfpFile.FilePath = enclosure_listWrite(sh_ids, 0, template.SelectedValue.ToString(), 0, false);
				}
				if (tt_name == "delivery_msg")
				{
					ucfpFile.FilePath = delivery_msgWrite(sh_ids, 0, template.SelectedValue.ToString(), 0, false);
				}
				if (tt_name == "shareholders_info")
				{
					ucfpFile.FilePath = ShareholdersInfoWrite(sh_ids, 0, template.SelectedValue.ToString(), 0, false);
				}
			}
			if (tt_name == "registration_commission_report")
			{
				ucfpFile.FilePath = registration_commission_reportWrite();
			}
      if (tt_name == "count_commission_report")
      {
        ucfpFile.FilePath = count_commission_reportWrite();
      }
			if (tt_name == "zza_report")
			{
				ucfpFile.FilePath = zza_reportWrite(d_type == "zza_report_project");
			}
			if (tt_name == "zza_result_report")
			{
				ucfpFile.FilePath = zza_result_reportWrite();
			}
			if (tt_name == "obligatory_buyout_list")
			{
				ucfpFile.FilePath = obligatory_buyout_listWrite();
			}
			// The minutes writers get empty strings for both arguments here.
			if (d_type == "registration_commission_minutes")
			{
				ucfpFile.FilePath = registration_commission_listWrite("","");
			}
			if (d_type == "count_commission_minutes")
			{
				ucfpFile.FilePath = count_commission_listWrite("","");
			}
			if (d_type == "temp_count_commission_minutes")
			{
				ucfpFile.FilePath = temp_count_commission_listWrite("","");
			}
			if (d_type == "bulletin_seal_report")
			{
				ucfpFile.FilePath = bulletin_seal_listWrite();
			}
			if (d_type == "shareholders_registered")
			{
				ucfpFile.FilePath = ShareholderRegisteredListWrite();
			}
			if (d_type == "shareholders_list")
			{
				ucfpFile.FilePath = ShareholderListWrite();
			}
			if (d_type == "coowners_vote_consent")
			{
				ucfpFile.FilePath = CoOwnersVoteConsentWrite();
			}

			// Writers return an empty path when no file was produced, for example when no template
			// was found, so nothing is opened then.
			if (ucfpFile.FilePath != "")
			{
				cFile.Open(ucfpFile.FilePath);
			}
		}

		/// <summary>
		/// Finds the template file id in this order: an f_id that is not zero wins. Otherwise, with
		/// t_id empty, the type is looked up by template_name and its default template is used, or
		/// any template of that type if there is no default. With t_id set, that template's f_id is
		/// used. Example: f_id 0, t_id "12" reads f_id from t_template where t_id = 12.
		/// </summary>
		public static string get_template(int f_id, string t_id, string template_name, string template_name_err)
		{
			int template_id = f_id;
			if (template_id == 0)
			{
				if (t_id == "")
				{
					string tt_id = cMisc.SelectFieldValue("t_rb_template_type", "tt_id", "where tt_name = '" + (template_name ?? "").Replace("'", "''") + "'");
					if (tt_id != "")
					{
						template_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "f_id", "where tt_id = " + tt_id + " and t_is_default = 1"));
					}
					// The any-template fallback runs only when the type exists but has no template
					// marked t_is_default = 1.
					if (tt_id != "" && template_id == 0)
					{
						template_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "f_id", "where tt_id = " + tt_id));
					}
				}
				else
				{
					template_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "f_id", "where t_id = " + t_id));
				}
			}
			if (template_id == 0)
			{
				// template_name_err is only the label in the warning. The empty return is the
				// failure signal that every caller in this form checks.
				MessageBox.Show("Не знайдено шаблон '" + template_name_err + "'", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return "";
			}

			// Получим содержимое файла формирования повідомлення. Пробуем получить его их базы данных
			return (cFile.FileToString(template_id));
		}

		/// <summary>
		/// Saves the text through cFile.StringToFile, passing silent on. If a path comes back, a
		/// print_count above zero prints that many copies (2 gives two PrintByPath calls) and then
		/// bopen is ignored; otherwise the file is opened only when bopen is true. The path is
		/// returned as is, including an empty one.
		/// </summary>
		public static string process_report(string str_text, string file_name, decimal print_count, bool bopen, bool silent)
		{
			string full_file_path = cFile.StringToFile(str_text, file_name, silent);
			if (full_file_path != "")
			{
				if (print_count > 0)
				{
					for (int i = 0; i < print_count; i++)
					{
						cFile.PrintByPath(full_file_path);
					}
				}
				else if (bopen)
				{
					cFile.Open(full_file_path);
				}
			}
			return full_file_path;
		}

		/// <summary>
		/// Same print-or-open rule as the string overload, but the file is written line by line
		/// from the list through StringListToFile, and there is no silent flag.
		/// </summary>
		public static string process_report(System.Collections.Generic.List<string> str_text, string file_name, decimal print_count, bool bopen)
		{
			string full_file_path = cFile.StringListToFile(str_text, file_name);
			if (print_count > 0)
			{
				for (int i = 0; i < print_count; i++)
				{
					cFile.PrintByPath(full_file_path);
				}
			}
			else if (bopen)
			{
				cFile.Open(full_file_path);
			}
			return full_file_path;
		}

		/// <summary>
		/// Template text comes first; if none is found the method returns "" without writing a
		/// file. Each dictionary key then replaces its bracketed marker throughout the text, for
		/// example key "total" with value "150" turns every "[total]" into "150". The filled text
		/// goes to process_report with the print, open and silent options.
		/// </summary>
		public static string generate_report(int f_id, string t_id, string template_name, string template_name_err, System.Collections.Generic.Dictionary<string, string> template_params, string file_name, decimal print_count = 0, bool bopen = false, bool silent = false)
		{
			// Получим содержимое файла формирования повідомлення. Пробуем получить его их базы данных
			string str_text = get_template(f_id, t_id, template_name, template_name_err);
			if (str_text == "")
			{
				return "";
			}

			foreach (System.Collections.Generic.KeyValuePair<string, string> entry in template_params)
			{
				str_text = str_text.Replace("[" + entry.Key + "]", entry.Value);
			}

			return process_report(str_text, file_name, print_count, bopen, silent);
		}

		/// <summary>
		/// Turns the tp_name/tp_value rows of template t_id into a dictionary. Assigning through
		/// the indexer means a repeated tp_name keeps the value of the last row, and a template
		/// with no rows gives an empty dictionary.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> get_template_params(string t_id)
		{
			System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>> template_params = new System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>>();
			template_params = cSQL.SelectToList("select tp_name, tp_value from t_template_properties where t_id = " + t_id);
			
			System.Collections.Generic.Dictionary<string, string> template_params2 = new System.Collections.Generic.Dictionary<string, string>();
			if (template_params.Count > 0)
			{
				for (int i = 0; i < template_params.Count; i++) 
				{
					template_params2[cSQL.GetFieldValue(template_params[i], "tp_name")] = cSQL.GetFieldValue(template_params[i], "tp_value");
				}
			}

			return template_params2;
		}

    /// <summary>
    /// Uses the bulletin's own bp_name/bp_value rows when it has any. The two sources are never
    /// merged.
    /// </summary>
    public static System.Collections.Generic.Dictionary<string, string> get_bulletin_params(string b_id)
		{
			System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>> template_params = new System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>>();
			template_params = cSQL.SelectToList("select bp_name, bp_value from t_bulletin_properties where b_id = " + b_id);
			
			System.Collections.Generic.Dictionary<string, string> template_params2 = new System.Collections.Generic.Dictionary<string, string>();
      if (template_params.Count > 0)
			{
				for (int i = 0; i < template_params.Count; i++) 
				{
					template_params2[cSQL.GetFieldValue(template_params[i], "bp_name")] = cSQL.GetFieldValue(template_params[i], "bp_value");
				}
			}
      else
      {
        // A bulletin with no properties of its own falls back to the properties of the template
        // stored in its t_bulletin row.
        return get_template_params(cMisc.SelectFieldValue("t_bulletin", "t_id", "where b_id = " + b_id));
      }
			return template_params2;
		}


		/// <summary>
		/// Builds the meeting notice from nested template blocks: agenda questions hold
		/// sub-questions, and sub-questions hold either one cumulative block or a list of regular
		/// decisions. The cut_off_block calls are given an opening tag, a closing tag and a marker.
		/// The code below fills those markers ([agenda], [subagenda], [decision_regular] and so on)
		/// in the text that remains, using the block text it took out. The outer block must be cut
		/// before the blocks nested in it, so the order of these calls matters.
		/// </summary>
		private string notificationWrite()
		{
			using (new cWaitCursor())
			{
				// Получим содержимое файла формирования уведомления. Пробуем получить его их базы данных
				string source_text = get_template(0, template.SelectedValue.ToString(), "", template.Text);
				if (source_text == "")
				{
					return "";
				}

				string str_text = source_text;
				string str_agenda = "", str_subagenda = "", str_subagenda_has_questions = "", str_decision_regular = "", str_decision_cumulative = "";

				cut_off_block(ref str_text, ref str_agenda, "<agenda>", "</agenda>", "[agenda]");
				cut_off_block(ref str_agenda, ref str_subagenda, "<subagenda>", "</subagenda>", "[subagenda]");
				cut_off_block(ref str_subagenda, ref str_subagenda_has_questions, "<subagenda_has_questions>", "</subagenda_has_questions>", "[subagenda_has_questions]");
				cut_off_block(ref str_subagenda, ref str_decision_regular, "<decision_regular>", "</decision_regular>", "[decision_regular]");
				cut_off_block(ref str_subagenda, ref str_decision_cumulative, "<decision_cumulative>", "</decision_cumulative>", "[decision_cumulative]");


				string str_rr_block_common = "", str_rr_block_priv = "", str_rr_block_priv_row = "";

				// Two share-count blocks come from the top-level text: a common-shares one and a
				// privileged one. The privileged block also has a row template that is repeated
				// once per share issue.
				cut_off_block(ref str_text, ref str_rr_block_common, "<rr_block_common>", "</rr_block_common>", "[rr_block_common_str]");
				cut_off_block(ref str_text, ref str_rr_block_priv, "<rr_block_priv>", "</rr_block_priv>", "[rr_block_priv_str]");
				cut_off_block(ref str_rr_block_priv, ref str_rr_block_priv_row, "<rr_block_priv_row>", "</rr_block_priv_row>", "[rr_block_priv_row_str]");

				string tmp_str_rr_block_priv = "", tmp_str_rr_block_priv_row = "";


				// Запишем повестку
				System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>> da = new System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>>();
				// Only active questions with a non-zero a_num are listed, in a_num order.
				da = cSQL.SelectToList("select a_id, a_num, a_text from v_agenda where a_num <> 0 and zza_id = " + fMain.zza_id + " and a_is_active = 1 order by a_num");

				string str_agenda_temp = "";
				string tmp_str = "";
				if (da.Count > 0)
				{
					for (int i = 0; i < da.Count; i++)
					{
						// Получим подВопросы
						System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>> dsa = new System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>>();
						// Sub-questions of this question are read in sa_num order.
						dsa = cSQL.SelectToList("select sa_id, a_sa_num, sa_text from v_subagenda where a_id = " + cSQL.GetFieldValue(da[i], "a_id") + " order by sa_num");
						string str_subagenda_temp = "";
						if (dsa.Count > 0)
						{
							for (int j = 0; j < dsa.Count; j++)
							{
								// Сформируем охват вопроса
								tmp_str = "";
								// The sub-question heading appears only when a question has more
								// than one sub-question; with exactly one, its marker is replaced
								// by an empty string.
								if (dsa.Count > 1)
								{
									tmp_str = str_subagenda_has_questions.Replace("[subagenda_question_num]", cSQL.GetFieldValue(dsa[j], "a_sa_num"));
									tmp_str = tmp_str.Replace("[subagenda_question]", cMisc.PrepareForRtfOut(cSQL.GetFieldValue(dsa[j], "sa_text")));
								}

								// Сформируем блок подвопроса
								string str_subagenda_temp2 = str_subagenda.Replace("[subagenda_has_questions]", tmp_str);

								// Проверим является ли вопрос кумулятивным
								QuorumCalc q_calc = new QuorumCalc();
								// A fresh quorum calculator is made for each sub-question, only to
								// ask whether its voting is cumulative.
								DecisionQuorumCalc d_calc = new DecisionQuorumCalc(q_calc);
								int sa_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(dsa[j],"sa_id"));
								// Cumulative sub-questions get the cumulative block as written and
								// no decision list; the others get their active decisions, ordered
								// by ad_id.
								if (d_calc.IsSACumulative(sa_id))
								{
									// Подставим кумулятивный кворум
									str_subagenda_temp2 = str_subagenda_temp2.Replace("[decision_cumulative]", str_decision_cumulative);

									// Очистим блок обычных решений
									str_subagenda_temp2 = str_subagenda_temp2.Replace("[decision_regular]", "");
								}
								else
								{
									System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>> dad = new System.Collections.Generic.List<System.Collections.Generic.List<cSQL.myFieldValue>>();
									dad = cSQL.SelectToList("select ad_id, ad_text from v_agenda_decision where sa_id = " + sa_id + " and ad_is_active = 1 order by ad_id");
									string str_decision_regular_temp = "";
									if (dad.Count > 0)
									{
										for (int k = 0; k < dad.Count; k++)
										{
											// Сформируем номер решения
											if (dad.Count > 1)
											{
												tmp_str = str_decision_regular.Replace("[decision_num]", " " + (k + 1));
											}
											else
											{
												tmp_str = str_decision_regular.Replace("[decision_num]", "");
											}
											// Texts from the database go through
											// cMisc.PrepareForRtfOut before they are placed in the
											// RTF.
											tmp_str = tmp_str.Replace("[decision_text]", cMisc.PrepareForRtfOut(cSQL.GetFieldValue(dad[k], "ad_text")));
											str_decision_regular_temp += tmp_str;
										}
									}

									// Подставим обычные решения
									str_subagenda_temp2 = str_subagenda_temp2.Replace("[decision_cumulative]", "");
									str_subagenda_temp2 = str_subagenda_temp2.Replace("[decision_regular]", str_decision_regular_temp);
								}

								// Подставим в блок подвопроса
								str_subagenda_temp += str_subagenda_temp2;
							}
						}

						// Подставим номер вопроса
						tmp_str = str_agenda.Replace("[agenda_question_num]", cSQL.GetFieldValue(da[i], "a_num"));
						// Подставим вопрос
						tmp_str = tmp_str.Replace("[agenda_question]", cMisc.PrepareForRtfOut(cSQL.GetFieldValue(da[i], "a_text")));
						// Подставим подвопросы
						tmp_str = tmp_str.Replace("[subagenda]", str_subagenda_temp);
						str_agenda_temp += tmp_str;
					}
				}


				// Получим данные об эмитенте
				string sEAID = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
				string sZZA_TYPE_MOD1 = cMisc.SelectFieldValue("v_zza", "zza_type1", "where zza_id = " + fMain.zza_id);
				// Drops the last character of the meeting type word and adds "их", so a six-letter
				// value becomes its first five letters plus that ending; the value must not be
				// empty.
				sZZA_TYPE_MOD1 = sZZA_TYPE_MOD1.Substring(0, sZZA_TYPE_MOD1.Length - 1) + "их";

				str_text = str_text.Replace("[ea_name_genitive]", cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_genitive", "where ea_id = " + sEAID));
				str_text = str_text.Replace("[e_edrpou]", cMisc.SelectFieldValue("v_emitent_attributes", "e_edrpou", "where ea_id = " + sEAID));
				str_text = str_text.Replace("[ea_name]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = " + sEAID)));
				str_text = str_text.Replace("[ea_ur_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_emitent_attributes", "ea_ur_address", "where ea_id = " + sEAID)));
				str_text = str_text.Replace("[zza_type1]", sZZA_TYPE_MOD1.ToLower());
				str_text = str_text.Replace("[zza_date]", cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_time]", cMisc.SelectFieldValue("v_zza", "zza_time", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_zza", "zza_address", "where zza_id = " + fMain.zza_id)));
				str_text = str_text.Replace("[zza_www]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_zza", "zza_www", "where zza_id = " + fMain.zza_id)));
				str_text = str_text.Replace("[agenda]", str_agenda_temp);
				str_text = str_text.Replace("[zza_register_start]", cMisc.SelectFieldValue("v_zza", "zza_register_start", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_register_end]", cMisc.SelectFieldValue("v_zza", "zza_register_end", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_reestr_date]", cMisc.SelectFieldValue("v_zza", "zza_reestr_date", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_information_address]", cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_zza", "zza_information_address", "where zza_id = " + fMain.zza_id)));
				str_text = str_text.Replace("[zza_information_time_start]", cMisc.SelectFieldValue("v_zza", "zza_information_time_start", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_information_time_end]", cMisc.SelectFieldValue("v_zza", "zza_information_time_end", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_information_person]", cMisc.SelectFieldValue("v_zza", "zza_information_person", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_information_phone]", cMisc.SelectFieldValue("v_zza", "zza_information_phone", "where zza_id = " + fMain.zza_id));
				str_text = str_text.Replace("[zza_who_decided]", cMisc.SelectFieldValue("v_zza", "zza_who_decided", "where zza_id = " + fMain.zza_id));


				// This calculator is initialized, unlike the one used per sub-question, because
				// its share counts are printed.
				QuorumCalc q_calc2 = new QuorumCalc();
				q_calc2.Initialize();

				// With privileged shares the privileged block is used: one row for item "0", then
				// one row for each item whose m_type is 1, and the common block is removed.
				// Without them only the common block is filled, from item "0". Either way m_items
				// must contain key "0".
				if (q_calc2.HasPrivilegedShares()) 
				{
					QuorumCalcItem item0 = q_calc2.m_items["0"];
					// The "#,#0" format groups digits by the current culture, so 1234567 prints as
					// 1,234,567 where the group separator is a comma.
					tmp_str = str_rr_block_priv_row.Replace("[total_shares]", item0.m_issued_shares.ToString("#,#0"));
					tmp_str = tmp_str.Replace("[voting_shares]", item0.m_voting_shares.ToString("#,#0"));
					tmp_str = tmp_str.Replace("[issue_desc]", item0.GetDescriptionV());
					tmp_str_rr_block_priv_row = tmp_str;

					// Выпуски привилегированных акций
					foreach (System.Collections.Generic.KeyValuePair<string, QuorumCalcItem> entry in q_calc2.m_items)
					{
						if (entry.Value.m_type == 1)
						{
							tmp_str = str_rr_block_priv_row.Replace("[total_shares]", entry.Value.m_issued_shares.ToString("#,#0"));
							tmp_str = tmp_str.Replace("[voting_shares]", entry.Value.m_voting_shares.ToString("#,#0"));
							tmp_str = tmp_str.Replace("[issue_desc]", entry.Value.GetDescriptionV());
							tmp_str_rr_block_priv_row += tmp_str;
						}
					}
					tmp_str_rr_block_priv = str_rr_block_priv.Replace("[rr_block_priv_row_str]", tmp_str_rr_block_priv_row);
					str_text = str_text.Replace("[rr_block_priv_str]", tmp_str_rr_block_priv);
					str_text = str_text.Replace("[rr_block_common_str]", "");
          
				}
				else 
				{
					QuorumCalcItem item0 = q_calc2.m_items["0"];
					tmp_str = str_rr_block_common.Replace("[total_shares]", item0.m_issued_shares.ToString("#,#0"));
					tmp_str = tmp_str.Replace("[voting_shares]", item0.m_voting_shares.ToString("#,#0"));
					tmp_str = tmp_str.Replace("[issue_desc]", item0.GetDescriptionV());
					str_text = str_text.Replace("[rr_block_common_str]", tmp_str);
					str_text = str_text.Replace("[rr_block_priv_str]", "");
          
				}
				// The mailing registry date comes from the meeting's lowest r_id. Its first 10
				// characters are printed, and "___" stands in when no date is found.
				int first_r_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_reestr", "min(r_id) as r_id", "where zza_id = " + fMain.zza_id));
				string mailing_reestr_date = cMisc.SelectFieldValue("t_reestr", "r_date", "where r_id = " + first_r_id);
        str_text = str_text.Replace("[zza_mailing_reestr_date]", mailing_reestr_date != "" ? mailing_reestr_date.Substring(0, 10) : "___");
				// The notice is opened by the caller after saving, as the other documents are, and
				// never printed here.
				return process_report(str_text, cMisc.zzaDocumentsFolder + @"notification.rtf", 0, false, false);
			}
		}

		/// <summary>
		/// Builds one RTF holding an envelope per shareholder id. The template text before
		/// "[start]" is the shared header, and the text after it, up to the last '}', is repeated
		/// for each shareholder. The emitent's return address is filled into that body once, before
		/// the loop.
		/// </summary>
		public static string envelopeWrite(int[] sh_id, int f_id, string t_id, decimal print_count, bool bopen)
		{
			using (new cWaitCursor())
			{
				// Получим содержимое файла формирования уведомления. Пробуем получить его их базы данных
				string source_text = get_template(f_id, t_id, "", "Конверт");
				if (source_text == "")
				{
					return "";
				}
        string sEAID = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);
				string sEA_NAME_S = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_s", "where ea_id = " + sEAID);
				// The short emitent name is used when present, otherwise the full name.
				string ea_name = (sEA_NAME_S != "") ? sEA_NAME_S : cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = " + sEAID);

				// The template must contain "[start]"; pos + 7 skips those seven characters.
				int pos = source_text.IndexOf("[start]");
				string str_all = source_text.Substring(0, pos);
				string str_envelope = source_text.Substring(pos + 7);
				str_envelope = str_envelope.Substring(0, str_envelope.LastIndexOf('}'));

				// есть ли физ. адреса
				bool isFiz = (cMisc.SelectFieldValue("v_emitent_attributes", "ea_fiz_post_index", "where ea_id = " + sEAID) != "");

				// The physical address is used when a physical postal index exists, otherwise the
				// legal one; either set fills the ea_fiz_* markers.
				string ea_street = cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_emitent_attributes", isFiz ? "ea_fiz_street" : "ea_ur_street", "where ea_id = " + sEAID));
				string ea_town = cMisc.PrepareForRtfOut(cMisc.SelectFieldValue("v_emitent_attributes", isFiz ? "ea_fiz_town" : "ea_ur_town", "where ea_id = " + sEAID));
				string ea_post_index = cMisc.SelectFieldValue("v_emitent_attributes", isFiz ? "ea_fiz_post_index" : "ea_ur_post_index", "where ea_id = " + sEAID);

				str_envelope = str_envelope.Replace("[ea_name]", ea_name);
				str_envelope = str_envelope.Replace("[ea_fiz_street]", ea_street);
				str_envelope = str_envelope.Replace("[ea_fiz_town]", ea_town);
				str_envelope = str_envelope.Replace("[ea_fiz_post_index]", ea_post_index);

				for (int i = 0; i < sh_id.Count(); i++)
				{
					string sh_name = cMisc.SelectFieldValue("v_shareholder", "sh_name", "where sh_id = " + sh_id[i]);
					string sh_address = "";
					// A structured address is built only when both town and postal index exist:
					// street, town, country and index, one per line joined with \par, with street
					// and country left out when empty. Otherwise the free-form sh_address is
					// adjusted by ModifyAddress together with the country.
					if (cMisc.SelectFieldValue("v_shareholder", "sh_town", "where sh_id = " + sh_id[i]) != ""
					    &&
					    cMisc.SelectFieldValue("v_shareholder", "sh_post_index", "where sh_id = " + sh_id[i]) != "")
					{
						sh_address =
							cMisc.PrepareForRtfOut(
								(cMisc.SelectFieldValue("v_shareholder", "sh_street", "where sh_id = " + sh_id[i]) != ""
								 	? cMisc.SelectFieldValue("v_shareholder", "sh_street", "where sh_id = " + sh_id[i]) + "\\par "
								 	: "")
								+ cMisc.SelectFieldValue("v_shareholder", "sh_town", "where sh_id = " + sh_id[i]) + "\\par "
								+ (cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i]) != ""
								 	? cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i]) + "\\par "
								 	: "")
								+ cMisc.SelectFieldValue("v_shareholder", "sh_post_index", "where sh_id = " + sh_id[i])
							);
					}
					else
					{
						sh_address =
							cMisc.PrepareForRtfOut(
								cMisc.ModifyAddress(cMisc.SelectFieldValue("v_shareholder", "sh_address", "where sh_id = " + sh_id[i]), cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i]))
							);
					}
					// A section break goes before every envelope but the first, so each envelope
					// begins a new section.
					if (i > 0) 
					{
						str_all += "\\sectd\\sect";
					}

					string str = str_envelope.Replace("[sh_name]", sh_name);
					str = str.Replace("[sh_address]", sh_address);
					str_all += str;
				}

				// Closes the outer RTF group, whose closing brace was cut off the repeated body.
				str_all += "}";
				str_all.Replace("[start]", "");

				string file_name = cMisc.filePath;
				// One shareholder gives envelope.rtf and several give envelopes.rtf, both in
				// cMisc.filePath rather than the meeting documents folder.
				if (sh_id.Count() == 1) 
				{
					file_name += @"envelope.rtf";
				}
				else
				{
					file_name += @"envelopes.rtf";
				}
				return process_report(str_all, file_name, print_count, bopen, false);
			}
		}
		/// <summary>
		/// Same layout as envelopeWrite, splitting on "[start]", adding section breaks between
		/// entries and using singular or plural file names, but with no emitent return address.
		/// Only the shareholder name and address are filled.
		/// </summary>
		public static string enclosure_listWrite(int[] sh_id, int f_id, string t_id, decimal print_count, bool bopen)
		{
			using (new cWaitCursor())
			{
				// Получим содержимое файла формирования уведомления. Пробуем получить его их базы данных
				string source_text = get_template(f_id, t_id, "", "Опис вкладення");
				if (source_text == "")
				{
					return "";
				}

				int pos = source_text.IndexOf("[start]");
				string str_all = source_text.Substring(0, pos);
				string str_envelope = source_text.Substring(pos + 7);
				str_envelope = str_envelope.Substring(0, str_envelope.LastIndexOf('}'));

				for (int i = 0; i < sh_id.Count(); i++)
				{
					string sh_name = cMisc.SelectFieldValue("v_shareholder", "sh_name", "where sh_id = " + sh_id[i]);
					string sh_address = "";
					if (cMisc.SelectFieldValue("v_shareholder", "sh_town", "where sh_id = " + sh_id[i]) != ""
						&& cMisc.SelectFieldValue("v_shareholder", "sh_post_index", "where sh_id = " + sh_id[i]) != "")
					{
						sh_address =
							cMisc.PrepareForRtfOut(
								(cMisc.SelectFieldValue("v_shareholder", "sh_street", "where sh_id = " + sh_id[i]) != ""
								 	? cMisc.SelectFieldValue("v_shareholder", "sh_street", "where sh_id = " + sh_id[i]) + "\\par "
								 	: "")
								+ cMisc.SelectFieldValue("v_shareholder", "sh_town", "where sh_id = " + sh_id[i]) + "\\par "
								+ (cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i]) != ""
								 	? cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i]) + "\\par "
								 	: "")
								+ cMisc.SelectFieldValue("v_shareholder", "sh_post_index", "where sh_id = " + sh_id[i])
							);
					}
					else
					{
						sh_address =
							cMisc.PrepareForRtfOut(
								cMisc.ModifyAddress(cMisc.SelectFieldValue("v_shareholder", "sh_address", "where sh_id = " + sh_id[i]), cMisc.SelectFieldValue("v_shareholder", "sh_country", "where sh_id = " + sh_id[i]))
							);
					}
					if (i > 0) 
					{
						str_all += "\\sectd\\sect";
					}

					string str = str_envelope.Replace("[sh_name]", sh_name);
					str = str.Replace("[sh_address]", sh_address);
					str_all += str;
				}

				str_all += "}";
				str_all.Replace("[start]", "");

				string file_name = cMisc.filePath;
				if (sh_id.Count() == 1)
				{
					file_name += @"enclosure_list.rtf";
				}
				else
				{
					file_name += @"enclosure_lists.rtf";
				}

				return process_report(str_all, file_name, print_count, bopen, false);
			}
		}
  }
}
