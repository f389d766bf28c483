/*
 * Mutable record for one CSV row. Its string fields start as empty strings, not null, sh_type
 * starts as "0", and both share values start at zero.
 */
namespace PrireVia {
    public class ReestrCsvRowInfo {
        public string name = "";
        public string address = "";
        public string account = "";
        public string cust_name = "";
        public string cust_id = "";

        public double share;
        public double vshare;

        public string sh_type = "0";
        public string sh_obt = "";
        public string doc = "";
        public string idcode = "";
        public string inn = "";
    }
}
