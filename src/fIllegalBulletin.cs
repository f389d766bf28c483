using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Adds or edits one invalid (not counted) ballot of the meeting fMain.zza_id: a row of
    /// t_illegal_bulletin (b_id, sr_id, ibr_id), the same row that fBarcodeReader writes for a
    /// code "3&lt;b_id&gt; &lt;ibr_id&gt; &lt;holder&gt;". The ballot is given by the code printed on it
    /// ("Код бюлетеня", "4&lt;b_id&gt; 0&lt;sr_id&gt;" or "4&lt;b_id&gt; 1&lt;sh_id&gt;", as in fCounting's reprint
    /// box) and the reason is picked from v_illegal_bulletin_reason. Opened by fIllegalBulletinList;
    /// for an edit the caller sets ib_edit and ib_id.
    /// The static members keep the invalid-ballot totals of t_agenda_decision_results in step with
    /// t_illegal_bulletin and are also used by fBarcodeReader and fNotificationDocument.
    /// </summary>
    public partial class fIllegalBulletin : Form
    {
        public bool ib_edit;
        public int ib_id;

        public fIllegalBulletin()
        {
            InitializeComponent();
            cMisc.BuildCBList2("select ibr_id, ibr_text from v_illegal_bulletin_reason where e_id = " + fMain.e_id + " or e_id is null order by ibr_id", ibr_id);
        }

        private void fIllegalBulletin_Shown(object sender, EventArgs e)
        {
            if (ib_edit)
            {
                List<List<cSQL.myFieldValue>> row = cSQL.SelectToList("select b_id, sr_id, ibr_id from t_illegal_bulletin where ib_id = " + ib_id);
                if (row.Count > 0)
                {
                    b_code.Text = "4" + cSQL.GetFieldValue(row[0], "b_id") + " 0" + cSQL.GetFieldValue(row[0], "sr_id");
                    ibr_id.SelectedValue = cSQL.GetFieldValue(row[0], "ibr_id");
                }
            }
            else
            {
                ibr_id.SelectedIndex = -1;
            }
        }

        private void b_code_TextChanged(object sender, EventArgs e)
        {
            int l_b_id, l_sr_id;
            if (parse_code(b_code.Text, out l_b_id, out l_sr_id) && l_sr_id != 0)
                sh_name.Text = cMisc.SelectFieldValue("v_shareholder_registered", "sh_name", "where sr_id = " + l_sr_id);
            else
                sh_name.Text = "";
        }

        /// <summary>
        /// Splits a ballot code "4&lt;b_id&gt; &lt;holder&gt;". A holder starting with "1" is an sh_id and
        /// is turned into its sr_id (0 if not registered); any other leading digit is followed by
        /// the sr_id. Returns false if the text is not such a code.
        /// </summary>
        private static bool parse_code(string code, out int b_id, out int sr_id)
        {
            b_id = 0;
            sr_id = 0;
            string[] parts = code.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 2 || parts[0].Length < 2 || parts[1].Length < 2 || parts[0].Substring(0, 1) != "4")
                return false;
            int holder;
            if (!Int32.TryParse(parts[0].Substring(1), out b_id) || !Int32.TryParse(parts[1].Substring(1), out holder))
                return false;
            if (parts[1].Substring(0, 1) == "1")
                sr_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder_registered", "sr_id", "where sh_id = " + holder));
            else
                sr_id = holder;
            return true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAStarted())
                return;
            if (!cMisc.ZZAFinished())
                return;

            int l_b_id, l_sr_id;
            if (!parse_code(b_code.Text, out l_b_id, out l_sr_id)
                || !cMisc.QueryHasRows("select b_id from t_bulletin where b_id = " + l_b_id + " and zza_id = " + fMain.zza_id))
            {
                MessageBox.Show("Введено некоректний код бюлетеня", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (l_sr_id == 0 || !cMisc.QueryHasRows("select sr_id from v_shareholder_registered where sr_id = " + l_sr_id + " and zza_id = " + fMain.zza_id + " and sr_registration_refused <> 1"))
            {
                MessageBox.Show("Акціонер не зареєстрований для участі в загальних зборах", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (ibr_id.SelectedIndex == -1)
            {
                MessageBox.Show("Не вказана причина, з якої бюлетень не враховано", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The same refusals as for a scanned invalid-ballot code (fBarcodeReader).
            if (BulletinCountingBlocked(l_b_id))
                return;
            if (cMisc.QueryHasRows("select * from t_agenda_decision_sr_results where sr_id = " + l_sr_id + " and adr_id in (select adr_id from v_agenda_decision_results where sa_id in (select sa_id from t_bulletin_subagenda where b_id = " + l_b_id + ") and adr_id is not null)"))
            {
                MessageBox.Show("Результати голосування за цим бюлетенем вже заносились", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cMisc.QueryHasRows("select * from t_illegal_bulletin where b_id = " + l_b_id + " and sr_id = " + l_sr_id + " and ib_id <> " + ib_id))
            {
                MessageBox.Show("Цей бюлетень вже визнавався неврахованим", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int old_b_id = ib_edit ? cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_illegal_bulletin", "b_id", "where ib_id = " + ib_id)) : 0;

            List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lKeys = new List<cSQL.myFieldValue>();
            cSQL.AddToList(lFlds, "b_id", l_b_id.ToString());
            cSQL.AddToList(lFlds, "sr_id", l_sr_id.ToString());
            cSQL.AddToList(lFlds, "ibr_id", ibr_id.SelectedValue.ToString());
            cSQL.AddToList(lFlds, "ib_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lFlds, "ib_operator", fAutorization.u_id.ToString());
            if (!ib_edit)
            {
                cSQL.AddToList(lFlds, "ib_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.mModify("INSERT", "t_illegal_bulletin", lFlds, lKeys);
                ib_edit = true;
                ib_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_illegal_bulletin", "max(ib_id)", "where ib_operator = " + fAutorization.u_id));
            }
            else
            {
                cSQL.AddToList(lKeys, "ib_id", ib_id.ToString());
                cSQL.mModify("UPDATE", "t_illegal_bulletin", lFlds, lKeys);
            }

            UpdateIllegalBulletinCount(l_b_id);
            if (old_b_id != 0 && old_b_id != l_b_id)
                UpdateIllegalBulletinCount(old_b_id);

            try
            {
                // Lets fCounting refresh its grids, as after a scanned code.
                CallBackMy.callbackEventHandler(0);
            }
            catch { }

            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// True (after a message) when counting is finished for any question on ballot b_id, as
        /// fBarcodeReader refuses an invalid-ballot code then.
        /// </summary>
        internal static bool BulletinCountingBlocked(int b_id)
        {
            if (cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda, t_bulletin_subagenda", "count(*)",
                "where t_subagenda.sa_id=t_bulletin_subagenda.sa_id and sa_counting_blocked=1 and b_id = " + b_id)) > 0)
            {
                MessageBox.Show("З цього питання завершено підрахунок голосів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Votes per share of a question: the organ's seat count (t_organ.o_ps_count) for a
        /// cumulative question (t_subagenda.o_id set), otherwise 1. Invalid-ballot shares of
        /// v_illegal_bulletin are multiplied by it to give votes, as the cumulative results hold
        /// votes (shares x seats).
        /// </summary>
        public static int GetIBVoiceCorrection(int sa_id)
        {
            string o_id = cMisc.SelectFieldValue("t_subagenda", "o_id", "where sa_id = " + sa_id);
            if (o_id == "")
                return 1;
            int ps_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_organ", "o_ps_count", "where o_id = " + o_id));
            return ps_count > 0 ? ps_count : 1;
        }

        /// <summary>
        /// Recounts the invalid ballots of ballot b_id from v_illegal_bulletin and stores them on
        /// every result row (t_agenda_decision_results) of the active decisions of the questions
        /// printed on that ballot: adr_illegal_bulletin_count = number of invalid ballots and
        /// adr_illegal_bulletin_share_count = their shares (sum of sr_kl_share) times
        /// GetIBVoiceCorrection, both limited to the share classes of the row's quorum (aq_id), as
        /// DecisionQuorumCalc.UpdateDecisionResults does. A missing result row is created only
        /// when there is something to store. The vote counts and the accepted flag are not touched.
        /// </summary>
        public static void UpdateIllegalBulletinCount(int b_id)
        {
            List<List<cSQL.myFieldValue>> sa_list = cSQL.SelectToList("select sa_id from t_bulletin_subagenda where b_id = " + b_id);
            for (int i = 0; i < sa_list.Count; i++)
            {
                int sa_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(sa_list[i], "sa_id"));
                int correction = GetIBVoiceCorrection(sa_id);

                List<List<cSQL.myFieldValue>> ad_list = cSQL.SelectToList("select ad_id, aq_id, adr_id from v_agenda_decision_results where ad_is_active = 1 and sa_id = " + sa_id + " order by ad_id");
                for (int j = 0; j < ad_list.Count; j++)
                {
                    int ad_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(ad_list[j], "ad_id"));
                    int aq_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(ad_list[j], "aq_id"));
                    int adr_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(ad_list[j], "adr_id"));

                    // A quorum without share classes counts every invalid ballot of the bulletin.
                    string cond = "where b_id = " + b_id;
                    if (cMisc.QueryHasRows("select s_id from t_agenda_share_quorum where aq_id = " + aq_id))
                        cond += " and s_id in (select s_id from t_agenda_share_quorum where aq_id = " + aq_id + ")";

                    int ib_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("v_illegal_bulletin", "count(*)", cond));
                    double ib_shares = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("v_illegal_bulletin", "sum(sr_kl_share)", cond)) * correction;

                    if (adr_id == 0)
                    {
                        if (ib_count == 0)
                            continue;
                        adr_id = fBarcodeReader.InsertAgenda_decision_result(ad_id, aq_id);
                    }

                    List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>();
                    List<cSQL.myFieldValue> lKeys = new List<cSQL.myFieldValue>();
                    cSQL.AddToList(lFlds, "adr_illegal_bulletin_count", ib_count.ToString());
                    cSQL.AddToList(lFlds, "adr_illegal_bulletin_share_count", ib_shares.ToString());
                    cSQL.AddToList(lFlds, "adr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(lFlds, "adr_operator", fAutorization.u_id.ToString());
                    cSQL.AddToList(lKeys, "adr_id", adr_id.ToString());
                    cSQL.mModify("UPDATE", "t_agenda_decision_results", lFlds, lKeys);
                }
            }
        }
    }
}
