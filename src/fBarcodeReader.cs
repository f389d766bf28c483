/*
 * Records ballot results typed or scanned as a space-separated code string. The save handler reads
 * the first character of the first token to choose a mode: a single decision vote (0, 1, 2), an
 * illegal-bulletin mark (3), a cumulative vote entered in a dialog (5), or every active decision
 * of a subagenda set to the full share (6) or to zero (7). Each mode first resolves shareholder
 * and agenda ids through parse_and_validate_barcode, which also rejects the entry on missing
 * quorum, blocked counting, a duplicate entry or an already illegal bulletin. Missing decision
 * result rows are created with InsertAgenda_decision_result, vote rows are inserted, the shared
 * DecisionQuorumCalc is asked to recalculate, and other windows are notified through callbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrireVia
{
    public class fBarcodeReader : Form
    {
        private IContainer components;
        private Button bSave;
        private Button bCancel;
        private GroupBox groupBox4;
        private TextBox tbBarcode_text;
        private Label label11;

        /// <summary>
        /// Quorum calculator used by the constructor setup, by the HasQuorum check in
        /// parse_and_validate_barcode and by the cumulative result map in mode 5.
        /// </summary>
        private QuorumCalc mQc = new QuorumCalc();
        /// <summary>
        /// The constructor replaces this instance with one built on mQc, so this initial object is
        /// not the one used by the save handler.
        /// </summary>
        private DecisionQuorumCalc mDqc = new DecisionQuorumCalc(new QuorumCalc());

        public fBarcodeReader()
        {
            // Initialize runs before Validate, and mDqc is rebuilt only afterwards so that result
            // recalculation works from the same prepared mQc as the quorum checks.
            mQc.Initialize();
            mQc.Validate();
            mDqc = new DecisionQuorumCalc(mQc);
            InitializeComponent();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // These ids are filled by parse_and_validate_barcode, and each mode reads only some of
            // them.
            int lS_id = 0;
            int lSa_id = 0;
            int lAd_id = 0;
            int lAq_id = 0;
            int lAdr_id = 0;

            int lSh_id = 0;
            int lSr_id = 0;
            double lSh_kl_share = 0;

            // If the licence date check fails, the handler leaves without any message of its own.
            if (!EcKSLicence.CheckLicenceDate()) { return; }
            // Blank or whitespace-only input is ignored.
            if (tbBarcode_text.Text.Trim() == "") { return; }

            try
            {
                // The first token holds the mode digit followed by an id, and the next token holds
                // a shareholder code; mode 3 puts a value for ibr_id second and the shareholder
                // code third. For example, "0123 1045" gives mode 0, decision 123 and shareholder
                // code 1045. A missing token or a non-numeric part throws and ends in the catch
                // below.
                String[] lBarcodes = tbBarcode_text.Text.Split(" ".ToCharArray());
                // A first character that is not a digit makes Convert throw, which leads to the
                // invalid-code message in the catch.
                if (Convert.ToInt32(lBarcodes[0].Substring(0, 1)) >= 0 && Convert.ToInt32(lBarcodes[0].Substring(0, 1)) <= 2)
                {
                    // The validator has already shown its reason, so on rejection the input is
                    // only cleared for the next code.
                    if (!parse_and_validate_barcode(lBarcodes[0], lBarcodes[1], 0, false, out lS_id, out lSa_id, out lAd_id, out lAq_id, out lAdr_id,
                        out lSh_id, out lSr_id, out lSh_kl_share, mQc)) { tbBarcode_text.Text = ""; return; }

                    // An adr_id of 0 means no result row exists yet for this decision and quorum,
                    // so one is created and its id is used.
                    if (lAdr_id == 0) { lAdr_id = InsertAgenda_decision_result(lAd_id, lAq_id); }

                    List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>(), lRestr = new List<cSQL.myFieldValue>();
                    cSQL.AddToList(lFlds, "adr_id", lAdr_id.ToString());
                    cSQL.AddToList(lFlds, "sr_id", lSr_id.ToString());
                    // Exactly one of the three vote columns receives the shareholder's share,
                    // chosen by the mode digit. For a share of 150 and digit 1, adsr_negative is
                    // 150 and the other two columns are 0.
                    cSQL.AddToList(lFlds, "adsr_positive", lBarcodes[0].Substring(0, 1) == "0" ? lSh_kl_share.ToString() : "0");
                    cSQL.AddToList(lFlds, "adsr_negative", lBarcodes[0].Substring(0, 1) == "1" ? lSh_kl_share.ToString() : "0");
                    cSQL.AddToList(lFlds, "adsr_abstain", lBarcodes[0].Substring(0, 1) == "2" ? lSh_kl_share.ToString() : "0");
                    // Timestamps are written as text in yyyyMMdd HH:mm:ss form, with creation and
                    // update set to the same moment.
                    cSQL.AddToList(lFlds, "adsr_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFlds, "adsr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFlds, "adsr_operator", fAutorization.u_id.ToString());
                    cSQL.mModify("INSERT", "t_agenda_decision_sr_results", lFlds, lRestr);

                    // This runs after the insert, so the new vote row is already stored when the
                    // result is recalculated.
                    mDqc.UpdateDecisionResults(lAdr_id);
                }
                else if (lBarcodes[0].Substring(0, 1) == "3")
                {
                    // In mode 3 the rest of the first token is the bulletin id, and the whole
                    // second token is stored as ibr_id.
                    int lIb_id = Convert.ToInt32(lBarcodes[0].Substring(1));
                    int lIbr_id = Convert.ToInt32(lBarcodes[1]);
                    // An empty first argument with a nonzero b_id sends the validator down its
                    // bulletin branch, where sa_id stays 0 and the quorum check is skipped.
                    if (!parse_and_validate_barcode(
                            "", lBarcodes[2], lIb_id, false,
                            out lS_id, out lSa_id, out lAd_id, out lAq_id, out lAdr_id, out lSh_id, out lSr_id, out lSh_kl_share, mQc))
                    { tbBarcode_text.Text = ""; return; }

                    List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>(), lRestr = new List<cSQL.myFieldValue>();
                    cSQL.AddToList(lFlds, "b_id", lIb_id.ToString());
                    cSQL.AddToList(lFlds, "sr_id", lSr_id.ToString());
                    cSQL.AddToList(lFlds, "ibr_id", lIbr_id.ToString());
                    cSQL.AddToList(lFlds, "ib_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFlds, "ib_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFlds, "ib_operator", fAutorization.u_id.ToString());
                    cSQL.mModify("INSERT", "t_illegal_bulletin", lFlds, lRestr);
                    // This is called with the bulletin id only after the illegal-bulletin row has
                    // been inserted.
                    fIllegalBulletin.UpdateIllegalBulletinCount(lIb_id);
                }
                else if (lBarcodes[0].Substring(0, 1) == "5")
                {
                    // With bcum set to true, the validator reads sa_id from the first token
                    // instead of a decision id and looks for duplicates across the whole
                    // subagenda.
                    if (!parse_and_validate_barcode(lBarcodes[0], lBarcodes[1], 0, true,
                        out lS_id, out lSa_id, out lAd_id, out lAq_id, out lAdr_id, out lSh_id, out lSr_id, out lSh_kl_share, mQc))
                    { tbBarcode_text.Text = ""; return; }
                    // The cumulative subagenda's aq_id is taken from the view by sa_id alone, not
                    // by share class.
                    lAq_id = Convert.ToInt32(cMisc.SelectFieldValue("v_agenda_quorum", "aq_id", "where sa_id = " + lSa_id));
                    DecisionQuorumCalc.ADCumulativeResultMap lAdcum = new DecisionQuorumCalc.ADCumulativeResultMap();
                    // The map is prepared for this subagenda and quorum before the dialog edits
                    // it.
                    lAdcum.Initialize(lSa_id, lAq_id, mQc, false, false);
                    using (fSetVoiceCountCum f = new fSetVoiceCountCum())
                    {
                        f.ShowInTaskbar = false;
                        f.m_adcum = lAdcum;
                        // The dialog receives the share multiplied by m_o_ps_count; a share of 100
                        // with m_o_ps_count 3 gives 300.
                        f.m_sr_shares = lSh_kl_share * lAdcum.m_o_ps_count;
                        f.sa_id = lSa_id;
                        f.sr_id = lSr_id;
                        f.ShowDialog();

                        // Nothing is written if the dialog leaves the map empty. Otherwise each
                        // entry maps an ad_id to the value stored as that decision's positive
                        // votes.
                        if (f.m_adcum.Count > 0)
                        {
                            List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>(), lRestr = new List<cSQL.myFieldValue>();
                            int lAd_count_adr_id = 0;
                            foreach (KeyValuePair<int, double> kv in f.m_adcum)
                            {
                                // Each decision reuses its existing result row for this aq_id, or
                                // gets a new one when none exists.
                                lAdr_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where ad_id = " + kv.Key + " and aq_id=" + lAq_id));
                                if (lAdr_id == 0) { lAdr_id = InsertAgenda_decision_result(kv.Key, lAq_id); }
                                // Only the first adr_id is kept, and a single
                                // UpdateDecisionResults call is made with it after the loop.
                                if (lAd_count_adr_id == 0) { lAd_count_adr_id = lAdr_id; }

                                // The field list is reused, so it is cleared for each decision;
                                // lRestr stays empty because these are inserts.
                                lFlds.Clear();
                                cSQL.AddToList(lFlds, "adr_id", lAdr_id.ToString());
                                cSQL.AddToList(lFlds, "sr_id", lSr_id.ToString());
                                cSQL.AddToList(lFlds, "adsr_positive", kv.Value.ToString());
                                cSQL.AddToList(lFlds, "adsr_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                                cSQL.AddToList(lFlds, "adsr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                                cSQL.AddToList(lFlds, "adsr_operator", fAutorization.u_id.ToString());
                                cSQL.mModify("INSERT", "t_agenda_decision_sr_results", lFlds, lRestr);
                            }
                            if (lAd_count_adr_id != 0) { mDqc.UpdateDecisionResults(lAd_count_adr_id); }
                        }
                    }
                }
                else if (lBarcodes[0].Substring(0, 1) == "6")
                {
                    if (!parse_and_validate_barcode(lBarcodes[0], lBarcodes[1], 0, true,
                        out lS_id, out lSa_id, out lAd_id, out lAq_id, out lAdr_id, out lSh_id, out lSr_id, out lSh_kl_share, mQc))
                    { tbBarcode_text.Text = ""; return; }

                    List<List<cSQL.myFieldValue>> lDecs = new List<List<cSQL.myFieldValue>>();
                    // Only active decisions of the subagenda are read, in ad_id order, and each
                    // one gets its own vote row.
                    lDecs = cSQL.SelectToList("select * from v_agenda_decision where ad_is_active = 1 and sa_id = " + lSa_id + " order by ad_id");
                    if (lDecs.Count > 0)
                    {
                        List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>(), lRestr = new List<cSQL.myFieldValue>();
                        int lAd_count_adr_id = 0;
                        for (int i = 0; i < lDecs.Count; i++)
                        {
                            lAd_id = Convert.ToInt32(cSQL.GetFieldValue(lDecs[i], "ad_id"));
                            // aq_id is chosen by ad_id and the shareholder's share class, and adr_id
                            // by ad_id and aq_id.
                            lAq_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision, t_agenda_quorum, t_agenda_share_quorum",
                                "t_agenda_quorum.aq_id", "where t_agenda_decision.sa_id=t_agenda_quorum.sa_id and t_agenda_quorum.aq_id = t_agenda_share_quorum.aq_id and t_agenda_decision.ad_id=" + lAd_id + " and s_id=" + lS_id));
                            lAdr_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where ad_id = " + lAd_id + " and aq_id = " + lAq_id));
                            if (lAdr_id == 0) { lAdr_id = InsertAgenda_decision_result(lAd_id, lAq_id); }
                            if (lAd_count_adr_id == 0) { lAd_count_adr_id = lAdr_id; }

                            lFlds.Clear();
                            cSQL.AddToList(lFlds, "adr_id", lAdr_id.ToString());
                            cSQL.AddToList(lFlds, "sr_id", lSr_id.ToString());

                            // Every decision receives the shareholder's full share as positive
                            // votes.
                            cSQL.AddToList(lFlds, "adsr_positive", lSh_kl_share.ToString());
                            cSQL.AddToList(lFlds, "adsr_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                            cSQL.AddToList(lFlds, "adsr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                            cSQL.AddToList(lFlds, "adsr_operator", fAutorization.u_id.ToString());
                            cSQL.mModify("INSERT", "t_agenda_decision_sr_results", lFlds, lRestr);
                        }
                        // As in mode 5, one recalculation call is made with the first result row
                        // touched.
                        if (lAd_count_adr_id != 0) { mDqc.UpdateDecisionResults(lAd_count_adr_id); }
                    }
                }
                else if (lBarcodes[0].Substring(0, 1) == "7")
                {
                    if (!parse_and_validate_barcode(lBarcodes[0], lBarcodes[1], 0, true,
                        out lS_id, out lSa_id, out lAd_id, out lAq_id, out lAdr_id, out lSh_id, out lSr_id, out lSh_kl_share, mQc))
                    { tbBarcode_text.Text = ""; return; }

                    List<List<cSQL.myFieldValue>> lDecs = new List<List<cSQL.myFieldValue>>();
                    // Mode 7 follows the same steps as mode 6, but it writes 0 as the positive
                    // value for every decision.
                    lDecs = cSQL.SelectToList("select * from v_agenda_decision where ad_is_active = 1 and sa_id = " + lSa_id + " order by ad_id");
                    if (lDecs.Count > 0)
                    {
                        List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>(), lRestr = new List<cSQL.myFieldValue>();
                        int lAd_count_adr_id = 0;
                        for (int i = 0; i < lDecs.Count; i++)
                        {
                            lAd_id = Convert.ToInt32(cSQL.GetFieldValue(lDecs[i], "ad_id"));
                            lAq_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision, t_agenda_quorum, t_agenda_share_quorum",
                                "t_agenda_quorum.aq_id", "where t_agenda_decision.sa_id=t_agenda_quorum.sa_id and t_agenda_quorum.aq_id = t_agenda_share_quorum.aq_id and t_agenda_decision.ad_id=" + lAd_id + " and s_id=" + lS_id));
                            lAdr_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where ad_id = " + lAd_id + " and aq_id = " + lAq_id));
                            if (lAdr_id == 0) { lAdr_id = InsertAgenda_decision_result(lAd_id, lAq_id); }
                            if (lAd_count_adr_id == 0) { lAd_count_adr_id = lAdr_id; }

                            lFlds.Clear();
                            cSQL.AddToList(lFlds, "adr_id", lAdr_id.ToString());
                            cSQL.AddToList(lFlds, "sr_id", lSr_id.ToString());
                            cSQL.AddToList(lFlds, "adsr_positive", "0");
                            cSQL.AddToList(lFlds, "adsr_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                            cSQL.AddToList(lFlds, "adsr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                            cSQL.AddToList(lFlds, "adsr_operator", fAutorization.u_id.ToString());
                            cSQL.mModify("INSERT", "t_agenda_decision_sr_results", lFlds, lRestr);
                        }
                        if (lAd_count_adr_id != 0) { mDqc.UpdateDecisionResults(lAd_count_adr_id); }
                    }
                }
                else
                {
                    // Any other leading digit, such as 4, 8 or 9, gets this message, and the
                    // return skips the callbacks below.
                    MessageBox.Show("Введено некоректний код", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The box is cleared and refocused so that the next code can be entered straight
                // away.
                tbBarcode_text.Text = "";
                tbBarcode_text.Focus();
            }
            catch (Exception)
            {
                // Parse errors, missing tokens and database failures all end here with the same
                // message, and the callbacks are skipped.
                MessageBox.Show("Введено некоректний код", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // Other windows are notified only after a successful save, and any exception from
                // the callbacks is ignored.
                CallBackMy.callbackEventHandler(0);
                CallBackMy.callbackEvent2Handler(0, 0);
            }
            catch { }
        }

        /// <summary>
        /// Resolves the shareholder from barcode1, then the agenda ids for one of three modes:
        /// cumulative (bcum), single decision (b_id 0) or bulletin (b_id nonzero). It then runs its
        /// checks in a fixed order and returns false after showing a message for the first one that
        /// fails.
        /// </summary>
        private Boolean parse_and_validate_barcode(String barcode0, String barcode1, int b_id, Boolean bcum, out int s_id, out int sa_id, out int ad_id, out int aq_id, out int adr_id, out int sh_id, out int sr_id, out double sh_kl_share, QuorumCalc qc)
        {
            // All out values are zeroed first so that every return path leaves them defined; sh_id
            // stays 0 when the code starts with 1.
            s_id = sa_id = ad_id = aq_id = adr_id = sh_id = sr_id = 0; sh_kl_share = 0;
            int lSa_counting_blocked = 0;
            // The shareholder code after the leading digit is parsed once and used in the lookups
            // below.
            int lCode_id = cMisc.ToInt32Safe(barcode1.Substring(1));

            // A leading 1 marks a sh_id: for "1045" the lookups use sh_id 45. Any other leading
            // digit marks the rest as sr_id, and the share comes from the registered row instead.
            if (barcode1.Substring(0, 1) == "1")
            {
                sh_kl_share =
                    Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sh_kl_share", "where sh_id = " + lCode_id));
                sr_id =
                    Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder_registered", "sr_id", "where sh_id = " + lCode_id));
                s_id =
                    Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder", "s_id", "where sh_id = " + lCode_id));
            }
            else
            {
                sh_kl_share =
                    Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder_registered", "sr_kl_share", "where sr_id = " + lCode_id));
                sr_id =
                    Convert.ToInt32(barcode1.Substring(1));
                sh_id =
                    Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder_registered", "sh_id", "where sr_id = " + lCode_id));
                s_id =
                    Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder", "s_id", "where sh_id = " + sh_id));
            }

            // In cumulative mode, barcode0 carries a subagenda id, so no decision, quorum or
            // result row is resolved here.
            if (bcum)
            {
                sa_id = Convert.ToInt32(barcode0.Substring(1));
                lSa_counting_blocked =
                    cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "sa_counting_blocked", "where sa_id = " + sa_id));
            }
            else if (b_id == 0)
            {
                // In single-decision mode, barcode0 carries the decision id, and sa_id is derived
                // from it.
                ad_id = Convert.ToInt32(barcode0.Substring(1));

                sa_id =
                    Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id=" + ad_id));

                lSa_counting_blocked =
                    cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "sa_counting_blocked", "where sa_id = " + sa_id));

                // The quorum row is chosen by the decision and the shareholder's share class s_id.
                aq_id =
                    Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision, t_agenda_quorum, t_agenda_share_quorum",
                        "t_agenda_quorum.aq_id", "where t_agenda_decision.sa_id=t_agenda_quorum.sa_id and t_agenda_quorum.aq_id = t_agenda_share_quorum.aq_id and t_agenda_decision.ad_id=" + ad_id + " and s_id=" + s_id));

                // This is 0 when no result row exists yet, and the caller then creates one.
                adr_id =
                    cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where ad_id = " + ad_id + " and aq_id = " + aq_id));
            }
            else
            {
                // In bulletin mode, this counts the bulletin's subagendas with counting blocked,
                // so any nonzero count rejects the entry.
                lSa_counting_blocked =
                    cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda, t_bulletin_subagenda",
                        "count(*)", "where t_subagenda.sa_id=t_bulletin_subagenda.sa_id and sa_counting_blocked=1 and b_id = " + b_id));
            }

            // The quorum check runs only when a subagenda is known, which excludes bulletin mode.
            if (sa_id != 0 && !mQc.HasQuorum(sa_id))
            {
                MessageBox.Show("З цього питання для голосування немає кворуму власників цінних паперів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (lSa_counting_blocked > 0)
            {
                MessageBox.Show("З цього питання завершено підрахунок голосів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if ((bcum && (cMisc.QueryHasRows("select * from t_agenda_decision_sr_results where sr_id = " + sr_id + " and adr_id in (select adr_id from v_agenda_decision_results where sa_id = " + sa_id + ")")))
                || (!bcum && b_id == 0 && (cMisc.QueryHasRows("select * from t_agenda_decision_sr_results where sr_id = " + sr_id + " and adr_id = " + adr_id)))
                || (!bcum && b_id != 0 && (cMisc.QueryHasRows("select * from t_agenda_decision_sr_results where sr_id = " + sr_id + " and adr_id in (select adr_id from v_agenda_decision_results where sa_id in (select sa_id from t_bulletin_subagenda where b_id = " + b_id + ") and adr_id is not null)"))))
            {
                // This is reached when the shareholder already has a vote row under the same
                // result row (single decision), under any result row of the subagenda
                // (cumulative), or under any subagenda of the bulletin (bulletin mode).
                MessageBox.Show("Результати голосування за цим бюлетенем вже заносились", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (((b_id == 0 && (cMisc.QueryHasRows("select * from t_illegal_bulletin where b_id = (select b_id from t_bulletin_subagenda where sa_id = " + sa_id + ") and sr_id = " + sr_id)))
                || (!bcum && b_id != 0 && (cMisc.QueryHasRows("select * from t_illegal_bulletin where b_id = " + b_id + " and sr_id = " + sr_id))))
                )
            {
                // The b_id == 0 test also covers cumulative mode, where the bulletin is looked up
                // through sa_id.
                MessageBox.Show("Цей бюлетень вже визнавався неврахованим", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else { return true; }
        }

        /// <summary>
        /// Creates a result row that is not yet accepted for the decision and quorum, and returns
        /// its id for vote rows to reference.
        /// </summary>
        public static int InsertAgenda_decision_result(int ad_id, int aq_id)
        {
            List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>(), lRestr = new List<cSQL.myFieldValue>();
            cSQL.AddToList(lFlds, "ad_id", ad_id.ToString());
            cSQL.AddToList(lFlds, "aq_id", aq_id.ToString());
            cSQL.AddToList(lFlds, "adr_accepted", "0");
            cSQL.AddToList(lFlds, "adr_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lFlds, "adr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lFlds, "adr_operator", fAutorization.u_id.ToString());
            cSQL.mModify("INSERT", "t_agenda_decision_results", lFlds, lRestr);
            // The id is read back as the highest adr_id written by the current operator, which is
            // taken as the row just inserted.
            return Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision_results", "max(adr_id)", "where adr_operator = " + fAutorization.u_id));
        }

        /// <summary>
        /// The save button starts disabled, and any edit enables it; because bSave is the
        /// AcceptButton, Enter then triggers a save.
        /// </summary>
        private void tbBarcode_text_TextChanged(object sender, EventArgs e) { bSave.Enabled = true; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with Save disabled, Save as the AcceptButton and Close as the
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fBarcodeReader));
            this.bSave = new Button();
            this.bCancel = new Button();
            this.groupBox4 = new GroupBox();
            this.tbBarcode_text = new TextBox();
            this.label11 = new Label();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSave
            // 
            this.bSave.Enabled = false;
            this.bSave.Location = new Point(207, 58);
            this.bSave.Name = "bSave";
            this.bSave.Size = new Size(78, 23);
            this.bSave.TabIndex = 1;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.Location = new Point(291, 58);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tbBarcode_text);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new Point(7, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(359, 49);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // tbBarcode_text
            // 
            this.tbBarcode_text.Location = new Point(105, 19);
            this.tbBarcode_text.Name = "tbBarcode_text";
            this.tbBarcode_text.Size = new Size(248, 20);
            this.tbBarcode_text.TabIndex = 1;
            this.tbBarcode_text.TextChanged += new EventHandler(this.tbBarcode_text_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(6, 22);
            this.label11.Name = "label11";
            this.label11.Size = new Size(93, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Код зі штрихкоду";
            // 
            // fBarcodeReader
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(249, 244, 255);
            this.CancelButton = this.bCancel;
            this.ClientSize = new Size(375, 93);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(381, 121);
            this.Name = "fBarcodeReader";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Занесення результатів зі штрихкоду";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
