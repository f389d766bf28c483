/*
 * Shows and edits the vote tallies of one agenda decision (m_ad_id) in a grid with ten fixed rows
 * and one pair of columns, count then percent, per entry of m_ad_results.m_adaqresults.
 * FormRefresh reads texts and flags from the database, reloads results through DecisionQuorumCalc
 * when needed, rebuilds the columns and calls ChangeCounts to fill them. Edits go through
 * bSetPositive_Click into the in-memory ADAQResults via set_adaq_value and enable bSave, and save
 * writes one t_agenda_decision_results row per aq_id. m_aq_columns_map links grid columns to aq_id
 * for all of these methods, and m_recalc_from_sr, while set, blocks both editing and saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace PrireVia
{
	public partial class fSetCounting : Form
	{
		/// <summary>
		/// Decision shown by the form; it must be set before the form is shown, and FormRefresh
		/// replaces it when it is given a nonzero id.
		/// </summary>
		public int m_ad_id;
		/// <summary>
		/// Set by bNextCounting_Click: the next decision's id when that decision belongs to a
		/// subagenda with an o_id (the form then closes), or 0 when no voting is left.
		/// </summary>
		public int m_ad_id_next_result;

		/// <summary>
		/// Digits passed to cMisc.PercentToString; the constructor replaces the default with
		/// cMisc.GetCountPrecision(5).
		/// </summary>
		int m_precision = 5;

		/// <summary>
		/// Set in FormRefresh: true only when the subagenda's bulletin has no t_illegal_bulletin
		/// row and results are not recalculated from sr results.
		/// </summary>
		bool m_illegal_bulletin_edit_enabled;
		/// <summary>
		/// True while clearing or when sr result rows are joined to this decision's results; it
		/// forces a reload of m_ad_results on each refresh, makes get_positive_enabled return false
		/// and makes save return without writing.
		/// </summary>
		bool m_recalc_from_sr;

		/// <summary>
		/// Set while FormRefresh assigns cbCountingBlocked.Checked from the database, so
		/// cbCountingBlocked_CheckedChanged does not write that same value back.
		/// </summary>
		bool m_is_refreshing;

		/// <summary>
		/// True only during the first FormRefresh in bClearResults_Click, where it forces
		/// m_recalc_from_sr and so a reload of the cleared results.
		/// </summary>
		bool m_is_clearing;

		/// <summary>
		/// Key is the grid index of an aq_id's count column, value is the aq_id; its percent column
		/// is always key + 1. With two entries the first uses columns 1/2 and the second 3/4.
		/// </summary>
		Dictionary<int, int> m_aq_columns_map;

		QuorumCalc m_qc;
		/// <summary>
		/// Working copy of the results; edits live here until save writes them, and a reload in
		/// FormRefresh replaces it.
		/// </summary>
		DecisionQuorumCalc.ADResults m_ad_results;
		/// <summary>
		/// Passed unchanged to fNotificationDocument when the report is opened.
		/// </summary>
		public bool minutes_auto_id;

		public fSetCounting()
		{
			// Registers FormRefresh as the static callback, so other code can ask this form to
			// refresh for a given decision id.
			CallBackMy.callbackEvent2Handler = new CallBackMy.callbackEvent2(FormRefresh);
			m_aq_columns_map = new Dictionary<int, int>();

			// Quorum data is initialized and validated first; when validation fails, the remaining
			// setup, InitializeComponent included, is skipped.
			m_qc = new QuorumCalc();
			m_qc.Initialize();
			if (!m_qc.Validate())
				return;

			m_ad_results = new DecisionQuorumCalc.ADResults();

			m_precision = cMisc.GetCountPrecision(5);

			InitializeComponent();
		}

		/// <summary>
		/// Passing 0 keeps the current decision. needResched compares with the old id before it is
		/// replaced, so a call with 0 while m_ad_id is, say, 7 also rebuilds the rows and columns.
		/// </summary>
		void FormRefresh(int my_ad_id, int my_aq_id)
		{
			new cWaitCursor();

			bool needResched = my_ad_id != m_ad_id;
			if (my_ad_id != 0)
				m_ad_id = my_ad_id;
			this.ad_text.Text = cMisc.SelectFieldValue("v_agenda_decision_results", "ad_text", "where ad_id = " + m_ad_id);
			this.sa_text_num.Text = cMisc.SelectFieldValue("v_agenda_decision_results", "sa_text_num", "where ad_id = " + m_ad_id);

			int sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id));

			// Any join hit between results and sr results switches the form to read-only
			// recalculated mode.
			m_recalc_from_sr = m_is_clearing || cMisc.QueryHasRows("select * from t_agenda_decision_results, t_agenda_decision_sr_results where t_agenda_decision_results.adr_id = t_agenda_decision_sr_results.adr_id and ad_id = " + m_ad_id);

			DecisionQuorumCalc dq_calc = new DecisionQuorumCalc(m_qc);
			// Results are reloaded only on first fill, on a change of decision or in recalculated
			// mode; any other refresh keeps unsaved in-memory edits.
			if (dgvResults.Rows.Count == 0 || needResched || m_recalc_from_sr)
				m_ad_results = dq_calc.GetADResults(m_ad_id);
			if (dgvResults.Rows.Count == 0 || needResched)
			{
				// Row order is fixed and shared with ChangeCounts, get_adaq_value, set_adaq_value
				// and get_positive_enabled: 0 for, 1 against, 2 abstain, 3 counted, 4/5 not
				// counted (votes/ballots), 6/7 not voted, 8/9 totals.
				dgvResults.RowCount = 10;
				dgvResults.Rows[0].Cells[0].Value = "ЗА";
				dgvResults.Rows[1].Cells[0].Value = "ПРОТИ";
				dgvResults.Rows[2].Cells[0].Value = "УТРИМАВСЯ";
				dgvResults.Rows[3].Cells[0].Value = "Враховано";
				dgvResults.Rows[4].Cells[0].Value = "Не враховано (голосів)";
				dgvResults.Rows[5].Cells[0].Value = "Не враховано (бюлетенів)";
				dgvResults.Rows[6].Cells[0].Value = "Не голосували (голосів)";
				dgvResults.Rows[7].Cells[0].Value = "Не голосували (бюлетенів)";
				dgvResults.Rows[8].Cells[0].Value = "Всього (голосів)";
				dgvResults.Rows[9].Cells[0].Value = "Всього (бюлетенів)";
				// Removes every column added for earlier decisions, keeping the three designer
				// columns; going from the end keeps the remaining indices valid.
				for (int i = dgvResults.Columns.Count - 1; i > 2; i--)
					dgvResults.Columns.Remove(dgvResults.Columns[i].Name);
				m_aq_columns_map.Clear();
				bool is_first = true;
				foreach (KeyValuePair<int, DecisionQuorumCalc.ADAQResults> pair in m_ad_results.m_adaqresults)
				{
					int new_col_idx = 0;
					int new_col_idx2 = 0;
					// The first aq_id reuses designer columns 1 and 2; each later one gets a new
					// count/percent pair copying width, sort mode and style from them.
					if (is_first)
					{
						new_col_idx = 1;
						new_col_idx2 = 2;
						is_first = false;
						this.dgvResults.Columns[1].HeaderText = cMisc.MakeFirstLetterUppercase(m_qc.GetDescriptionBy_aq_id(pair.Value.m_aq_id, ""));
					}
					else
					{
						// Columns.Add returns the new index, and the percent column is added right
						// after, so it lands at new_col_idx + 1 as ChangeCounts expects.
						new_col_idx = this.dgvResults.Columns.Add("colaq" + pair.Value.m_aq_id, cMisc.MakeFirstLetterUppercase(m_qc.GetDescriptionBy_aq_id(pair.Value.m_aq_id, "")));
						this.dgvResults.Columns[new_col_idx].DefaultCellStyle = dgvResults.Columns[1].DefaultCellStyle;
						this.dgvResults.Columns[new_col_idx].DefaultCellStyle.NullValue = "";
						this.dgvResults.Columns[new_col_idx].Width = dgvResults.Columns[1].Width;
						this.dgvResults.Columns[new_col_idx].SortMode = dgvResults.Columns[1].SortMode;
						this.dgvResults.Columns[new_col_idx].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
						new_col_idx2 = this.dgvResults.Columns.Add("colaqperc" + pair.Value.m_aq_id, "%");
						this.dgvResults.Columns[new_col_idx2].DefaultCellStyle = dgvResults.Columns[2].DefaultCellStyle;
						this.dgvResults.Columns[new_col_idx2].DefaultCellStyle.NullValue = "";
						this.dgvResults.Columns[new_col_idx2].Width = dgvResults.Columns[2].Width;
						this.dgvResults.Columns[new_col_idx2].SortMode = dgvResults.Columns[2].SortMode;
						this.dgvResults.Columns[new_col_idx2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					}
					m_aq_columns_map[new_col_idx] = pair.Value.m_aq_id;
					string typtxt = m_qc.GetDescriptionBy_aq_id(pair.Value.m_aq_id, "t");
					this.dgvResults.Columns[new_col_idx].ToolTipText = "Кількість голосів за " + typtxt;
					this.dgvResults.Columns[new_col_idx2].ToolTipText = "Відсоток голосів за " + typtxt;
				}
			}

			// Barcode input and the illegal bulletin list are only offered when the decision's
			// ap_name is "bulletin".
			bool is_bulletin = cMisc.SelectFieldValue("v_agenda_decision_results", "ap_name", "where ad_id = " + m_ad_id) == "bulletin";
			bGetCountFromBarcodeText.Enabled = is_bulletin;
			bIllegalBulletins.Enabled = is_bulletin;
			this.bSetPositive.Enabled = get_positive_enabled();
			this.bCreateReport.Enabled = cMisc.QueryHasRows("select * from t_agenda_decision_results where ad_id = " + m_ad_id);
			// Looks up the subagenda's bulletin through t_bulletin_subagenda.
			this.m_illegal_bulletin_edit_enabled = !cMisc.QueryHasRows("select * from t_illegal_bulletin where b_id = (select b_id from t_bulletin_subagenda where sa_id = " + sa_id + ")") && !m_recalc_from_sr;

            this.edDecisionMakingOrder.Text = dq_calc.GetDecisionQuorumDescription(sa_id);
            ChangeCounts();
			// ChangeCounts runs first; the flag then shields the checkbox assignment from its
			// change handler.
			m_is_refreshing = true;
            int cbool = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "sa_counting_blocked", "where sa_id = " + sa_id));
            this.cbCountingBlocked.Checked = cbool == 1;
            // A blocked subagenda overrides the enable states computed above.
            this.bSetPositive.Enabled = this.bSetPositive.Enabled && !this.cbCountingBlocked.Checked;
            this.bGetCountFromBarcodeText.Enabled = this.bGetCountFromBarcodeText.Enabled && !this.cbCountingBlocked.Checked;
            m_is_refreshing = false;
        }

		void fSetCounting_Shown(object sender, EventArgs e)
		{
			// Nothing has been edited right after the first load, so saving starts disabled.
			this.FormRefresh(m_ad_id, 0);
			this.bSave.Enabled = false;
		}

		/// <summary>
		/// Writes every value of each mapped aq_id into its count column and the percent into key +
		/// 1; rows 5, 7 and 9 have no percent. "#,#0" shows 1234567 with group separators and 0 as
		/// "0".
		/// </summary>
		void ChangeCounts()
		{
			foreach (KeyValuePair<int, int> pair in m_aq_columns_map)
			{
				int aq_id = Convert.ToInt32(pair.Value);
				DecisionQuorumCalc.ADAQResults adaq_results = m_ad_results.m_adaqresults[aq_id];

				this.dgvResults.Rows[0].Cells[pair.Key].Value = adaq_results.m_adr_positive.ToString("#,#0");
				this.dgvResults.Rows[0].Cells[pair.Key + 1].Value = cMisc.PercentToString(adaq_results.GetPositivePercent(), m_precision);

				this.dgvResults.Rows[1].Cells[pair.Key].Value = adaq_results.m_adr_negative.ToString("#,#0");
				this.dgvResults.Rows[1].Cells[pair.Key + 1].Value = cMisc.PercentToString(adaq_results.GetNegativePercent(), m_precision);

				this.dgvResults.Rows[2].Cells[pair.Key].Value = adaq_results.m_adr_abstain.ToString("#,#0");
				this.dgvResults.Rows[2].Cells[pair.Key + 1].Value = cMisc.PercentToString(adaq_results.GetAbstainPercent(), m_precision);

				this.dgvResults.Rows[3].Cells[pair.Key].Value = adaq_results.GetVoted().ToString("#,#0");
				this.dgvResults.Rows[3].Cells[pair.Key + 1].Value = cMisc.PercentToString(adaq_results.GetVotedPercent(), m_precision);

				this.dgvResults.Rows[4].Cells[pair.Key].Value = adaq_results.m_ib_shares.ToString("#,#0");
				this.dgvResults.Rows[4].Cells[pair.Key + 1].Value = cMisc.PercentToString(adaq_results.GetIBSharesPercent(), m_precision);

				this.dgvResults.Rows[5].Cells[pair.Key].Value = adaq_results.m_ib_count.ToString("#,#0");

				this.dgvResults.Rows[6].Cells[pair.Key].Value = adaq_results.GetSharesLeft().ToString("#,#0");
				this.dgvResults.Rows[6].Cells[pair.Key + 1].Value = cMisc.PercentToString(adaq_results.GetSharesLeftPercent(), m_precision);

				int ballots_left = adaq_results.GetBallotsLeft();
				// GetBallotsLeft returns -1 when the count can't be given, shown as "?".
				if (ballots_left == -1)
					this.dgvResults.Rows[7].Cells[pair.Key].Value = "?";
				else
					this.dgvResults.Rows[7].Cells[pair.Key].Value = ballots_left.ToString("#,#0");

				this.dgvResults.Rows[8].Cells[pair.Key].Value = adaq_results.m_voting_shares.ToString("#,#0");
				this.dgvResults.Rows[8].Cells[pair.Key + 1].Value = cMisc.PercentToString(adaq_results.GetTotalPercent(), m_precision);

				this.dgvResults.Rows[9].Cells[pair.Key].Value = adaq_results.m_b_total_count.ToString("#,#0");
			}
			// The label reflects the acceptance of the whole decision, not of one column.
			if (m_ad_results.GetAccepted())
			{
				lResult.Text = "Рішення прийняте";
			}
			else
			{
				lResult.Text = "Рішення не прийняте";
			}
		}

		/// <summary>
		/// Returns the stored value behind an editable row (0, 1, 2, 4, 5); any other row gives 0.
		/// </summary>
		double get_adaq_value(int aq_id, int grid_row_idx)
		{
			DecisionQuorumCalc.ADAQResults adaq_results = m_ad_results.m_adaqresults[aq_id];
			switch (grid_row_idx)
			{
				case 0:
					return adaq_results.m_adr_positive;
				case 1:
					return adaq_results.m_adr_negative;
				case 2:
					return adaq_results.m_adr_abstain;
				case 4:
					return adaq_results.m_ib_shares;
				case 5:
					return adaq_results.m_ib_count;
				default:
					return 0;
			}
		}

		/// <summary>
		/// Only a change to "for" goes through SetPositive and recomputes the decision's accepted
		/// flag; the other editable rows set fields directly, and row 5 truncates to int. Rows 3
		/// and 6-9 are ignored.
		/// </summary>
		void set_adaq_value(int aq_id, int grid_row_idx, double value)
		{
			DecisionQuorumCalc.ADAQResults adaq_results = m_ad_results.m_adaqresults[aq_id];
			switch (grid_row_idx)
			{
				case 0:
					adaq_results.SetPositive(value);
					m_ad_results.UpdateAcceptedFlag();
					break;
				case 1:
					adaq_results.m_adr_negative = value;
					break;
				case 2:
					adaq_results.m_adr_abstain = value;
					break;
				case 4:
					adaq_results.m_ib_shares = value;
					break;
				case 5:
					adaq_results.m_ib_count = (int)value;
					break;
			}
		}

		/// <summary>
		/// Checks counted plus not counted votes against registered votes. Example: registered
		/// 1000, voted 900, ib_shares 150 gives 1050 &gt; 1000, so a warning is shown and false
		/// returned.
		/// </summary>
		bool validate_adaq(int aq_id)
		{
			DecisionQuorumCalc.ADAQResults adaq_results = m_ad_results.m_adaqresults[aq_id];
			if (adaq_results.GetVoted() + adaq_results.m_ib_shares > adaq_results.m_registered_shares)
			{
				MessageBox.Show(
					"Сума голосів \"За\", \"Проти\", \"Утримався\" та неврахованих голосів перевищує кількість голосів акціонерів, зареєстрованих для участі у загальних зборах акціонерів",
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		void bSetPositive_Click(object sender, EventArgs e)
		{
			if (!EcKSLicence.CheckLicenceDate())
				return;
			if (!cMisc.ZZAStarted())
				return;
			if (!cMisc.ZZAFinished())
				return;
			// get_positive_enabled is false without a selection, so SelectedCells[0] below exists.
			if (!this.get_positive_enabled() || this.cbCountingBlocked.Checked)
				return;

			int grid_row_idx = dgvResults.SelectedCells[0].RowIndex;
			int grid_col_idx = dgvResults.SelectedCells[0].ColumnIndex;
			// Even columns above 0 are percent columns; stepping back one reaches their count
			// column, e.g. column 4 becomes 3, the key of the second aq_id.
			if (grid_col_idx % 2 == 0)
				grid_col_idx -= 1;

			// For, against and abstain are edited one at a time, with answer_id set to the row
			// index.
			if (grid_row_idx == 0 || grid_row_idx == 1 || grid_row_idx == 2)
			{
				using (fSetVoiceCount fsvc = new fSetVoiceCount())
				{
					fsvc.ShowInTaskbar = false;
					fsvc.answer_id = grid_row_idx;
					fsvc.aq_text = this.dgvResults.Columns[grid_col_idx].HeaderText;

					double cur_value = get_adaq_value(m_aq_columns_map[grid_col_idx], grid_row_idx);
					fsvc.count_total = cur_value;
					fsvc.ShowDialog();
					// Only a changed value is stored; after validate_adaq warns, the value stays
					// in memory, but save refuses to write it.
					if (cur_value != fsvc.count_total)
					{
						set_adaq_value(m_aq_columns_map[grid_col_idx], grid_row_idx, fsvc.count_total);
						this.validate_adaq(m_aq_columns_map[grid_col_idx]);

						ChangeCounts();
						this.bSave.Enabled = true;
					}
				}
			}
			// Rows 4 and 5 are edited together, so both not counted values are read and written as
			// a pair.
			if (grid_row_idx == 4 || grid_row_idx == 5)
			{
				using (fSetIBCount fsibc = new fSetIBCount())
				{
					fsibc.ShowInTaskbar = false;
					fsibc.aq_text = this.dgvResults.Columns[grid_col_idx].HeaderText;

					double ib_shares_cur_value = get_adaq_value(m_aq_columns_map[grid_col_idx], 4);
					int ib_cur_value = (int)get_adaq_value(m_aq_columns_map[grid_col_idx], 5);
					fsibc.ib_total = ib_cur_value;
					fsibc.ib_shares_total = ib_shares_cur_value;
					fsibc.ShowDialog();
					if (ib_cur_value != fsibc.ib_total || ib_shares_cur_value != fsibc.ib_shares_total)
					{
						set_adaq_value(m_aq_columns_map[grid_col_idx], 4, fsibc.ib_shares_total);
						set_adaq_value(m_aq_columns_map[grid_col_idx], 5, fsibc.ib_total);
						this.validate_adaq(m_aq_columns_map[grid_col_idx]);

						ChangeCounts();
						this.bSave.Enabled = true;
					}
				}
			}
		}

		void bIllegalBulletins_Click(object sender, EventArgs e)
		{
			using (fIllegalBulletinList fibl = new fIllegalBulletinList())
			{
				fibl.ShowInTaskbar = false;
				// The list is opened for the subagenda of this decision; the refresh afterwards
				// shows what was changed there.
				fibl.m_sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id));
				fibl.ShowDialog();
			}
			FormRefresh(m_ad_id, 0);
		}

		void bGetCountFromBarcodeText_Click(object sender, EventArgs e)
		{
			if (!EcKSLicence.CheckLicenceDate())
				return;
			if (!cMisc.ZZAStarted())
				return;
			if (!cMisc.ZZAFinished())
				return;
			using (fBarcodeReader fbr = new fBarcodeReader())
			{
				fbr.ShowInTaskbar = false;
				fbr.ShowDialog();
			}
			// Refreshes after the barcode reader closes, so the grid shows what it entered.
			FormRefresh(m_ad_id, 0);
		}

		private void bSave_Click(object sender, EventArgs e)
		{
			this.save(false);
		}

		/// <summary>
		/// Saves first (with a prompt), then checks the count commission. The warnings do not stop
		/// the report, which opens in every case.
		/// </summary>
		private void bCreateReport_Click(object sender, EventArgs e)
		{
			save(true);

			string sa_id = cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id);

			string sa_count_commission_type = cMisc.SelectFieldValue("v_subagenda", "sa_count_commission_type", "where sa_id = " + sa_id);
			// Commission members are chosen by type: "0" selects cm_count_commission_type = 0, any
			// other value selects <> 0.
			if (!cMisc.QueryHasRows(String.Format("select cm_id from t_commission_member where zza_id = {0} and cm_commission_type = 1 and cm_count_commission_type {1}",
				fMain.zza_id, sa_count_commission_type == "0" ? "= 0" : "<> 0")))
			{
				MessageBox.Show("Інформація про лічильну комісію не заповнена",
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				QuorumCalc qc = new QuorumCalc();
				qc.Initialize();
				// With over 100 shareholders at least three such members are required.
				if (qc.GetTotalShareholders() > 100)
				{
					if (Convert.ToInt32(cMisc.SelectFieldValue("v_commission_member", "count(*)", "where zza_id = " + fMain.zza_id 
						+ " and cm_commission_type = 1 and cm_count_commission_type " + (sa_count_commission_type == "0" ? "= 0" : "<> 0")))
						< 3)
					{
						MessageBox.Show("Оскільки кількість акціонерів перевищує 100 осіб, кількісний склад лічильної комісії не може бути меншим ніж три особи",
							Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}

			using (fNotificationDocument fnd = new fNotificationDocument())
			{
				fnd.ShowInTaskbar = false;
				fnd.d_id = 0;
				fnd.selected_sa_id = sa_id;
				fnd.d_type = "count_commission_report";
				fnd.minutes_auto_id = minutes_auto_id;
				fnd.ShowDialog();
			}
		}

		void bNextCounting_Click(object sender, EventArgs e)
		{
			this.save(true);
			// Lists decisions in order: those without o_id one by one, and those with o_id once
			// per subagenda via min(ad_num) and min(ad_id).
			List<List<cSQL.myFieldValue>> lstAds = new List<List<cSQL.myFieldValue>>();
			lstAds = cSQL.SelectToList("select a_num, a_order, sa_num, ad_num, ad_id from v_agenda_decision_results where zza_id = " + fMain.zza_id 
				+ " and a_is_active = 1 and ad_is_active = 1 and o_id is null group by a_num, a_order, sa_num, ad_num, ad_id union select a_num, a_order, sa_num, min(ad_num) as ad_num, min(ad_id) as ad_id from v_agenda_decision_results where zza_id = " + fMain.zza_id
				+ " and a_is_active = 1 and ad_is_active = 1 and o_id is not null group by a_num, a_order, sa_num order by a_order, sa_num, ad_num");
			QuorumCalc qc = new QuorumCalc();
			qc.Initialize();
			int new_ad_id = 0;
			// Despite its name, num_to holds the sa_id of the current decision.
			int num_to = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id));
			int a_id_cur = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "a_id", "where sa_id = " + num_to));
			int a_order_cur = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda", "a_order", "where a_id = " + a_id_cur));
			int sa_num_cur = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "sa_num", "where sa_id = " + num_to));
			int ad_num_cur = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision", "ad_num", "where ad_id = " + m_ad_id));
			if (lstAds.Count > 0)
			{
				for (int i = 0; i < lstAds.Count; i++)
				{
					int a_order = cMisc.ToInt32Safe(cSQL.GetFieldValue(lstAds[i], "a_order"));
					int sa_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(lstAds[i], "sa_num"));
					int ad_num = cMisc.ToInt32Safe(cSQL.GetFieldValue(lstAds[i], "ad_num"));

					// Takes the first entry after the current (a_order, sa_num, ad_num) in that
					// order. From (2,1,1), (2,1,2) and (3,1,1) qualify; (2,1,1) and (1,5,9) don't.
					if (a_order > a_order_cur || (a_order == a_order_cur && sa_num > sa_num_cur)
						|| (a_order == a_order_cur && sa_num == sa_num_cur && ad_num > ad_num_cur))
						new_ad_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(lstAds[i], "ad_id"));

					// A later entry whose subagenda lacks quorum is dropped and the search goes
					// on.
					if (new_ad_id != 0)
					{
						int sa_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_agenda_decision_results", "sa_id", "where ad_id = " + new_ad_id));
						if (qc.HasQuorum(sa_id))
							break;
						new_ad_id = 0;
					}
				}
			}
			if (new_ad_id != 0)
			{
				int aq_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_agenda_decision_results", "aq_id", "where ad_id = " + new_ad_id));
				int sa_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_agenda_decision_results", "sa_id", "where ad_id = " + new_ad_id));
				if (!qc.HasQuorum(sa_id))
					MessageBox.Show("По наступному питанню немає кворуму власників цінних паперів", Application.ProductName,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				else if (cMisc.SelectFieldValue("t_subagenda", "o_id", "where sa_id = " + sa_id) == "")
				{
					FormRefresh(new_ad_id, 0);
				}
				else
				{
					m_ad_id_next_result = new_ad_id;
					this.Close();
				}
			}
			else
			{
				MessageBox.Show("Більше голосувань немає", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				m_ad_id_next_result = 0;
			}
		}

		void fSetCounting_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.save(true);
		}

		/// <summary>
		/// bask selects the Yes/No prompt. Nothing is written when nothing was edited, the user
		/// declines, a license or meeting check fails, or results are recalculated from sr.
		/// </summary>
		void save(bool bask)
		{
			if (!bSave.Enabled)
				return;
			if (bask)
			{
				if (MessageBox.Show("Зберегти результати розгляду даного питання?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;
			}
			if (!EcKSLicence.CheckLicenceDate())
				return;
			if (!cMisc.ZZAStarted())
				return;
			if (!cMisc.ZZAFinished())
				return;
			if (m_recalc_from_sr)
				return;

			foreach (KeyValuePair<int, int> pair in m_aq_columns_map)
			{
				int aq_id = Convert.ToInt32(pair.Value);

				// An invalid entry stops the loop; entries processed before it have already been
				// written.
				if (!validate_adaq(aq_id))
					return;

				DecisionQuorumCalc.ADAQResults adaq_results = m_ad_results.m_adaqresults[aq_id];

				List<cSQL.myFieldValue> lstFldVals = new List<cSQL.myFieldValue>();
				List<cSQL.myFieldValue> lstKeys = new List<cSQL.myFieldValue>();

				cSQL.AddToList(lstFldVals, "ad_id", this.m_ad_id.ToString());
				cSQL.AddToList(lstFldVals, "aq_id", aq_id.ToString());
				cSQL.AddToList(lstFldVals, "adr_positive", adaq_results.m_adr_positive.ToString());
				cSQL.AddToList(lstFldVals, "adr_negative", adaq_results.m_adr_negative.ToString());
				cSQL.AddToList(lstFldVals, "adr_abstain", adaq_results.m_adr_abstain.ToString());
				cSQL.AddToList(lstFldVals, "adr_illegal_bulletin_count", adaq_results.m_ib_count.ToString());
				cSQL.AddToList(lstFldVals, "adr_illegal_bulletin_share_count", adaq_results.m_ib_shares.ToString());
				cSQL.AddToList(lstFldVals, "adr_accepted", adaq_results.m_adr_accepted.ToString());
				// Timestamps are written as text in yyyyMMdd HH:mm:ss form.
				cSQL.AddToList(lstFldVals, "adr_update_datetime",
					String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
				cSQL.AddToList(lstFldVals, "adr_operator", fAutorization.u_id.ToString());
				// An m_adr_id of 0 means no row exists yet: insert with a creation time,
				// re-initialize this entry from aq_id, m_ad_id and m_qc, and enable the report,
				// which needs a results row.
				if (adaq_results.m_adr_id == 0)
				{
					cSQL.AddToList(lstFldVals, "adr_create_datetime",
						String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
					cSQL.mModify("INSERT", "t_agenda_decision_results", lstFldVals, lstKeys);
					adaq_results.Initialize(aq_id, m_ad_id, m_qc);
					bCreateReport.Enabled = true;
				}
				else
				{
					cSQL.AddToList(lstKeys, "adr_id", adaq_results.m_adr_id.ToString());
					cSQL.mModify("UPDATE", "t_agenda_decision_results", lstFldVals, lstKeys);
				}

                this.bSave.Enabled = false;
			}
		}

		void bCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void dgvResults_Click(object sender, EventArgs e)
		{
			this.bSetPositive.Enabled = get_positive_enabled() && !this.cbCountingBlocked.Checked;
		}

		/// <summary>
		/// True only for rows 0, 1, 2, 4 or 5 outside column 0 and outside recalculated mode; no
		/// selection gives row -1 and false. Percent columns count as editable because
		/// bSetPositive_Click maps them to their count column.
		/// </summary>
		bool get_positive_enabled()
		{
			int grid_row_idx = -1;
			int grid_col_idx = 0;
			if (dgvResults.SelectedCells.Count != 0)
			{
				grid_row_idx = dgvResults.SelectedCells[0].RowIndex;
				grid_col_idx = dgvResults.SelectedCells[0].ColumnIndex;
			}
			return !this.m_recalc_from_sr && (grid_row_idx == 0 || grid_row_idx == 1 || grid_row_idx == 2 || grid_row_idx == 4 || grid_row_idx == 5) && grid_col_idx != 0;
		}

		private void dgvResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same path as the button, including all of its checks.
			this.bSetPositive_Click(sender, e);
		}

		private void dgvResults_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			this.bSetPositive.Enabled = get_positive_enabled() && !this.cbCountingBlocked.Checked;
		}

		private void cbCountingBlocked_CheckedChanged(object sender, EventArgs e)
		{
			// Assignments made by FormRefresh are not written back.
			if (this.m_is_refreshing)
				return;
			List<cSQL.myFieldValue> lstFldVals = new List<cSQL.myFieldValue>();
			List<cSQL.myFieldValue> lstKeys = new List<cSQL.myFieldValue>();
			int sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id));
			cSQL.AddToList(lstKeys, "sa_id", sa_id.ToString());
			if (cbCountingBlocked.Checked)
				cSQL.AddToList(lstFldVals, "sa_counting_blocked", "1");
			else
				cSQL.AddToList(lstFldVals, "sa_counting_blocked", "0");
			// Stores the checkbox as 1 or 0 on the subagenda row, then recomputes the button
			// states as FormRefresh does.
			cSQL.mModify("UPDATE", "t_subagenda", lstFldVals, lstKeys);
			bGetCountFromBarcodeText.Enabled = cMisc.SelectFieldValue("v_agenda_decision_results", "ap_name", "where ad_id = " + m_ad_id) == "bulletin";
			this.bSetPositive.Enabled = get_positive_enabled();
			this.bSetPositive.Enabled = this.bSetPositive.Enabled && !this.cbCountingBlocked.Checked;
			this.bGetCountFromBarcodeText.Enabled = this.bGetCountFromBarcodeText.Enabled && !this.cbCountingBlocked.Checked;
		}

		/// <summary>
		/// After a successful clear the first refresh, with m_is_clearing set, forces a reload of
		/// the cleared results but leaves recalculated mode on; the second recomputes that mode
		/// from the database so editing can resume. The final callback passes 0 to the other
		/// registered handler.
		/// </summary>
		private void bClearResults_Click(object sender, EventArgs e)
		{
			int sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id));
			if (cMisc.ClearSaResults(sa_id))
			{
				m_is_clearing = true;
				this.FormRefresh(m_ad_id, 0);
				m_is_clearing = false;
				this.FormRefresh(m_ad_id, 0);
				CallBackMy.callbackEventHandler(0);
			}
		}
	} //public partial class fSetCounting : Form
} //namespace PrireVia
