/*
 * Builds SQL text for insert, update and delete from lists of field-name/value pairs, runs it, and
 * reads query results back as lists, arrays or a dictionary of strings. All methods share one
 * static SqlConnection obtained through GetConnection, which opens it on demand with
 * cMisc.connectionString. mModify assembles the statement, using mCondition for the WHERE clause,
 * and hands it to CreateCommand, which reports failures in message boxes. The Select methods
 * instead return empty results or null when anything throws. Values travel as strings throughout:
 * an empty string becomes SQL NULL on the way in, and database values are turned into strings with
 * ToString on the way out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PrireVia {
    public class cSQL {
        /// <summary>
        /// Name/value pair for one column; when writing, an fValue of "" stands for NULL.
        /// </summary>
        public struct myFieldValue {
            public string fName;
            public string fValue;
        }
        /// <summary>
        /// Flag values that mModify matches against pFlag; any other string leaves the statement
        /// empty. Asc and Desc are not referenced in this class.
        /// </summary>
        private const string Insert = "INSERT";
        private const string Alter  = "UPDATE";
        private const string Delete = "DELETE";
        private const string Asc = "ASC";
        private const string Desc = "DESC";
        
        /// <summary>
        /// One connection shared by every method, created lazily by GetConnection.
        /// </summary>
        private static SqlConnection m_connection;

        /// <summary>
        /// Joins every pair as "name = value" with AND and prefixes WHERE. Example:
        /// [(id,"5"),(kind,"a")] gives " WHERE  id = '5' AND kind = 'a'". Callers check Count &gt;
        /// 0 first, because Substring(4) on an empty string throws.
        /// </summary>
        private static string mCondition(List<myFieldValue> pCondition) {
            string lCondition = "";
            for (int i = 0; i < pCondition.Count; i++) {
                lCondition = lCondition + " AND " + pCondition[i].fName;
                // Single quotes are doubled so the value stays one SQL string literal, e.g. O'Neil
                // becomes 'O''Neil'.
                string lValue = (pCondition[i].fValue == "") ? "NULL" : "'" + pCondition[i].fValue.Replace("'", "''") + "'";

                lCondition = lCondition + " = " + lValue;
            }
            lCondition = " WHERE " + lCondition.Substring(4);
            return lCondition;
        }

        /// <summary>
        /// Builds one statement from pFlag and runs it through CreateCommand. INSERT and UPDATE
        /// read pData, and UPDATE and DELETE read pCondition, so these lists must not be null in
        /// those cases. INSERT and UPDATE also need at least one pData entry, since Substring(2) on
        /// an empty string throws.
        /// </summary>
        public static void mModify(string pFlag, string pTableName, List<myFieldValue> pData, List<myFieldValue> pCondition) {
            string lFieldNames = "";
            string lFieldValues = "";

            string sqlString = "";

            // Формування рядка SQL оновлення
            switch (pFlag) { 
                case Insert:
                    // будуємо рядок команди
                    for (int i = 0; i < pData.Count; i++) {

                        lFieldNames = lFieldNames + ", " + pData[i].fName;
                        string lValue = "";
                        // The u_password column stores the server-side HashBytes result of the
                        // text, not the text itself.
                        if (pData[i].fName == "u_password") {
                            lValue = (pData[i].fValue == "") ? "NULL" : "HashBytes('MD5', '" + pData[i].fValue.Replace("'", "''") + "')";
                        }
                        else {
                            lValue = (pData[i].fValue == "") ? "NULL" : "'" + pData[i].fValue.Replace("'", "''") + "'";
                        }
                        lFieldValues = lFieldValues + ", " + lValue;
                    }
                    // Strips the leading ", " added before the first item.
                    lFieldNames = lFieldNames.Substring(2);
                    lFieldValues = lFieldValues.Substring(2);

                    // Example: pData [(a,"1"),(b,"")] on table T gives INSERT INTO T (a, b) VALUES
                    // ('1', NULL).
                    sqlString = "INSERT INTO " + pTableName + " (" + lFieldNames + ") VALUES (" + lFieldValues + ")";
                    break;
                case Alter:
                    for (int i = 0; i < pData.Count; i++) {
                        // Here lFieldValues collects "name = value" pairs, e.g. ", a = '1', b =
                        // NULL", which are trimmed below to form the SET list.
                        lFieldValues = lFieldValues + ", " + pData[i].fName;
                        string lValue = "";
                        if (pData[i].fName == "u_password") {
                            lValue = (pData[i].fValue == "") ? "NULL" : "HashBytes('MD5', '" + pData[i].fValue.Replace("'", "''") + "')";
                        }
                        else {
                            lValue = (pData[i].fValue == "") ? "NULL" : "'" + pData[i].fValue.Replace("'", "''") + "'";
                        }
                        lFieldValues = lFieldValues + " = " + lValue;
                    }
                    lFieldValues = lFieldValues.Substring(2);

                    sqlString = "UPDATE " + pTableName + " SET " + lFieldValues;
                    // With no condition the UPDATE has no WHERE clause and applies to every row of
                    // the table.
                    if (pCondition.Count > 0) sqlString = sqlString + mCondition(pCondition);

                    break;
                case Delete:
                    // якщо умова задана - видаляємо конкретний рядок
                    if (pCondition.Count > 0) sqlString = "DELETE FROM " + pTableName + mCondition(pCondition);
                    break;
            }
            CreateCommand(sqlString);
        }
       
        /// <summary>
        /// Returns the shared connection. It creates the connection on first use, closes it if
        /// Broken, and opens it whenever it is not Open, reassigning the connection string before
        /// each open. Exceptions are caught, so the returned object may not be open.
        /// </summary>
        public static SqlConnection GetConnection() {
            try {
                if (m_connection == null)  m_connection = new SqlConnection(cMisc.connectionString);
                if (m_connection.State == System.Data.ConnectionState.Broken) m_connection.Close();
                if (m_connection.State != System.Data.ConnectionState.Open) {
                    m_connection.ConnectionString = cMisc.connectionString;
                    m_connection.Open();
                }
            }
            catch (Exception exc) {

            }
            return m_connection;
        }

        // Послідовне виконання SQL команд (можливі помилки)
        public static void CreateCommand(String queryString) {
            // The using block disposes the shared connection after the command runs. The next
            // GetConnection call finds it not Open, sets the connection string again and reopens
            // the same object.
            using (SqlConnection connection = GetConnection()) {
                try {
                    SqlCommand command = new SqlCommand(queryString, connection);
                    command.ExecuteNonQuery();
                }
                catch (Exception exc) {
                    // On failure the user first sees the full SQL text, then the inner exception's
                    // message if there is one, otherwise the exception's own message.
                    MessageBox.Show("Неможливо внести дані зміни! (" + queryString + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (exc.InnerException != null) MessageBox.Show(exc.InnerException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else MessageBox.Show(exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Passes the text straight to CreateCommand, with the same error reporting.
        /// </summary>
        public static void RunCommand(string queryString) {
            CreateCommand(queryString);
        }
        //
        // Додавання у список теперішнього рядку
        //
        public static void AddToList(List<myFieldValue> fieldList, string fieldName, string fieldValue) {
            myFieldValue lField = new myFieldValue();

            lField.fName = fieldName;
            lField.fValue = fieldValue;
            fieldList.Add(lField);
        }
        //
        // Виконання SQL Select-запиту
        //
        public static List<List<myFieldValue>> SelectToList(string queryString) {
            // Each row becomes a list of column name/value pairs in column order, and DBNull
            // becomes "" through ToString. Any exception ends reading and returns the rows
            // collected so far.
            List<List<myFieldValue>> recordSet = new List<List<myFieldValue>>();

            try {
                SqlCommand command = new SqlCommand(queryString, GetConnection());
                SqlDataReader dataReader = command.ExecuteReader();

                int ind = 0;
                if (dataReader.HasRows) {
                    while (dataReader.Read()) {
                        List<myFieldValue> lRecord = new List<myFieldValue>();
                        for (int i = 0; i < dataReader.FieldCount; i++) {
                            AddToList(lRecord, dataReader.GetName(i), dataReader[i].ToString());
                        }
                        recordSet.Add(lRecord);
                        ind++;
                    }
                }
                dataReader.Close();
            }
            catch {
            }
            return recordSet;
        }
        //
        // Вибір списку рядків
        //
        public static List<String[]> SelectToStringList(string queryString) {
            // Works like SelectToList, but each row is a plain string array indexed by column
            // position, without column names.
            List<string[]> recordSet = new List<string[]>();

            try {
                SqlCommand command = new SqlCommand(queryString, GetConnection());
                SqlDataReader dataReader = command.ExecuteReader();

                int ind = 0;
                if (dataReader.HasRows) {
                    while (dataReader.Read()) {
                        string[] row = new string[dataReader.FieldCount];
                        for (int i = 0; i < dataReader.FieldCount; i++) {
                            row[i] = dataReader[i].ToString();
                        }
                        recordSet.Add(row);
                        ind++;
                    }
                }
                dataReader.Close();
            }
            catch {
            }
            return recordSet;
        }
        //
        // Виконання SQL-запиту і вибір масиву рядків
        //
        public static string[][] SelectToStringArray(string queryString, int count) {
            // Reads at most count rows into a jagged array and returns null when the query has no
            // rows or throws. Example: count 2 over 5 rows stops after the second row and returns
            // a 2-element array. With count 0 or less, the first row is still stored before the
            // check breaks the loop.
            List<string[]> recordSet = new List<string[]>();
            string[][] rs;

            try {
                SqlCommand command = new SqlCommand(queryString, GetConnection());
                SqlDataReader dataReader = command.ExecuteReader();

                int ind = 0;
                if (dataReader.HasRows) {
                    while (dataReader.Read()) {
                        string[] row = new string[dataReader.FieldCount];
                        for (int i = 0; i < dataReader.FieldCount; i++) {
                            row[i] = dataReader[i].ToString();
                        }
                        recordSet.Add(row);

                        ind++;
                        if (ind >= count) break;
                    }
                    rs = new string[ind][];
                    recordSet.CopyTo(rs);
                    dataReader.Close();
                    return rs;
                }
                dataReader.Close();
            }
            catch {
            }
            return null;        }
        //
        // Вибір словника значеннь
        //
        public static Dictionary<string, string> SelectRowToMap(String queryString) {
            // Maps column names to the first row's values; later rows are ignored. An empty map
            // means no rows or an error. A duplicate column name makes Add throw, leaving only the
            // columns added before it.
            Dictionary<string, string> rowMap = new Dictionary<string, string>();
            try {
                SqlCommand command = new SqlCommand(queryString, GetConnection());
                SqlDataReader dataReader = command.ExecuteReader();

                // перевіряємо чи є дані
                if (dataReader.HasRows) {
                    // тільки перший
                    if (dataReader.Read()) {

                        // кількість полів запиту
                        for (int i = 0; i < dataReader.FieldCount; i++) {
                            rowMap.Add(dataReader.GetName(i), dataReader[i].ToString());
                        }
                    }
                }
                dataReader.Close();
            }
            catch {
            }
            return rowMap;
        }
        //
        // Вибір значення поля із списку рядків
        //
        public static string GetFieldValue(List<myFieldValue> fieldList, string fieldName) {
            // Linear search returning the value of the first pair whose name matches exactly
            // (case-sensitive). Returns "" when the name is absent, which cannot be told apart
            // from an empty or NULL value.
            for (int i = 0; i < fieldList.Count; i++) {
                if (fieldList[i].fName == fieldName) return fieldList[i].fValue;
            }
            return "";
        }

        /// <summary>
        /// Instance method that always returns an empty string.
        /// </summary>
        public string SelectConnectionString() {
            return "";
        }
   }
}
