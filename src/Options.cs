/*
 * Reads and writes per-user option values in t_options, keyed by option name and user login. Both
 * public methods turn an empty user into the login of the currently authorized user
 * (fAutorization.u_id) before querying. Both escape name and login with SqlText when building the
 * lookup condition. SetOption reads the existing value first to choose between INSERT and UPDATE.
 */
using System;
using System.Collections.Generic;

namespace PrireVia
{
    class Options
    {
        /// <summary>
        /// Получить опцию пользователя
        /// </summary>
        public static string GetOption(string option, string user, string defaultval)
        {
            string mUser = "";
            if (user != "")
            {
                mUser = user;
            }
            else
            {
                mUser = cMisc.SelectFieldValue("t_user", "u_login", "where u_id = " + fAutorization.u_id);
            }

            // A missing row and a stored empty value both come back as "", so either case returns
            // defaultval.
            string value = cMisc.SelectFieldValue("t_options", "opt_value", "where opt_name='" + SqlText(option) + "' and opt_user='" + SqlText(mUser) + "'");
            if (value == "")
            {
                value = defaultval;
            }
            return value;
        }

        /// <summary>
        /// Установить опцию в таблице опций
        /// </summary>
        public static void SetOption(string option, string user, string value)
        {
            List<cSQL.myFieldValue> mfva = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> mfvw = new List<cSQL.myFieldValue>();

            cSQL.AddToList(mfva, "opt_value", value);

            string mUser = "";
            if (user != "")
            {
                mUser = user;
            }
            else
            {
                mUser = cMisc.SelectFieldValue("t_user", "u_login", "where u_id = " + fAutorization.u_id);
            }

            string t = cMisc.SelectFieldValue("t_options", "opt_value", "where opt_name='" + SqlText(option) + "' and opt_user='" + SqlText(mUser) + "'");
            // On "" user and name join the inserted values; otherwise they go into the second list
            // passed to mModify, which selects the row whose opt_value is updated.
            if (t == "")
            {
                cSQL.AddToList(mfva, "opt_user", mUser);
                cSQL.AddToList(mfva, "opt_name", option);
                cSQL.mModify("INSERT", "t_options", mfva, mfvw);
            }
            else
            {
                cSQL.AddToList(mfvw, "opt_user", mUser);
                cSQL.AddToList(mfvw, "opt_name", option);
                cSQL.mModify("UPDATE", "t_options", mfva, mfvw);
            }
        }

        /// <summary>
        /// Экранирование кавычек в строковом значении для SQL
        /// </summary>
        private static string SqlText(string s)
        {
            // Doubling each single quote, so O'Neil becomes O''Neil, keeps the value inside its
            // quoted SQL literal; null gives "".
            return s == null ? "" : s.Replace("'", "''");
        }
    }
}
