/*
 * Plain value holders that pair an r_id and an s_id with share amounts and fractions. RAShItem
 * adds voting counterparts of both values.
 */
using System.Windows.Forms;

namespace PrireVia {
    public class RAItem {
        public int s_id;
        public int r_id;
        public double Shares;
        public double Part;

        /// <summary>
        /// The parameters come r first and then s, the reverse of the field order.
        /// </summary>
        public RAItem(int r, int s, double shares, double part) {
            s_id = s;
            r_id = r;
            Shares = shares;
            Part = part;
        }
    }

    public class RAShItem {
        public int s_id;
        public int r_id;
        public double Shares;
        public double VotingShares;
        public double Part;
        public double VotingPart;


        /// <summary>
        /// The voting values are the last two arguments, after shares and part, not next to their
        /// plain counterparts.
        /// </summary>
        public RAShItem(int r, int s, double shares, double part, double vshares, double vpart) {
            s_id = s;
            r_id = r;
            Shares = shares;
            VotingShares = vshares;
            Part = part;
            VotingPart = vpart;

        }
    }
}
