using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Импорт реестра из csv-файла реестра акционеров, выданного ЦДНЭ
    /// </summary>
    class ReestrCsvImport
    {
        /// <summary>
        /// ISIN акций в реестре
        /// </summary>
        public string m_isin = "";

        /// <summary>
        /// r_id импортируемого реестра
        /// </summary>
        public int m_r_id;

        /// <summary>
        /// Дата реестра
        /// </summary>
        public DateTime m_r_date = DateTime.MinValue;

        /// <summary>
        /// s_id акции, по которой составлен реестр
        /// </summary>
        public int m_s_id;

        /// <summary>
        /// Процедура импорта реестра из .csv файла
        /// </summary>
        /// <param name="filename">Имя файла</param>
        public void Import(string filename, ref ProgressBar pb)
        {
            // Проверка на возможность чтения и наличие
            if (!File.Exists(filename))
            {
                MessageBox.Show("Помилка при завантаженні переліку акціонерів. Перевірте наявність файлу " + filename + " та права доступу до нього", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Пошук файла и открытие для чтения
            try
            {
                // CheckCsv sets m_isin, m_s_id and m_r_date, and ParseCsv depends on them, so this
                // order must be kept.
                CheckCsv(filename);
                ParseCsv(filename, ref pb);
                MessageBox.Show("Імпорт переліку акціонерів за " + m_r_date.ToString("dd.MM.yyyy") + " завершено", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                MessageBox.Show("Помилка при завантаженні переліку акціонерів: " + e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Определить ISIN по имени файла, дату реестра из файла и проверить, не загружен ли уже перечень
        /// </summary>
        public void CheckCsv(string filename)
        {

            // Вычисление среди таблицы листинга
            QuorumCalc qc = new PrireVia.QuorumCalc();
            qc.Initialize();

            // Вытащить из имени ISIN
            string fn = Path.GetFileName(filename);
            // The ISIN is taken from the first 12 characters of the file name. The name must be
            // longer than 12 characters, otherwise m_isin stays as it was and the lookup below
            // uses that value.
            if (fn.Length > 12)
            {
                m_isin = fn.Substring(0, 12);
            }

            // Нахождение самой записи
            QuorumCalcItem qci = qc.FindQCIByisin(m_isin);

            // m_type of -1 means no listing record was found for this ISIN.
            if (qci.m_type == -1)
            {
                throw new Exception("Не знайдено випуск акцій товариства, за яким складено перелік акціонерів");
            }

            m_s_id = qci.m_s_id;

            // Открытие 
            StreamReader sr = File.OpenText(filename);
            char[] arraySQL1 = new char[12];
            // Only the first 12 characters are read, on the assumption that the file starts with
            // the register date in "dd.MM.yyyy" form, quoted, which is exactly 12 characters.
            sr.Read(arraySQL1, 0, 12);
            sr.Close();
            sr.Dispose();

            string s = new string(arraySQL1);
            // ParseExact throws a FormatException when the first field is not a quoted date, and
            // Import shows that as an error, so a file with a wrong header is never imported.
            m_r_date = DateTime.ParseExact(RemoveQuotes(s), "dd.MM.yyyy", null);

            // Поиск реестра
            int r_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + String.Format("{0:yyyyMMdd}", m_r_date) + "'"));

            // A register row for this date may already exist for another issue. The import is
            // refused only when shareholders for this s_id are already loaded under it.
            if (r_id != 0)
            {
                if (cMisc.QueryHasRows("select sh_id from t_shareholder where r_id = " + r_id + " and s_id = " + m_s_id))
                    throw new Exception("Перелік акціонерів для цього випуску акцій на зазначену дату вже завантажений");
            }
        }

        /// <summary>
        /// Разбор одного файла уже с нахождением необходимых записей
        /// </summary>
        /// <param name="filename">Имя файла</param>
        public void ParseCsv(string filename, ref ProgressBar pb)
        {
            // Проверить, выдрали ли серию и ISIN из файла
            if (m_isin == "" || m_s_id == 0)
            {
                throw new Exception("Не знайдено випуск акцій товариства, за яким складено перелік акціонерів");
            }
            
            // Открытие и разбор файла
            StreamReader sr = File.OpenText(filename);

            // Дата реестра
            if (m_r_date == DateTime.MinValue)
            {
                char[] arraySQL1 = new char[12];
                sr.Read(arraySQL1, 0, 12);

                string s = new string(arraySQL1);
                m_r_date = DateTime.ParseExact(RemoveQuotes(s), "dd.MM.yyyy", null);
            }

            m_r_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + m_r_date.ToString("yyyyMMdd") + "'"));
            
            // When no register exists for this date it is created, and then its r_id is read
            // again, because InsertReestrDate does not return it.
            if (m_r_id == 0)
            {
                // Нужно добавить реестр на запрашиваемую дату
                fReestrAdd.InsertReestrDate(m_r_date);
                m_r_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + m_r_date.ToString("yyyyMMdd") + "'"));
            }

            if (m_r_id == 0)
                throw new Exception("Помилка при додаванні реєстру");

            // The first pass counts lines to size the progress bar and checks that every row has
            // at least 17 fields. The stream is rewound before each pass, so the count matches the
            // rows that get inserted.
            sr.BaseStream.Position = 0;
            // Сначала узнаем количество строк
            int nlines = 0;
            while (sr.EndOfStream == false)
            {
                string line = sr.ReadLine();
                if (line.Split(new char[] { ';' }).Length < 17)
                {
                    sr.Close();
                    throw new Exception("Структура csv-файлу не відповідає специфікації");
                }
                nlines += 1;
            }
            pb.Visible = true;
            pb.Minimum = 0;
            pb.Maximum = nlines;
            pb.Value = 0;

            sr.BaseStream.Position = 0;

            List<cSQL.myFieldValue> mfva = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> mfvw = new List<cSQL.myFieldValue>();

            // Чтения файла
            while (sr.EndOfStream == false)
            {
                string s = sr.ReadLine();

                string[] fields = s.Split(new char[] { ';' });

                // Every row must have at least 17 fields. Short rows are refused by the first
                // pass, before any row is inserted.
                if (fields.Length < 17)
                {
                    throw new Exception("Структура csv-файлу не відповідає специфікації");
                }

                for (int i = 0; i < 17; ++i)
                    fields[i] = RemoveQuotes(fields[i]);

                // Добавление данных по владельцу в таблицу
                mfva.Clear();

                // Строка счета НДУ - запись об акциях на хранении
                if (fields[1] == "100024")
                {
                    // Проверка, если з/р не на ногах МСД
                    if (fields[4] != "") continue;

                    string a = fields[3];
                    string d = fields[5];
                    // An account number longer than 10 characters is cut to the 3 characters
                    // starting at index 8. For example, "ABCDEFGH623X" becomes "623".
                    if (a.Length > 10) a = a.Substring(8, 3);
                    if (a == "623") d = "Акції, які знаходяться на рахунку товариства в Центральному депозитарії";
                    // The note is added only when the description does not already contain it, so
                    // a repeated import does not add it twice.
                    if (a == "0BD" && !d.ToLower().Contains("уповноважений")) d += " (НДУ - уповноважений на зберігання)";
                    cSQL.AddToList(mfva, "r_id", m_r_id.ToString());
                    cSQL.AddToList(mfva, "sst_from_dbf", "3");
                    cSQL.AddToList(mfva, "s_id", m_s_id.ToString());                    
                    cSQL.AddToList(mfva, "sst_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(mfva, "sst_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(mfva, "sst_operator", fAutorization.u_id.ToString());
                    cSQL.AddToList(mfva, "sst_kl_share", fields[10]);
                    cSQL.AddToList(mfva, "sst_name", d);
                    if (a == "623") cSQL.AddToList(mfva, "sst_redeemed", "1");
                    cSQL.mModify("INSERT", "t_shares_stored", mfva, mfvw);
                }
                else
                {
                    cSQL.AddToList(mfva, "r_id", m_r_id.ToString());
                    cSQL.AddToList(mfva, "sh_from_dbf", "3");
                    cSQL.AddToList(mfva, "s_id", m_s_id.ToString());
                    cSQL.AddToList(mfva, "sh_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(mfva, "sh_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(mfva, "sh_operator", fAutorization.u_id.ToString());
                    cSQL.AddToList(mfva, "sh_cust_id", fields[1]);
                    cSQL.AddToList(mfva, "sh_cust_name", fields[2]);
                    // The value "Ю" is stored as sh_type 1; any other value is stored as 0.
                    cSQL.AddToList(mfva, "sh_type", fields[4] == "Ю" ? "1" : "0");
                    cSQL.AddToList(mfva, "sh_name", fields[5]);
                    cSQL.AddToList(mfva, "sh_name_reestr", fields[5]);
                    string ident = fields[6];
                    ident = ident.Replace("[", "");
                    ident = ident.Replace("]", "");
        
                    cSQL.AddToList(mfva, "sh_identification", ident);
                    string address = fields[7];
                    address = address.Replace("[", "");
                    address = address.Replace("]", "");
                    address = address.Replace("(", "");
                    address = address.Replace(")", "");
                    cSQL.AddToList(mfva, "sh_address", address);
                    cSQL.AddToList(mfva, "sh_address_reestr", address);
                    cSQL.AddToList(mfva, "sh_inn", fields[8]);
                    cSQL.AddToList(mfva, "sh_kl_share", fields[10]);
                    cSQL.AddToList(mfva, "sh_vote_share", fields[12]);
                    cSQL.AddToList(mfva, "sh_account_number", fields[3]);

                    cSQL.mModify("INSERT", "t_shareholder", mfva, mfvw);
                }

                pb.Value += 1;
            }


            pb.Visible = false;

            sr.Close();
            sr.Dispose();
        }


        public string RemoveQuotes(string s)
        {
            if (s.Length == 0) return s;

            // A tripled quote becomes a single one before the outer quotes are stripped, so
            // """abc""" becomes "abc".
            s = s.Replace("\"\"\"", "\"");

            if (s[0] == '"') s = s.Remove(0, 1);

            // A field made of a single quote is empty after the first removal, and this check
            // stops s[-1] from being read.
            if (s.Length == 0) return s;

            if (s[s.Length - 1] == '"') s = s.Remove(s.Length - 1, 1);

            return s;
        }
    }
}
