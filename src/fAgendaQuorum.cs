/*
 * Edits the quorum an agenda sub-item needs: a quorum picked from a list, the securities issues it
 * applies to, and, for cumulative voting, the body whose members are elected. Callers set aq_edit,
 * aq_id and sa_id before showing the form. Shown and Save read them. On Shown the form loads the
 * sub-item text and the issues valid on the meeting date. Any change to a selection enables Save.
 * Save writes the t_agenda_quorum row, then brings t_agenda_share_quorum rows in line with the
 * checked issues, then writes the organ onto t_subagenda.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace PrireVia
{
	public partial class fAgendaQuorum : Form
	{
		/// <summary>
		/// When false, Save inserts a new quorum row and then sets this to true, so a later save
		/// updates that row instead.
		/// </summary>
		public bool aq_edit;
		/// <summary>
		/// Key of the t_agenda_quorum row that links to issues in t_agenda_share_quorum.
		/// </summary>
		public int aq_id;
		public int sa_id;


		public fAgendaQuorum()
		{

			InitializeComponent();
			cMisc.BuildCBList("v_quorum where (e_id is null or e_id = " + fMain.e_id + ") and q_is_active = 1 order by q_id", q_name_long);
			
			// The organ controls start hidden, and the issue list grows from 49 to 94 pixels to
			// take their space.
			lO_name.Visible = false;
			o_name.Visible = false;
			bOrganAdd.Visible = false;
			s_name_long.Height = 94;
		}
	
		private static string SqlQuote(string value)
		{
			// Doubles single quotes so a share name can sit inside a quoted SQL literal; null
			// becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}
		
		private void fAgendaQuorum_Shown(object sender, EventArgs e)
		{
			sa_text_num.Text = cMisc.SelectFieldValue("v_subagenda", "sa_text_num", "where sa_id = " + sa_id);
			string DateString = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
			DateTime DateOnlyTmp = Convert.ToDateTime(DateString);
			// Reformatted as yyyyMMdd so it can be compared as a string literal with the issue and
			// annulment dates below.
			DateString = String.Format("{0:yyyyMMdd}", DateOnlyTmp);
			// Lists issues with no issue date or one on or before the meeting date, and not
			// annulled by then; the third argument is a query prefix ending in s_name_long =
			// against v_agenda_share_quorum for this aq_id.
			cMisc.BuildCLBList("v_share_list where e_id = " + fMain.e_id + " and s_id in (select s_id from t_share where (s_state_date_of_issue is null or s_state_date_of_issue is not null and s_state_date_of_issue <= '" + DateString + "') and " +
							   "(s_annuled_date is null or s_annuled_date is not null and s_annuled_date > '" + DateString + "')) order by s_type, s_class", s_name_long,
							   "select * from v_agenda_share_quorum where aq_id = '" + aq_id + "' and s_name_long =");
			// Reset after the list is built, so only later user changes enable Save.
			bSave.Enabled = false;
		}
		
		private void q_name_long_TextChanged(object sender, EventArgs e)
		{  
			bSave.Enabled = true;
			// Only the cumulative voting quorum needs an organ, so the organ controls appear and
			// their list is reloaded for this issuer.
			if (q_name_long.Text == "Кумулятивне голосування")
			{
				lO_name.Visible = true;
				o_name.Visible = true;
				bOrganAdd.Visible = true;
				s_name_long.Height = 49;
				cMisc.BuildCBList("v_organ where e_id = " + fMain.e_id + " and o_is_active = 1", o_name);
			}
			else 
			{
				lO_name.Visible = false;
				o_name.Visible = false;
				bOrganAdd.Visible = false;
				s_name_long.Height = 94;
			}
		}
		
		private void s_name_long_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			bSave.Enabled = true;
		}
		
		private void bSave_Click(object sender, EventArgs e)
		{
			if(!EcKSLicence.CheckLicenceDate())
				return;
			if (!cMisc.ZZAFinished())
				return;
			string safetyTest = "";
			// Cumulative voting with an empty organ list has no o_id to save, so Save stops with a
			// warning.
			if (q_name_long.Text == "Кумулятивне голосування" && o_name.Items.Count == 0)
			{
				safetyTest = "У властивостях емітента не зазначено жодного органу управління. Натисніть \"Характеристики емітента\" на першій вкладинці форми \"Загальні збори акціонерів\" та внесіть в перелік назву органу управління, склад якого обирається.";
			}
			if(safetyTest != "")
			{
				System.Windows.Forms.MessageBox.Show(safetyTest, System.Windows.Forms.Application.ProductName,
				                                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}
			
			List<cSQL.myFieldValue> upd = new List<cSQL.myFieldValue>();
			List<cSQL.myFieldValue> wh = new List<cSQL.myFieldValue>();
			
			cSQL.AddToList(upd, "sa_id", sa_id.ToString());
			cSQL.AddToList(upd, "q_id", q_name_long.SelectedValue.ToString());
			cSQL.AddToList(upd, "aq_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
			cSQL.AddToList(upd, "aq_operator", fAutorization.u_id.ToString());
			if(!aq_edit) {
				cSQL.AddToList(upd, "aq_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
				cSQL.mModify("INSERT", "t_agenda_quorum", upd, wh);
				aq_edit = true;
				// The new key is read back as the highest aq_id for this sa_id and operator.
				aq_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_quorum", "aq_id", "where sa_id = " + sa_id + " and aq_operator = " + fAutorization.u_id + " order by aq_id desc"));
			} else {
				cSQL.AddToList(wh, "aq_id", this.aq_id.ToString());
				cSQL.mModify("UPDATE", "t_agenda_quorum", upd, wh);

			}

			// Each listed issue is compared with stored links: checked and missing is inserted,
			// unchecked and present is deleted, the rest are left unchanged.
			for (int i = 0; i < (s_name_long.Items.Count); i++)
			{
				string shareName = SqlQuote(s_name_long.GetItemText(s_name_long.Items[i]));
				
				if (s_name_long.GetItemChecked(i))
				{
					
					if (!cMisc.QueryHasRows("select * from v_agenda_share_quorum where aq_id = '" + aq_id + "' and s_name_long = '" + shareName + "'"))
					{
						upd = new List<cSQL.myFieldValue>();
						wh = new List<cSQL.myFieldValue>();
						cSQL.AddToList(upd, "aq_id", aq_id.ToString());
						cSQL.AddToList(upd, "s_id", cMisc.SelectFieldValue("v_share_list", "s_id", "where e_id = " + fMain.e_id + " and s_name_long = '" + shareName + "'"));
						cSQL.AddToList(upd, "asq_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
						cSQL.AddToList(upd, "asq_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
						cSQL.AddToList(upd, "asq_operator", fAutorization.u_id.ToString());
						cSQL.mModify("INSERT", "t_agenda_share_quorum", upd, wh);
					}
				} else if (cMisc.QueryHasRows("select * from v_agenda_share_quorum where aq_id = '" + aq_id + "' and s_name_long = '" + shareName + "'"))
				{
					upd = new List<cSQL.myFieldValue>();
					wh = new List<cSQL.myFieldValue>();
					cSQL.AddToList(wh, "aq_id", aq_id.ToString());
					cSQL.AddToList(wh, "s_id", cMisc.SelectFieldValue("v_share_list", "s_id", "where e_id = " + fMain.e_id + " and s_name_long = '" + shareName + "'"));
					cSQL.mModify("DELETE", "t_agenda_share_quorum", upd, wh);
				}
			}
			upd = new List<cSQL.myFieldValue>();
			wh = new List<cSQL.myFieldValue>();
			// o_id is written empty unless cumulative voting is chosen; ap_id is set to 1 on every
			// save.
			cSQL.AddToList(upd, "o_id", q_name_long.Text == "Кумулятивне голосування" ? o_name.SelectedValue.ToString() : "");
			cSQL.AddToList(upd, "ap_id", "1");
			cSQL.AddToList(wh, "sa_id", sa_id.ToString());
			cSQL.mModify("UPDATE", "t_subagenda", upd, wh);

			bSave.Enabled = false;
			Close();
		}
		
		private void bQuorumAdd_Click(object sender, EventArgs e)
		{
			if(!EcKSLicence.CheckLicenceDate())
				return;
			using(fQuorum f = new fQuorum()) {
				f.ShowInTaskbar=false;
				f.ShowDialog();
			}
			// Reloaded after the dialog closes so quorums added there can be picked.
			cMisc.BuildCBList("v_quorum where (e_id is null or e_id = " + fMain.e_id + ") and q_is_active = 1 order by q_id", q_name_long);
		}
		
		private void ps_organ_TextChanged(object sender, EventArgs e)
		{
			bSave.Enabled = true;
		}
		
		private void bCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void bOrganAdd_Click(object sender, EventArgs e)
		{
			if(!EcKSLicence.CheckLicenceDate())
				return;
			using(fOrganList f = new fOrganList()) {
				f.ShowInTaskbar=false;
				f.ShowDialog();
			}
			// Reloaded after the dialog closes so organs added there can be picked.
			cMisc.BuildCBList("v_organ where e_id = " + fMain.e_id + " and o_is_active = 1", o_name);

		}
	}
}
