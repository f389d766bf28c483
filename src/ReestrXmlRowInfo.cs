/*
 * Plain data holder for one record: a name, two double values `share` and `vshare`, postal address
 * parts, an account, two `sh_` fields and identity-document details. Every string field starts as
 * an empty string except `sh_type`, which starts as "0", so none of them begins as null.
 */
namespace PrireVia
{
    public class ReestrXmlRowInfo
    {
        public string name = "";
        public double share;
        public double vshare;

        // адреса
        public string address = "";
        public string country = "";
        public string region = "";
        public string district = "";
        public string city = "";
        public string street = "";
        public string house = "";
        public string aprt = "";
        public string postcode = "";
        public string account = "";
        public string sh_type = "0";
        public string sh_obt = "";

        public string idcode = "";
        public string inn = "";
        public string bdate = "";
        public string doctype = "";
        public string docserie = "";
        public string docnum = "";
        public string docdate = "";
        public string docwho = "";
    }
}
