/*
 * Computes, describes and stores voting outcomes for agenda decisions against quorum rules kept in
 * the database. A DecisionQuorumCalc wraps a QuorumCalc, whose items, looked up by s_id or aq_id,
 * supply registered and voting share totals per share class. Quorum settings (percent, percent
 * base and cumulative flag) come from t_quorum through the t_agenda_quorum rows of a subagenda. A
 * non-cumulative decision is accepted only when its positive votes exceed the quorum percent in
 * every quorum of its subagenda. A cumulative subagenda accepts the decisions with the most
 * positive votes, up to o_ps_count of them, and the nested result classes load per-quorum,
 * per-decision and per-subagenda snapshots built on the same rules.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace PrireVia
{
	/// <summary>
	/// Each public method queries the database directly and uses m_qc only for share totals, so the
	/// results reflect the tables at the moment of the call.
	/// </summary>
	public class DecisionQuorumCalc
	{
		/// <summary>
		/// Source of per-share-class items and per-quorum share totals, passed on to every nested
		/// Initialize call.
		/// </summary>
		protected QuorumCalc m_qc;
		public DecisionQuorumCalc(QuorumCalc qc)
		{
            m_qc = qc;
		}

        /// <summary>
        /// Builds one phrase per quorum of subagenda sa_id, in aq_id order, and joins them. Returns
        /// an empty string when the subagenda has no quorum rows, and skips quorums with no linked
        /// share classes.
        /// </summary>
        public string GetDecisionQuorumDescription(int sa_id)
        {
            string ret = "";

            List<List<cSQL.myFieldValue>> listadq = new List<List<cSQL.myFieldValue>>();
            List<List<cSQL.myFieldValue>> listasq = new List<List<cSQL.myFieldValue>>();

            listadq = cSQL.SelectToList("select aq_id, q_id from t_agenda_quorum where sa_id=" + sa_id + " order by aq_id");
            if (listadq.Count == 0)
                return "";

            for (int i = 0; i < listadq.Count; i++)
            {
                int aq_id = Convert.ToInt32(cSQL.GetFieldValue(listadq[i], "aq_id"));
                int q_id = Convert.ToInt32(cSQL.GetFieldValue(listadq[i], "q_id"));
                listasq = cSQL.SelectToList("select s_id from t_agenda_share_quorum where aq_id=" + aq_id + " order by s_id");
                if (listasq.Count == 0)
                    continue;
                int percent_from = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_quorum", "q_percent_from", "where q_id = " + q_id));
                int percent = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_quorum", "q_percent", "where q_id = " + q_id));
                int cumulative = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_quorum", "q_is_cumulative", "where q_id = " + q_id));
                // name_ov keeps the name of the last type 0 item, name_v keeps the first type 1
                // issue name, and class_v collects the class names of all type 1 items.
                string name_v = "", name_ov="", class_v = "";
                for (int j = 0; j < listasq.Count; j++)
                {
                    int s_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(listasq[j], "s_id"));
                    QuorumCalcItem qc_item = new QuorumCalcItem();
                    qc_item = m_qc.FindQCIBys_id(s_id);
                    // Items with m_s_id of 0 are treated as absent and contribute no names.
                    if (qc_item.m_s_id == 0)
                        continue;
                    if (qc_item.m_type == 0)
                        name_ov = qc_item.m_issue_name_v;
                    if (qc_item.m_type == 1)
                    {
                        if (name_v == "")
                            name_v = qc_item.m_issue_name_v;
                        if (class_v != "")
                            class_v += ", ";
                        class_v += qc_item.m_issue_name_class;
                    }
                }
                // A comma in the list switches to the plural label, so classes A and B give "
                // (класи A, B)", while a single class A gives " (клас A)".
                if (class_v != "")
                    class_v = " (" + ( class_v.Contains(',') ? "класи " : "клас ") + class_v + ")";
                string quorum;
                // The type 0 name comes first; the type 1 name with its class suffix follows,
                // joined by " та " when both are present.
                string names = name_ov;
                if (name_v!="")
                {
                    if(names!="")
                        names+=" та ";
                    names += name_v + class_v;
                }
                // Cumulative quorums ignore percent and its base. Otherwise a percent of 50 uses
                // fixed simple-majority wording, any other value is embedded, as in "75%", and
                // percent_from 0 selects the wording for votes registered for the meeting instead
                // of all votes.
                if (cumulative == 1)
                    quorum = string.Format("шляхом кумулятивного голосування власників голосуючих {0} іменних акцій", names);
                else
                    quorum = string.Format("{0} голосів від {1} власників голосуючих {2} іменних акцій", percent == 50 ? "простою більшістю" : "більшістю в " + percent + "%", percent_from == 0 ? "кількості голосів зареєстрованих для участі у загальних зборах" : "загальної кількості голосів", names);
                // The separator depends on the loop index, not on how many phrases were appended:
                // for quorums A, B and C the text is "A, B та C".
                if (ret != "")
                {
                    if (i == listadq.Count - 1)
                        ret += " та ";
                    else
                        ret += ", ";
                }

                ret += quorum;
            }

            return ret;
        }

        /// <summary>
        /// Returns 1 only if every quorum of the decision's subagenda passes, and returns 0 at the
        /// first quorum that fails. With use_adr the positive votes come from the stored result
        /// row, and a missing row gives 0. Otherwise they come from adr_positive_map, keyed by
        /// aq_id, whose indexer throws KeyNotFoundException for any aq_id of the subagenda that the
        /// map lacks.
        /// </summary>
        public int GetDecisionAccepted(int ad_id, bool use_adr, Dictionary<int, double> adr_positive_map)
        {
            int sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + ad_id));
            List<List<cSQL.myFieldValue>> list = new List<List<cSQL.myFieldValue>>();
            list = cSQL.SelectToList("select aq_id, q_id from t_agenda_quorum where sa_id = " + sa_id);
            for (int i = 0; i < list.Count; i++)
            {
                int iaq_id = Convert.ToInt32(cSQL.GetFieldValue(list[i], "aq_id"));
                double adr_positive = 0;
                if (use_adr)
                {
                    int adr_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where aq_id = " + iaq_id + " and ad_id=" + ad_id));
                    if (adr_id == 0)
                        return 0;
                    adr_positive = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_agenda_decision_results", "adr_positive", "where adr_id = " + adr_id));
                }
                else
                    adr_positive = adr_positive_map[iaq_id];
                
                int q_id = Convert.ToInt32(cSQL.GetFieldValue(list[i],"q_id"));
                int percent_from = Convert.ToInt32(cMisc.SelectFieldValue("t_quorum", "q_percent_from", "where q_id = " + q_id));
                int q_percent = Convert.ToInt32(cMisc.SelectFieldValue("t_quorum", "q_percent", "where q_id = " + q_id));
                List<List<cSQL.myFieldValue>> list1 = new List<List<cSQL.myFieldValue>>();
                list1 = cSQL.SelectToList("select s_id from t_agenda_share_quorum where aq_id = " + iaq_id);
                // The base sums registered shares when percent_from is 0, otherwise voting shares,
                // over the quorum's share classes that m_qc knows.
                double total = 0;
                for (int j = 0; j < list1.Count; j++)
                {
                    int is_id = Convert.ToInt32(cSQL.GetFieldValue(list1[j], "s_id"));
                    QuorumCalcItem qc_item = new QuorumCalcItem();
                    qc_item = m_qc.FindQCIBys_id(is_id);
                    if (qc_item.m_s_id == 0)
                        continue;
                    if (percent_from == 0)
                        total += qc_item.m_registered_shares;
                    else
                        total += qc_item.m_voting_shares;
                }
                // The comparison is strict and a zero base fails. With a quorum of 50, 500 of 1000
                // is exactly 50 and rejects, while 501 passes; the total check also comes before
                // the division.
                if (total == 0 || adr_positive / total * 100 <= q_percent)
                    return 0;
            }

            // A subagenda with no quorum rows never enters the loop and counts as accepted.
            return 1;
        }

        /// <summary>
        /// Snapshot of one decision's results under one quorum. Every percentage getter divides by
        /// m_voting_shares.
        /// </summary>
        public class ADAQResults
        {
            public int m_aq_id;
            public int m_adr_id;
            public double m_adr_positive;
            public double m_adr_negative;
            public double m_adr_abstain;
            public double m_voting_shares;
            public double m_registered_shares;
            public int m_b_total_count;
            public int m_b_voted_count;
            public int m_ib_count;
            public double m_ib_shares;
            /// <summary>
            /// Percent threshold copied from q_percent. Positive votes must exceed it.
            /// </summary>
            public double m_desicion_quorum;
            public int m_adr_accepted;
            /// <summary>
            /// True when percent_from is 0, in which case m_voting_shares equals
            /// m_registered_shares.
            /// </summary>
            public bool m_calculated_from_registered = true;

            /// <summary>
            /// Gives share as a percent of m_voting_shares, or 0 when that base is 0. For example,
            /// 250 of 1000 gives 25.
            /// </summary>
            public double GetPercent(double share)
            {
                if (m_voting_shares != 0)
                    return share * 100 / m_voting_shares;
                return 0;
            }

            public double GetPositivePercent()
            {
                return GetPercent(m_adr_positive);
            }

            public double GetNegativePercent()
            {
                return GetPercent(m_adr_negative);
            }

            public double GetAbstainPercent()
            {
                return GetPercent(m_adr_abstain);
            }

            /// <summary>
            /// Yields 100 whenever the base is nonzero.
            /// </summary>
            public double GetTotalPercent()
            {
                return GetPercent(m_voting_shares);
            }

            /// <summary>
            /// Same value as GetIBSharesPercent: invalid-ballot shares over the voting base.
            /// </summary>
            public double GetUnaccountedPercent()
            {
                return GetPercent(m_ib_shares);
            }

            public double GetNotvotedPercent()
            {
                return GetPercent(GetSharesLeft());
            }

            public double GetVoted()
            {
                return m_adr_positive + m_adr_negative + m_adr_abstain;
            }

            public double GetVotedPercent()
            {
                return GetPercent(GetVoted());
            }

            public double GetIBSharesPercent()
            {
                return GetPercent(m_ib_shares);
            }

            /// <summary>
            /// Always subtracts from registered shares, even when percentages use voting shares.
            /// For example, 1000 registered with 400 for, 100 against, 50 abstaining and 30 on
            /// invalid ballots leaves 420.
            /// </summary>
            public double GetSharesLeft()
            {
                return m_registered_shares - (m_adr_positive + m_adr_negative + m_adr_abstain + m_ib_shares);
            }

            public double GetSharesLeftPercent()
            {
                return GetPercent(GetSharesLeft());
            }

            /// <summary>
            /// Returns 0 when no shares remain and no ballots are recorded. Returns -1 when vote
            /// totals exist without any per-ballot rows. Otherwise it returns total minus voted
            /// minus invalid ballots, so 20 total, 12 voted and 3 invalid give 5.
            /// </summary>
            public int GetBallotsLeft()
            {
                if (GetSharesLeft() == 0 && m_b_voted_count == 0)
                    return 0;
                if (GetVoted() > 0 && m_b_voted_count == 0)
                    return -1;
                return m_b_total_count - (m_b_voted_count + m_ib_count);
            }

            public bool GetAccepted()
            {
                return m_adr_accepted == 1;
            }

            /// <summary>
            /// Applies the same strict rule as GetDecisionAccepted, but against m_voting_shares.
            /// For example, 600 of 1000 with a quorum of 50 is 60, which is above 50, so the result
            /// is 1.
            /// </summary>
            public void SetPositive(double d)
            {
                m_adr_positive = d;
                m_adr_accepted = m_adr_positive / m_voting_shares * 100 > m_desicion_quorum ? 1 : 0;
            }

            /// <summary>
            /// Returns false for a cumulative quorum or when any query or conversion throws, and
            /// leaves any fields already set. When no result row exists, the vote fields keep their
            /// defaults.
            /// </summary>
            public bool Initialize(int aq_id, int ad_id, QuorumCalc qc)
            {
                m_aq_id = aq_id;
                try
                {
                    // The adr_id found here selects the result row that is read at the end of the
                    // method.
                    m_adr_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where aq_id = " + aq_id + " and ad_id = " + ad_id));
                    int q_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_quorum", "q_id", "where aq_id = " + m_aq_id));
                    int is_cumulative = Convert.ToInt32(cMisc.SelectFieldValue("t_quorum", "q_is_cumulative", "where q_id = " + q_id));
                    if (is_cumulative == 1)
                        return false;
                    int percent_from = Convert.ToInt32(cMisc.SelectFieldValue("t_quorum", "q_percent_from", "where q_id = " + q_id));
                    m_desicion_quorum = Convert.ToInt32(cMisc.SelectFieldValue("t_quorum", "q_percent", "where q_id = " + q_id));
                    m_calculated_from_registered = percent_from == 0;
                    // Registered shares always come from qc. Voting shares are swapped in only
                    // when the base is voting shares rather than registered ones.
                    m_registered_shares = qc.GetRegisteredBy_aq_id(m_aq_id);
                    if (percent_from == 0)
                        m_voting_shares = m_registered_shares;
                    else
                        m_voting_shares = qc.GetVotingBy_aq_id(m_aq_id);
                    // Counts shareholder rows of the current fMain.zza_id that have a non-null
                    // sr_id, a nonzero sr_kl_share, no refused registration, and a share class
                    // linked to this quorum.
                    m_b_total_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder_registered, t_shareholder, t_reestr", "count(*)", "where t_shareholder_registered.sh_id=t_shareholder.sh_id and t_shareholder.r_id=t_reestr.r_id and t_reestr.zza_id=" + fMain.zza_id +
                        " and sr_id is not null and sr_kl_share<>0 and sr_registration_refused<>1 and exists (select s_id from t_agenda_share_quorum where aq_id=" + m_aq_id + " and t_agenda_share_quorum.s_id=t_shareholder.s_id)"));
                    // Counts per-shareholder result rows attached to this quorum and decision's
                    // result row.
                    m_b_voted_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_sr_results, t_agenda_decision_results", "count(*)", "where t_agenda_decision_results.adr_id=t_agenda_decision_sr_results.adr_id and aq_id=" + m_aq_id + " and ad_id = " + ad_id));
                    List<List<cSQL.myFieldValue>> listafr = new List<List<cSQL.myFieldValue>>();
                    listafr = cSQL.SelectToList("select adr_positive, adr_negative, adr_abstain, adr_illegal_bulletin_count, adr_illegal_bulletin_share_count, adr_accepted from t_agenda_decision_results where adr_id = " + m_adr_id);
                    if (listafr.Count > 0)
                    {
                        m_adr_positive = cMisc.ToDoubleSafe(cSQL.GetFieldValue(listafr[0], "adr_positive"));
                        m_adr_negative = cMisc.ToDoubleSafe(cSQL.GetFieldValue(listafr[0], "adr_negative"));
                        m_adr_abstain = cMisc.ToDoubleSafe(cSQL.GetFieldValue(listafr[0], "adr_abstain"));
                        m_ib_shares = cMisc.ToDoubleSafe(cSQL.GetFieldValue(listafr[0], "adr_illegal_bulletin_share_count"));
                        m_ib_count = cMisc.ToInt32Safe(cSQL.GetFieldValue(listafr[0], "adr_illegal_bulletin_count"));
                        m_adr_accepted = cMisc.ToInt32Safe(cSQL.GetFieldValue(listafr[0], "adr_accepted"));
                    }
                }
                catch (Exception)
                {
                    return false;
                }

                return true;
            }
        }


        /// <summary>
        /// Results of one decision across every quorum of its subagenda, keyed by aq_id.
        /// </summary>
        public class ADResults
        {
            public int m_ad_id;

            /// <summary>
            /// True only when every quorum entry is accepted. An empty map gives true.
            /// </summary>
            public bool GetAccepted()
            {
                bool acc = true;
                foreach (KeyValuePair<int, ADAQResults> adaqr in m_adaqresults)
                {
                    acc = acc && adaqr.Value.GetAccepted();
                }
                return acc;
            }
            
            /// <summary>
            /// Creates an entry for each aq_id from the view even when its Initialize fails, such
            /// as for a cumulative quorum. A repeated aq_id overwrites the earlier entry.
            /// </summary>
            public bool Initialize(int ad_id, int sa_id, QuorumCalc qc)
            {
                m_ad_id = ad_id;
                bool b = true;
                m_adaqresults.Clear();
                List<List<cSQL.myFieldValue>> list = new List<List<cSQL.myFieldValue>>();
                list = cSQL.SelectToList("select aq_id from v_agenda_share_quorum_list where sa_id = " + sa_id + " order by aq_id");
                for (int i = 0; i < list.Count; i++)
                {
                    ADAQResults adaqr = new ADAQResults();
                    int aq_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "aq_id"));
                    // Once any entry fails, b stays false for the rest of the loop.
                    b = !adaqr.Initialize(aq_id, m_ad_id, qc) ? false : b;
                    m_adaqresults[aq_id] = adaqr;
                }
                return b;
            }
            /// <summary>
            /// Copies the combined verdict into every quorum entry so that all entries agree. The
            /// change stays in memory and is not written to the database.
            /// </summary>
            public void UpdateAcceptedFlag()
            {
                bool b = GetAccepted();
                foreach (KeyValuePair<int, ADAQResults>  adaqr in m_adaqresults)
                {
                    adaqr.Value.m_adr_accepted = b ? 1 : 0;
                }
            }
            public Dictionary<int, ADAQResults> m_adaqresults = new Dictionary<int,ADAQResults>();
        }

        /// <summary>
        /// Results of every decision of a subagenda, keyed by ad_id in v_agenda_decision order.
        /// </summary>
        public class SAResults
        {
            public int m_sa_id;

            public bool Initialize(int sa_id, QuorumCalc qc)
            {
                m_sa_id = sa_id;
                bool b = true;
                m_adresults.Clear();
                List<List<cSQL.myFieldValue>> list = new List<List<cSQL.myFieldValue>>();
                list = cSQL.SelectToList("select ad_id from v_agenda_decision where sa_id = " + sa_id + " order by ad_id");
                for (int i = 0; i < list.Count; i++)
                {
                    ADResults adr = new ADResults();
                    int ad_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "ad_id"));
                    b = !adr.Initialize(ad_id, m_sa_id, qc) ? false : b;
                    m_adresults[ad_id] = adr;
                }
                return b;
            }

            /// <summary>
            /// Returns the ad_id of the single accepted decision, or 0 when none or more than one
            /// is accepted. For example, if decisions 5 and 7 both pass, the result is 0.
            /// </summary>
            public int GetADResultAccepted()
            {
                int ad_id = 0;
                foreach (KeyValuePair<int, ADResults> adr in m_adresults)
                {
                    if (adr.Value.GetAccepted())
                    {
                        if (ad_id == 0)
                            ad_id = adr.Value.m_ad_id;
                        else
                            return 0;
                    }
                }
                return ad_id;
            }
            public Dictionary<int, ADResults> m_adresults = new Dictionary<int, ADResults>();
        }

        /// <summary>
        /// Maps ad_id to positive votes for a cumulative quorum. m_o_ps_count, from t_organ, is how
        /// many decisions can be accepted.
        /// </summary>
        public class ADCumulativeResultMap : Dictionary<int, double>
        {
            public int m_o_ps_count;
            public double m_voting_shares;

            /// <summary>
            /// Copies both fields and every entry into a new map; the double values are copied, not
            /// shared.
            /// </summary>
            public ADCumulativeResultMap Clone()
            {
                ADCumulativeResultMap clone = new ADCumulativeResultMap();
                clone.m_o_ps_count = m_o_ps_count;
                clone.m_voting_shares = m_voting_shares;
                foreach (var el in this)
                {
                    clone[el.Key] = el.Value;
                }

                return clone;
            }

            public double GetVoted()
            {
                double voted = 0;
                foreach (var el in this)
                {
                    voted += el.Value;
                }

                return voted;
            }

            /// <summary>
            /// Loads only active decisions (ad_is_active = 1) and returns false when there are
            /// none, leaving the map empty but the counts set. m_voting_shares is registered shares
            /// times m_o_ps_count, so 1000 shares with a count of 3 give 3000.
            /// </summary>
            public bool Initialize(int sa_id, int aq_id, QuorumCalc qc, bool load_shares, bool sr_init)
            {
                this.Clear();
                int o_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "o_id", "where sa_id = " + sa_id));
                m_o_ps_count = Convert.ToInt32(cMisc.SelectFieldValue("t_organ", "o_ps_count", "where o_id = " + o_id));
                m_voting_shares = qc.GetRegisteredBy_aq_id(aq_id)*m_o_ps_count;

                List<List<cSQL.myFieldValue>> list = new List<List<cSQL.myFieldValue>>();
                list = cSQL.SelectToList("select * from v_agenda_decision_results where ad_is_active = 1 and sa_id = " + sa_id + " order by ad_id");
                if (list.Count == 0)
                    return false;
                for (int i = 0; i < list.Count; i++)
                {
                    int ad_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "ad_id"));
                    int adr_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[i], "adr_id"));
                    double adr_positive = 0;
                    // With load_shares false every value stays 0. With sr_init true the values are
                    // fresh sums of per-shareholder rows; otherwise they are the stored
                    // adr_positive from the view.
                    if (load_shares)
                    {
                        if (sr_init)
                            adr_positive = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_agenda_decision_sr_results", "sum(adsr_positive)", "where adr_id = " + adr_id));
                        else
                            adr_positive = cMisc.ToDoubleSafe(cSQL.GetFieldValue(list[i], "adr_positive"));
                    }
                    // Unlike the indexer, Add throws ArgumentException if the view returns the
                    // same ad_id twice.
                    Add(ad_id, adr_positive);
                }
                return true;
            }

            /// <summary>
            /// Accepts the top m_o_ps_count decisions with positive votes, and returns an empty map
            /// when a tie crosses the cutoff or too few decisions qualify. With a count of 2, votes
            /// {1:500, 2:300, 3:200} give {1, 2}, whereas {1:500, 2:300, 3:300} give nothing,
            /// because decision 3 ties the last one accepted.
            /// </summary>
            public Dictionary<int, double> GetADAccepted()
            {
                Dictionary<int, double> list = new Dictionary<int, double>();
                if (m_o_ps_count < 1)
                    return list;

                var sortedDict = from entry in this orderby entry.Value descending select entry;
                
                int counter = 0;
                KeyValuePair<int, double> last = new KeyValuePair<int, double>();
                foreach (var el in sortedDict)
                {
                    // Zero or negative totals are never accepted and do not count toward the
                    // cutoff.
                    if (el.Value <= 0)
                        continue;
                    // Reached only after the limit is filled. A lower value stops normally, while
                    // an equal value makes the choice ambiguous and discards everything.
                    if (counter >= m_o_ps_count)
                    {
                        if (el.Value != last.Value)
                            break;
                        else
                        {
                            list.Clear();
                            break;
                        }
                    }
                    
                    list.Add(el.Key, el.Value);
                    ++counter;
                    last = el;
                }

                // For example, a count of 3 with only 2 positive decisions yields an empty map.
                if (list.Count < m_o_ps_count)
                    list.Clear();

                return list;
            }
        }

        /// <summary>
        /// Subagenda-level snapshot for a cumulative quorum, built around the single aq_id that
        /// t_agenda_quorum returns for the subagenda.
        /// </summary>
        public class SACumulativeResults
        {
            public int m_sa_id;
            public int m_aq_id;
            public int m_b_total_count;
            public int m_b_voted_count;
            public int m_ib_count;
            public double m_ib_shares;

            public ADCumulativeResultMap m_adresults = new ADCumulativeResultMap();
            
            public double GetVoted()
            {
                return m_adresults.GetVoted();
            }

            /// <summary>
            /// Uses the scaled vote base. For example, 3000 minus (2500 voted plus 100 on invalid
            /// ballots) leaves 400.
            /// </summary>
            public double GetSharesLeft()
            {
                return m_adresults.m_voting_shares - (m_adresults.GetVoted() + m_ib_shares);
            }

            /// <summary>
            /// Follows the same three cases as ADAQResults.GetBallotsLeft.
            /// </summary>
            public int GetBallotsLeft()
            {
                if (GetSharesLeft() == 0 && m_b_voted_count == 0)
                    return 0;
                if (GetVoted() > 0 && m_b_voted_count == 0)
                    return -1;
                return m_b_total_count - (m_b_voted_count + m_ib_count);
            }

            public bool Initialize(int sa_id, QuorumCalc qc)
            {
                m_sa_id = sa_id;
                m_aq_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_quorum", "aq_id", "where sa_id = " + m_sa_id));
                m_b_total_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder_registered, t_shareholder, t_reestr", "count(*)", "where t_shareholder_registered.sh_id=t_shareholder.sh_id and t_shareholder.r_id=t_reestr.r_id and t_reestr.zza_id=" + fMain.zza_id +
                        " and sr_id is not null and sr_kl_share<>0 and sr_registration_refused<>1 and  exists (select s_id from t_agenda_share_quorum where aq_id=" + m_aq_id + " and t_agenda_share_quorum.s_id=t_shareholder.s_id)"));
                // Counts per-shareholder rows of just one result row of this quorum (top 1), so
                // each ballot is counted once rather than once per decision.
                m_b_voted_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_sr_results, (select top 1 adr_id from t_agenda_decision_results where aq_id=" + m_aq_id + ") as a", "count(*)", "where a.adr_id=t_agenda_decision_sr_results.adr_id"));
                List<List<cSQL.myFieldValue>> list = new List<List<cSQL.myFieldValue>>();
                // Invalid-ballot figures are taken from the first active decision by ad_id; there
                // must be at least one such decision, or the method returns false.
                list = cSQL.SelectToList("select top 1 adr_illegal_bulletin_share_count, adr_illegal_bulletin_count from v_agenda_decision_results where ad_is_active = 1 and sa_id = " + m_sa_id + " order by ad_id");
                if (list.Count == 0)
                    return false;
                m_ib_shares = cMisc.ToDoubleSafe(cSQL.GetFieldValue(list[0], "adr_illegal_bulletin_share_count"));
                m_ib_count = cMisc.ToInt32Safe(cSQL.GetFieldValue(list[0], "adr_illegal_bulletin_count"));
                // Loads the stored positive votes (load_shares true, sr_init false), and the
                // method's result is that load's result.
                return m_adresults.Initialize(m_sa_id, m_aq_id, qc, true, false);
            }
        }

		/// <summary>
		/// Starting from one result row, resolves its quorum, decision, subagenda, quorum rule and
		/// bulletin. For a non-cumulative quorum it recomputes that row and then the decision's
		/// accepted flag; for a cumulative one it recomputes every active decision of the
		/// subagenda.
		/// </summary>
		public void UpdateDecisionResults(int adr_id)
		{
			// Initial results
			int accepted = 1;
			int aq_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision_results", "aq_id", "where adr_id = " + adr_id));
			int ad_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision_results", "ad_id", "where adr_id = " + adr_id));
            int sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + ad_id));
            int q_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_quorum", "q_id", "where aq_id = " + aq_id));
            int cumulative = Convert.ToInt32(cMisc.SelectFieldValue("t_quorum", "q_is_cumulative", "where q_id = " + q_id));
			
            int b_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_bulletin_subagenda", "b_id", "where sa_id = " + sa_id));


            if (cumulative == 0)
            {
                List<cSQL.myFieldValue> allCList = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> allCwhere = new List<cSQL.myFieldValue>();
                // Vote totals are rebuilt from the per-shareholder rows of this result.
                cSQL.AddToList(allCList, "adr_positive", cMisc.SelectFieldValue("t_agenda_decision_sr_results", "sum(adsr_positive)", "where adr_id = " + adr_id));
                cSQL.AddToList(allCList, "adr_negative", cMisc.SelectFieldValue("t_agenda_decision_sr_results", "sum(adsr_negative)", "where adr_id = " + adr_id));
                cSQL.AddToList(allCList, "adr_abstain", cMisc.SelectFieldValue("t_agenda_decision_sr_results", "sum(adsr_abstain)", "where adr_id = " + adr_id));
                cSQL.AddToList(allCList, "adr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(allCList, "adr_operator", fAutorization.u_id.ToString());
                // The comma-separated s_id list limits invalid-ballot counts to this quorum's
                // share classes. When the list is empty, every invalid ballot of the bulletin is
                // counted.
                var qc_items = m_qc.GetQCIBy_aq_id(aq_id);
                string ib_cond = "";
                foreach (var item in qc_items)
                {
                    if (ib_cond != "")
                        ib_cond += ",";
                    ib_cond += item.m_s_id.ToString();
                }
                string ib_shares_count = "";
                string ib_count = "";
                if (ib_cond != "")
                {
                    // ib_shares_count holds the ballot count and ib_count the share sum, and each
                    // goes into the column of matching meaning below.
                    ib_shares_count = cMisc.SelectFieldValue("v_illegal_bulletin", "count(*)", "where b_id = " + b_id + " and s_id in(" + ib_cond + ")");
                    ib_count = cMisc.SelectFieldValue("v_illegal_bulletin", "sum(sr_kl_share)", "where b_id = " + b_id + " and s_id in(" + ib_cond + ")");
                }
                else
                {
                    ib_shares_count = cMisc.SelectFieldValue("v_illegal_bulletin", "count(*)", "where b_id = " + b_id);
                    ib_count = cMisc.SelectFieldValue("v_illegal_bulletin", "sum(sr_kl_share)", "where b_id = " + b_id);
                }

                cSQL.AddToList(allCList, "adr_illegal_bulletin_count", ib_shares_count);
                cSQL.AddToList(allCList, "adr_illegal_bulletin_share_count", ib_count);

                cSQL.AddToList(allCwhere, "adr_id", adr_id.ToString());
                cSQL.AddToList(allCwhere, "aq_id", aq_id.ToString());
                // This write must come before the acceptance check, because GetDecisionAccepted
                // with use_adr reads adr_positive back from this table.
                cSQL.mModify("UPDATE", "t_agenda_decision_results", allCList, allCwhere);

                var aqr = new List<List<cSQL.myFieldValue>>();
                aqr = cSQL.SelectToList("select aq_id, q_id from t_agenda_quorum where sa_id = " + sa_id);
                // With use_adr true the empty map is never indexed.
                accepted = GetDecisionAccepted(ad_id, true, new Dictionary<int, double>());

                allCList.Clear();
                allCwhere.Clear();

                cSQL.AddToList(allCList, "adr_accepted", accepted.ToString());
                
                // Filtering on ad_id alone gives every quorum row of the decision the same flag.
                cSQL.AddToList(allCwhere, "ad_id", ad_id.ToString());
                cSQL.mModify("UPDATE", "t_agenda_decision_results", allCList, allCwhere);
                return;
            }

            ADCumulativeResultMap admap = new ADCumulativeResultMap();
            // sr_init true makes each value a fresh per-shareholder sum rather than the stored
            // one.
            admap.Initialize(sa_id, aq_id, m_qc, true, true);
            var acc_ad_map = admap.GetADAccepted();

            List<cSQL.myFieldValue> list = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();

            foreach (KeyValuePair<int, double> el in admap)
            {
                list.Clear();
                where.Clear();
                // The parameter adr_id is reused to hold each decision's result row under the same
                // quorum.
                adr_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where ad_id = " + el.Key.ToString() + " and aq_id = " + aq_id));
                double adr_positive = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_agenda_decision_sr_results", "sum(adsr_positive)", "where adr_id = " + adr_id));
                // A decision is accepted only if it is among GetADAccepted's winners, so a tie at
                // the cutoff rejects all of them.
                bool acc = acc_ad_map.ContainsKey(el.Key);

                cSQL.AddToList(list, "adr_positive", adr_positive.ToString());
                cSQL.AddToList(list, "adr_accepted", acc ? "1" : "0");
                cSQL.AddToList(list, "adr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(list, "adr_operator", fAutorization.u_id.ToString());

                cSQL.AddToList(where, "adr_id", adr_id.ToString());
                cSQL.mModify("UPDATE", "t_agenda_decision_results", list, where);
            }
        }

        /// <summary>
        /// Returns the object even when Initialize fails; its boolean result is discarded. The same
        /// holds for the two methods below.
        /// </summary>
        public SAResults GetSAResults(int sa_id)
        {
            SAResults sar = new SAResults();
            sar.Initialize(sa_id, m_qc);
            return sar;
        }

        public SACumulativeResults GetSACumulativeResults(int sa_id)
        {
            SACumulativeResults sacr = new SACumulativeResults();
            sacr.Initialize(sa_id, m_qc);
            return sacr;
        }

        public ADResults GetADResults(int ad_id)
        {
            ADResults adr = new ADResults();
            int sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + ad_id));
            adr.Initialize(ad_id, sa_id, m_qc);
            return adr;
        }

        /// <summary>
        /// True only when the subagenda has exactly one quorum row and that quorum is cumulative;
        /// two or more rows give false.
        /// </summary>
        public bool IsSACumulative(int sa_id)
        {
            var aql = new List<List<cSQL.myFieldValue>>();
            aql = cSQL.SelectToList("select aq_id from t_agenda_quorum where sa_id = " + sa_id);
            if (aql.Count == 1)
            {
                int aq_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(aql[0], "aq_id"));
                int q_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_quorum", "q_id", "where aq_id = " + aq_id));
                int cumulative = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_quorum", "q_is_cumulative", "where q_id = " + q_id));
                if (cumulative == 1)
                    return true;
            }
            return false;
        }

        public class IBListItem
        {
            public string ib_reason = "";
            public int ib_count = 0;
            public double ib_shares = 0;
            public int aq_id = 0;
        }

        /// <summary>
        /// Groups the invalid ballots of the subagenda's bulletin by reason text and s_id, ordered
        /// the same way. Each group gets the aq_id of this subagenda's quorum that links its s_id.
        /// </summary>
        public List<IBListItem> GetIBList(int sa_id)
        {
            var ibl = new List<IBListItem>();
            int b_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_bulletin_subagenda", "b_id", "where sa_id = " + sa_id));
            var ilist = new List<List<cSQL.myFieldValue>>();
            ilist = cSQL.SelectToList("select ibr_text, s_id, sum(sr_kl_share) as ib_shares, count(*) as ib_count from v_illegal_bulletin where b_id=" + b_id + " group by ibr_text, s_id order by ibr_text, s_id");
            for (int i = 0; i < ilist.Count; i++)
            {
                IBListItem ibi = new IBListItem();
                ibi.ib_reason = cSQL.GetFieldValue(ilist[i], "ibr_text");
                ibi.ib_count = cMisc.ToInt32Safe(cSQL.GetFieldValue(ilist[i], "ib_count"));
                ibi.ib_shares = cMisc.ToDoubleSafe(cSQL.GetFieldValue(ilist[i], "ib_shares"));
                int s_id = cMisc.ToInt32Safe(cSQL.GetFieldValue(ilist[i], "s_id"));
                ibi.aq_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_share_quorum, t_agenda_quorum", "t_agenda_quorum.aq_id", "where t_agenda_share_quorum.aq_id = t_agenda_quorum.aq_id and sa_id=" + sa_id + " and s_id=" + s_id));
                ibl.Add(ibi);
            }

            return ibl;
        }
	}
}
