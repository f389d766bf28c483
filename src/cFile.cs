using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PrireVia
{
    public class cFile
    {
        public int f_id { get; set; }
        public byte[] f_content { get; set; }
        public char[]  f_content_char { get; set; }
        public string f_name { get; set; }
        public string f_type { get; set; }
        public Int64 f_size { get; set; }

        
        private const int ERROR_FILE_NOT_FOUND = 2;
        private const int ERROR_ACCESS_DENIED = 5;

        
        
        [DllImport("winspool.drv")]
        public static extern bool AddPrinterConnection(string pName);
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);


        public static int Insert(string filePath)
        {
            if (filePath.Length == 0)
            {
                MessageBox.Show("Не вказаний шлях до файлу", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }

            cFile file = new cFile();
            // The name is the text between the last backslash or slash and the last dot, e.g.
            // "C:\docs\a.b.docx" gives "a.b" and type "docx"; with no dot, LastIndexOf returns -1
            // and Substring throws.
            file.f_name = filePath.Substring(filePath.LastIndexOfAny(new char[] { '\\', '/' }) + 1, filePath.LastIndexOf(".") - filePath.LastIndexOfAny(new char[] { '\\', '/' })-1);
            file.f_type = filePath.Substring(filePath.LastIndexOf(".")+1);
            System.IO.FileStream fs;
            try
            {
                 fs = System.IO.File.OpenRead(filePath);
            }
            catch
            {
                MessageBox.Show("Закрийте, будь ласка, файл " + filePath, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;                
            }            
            file.f_size = fs.Length;
            Byte[] bytes = new Byte[file.f_size];
            // A single Read is relied on to fill the whole buffer; the length is cast to int, so
            // files of 2 GB or more do not fit.
            fs.Read(bytes, 0, (int)fs.Length);        

            file.f_content = bytes;            

            SqlConnection conn = new SqlConnection(cMisc.connectionString);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandText = "insert into t_file (f_content,f_name,f_type,f_size,f_create_datetime,f_operator) values(@f_content,@f_name,@f_type,@f_size,@f_create_datetime,@f_operator)";

            SqlParameter p = new SqlParameter("@f_content", SqlDbType.VarBinary);
            p.Value = file.f_content;

            SqlParameter p1 = new SqlParameter("@f_name", file.f_name);
            SqlParameter p2 = new SqlParameter("@f_type", file.f_type);
            SqlParameter p3 = new SqlParameter("@f_size", file.f_size);
            SqlParameter p4 = new SqlParameter("@f_create_datetime", DateTime.Now);
            SqlParameter p5 = new SqlParameter("@f_operator", fAutorization.u_id);
            

            cmd.Parameters.Add(p);
            cmd.Parameters.Add(p1);
            cmd.Parameters.Add(p2);
            cmd.Parameters.Add(p3);
            cmd.Parameters.Add(p4);
            cmd.Parameters.Add(p5);
            

            // The stream stays open until after the insert, so a failing insert leaves the file
            // handle and connection open.
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            fs.Close();
            fs.Dispose();

            // The new id is read back as the highest f_id for this operator, so two inserts by the
            // same operator running at once could return the other row's id.
            return Convert.ToInt32(cMisc.SelectFieldValue("t_file", "f_id", "where f_operator = " + fAutorization.u_id + " order by f_id desc"));
        }

        public static void Delete(int f_id)
        {
            List<cSQL.myFieldValue> lst = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lstFilter = new List<cSQL.myFieldValue>();
            cSQL.AddToList(lstFilter, "f_id", f_id.ToString());

            cSQL.mModify("DELETE", "t_file", lst, lstFilter);                    
        }

        public static cFile GetByID(int f_id)
        {

           
            SqlConnection conn = new SqlConnection(cMisc.connectionString);
            SqlCommand cmd = new SqlCommand();
            // Content is copied out in 1000-byte chunks; GetBytes returns 0 once the end of the
            // column is reached.
            Byte[] outbyte = new Byte[1000];
            cFile file = new cFile();
            cmd.CommandText = "select * from t_file where f_id = @f_id";
            cmd.Parameters.AddWithValue("@f_id", f_id);
            cmd.Connection = conn;
            conn.Open();
            SqlDataReader reader = cmd.ExecuteReader();

            // If no row matches, the returned object has id 0, null name and null content, and
            // callers that write the content will throw.
            while (reader.Read())
            {
                file.f_id = reader.GetInt32(reader.GetOrdinal("f_id"));
                file.f_name = reader.GetString(reader.GetOrdinal("f_name"));
                file.f_type = reader.GetString(reader.GetOrdinal("f_type"));
                file.f_size = Convert.ToInt64(reader["f_size"]);
                MemoryStream ms = new MemoryStream();
                int startindex = 0;
                while (true)
                {
                    long retval = reader.GetBytes(reader.GetOrdinal("f_content"), startindex, outbyte, 0, outbyte.Length);
                    if (retval == 0)
                        break;
                    startindex += (int)retval;
                    ms.Write(outbyte, 0, (int)retval);
                   

                }
                file.f_content = ms.ToArray();                        

            }
            conn.Close();
            return file;
        }

        public static string CreateById(int f_id)
        {
                      
            cFile file = cFile.GetByID(f_id);
            Byte[] bytes = file.f_content;
            
            if (!System.IO.Directory.Exists(cMisc.filePath))
            {
                System.IO.Directory.CreateDirectory(cMisc.filePath);
            }
            
            System.IO.FileStream fs;
            // FileMode.Create overwrites any earlier copy of the same name; a file held open by
            // another program makes this throw.
            using (fs = System.IO.File.Open(cMisc.filePath + file.f_name + "." + file.f_type, System.IO.FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
            }

            // The returned path must match the one written above, because Show opens it with the
            // shell.
            return cMisc.filePath+file.f_name + "." + file.f_type;

           
        }

        public static void Show(int f_id)
        {

            Process.Start(cFile.CreateById(f_id));

        }

        public static void ShowTemplateById(int f_id)
        {
            cFile file = cFile.GetByID(f_id);
            
            string strBody = FileToString(f_id);            
            // Placeholders are blanked out so the template can be previewed without values.
            strBody = strBody.Replace("%s", "----");
            
            // Passing false lets StringToFile ask the user before falling back to a numbered file
            // name.
            Process.Start(cFile.StringToFile(strBody,cMisc.filePath + file.f_name + "." + file.f_type, false));
            
        }


        public static void PrintById(int f_id)
        {

            cFile file = cFile.GetByID(f_id);
            Byte[] bytes = file.f_content;

            if (!System.IO.Directory.Exists(cMisc.filePath))
            {
                System.IO.Directory.CreateDirectory(cMisc.filePath);
            }

            System.IO.FileStream fs;
            using (fs = System.IO.File.Open(cMisc.filePath + file.f_name + "." + file.f_type, System.IO.FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
            }


            cFile.PrintByPath(cMisc.filePath + file.f_name + "." + file.f_type);


        }

        public static void PrintByPath(string filePath)
        {
            Process proc = new Process();
            try
            {
                proc.StartInfo.FileName = filePath;

                // The "Print" verb makes the shell print the file with its registered application,
                // so a file type with no print handler fails here.
                proc.StartInfo.Verb = "Print";
                
                proc.Start();
            }
            catch (Win32Exception ex)
            {
                // Only file-not-found and access-denied are reported; other Win32 errors are
                // silently ignored.
                if (ex.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                {
                    Console.WriteLine(ex.Message + ". Check the path.");
                }
                else if (ex.NativeErrorCode == ERROR_ACCESS_DENIED)
                {
                    Console.WriteLine(ex.Message + ". You do not have permission to print this file.");
                }
            }
        }

        /// <summary>
        /// Writes the stored content to the local folder, then reads it back as text with
        /// StreamReader's default UTF-8 detection.
        /// </summary>
        public static string FileToString(int f_id)
        {            
           cFile file = cFile.GetByID(f_id);
            Byte[] bytes = file.f_content;
            string strBody = "";

            // Write to disk
            if (!System.IO.Directory.Exists(cMisc.filePath))
            {
                System.IO.Directory.CreateDirectory(cMisc.filePath);
            }



            try{

            System.IO.FileStream fs;
            using (fs = System.IO.File.Open(cMisc.filePath + file.f_name + "." + file.f_type, System.IO.FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
            }


                System.IO.FileStream file1 = new System.IO.FileStream(cMisc.filePath + file.f_name + "." + file.f_type, System.IO.FileMode.Open);
                System.IO.StreamReader strm = new System.IO.StreamReader(file1);
                strBody = strm.ReadToEnd();
                file1.Close();
               return strBody;
            }
            catch
            {
                // If the usual name is locked, up to 50 numbered names are tried, e.g.
                // "report1.docx" to "report50.docx"; if all fail, an empty string is returned.
                for(int i = 1; i<= 50; i++)
                    try
                    {
                        using (System.IO.FileStream fs = System.IO.File.Open(cMisc.filePath + file.f_name + i.ToString() +  "." + file.f_type, System.IO.FileMode.Create))
                        {
                            fs.Write(bytes, 0, bytes.Length);
                        }

                        
                         System.IO.FileStream file1 = new System.IO.FileStream(cMisc.filePath + file.f_name + i.ToString()  +"." + file.f_type, System.IO.FileMode.Open);
                        System.IO.StreamReader strm = new System.IO.StreamReader(file1);
                        strBody = strm.ReadToEnd();                       
                        file1.Close();
                       return strBody;
                    }
                    catch { }
            }

            return strBody;
        }

        

        /// <summary>
        /// Writes the text in the Cyrillic ANSI code page 1251. When the target is locked and silent is
        /// true, or the user agrees, numbered names 1 to 50 are tried; the path actually written is
        /// returned, or "" on failure.
        /// </summary>
        public static string StringToFile(string str, string filePath, bool silent)
        {            
            // Every ".." is collapsed to "." in the text before writing.
            str = str.Replace("..", ".");
            
            string fn = filePath;
            // The number goes between the name and the extension, e.g. "a.txt" becomes "a1.txt"; a
            // path with no dot throws here before the try.
            string name = filePath.Substring(0, filePath.LastIndexOf('.'));
            string extention = filePath.Substring(filePath.LastIndexOf('.'));
            
            
            System.IO.FileStream fs;
            try
            {
                fs = System.IO.File.Open(fn, System.IO.FileMode.Create);
                System.IO.StreamWriter write = new System.IO.StreamWriter(fs, System.Text.Encoding.GetEncoding(1251));
                // WriteLine appends a trailing line break after the text.
                write.WriteLine(str);
                write.Close();
                fs.Close();
                return fn;

            }
            catch
            {
                if (silent || MessageBox.Show("Неможливо відкрити файл " + filePath + ". Можливо він вже відкритий. Створити новий файл?" , System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 1; i <= 50; i++)
                    {
                        try
                        {
                            fn = name + i.ToString() + extention;
                            fs = System.IO.File.Open(fn, System.IO.FileMode.Create);
                            System.IO.StreamWriter write = new System.IO.StreamWriter(fs, System.Text.Encoding.GetEncoding(1251));
                            write.WriteLine(str);
                            write.Close();
                            fs.Close();
                            return fn;

                        }
                        catch { }
                    }

                }

                // Reached when the user declines or all 50 numbered names are locked.
                MessageBox.Show("Закрийте, будь ласка, файл " + filePath, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
            }
               return ""; 
        }

        /// <summary>
        /// Same as StringToFile, but writes one line per list item and always asks the user before
        /// trying numbered names; returns "" if the user declines.
        /// </summary>
        public static string StringListToFile(List<string> str, string filePath)
        {
            

            string fn = filePath;
            string name = filePath.Substring(0,filePath.LastIndexOf('.'));
            string extention = filePath.Substring(filePath.LastIndexOf('.'));
            
            
            System.IO.FileStream fs;

            try
            {
                fs = System.IO.File.Open(fn, System.IO.FileMode.Create);
                System.IO.StreamWriter write = new System.IO.StreamWriter(fs, System.Text.Encoding.GetEncoding(1251));
                foreach (string s in str)
                {
                    string srt2 = s.Replace("..", ".");
                    write.WriteLine(srt2);
                }
                write.Close();
                fs.Close();
                return fn;


            }
            catch
            {
                if (MessageBox.Show("Неможливо відкрити файл " + filePath + ". Можливо він вже відкритий. Створити новий файл?" , System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 1; i <= 50; i++)
                    {
                        try
                        {
                            fn = name + i.ToString() + extention;
                            fs = System.IO.File.Open(fn, System.IO.FileMode.Create);
                            System.IO.StreamWriter write = new System.IO.StreamWriter(fs, System.Text.Encoding.GetEncoding(1251));
                            foreach (string s in str)
                            {
                                write.WriteLine(s.Replace("..", "."));
                            }
                            write.Close();
                            fs.Close();
                            return fn;

                        }
                        catch { }
                    }

                }
                else
                {
                    return "";
                }


                MessageBox.Show("Закрийте, будь ласка, файл " + filePath, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                
            }

                return "";
            
        }

        private static String prnData = String.Empty;
    }
}
