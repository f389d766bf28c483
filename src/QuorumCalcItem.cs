namespace PrireVia
{
    /// <summary>
    /// Figures of one share issue for the meeting quorum, filled by QuorumCalc.Initialize. A new
    /// item has m_type -1, which callers read as "not found".
    /// </summary>
    public class QuorumCalcItem
    {
        /// <summary>
        /// Issue types compared with m_type.
        /// </summary>
        public static class myShType
        {
            public const int UKR = 0;
        }

        public int m_type = -1;
        public int m_s_id;
        public int m_total_sh;
        public int m_registered_sh;
        public int m_refused_sh;
        public string m_isin = "";
        public string m_issue_name = "";
        public string m_issue_name_v = "";
        public string m_issue_name_t = "";
        public string m_issue_name_class = "";
        public double m_issued_shares;
        public double m_face_value;
        public double m_posted_shares;
        public double m_voting_shares;
        public double m_registered_shares;
        public double m_redeemed_shares;
        public double m_refused_shares;
        public double m_quorum_limit;
        public bool m_all_shares_voting;
        public bool m_quorum_limit_strict;

        private string ClassSuffix()
        {
            return m_issue_name_class != "" ? " (клас " + m_issue_name_class + ")" : "";
        }

        /// <summary>
        /// "прості іменні акції", "привілейовані (клас A) іменні акції".
        /// </summary>
        public string GetDescription()
        {
            return m_issue_name + ClassSuffix() + " іменні акції";
        }

        public string GetDescriptionV()
        {
            return m_issue_name_v + ClassSuffix() + " іменних акцій";
        }

        public string GetDescriptionT()
        {
            return m_issue_name_t + ClassSuffix() + " іменними акціями";
        }

        /// <summary>
        /// Percent of the voting shares held by the shareholders registered for the meeting.
        /// </summary>
        public double GetQuorum()
        {
            return GetSHVotePercent(m_registered_shares);
        }

        /// <summary>
        /// The quorum is reached with more than m_quorum_limit percent when the limit is strict,
        /// otherwise with at least m_quorum_limit percent.
        /// </summary>
        public bool HasQuorum()
        {
            double quorum = GetQuorum();
            return m_quorum_limit_strict ? quorum > m_quorum_limit : quorum >= m_quorum_limit;
        }

        /// <summary>
        /// Percent of the issue's voting shares that the given number of votes makes.
        /// </summary>
        public double GetSHVotePercent(double votes)
        {
            if (m_voting_shares == 0) return 0;
            return votes * 100 / m_voting_shares;
        }
    }
}
