using System;
using System.Collections.Generic;
using System.Configuration;

namespace PrireVia.Tests
{
    /// <summary>
    /// Connects the program's code to the tests' database, and makes the tests' own input that no
    /// job of the program creates: an issuer with its share issue and licence row. No licence key
    /// is made: the row is what the licence date check reads.
    /// </summary>
    public static class Db
    {
        static int issuers;

        /// <summary>Connects as Program.Main does, logged in as the first user.</summary>
        public static void Connect()
        {
            cMisc.connectionString = "Data Source=" + ConfigurationManager.AppSettings["DataBase:Server"] +
                ";Initial Catalog=PrireVia;Integrated Security=True; Connection Timeout=5";
            fAutorization.u_id = 1;
        }

        static void Insert(string table, params string[] fieldsAndValues)
        {
            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                cSQL.AddToList(values, fieldsAndValues[i], fieldsAndValues[i + 1]);
            cSQL.mModify("INSERT", table, values, new List<cSQL.myFieldValue>());
        }

        /// <summary>
        /// A new issuer with 1000 common shares and a licence valid until licenceLast, made the
        /// program's current issuer (fMain.e_id, e_edrpou, e_name, Ea_id).
        /// </summary>
        public static int NewIssuer(DateTime licenceLast)
        {
            Connect();
            issuers++;
            string edrpou = (30000000 + issuers).ToString();
            Insert("t_emitent", "e_edrpou", edrpou, "sc_id", "3");
            int e_id = Convert.ToInt32(cMisc.SelectFieldValue("t_emitent", "max(e_id)", "where e_edrpou = '" + edrpou + "'"));
            Insert("t_emitent_attributes", "e_id", e_id.ToString(), "ea_name", "ПАТ \"Тест " + issuers + "\"", "ea_ur_town", "Київ");
            Insert("t_share", "e_id", e_id.ToString(), "s_isin", "UA40000" + edrpou.Substring(3), "s_type", "0", "s_number", "1000", "s_face_value", "10");
            Insert("t_licence", "licence_id", (500 + issuers).ToString(), "licence_type", "2", "licence_gms_first", DateTime.Today.AddYears(-1).ToString("dd.MM.yyyy"),
                "licence_gms_last", licenceLast.ToString("dd.MM.yyyy"), "issuer_edrpou", edrpou, "issuer_shc", cMisc.SelectFieldValue("t_rb_shareholders_counts", "sc_name", "where sc_id = 3"),
                "sh_shares", "1000");
            fMain.e_id = e_id;
            fMain.e_edrpou = edrpou;
            fMain.e_name = "ПАТ \"Тест " + issuers + "\"";
            fMain.Ea_id = Convert.ToInt32(cMisc.SelectFieldValue("t_emitent_attributes", "max(ea_id)", "where e_id = " + e_id));
            return e_id;
        }

        public static int NewIssuer()
        {
            return NewIssuer(DateTime.Today.AddYears(1));
        }
    }
}
