/*
 * Loads into a dictionary of QuorumCalcItem the share issues of the current issuer that were
 * active on a shareholders' meeting date, along with per-issue shareholder and share totals taken
 * from one register. One of the two Initialize overloads must run first: the first uses the
 * meeting in fMain.zza_id and its newest register, the second uses a given register. All later
 * methods only read m_items. The methods ending in _aq_id and HasQuorum look up share ids tied to
 * agenda quorums in the database, then map them to loaded items through FindQCIBys_id.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace PrireVia
{
    public class QuorumCalc
    {
        /// <summary>
        /// Key of the single common-share entry in m_items; Validate and HasCommonShares test for
        /// it.
        /// </summary>
        public const string c_common_shares_code = "0";
        /// <summary>
        /// Prefix of preferred-share keys; Initialize appends the issue class, so class A is stored
        /// under "1A".
        /// </summary>
        public const string c_priv_shares_code = "1";
        /// <summary>
        /// Filled only by Initialize. It holds at most one common entry under "0" and one entry per
        /// preferred class.
        /// </summary>
        public Dictionary<string, QuorumCalcItem> m_items;
        public const double c_common_shares_quorum = 60;
        public const double c_priv_shares_quorum = 60;
        /// <summary>
        /// The *_after limits apply when the meeting date is on or after m_quorum_changed_date;
        /// otherwise the base limits apply.
        /// </summary>
        public const double c_common_shares_quorum_after = 50;
        public const double c_priv_shares_quorum_after = 50;
        /// <summary>
        /// Parsed with the exact format dd.MM.yyyy on every loop pass, so it must keep that layout
        /// or ParseExact throws.
        /// </summary>
        public string m_quorum_changed_date = "27.03.2015";
        /// <summary>
        /// Register whose holdings fed the loaded totals; set by either Initialize overload.
        /// </summary>
        public int m_r_id;

        public QuorumCalc()
        {
            this.m_items = new Dictionary<string, QuorumCalcItem>();
        }

        /// <summary>
        /// Uses the meeting in fMain.zza_id and its newest register. Calling it twice on one
        /// instance throws on the second m_items.Add, because the keys already exist.
        /// </summary>
        public void Initialize()
        {
            List<List<cSQL.myFieldValue>> lTmp = new List<List<cSQL.myFieldValue>>();
            string strSQL;
            string ea_id;
            string s_id;
            string rid;

            string zza_date = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id);
            DateTime dtmp = Convert.ToDateTime(zza_date);
            // Reformats the meeting date as yyyyMMdd so the SQL below can compare it as a string
            // with the issue and annulment dates.
            zza_date = String.Format("{0:yyyyMMdd}", dtmp);

            // Выбрать начавшиеся до даты агенды и не закончившиеся к ней, либо без даты окончания
            strSQL = "select s_id, s_isin, s_type, s_number, s_class, s_face_value from t_share "
                + "where s_id in (select s_id from t_share where (s_state_date_of_issue is null or s_state_date_of_issue is not null and s_state_date_of_issue <= '" + zza_date + "') and (s_annuled_date is null or s_annuled_date is not null and s_annuled_date > '" + zza_date + "') and e_id = " + fMain.e_id + ") "
                + "group by s_id, s_isin, s_type, s_number, s_class, s_face_value "
                + "order by s_type, s_class";
            // Rows come sorted by type and class, so the first common issue is reached before any
            // other common issue.
            lTmp = cSQL.SelectToList(strSQL);

            // найти номер текущего реестра
            rid = cMisc.SelectFieldValue("v_reestr", "r_id", "where zza_id = " + fMain.zza_id + " order by r_date_norm desc");
            m_r_id = cMisc.ToInt32Safe(rid);

            ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + fMain.zza_id);

            if (lTmp.Count > 0)
            {
                for (int i = 0; i < lTmp.Count; i++)
                {
                    QuorumCalcItem qci = new QuorumCalcItem();

                    if (cSQL.GetFieldValue(lTmp[i], "s_type") == "0")
                    {
                        // Only the first common issue is kept, and later common rows are skipped.
                        // Preferred issues are keyed by class instead, so two preferred issues
                        // with the same class would make m_items.Add throw.
                        if (m_items.ContainsKey("0")) continue; // несколько выпусков обыкновенных акций - брать первый?

                        qci.m_issue_name = "прості";
                        qci.m_issue_name_v = "простих";
                        qci.m_issue_name_t = "простими";
                        qci.m_type = 0;
                        s_id = "0";
                    }
                    else
                    {
                        qci.m_issue_name = "привілейовані";
                        qci.m_issue_name_v = "привілейованих";
                        qci.m_issue_name_t = "привілейованими";
                        qci.m_type = 1;
                        qci.m_issue_name_class = cSQL.GetFieldValue(lTmp[i], "s_class");
                        s_id = "1" + qci.m_issue_name_class;
                    }

                    qci.m_isin = cSQL.GetFieldValue(lTmp[i], "s_isin");
                    // Issued count and face value come from the share row. Every count below comes
                    // from register rid, filtered by the real s_id rather than by the dictionary
                    // key.
                    qci.m_issued_shares = Convert.ToDouble(cSQL.GetFieldValue(lTmp[i], "s_number"));
                    qci.m_face_value = Convert.ToDouble(cSQL.GetFieldValue(lTmp[i], "s_face_value"));

                    string sid = cSQL.GetFieldValue(lTmp[i], "s_id");
                    qci.m_s_id = Convert.ToInt32(sid);

                    // Posted shares, voting shares and holder count are summed over all holders of
                    // this issue in the register.
                    qci.m_posted_shares = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sum(sh_kl_share)", "where r_id = " + rid + " and s_id = " + sid));
                    qci.m_voting_shares = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sum(sh_vote_share)", "where r_id = " + rid + " and s_id = " + sid));
                    qci.m_total_sh = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder", "count(*)", "where r_id = " + rid + " and s_id = " + sid));

                    // Counts only registrations that were not refused and have a registration
                    // date. Refused ones are counted separately below.
                    qci.m_registered_shares = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder inner join t_shareholder_registered on (t_shareholder.sh_id=t_shareholder_registered.sh_id)", "sum(sr_kl_share)", "where r_id = " + rid + " and s_id = " + sid + " and sr_registration_refused <> 1 and sr_register_date is not null"));
                    qci.m_registered_sh = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder inner join t_shareholder_registered on (t_shareholder.sh_id=t_shareholder_registered.sh_id)", "count(*)", "where r_id = " + rid + " and s_id = " + sid + " and sr_registration_refused <> 1 and sr_register_date is not null"));

                    // Redeemed shares are read from stored shares flagged sst_redeemed = 1 and go
                    // through the tolerant converter.
                    qci.m_redeemed_shares = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shares_stored", "sst_kl_share", "where r_id = " + rid + " and s_id = " + sid + " and sst_redeemed = 1"));

                    qci.m_all_shares_voting = cMisc.SelectFieldValue("t_share", "s_all_shares_voting", "where s_id = " + sid) == "1";
                    double dStoredTotal = Convert.ToDouble(cMisc.SelectFieldValue("t_shares_stored", "sum(sst_kl_share)", "where r_id = " + rid + " and s_id = " + sid));
                    // When the issue flags every share as voting, stored shares minus redeemed
                    // ones are added to the holders' votes. For example, 1000 holder votes, 200
                    // stored and 50 redeemed give 1150 voting shares.
                    if (qci.m_all_shares_voting)
                    {
                        qci.m_voting_shares = qci.m_voting_shares + dStoredTotal - qci.m_redeemed_shares;
                    }

                    qci.m_refused_sh = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder inner join t_shareholder_registered on (t_shareholder.sh_id=t_shareholder_registered.sh_id)", "count(*)", "where sr_registration_refused = 1 and r_id = " + rid + " and s_id = " + sid));
                    // The refused share sum is queried only when refused holders exist; otherwise
                    // m_refused_shares keeps its initial value.
                    if (qci.m_refused_sh > 0)
                    {
                        qci.m_refused_shares = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder inner join t_shareholder_registered on (t_shareholder.sh_id=t_shareholder_registered.sh_id)", "sum(sr_kl_share)", "where r_id = " + rid + " and s_id = " + sid + " and sr_registration_refused = 1"));
                    }

                    qci.m_quorum_limit = 0;
                    DateTime dt = DateTime.ParseExact(m_quorum_changed_date, "dd.MM.yyyy", null);
                    // m_type is always 0 or 1 here, so one of the branches below always replaces
                    // the 0 limit. The flag is also stored on the item for its own use.
                    bool quorumLimitStrict = dtmp >= dt;
                    qci.m_quorum_limit_strict = quorumLimitStrict;
                    if (qci.m_type == 0)
                    {
                        qci.m_quorum_limit = quorumLimitStrict ? c_common_shares_quorum_after : c_common_shares_quorum;
                    }
                    else if (qci.m_type == 1)
                    {
                        qci.m_quorum_limit = quorumLimitStrict ? c_priv_shares_quorum_after : c_priv_shares_quorum;
                    }

                    m_items.Add(s_id, qci);
                }
            }
        }

        /// <summary>
        /// Same loading as Initialize() but for a given register. The meeting is found through that
        /// register, and issues are still filtered by fMain.e_id. Voting shares are taken as
        /// summed, with no adjustment for stored or redeemed shares.
        /// </summary>
        public void Initialize(int r_id)
        {
            List<List<cSQL.myFieldValue>> lTmp = new List<List<cSQL.myFieldValue>>();
            string strSQL;
            string ea_id;
            string s_id;

            // Finds the meeting that owns the given register so the issue filter uses that
            // meeting's date.
            int zza_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_reestr", "zza_id", "where r_id = " + r_id));
            string zza_date = cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + zza_id);
            DateTime dtmp = Convert.ToDateTime(zza_date);
            zza_date = String.Format("{0:yyyyMMdd}", dtmp);

            // Выбрать начавшиеся до даты агенды и не закончившиеся к ней, либо без даты окончания
            strSQL = "select s_id, s_isin, s_type, s_number, s_class, s_face_value from t_share "
                + "where s_id in (select s_id from t_share where (s_state_date_of_issue is null or s_state_date_of_issue is not null and s_state_date_of_issue <= '" + zza_date + "') and (s_annuled_date is null or s_annuled_date is not null and s_annuled_date > '" + zza_date + "') and e_id = " + fMain.e_id + ") "
                + "group by s_id, s_isin, s_type, s_number, s_class, s_face_value "
                + "order by s_type, s_class";
            lTmp = cSQL.SelectToList(strSQL);

            // найти номер заданного реестра
            m_r_id = r_id;

            ea_id = cMisc.SelectFieldValue("v_zza", "ea_id", "where zza_id = " + zza_id);

            if (lTmp.Count > 0)
            {
                for (int i = 0; i < lTmp.Count; i++)
                {
                    QuorumCalcItem qci = new QuorumCalcItem();

                    if (cSQL.GetFieldValue(lTmp[i], "s_type") == "0")
                    {
                        // Keeps only the first common issue, matching the parameterless overload.
                        // Duplicate preferred classes make Add throw.
                        if (m_items.ContainsKey("0")) continue; // несколько выпусков обыкновенных акций - брать первый?

                        qci.m_issue_name = "прості";
                        qci.m_issue_name_v = "простих";
                        qci.m_issue_name_t = "простими";
                        qci.m_type = 0;
                        s_id = "0";
                    }
                    else
                    {
                        qci.m_issue_name = "привілейовані";
                        qci.m_issue_name_v = "привілейованих";
                        qci.m_issue_name_t = "привілейованими";
                        qci.m_type = 1;
                        qci.m_issue_name_class = cSQL.GetFieldValue(lTmp[i], "s_class");
                        s_id = "1" + qci.m_issue_name_class;
                    }

                    qci.m_isin = cSQL.GetFieldValue(lTmp[i], "s_isin");
                    qci.m_issued_shares = Convert.ToDouble(cSQL.GetFieldValue(lTmp[i], "s_number"));
                    qci.m_face_value = Convert.ToDouble(cSQL.GetFieldValue(lTmp[i], "s_face_value"));

                    string sid = cSQL.GetFieldValue(lTmp[i], "s_id");
                    qci.m_s_id = Convert.ToInt32(sid);

                    // Every per-issue total below is read from the register passed in, not from
                    // the newest one.
                    qci.m_posted_shares = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sum(sh_kl_share)", "where r_id = " + r_id + " and s_id = " + sid));
                    qci.m_voting_shares = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sum(sh_vote_share)", "where r_id = " + r_id + " and s_id = " + sid));
                    qci.m_total_sh = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder", "count(*)", "where r_id = " + r_id + " and s_id = " + sid));

                    qci.m_registered_shares = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder inner join t_shareholder_registered on (t_shareholder.sh_id=t_shareholder_registered.sh_id)", "sum(sr_kl_share)", "where r_id = " + r_id + " and s_id = " + sid + " and sr_registration_refused <> 1 and sr_register_date is not null"));
                    qci.m_registered_sh = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder inner join t_shareholder_registered on (t_shareholder.sh_id=t_shareholder_registered.sh_id)", "count(*)", "where r_id = " + r_id + " and s_id = " + sid + " and sr_registration_refused <> 1 and sr_register_date is not null"));

                    qci.m_redeemed_shares = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shares_stored", "sst_kl_share", "where r_id = " + r_id + " and s_id = " + sid + " and sst_redeemed = 1"));

                    qci.m_refused_sh = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder inner join t_shareholder_registered on (t_shareholder.sh_id=t_shareholder_registered.sh_id)", "count(*)", "where sr_registration_refused = 1 and r_id = " + r_id + " and s_id = " + sid));
                    if (qci.m_refused_sh > 0)
                    {
                        qci.m_refused_shares = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder inner join t_shareholder_registered on (t_shareholder.sh_id=t_shareholder_registered.sh_id)", "sum(sr_kl_share)", "where r_id = " + r_id + " and s_id = " + sid + " and sr_registration_refused = 1"));
                    }

                    qci.m_quorum_limit = 0;
                    DateTime dt = DateTime.ParseExact(m_quorum_changed_date, "dd.MM.yyyy", null);
                    // Chooses between the base and *_after limits by the meeting date, as in the
                    // parameterless overload.
                    bool quorumLimitStrict = dtmp >= dt;
                    qci.m_quorum_limit_strict = quorumLimitStrict;
                    if (qci.m_type == 0)
                    {
                        qci.m_quorum_limit = quorumLimitStrict ? c_common_shares_quorum_after : c_common_shares_quorum;
                    }
                    else if (qci.m_type == 1)
                    {
                        qci.m_quorum_limit = quorumLimitStrict ? c_priv_shares_quorum_after : c_priv_shares_quorum;
                    }

                    m_items.Add(s_id, qci);
                }
            }
        }

        //==========================================================================================
        public bool Validate()
        {
            // Shows a warning box and returns false when nothing was loaded, or when no common
            // issue was loaded. The preferred issues alone do not pass.
            if (m_items.Count == 0)
            {
                MessageBox.Show("Немає жодного діючого випуску цінних паперів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (!m_items.ContainsKey(c_common_shares_code))
            {
                MessageBox.Show("Немає жодного діючого випуску простих іменних акцій", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }


        public bool HasCommonShares()
        {
            if (m_items.Count > 0 && m_items.ContainsKey(c_common_shares_code))
            {
                return true;
            }
            return false;
        }


        public bool HasPrivilegedShares()
        {
            // Tests only the entry count. With common shares present, more than one entry means at
            // least one preferred class. A lone preferred entry returns false, while two preferred
            // entries without common shares return true.
            if (m_items.Count > 1)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Searches linearly by the database share id, because the dictionary is keyed by type and
        /// class, not by id. A miss returns a fresh item, and callers treat an m_s_id of 0 as not
        /// found.
        /// </summary>
        public QuorumCalcItem FindQCIBys_id(int s_id)
        {
            foreach (KeyValuePair<string, QuorumCalcItem> kvp in m_items)
            {
                if (kvp.Value.m_s_id == s_id)
                {
                    return kvp.Value;
                }
            }
            return new QuorumCalcItem();
        }


        /// <summary>
        /// Same linear search as FindQCIBys_id but matches the ISIN. A miss also returns a fresh
        /// item.
        /// </summary>
        public QuorumCalcItem FindQCIByisin(string isin)
        {
            foreach (KeyValuePair<string, QuorumCalcItem> kvp in m_items)
            {
                if (kvp.Value.m_isin == isin)
                {
                    return kvp.Value;
                }
            }
            return new QuorumCalcItem();
        }


        /// <summary>
        /// Reads the distinct share ids bound to the agenda quorums of sa_id. The result is true
        /// only when at least one exists, every id is among the loaded issues, and each of those
        /// items reports quorum.
        /// </summary>
        public bool HasQuorum(int sa_id)
        {
            List<List<cSQL.myFieldValue>> lTmp = new List<List<cSQL.myFieldValue>>();

            lTmp = cSQL.SelectToList("select s_id from t_agenda_quorum, t_agenda_share_quorum where t_agenda_quorum.aq_id = t_agenda_share_quorum.aq_id and sa_id=" + sa_id + " group by s_id order by s_id");
            if (lTmp.Count == 0) return false;

            for (int i = 0; i < lTmp.Count; i++)
            {
                int s_id = Convert.ToInt32(cSQL.GetFieldValue(lTmp[i], "s_id"));

                QuorumCalcItem qci = FindQCIBys_id(s_id);
                // An id that is not loaded, for example an issue annulled before the meeting,
                // fails the whole question.
                if (qci.m_s_id == 0)
                {
                    return false;
                }
                else
                {
                    if (!qci.HasQuorum()) return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Adds the holder counts of all loaded issues, so someone holding two issues is counted
        /// twice.
        /// </summary>
        public int GetTotalShareholders()
        {
            int iTotal = 0;
            foreach (KeyValuePair<string, QuorumCalcItem> kvp in m_items)
            {
                iTotal = iTotal + kvp.Value.m_total_sh;
            }
            return iTotal;
        }


        /// <summary>
        /// Sums registered holder counts over all loaded issues, with the same double counting
        /// across issues.
        /// </summary>
        public int GetTotalShareholdersRegistered()
        {
            int iTotal = 0;
            foreach (KeyValuePair<string, QuorumCalcItem> kvp in m_items)
            {
                iTotal = iTotal + kvp.Value.m_registered_sh;
            }
            return iTotal;
        }


        /// <summary>
        /// Limits the registered holder sum to preferred entries (m_type 1).
        /// </summary>
        public int GetTotalPrivShareholdersRegistered()
        {
            int iTotal = 0;
            foreach (KeyValuePair<string, QuorumCalcItem> kvp in m_items)
            {
                if (kvp.Value.m_type == 1)
                {
                    iTotal = iTotal + kvp.Value.m_registered_sh;
                }
            }
            return iTotal;
        }


        /// <summary>
        /// Builds a readable phrase naming the share types of one agenda quorum. Mode "v" and mode
        /// "t" pick the two inflected name forms, and any other mode uses the base form. Ids that
        /// are not loaded are skipped. If none of them match, only the suffix is returned, with its
        /// leading space.
        /// </summary>
        public string GetDescriptionBy_aq_id(int aq_id, string mode)
        {
            List<List<cSQL.myFieldValue>> lTmp = new List<List<cSQL.myFieldValue>>();

            lTmp = cSQL.SelectToList("select s_id from t_agenda_share_quorum where aq_id = " + aq_id + " order by s_id");
            if (lTmp.Count == 0) return "";

            string sCls = "", s_common = "", s_priv = "", strDesc = "";
            for (int i = 0; i < lTmp.Count; i++)
            {
                int s_id = Convert.ToInt32(cSQL.GetFieldValue(lTmp[i], "s_id"));

                QuorumCalcItem qci = FindQCIBys_id(s_id);
                if (qci.m_s_id != 0)
                {
                    if (mode == "v")		// у кого
                    {
                        strDesc = qci.m_issue_name_v;
                    }
                    else if (mode == "t")	// чем
                    {
                        strDesc = qci.m_issue_name_t;
                    }
                    else
                    {
                        strDesc = qci.m_issue_name;
                    }

                    if (qci.m_type == 0)
                    {
                        s_common = strDesc;
                    }
                    else if (qci.m_type == 1)
                    {
                        // The preferred type name is taken once, from the first preferred item.
                        // Each class is appended to a comma-separated list.
                        if (sCls == "") sCls = strDesc;
                        if (s_priv != "") s_priv = s_priv + ", ";
                        s_priv = s_priv + qci.m_issue_name_class;
                    }
                }
            }
            if (s_priv != "")
            {
                // A comma in the list means several classes, which selects the plural word. For
                // example, classes A and B become " (класи A, B)", while A alone becomes " (клас
                // A)".
                s_priv = " (" + (s_priv.Contains(',') ? "класи " : "клас ") + s_priv + ")";
            }
            strDesc = s_common;
            if (sCls != "")
            {
                // Joins the common and preferred parts with " та " only when both exist. For
                // example, common plus class A gives "<common> та <preferred> (клас A)" before the
                // suffix.
                if (strDesc != "") strDesc = strDesc + " та ";
                strDesc = strDesc + sCls + s_priv;
            }
            if (mode == "v")
            {
                strDesc = strDesc + " іменних акцій";
            }
            else if (mode == "t")
            {
                strDesc = strDesc + " іменними акціями";
            }
            else
            {
                strDesc = strDesc + " іменні акції";
            }
            return strDesc;
        }


        /// <summary>
        /// Sums registered shares over the loaded issues bound to the quorum. Unknown ids are
        /// skipped, and 0 is returned when the quorum has no share rows.
        /// </summary>
        public double GetRegisteredBy_aq_id(int aq_id)
        {
            List<List<cSQL.myFieldValue>> lTmp = new List<List<cSQL.myFieldValue>>();

            lTmp = cSQL.SelectToList("select s_id from t_agenda_share_quorum where aq_id = " + aq_id + " order by s_id");
            if (lTmp.Count == 0) return 0;

            double dTotal = 0;
            for (int i = 0; i < lTmp.Count; i++)
            {
                int s_id = Convert.ToInt32(cSQL.GetFieldValue(lTmp[i], "s_id"));
                QuorumCalcItem qci = FindQCIBys_id(s_id);
                if (qci.m_s_id != 0)
                {
                    dTotal = dTotal + qci.m_registered_shares;
                }
            }
            return dTotal;
        }


        /// <summary>
        /// Sums voting shares over the loaded issues bound to the quorum, using the values computed
        /// in Initialize. Unknown ids add nothing.
        /// </summary>
        public double GetVotingBy_aq_id(int aq_id)
        {
            List<List<cSQL.myFieldValue>> lTmp = new List<List<cSQL.myFieldValue>>();

            lTmp = cSQL.SelectToList("select s_id from t_agenda_share_quorum where aq_id = " + aq_id + " order by s_id");
            if (lTmp.Count == 0) return 0;

            double dTotal = 0;
            for (int i = 0; i < lTmp.Count; i++)
            {
                int s_id = Convert.ToInt32(cSQL.GetFieldValue(lTmp[i], "s_id"));
                QuorumCalcItem qci = FindQCIBys_id(s_id);
                if (qci.m_s_id != 0)
                {
                    dTotal = dTotal + qci.m_voting_shares;
                }
            }
            return dTotal;
        }


        /// <summary>
        /// Returns the loaded items bound to the quorum in ascending s_id order. Unknown ids are
        /// dropped, so the list may be empty even when rows exist.
        /// </summary>
        public List<QuorumCalcItem> GetQCIBy_aq_id(int aq_id)
        {
            List<QuorumCalcItem> lstRes = new List<QuorumCalcItem>();

            List<List<cSQL.myFieldValue>> lTmp = new List<List<cSQL.myFieldValue>>();

            lTmp = cSQL.SelectToList("select s_id from t_agenda_share_quorum where aq_id = " + aq_id + " order by s_id");
            if (lTmp.Count == 0) return lstRes;

            for (int i = 0; i < lTmp.Count; i++)
            {
                int s_id = Convert.ToInt32(cSQL.GetFieldValue(lTmp[i], "s_id"));
                QuorumCalcItem qci = FindQCIBys_id(s_id);

                if (qci.m_s_id != 0)
                {
                    lstRes.Add(qci);
                }
            }
            return lstRes;
        }

    }
}
