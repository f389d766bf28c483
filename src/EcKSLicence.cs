/*
 * Loads a licence from an XML file, checks it against its own embedded hash, stores it as a row in
 * t_licence and later validates the stored licence for an issuer. parse_xml fills the fields,
 * get_hash rebuilds a digest from those fields, and get_database_hash rebuilds the same digest
 * from the newest t_licence row, so check_licence requires the file, its hash attribute and the
 * database row to agree. add_licence writes the current fields, so a licence must be loaded before
 * it is called. The static methods work only from the database and the issuer in fMain.e_id,
 * checking expiry, meeting date and licence type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Globalization;

namespace PrireVia
{
    /// <summary>
    /// Each instance holds one parsed licence; every load starts by resetting all fields through
    /// clear, so values from an earlier file do not carry over into a later load.
    /// </summary>
    class EcKSLicence
    {
        /// <summary>
        /// Read from the type attribute; clear sets it to -1, and the value 3 gets a "_register"
        /// suffix when hashed. CheckLicenceZzaDate and HasReestrOnlyLicense treat types 1, 2 and 3
        /// differently.
        /// </summary>
        public int licence_type;
        public string licence_name;
        /// <summary>
        /// The gms_date and gms_last values stored from these fields are parsed elsewhere with the
        /// exact format dd.MM.yyyy, so they must keep that layout.
        /// </summary>
        public string gms_date;
        public string gms_first_date;
        public string gms_last_date;
        public int gms_available;
        //
        public string issuer_name;
        public string issuer_edrpou;
        public string issuer_shc;
        //
        public string sh_authority;
        public string sh_registered_date;
        public string sh_given_date;
        public string sh_isin;
        public double sh_shares;
        public double sh_par_value;
        //
        public string[] ecks_versions;
        //
        public int licence_id;
        /// <summary>
        /// Expected digest read from the file's hash attribute; check_integrity compares it with
        /// get_hash.
        /// </summary>
        protected string licence_hash;
        protected string user_id;

        //
        public EcKSLicence()
        {
            this.clear();
        }

        //
        protected string get_hash()
        {
            // Builds one pipe-separated string from the fields in a fixed order, hashes it with
            // SHA-1, splices a salt derived from licence_id into the hex text and hashes that with
            // SHA-256, returning 64 lowercase hex characters. get_database_hash repeats these
            // steps on a database row, so any change to field order, separators or number
            // formatting here must be mirrored there.
            string type = this.licence_type.ToString();
            if (type == "3")
            {
                type += "_register";
            }
            // A zero par value contributes an empty segment; otherwise the culture-formatted
            // number has its comma replaced by a dot, so the text is the same whichever decimal
            // separator the current culture uses. sh_shares is not normalised this way.
            string result = this.licence_id.ToString() + "|" + this.user_id + "|" + this.issuer_name + "|" + 
                            this.issuer_edrpou + "|" + this.issuer_shc + "|" + 
                            this.sh_shares.ToString() + "|" + (this.sh_par_value != 0 ? this.sh_par_value.ToString().Replace(',', '.') : "") + "|" + this.sh_isin + "|" +
                            type + "|" + this.gms_date + "|" + this.gms_available.ToString() + "|" +
                            this.gms_first_date + "|" + this.gms_last_date;
            // Each version adds "|name", the same sequence add_licence stores in
            // supported_versions_names, which get_database_hash appends without a separator of its
            // own.
            for (int i = 0; i <= this.ecks_versions.GetUpperBound(0); i++)
            {
                result += "|" + this.ecks_versions[i];
            }
            // For a non-negative id salt_length is 0 to 19; licence_id 1234 gives 1234 % 20 = 14.
            // A negative id gives a negative length, and Substring then throws.
            Int32 salt_length = this.licence_id % 20;
            string salt = salt_length.ToString();
            HashAlgorithm sha1 = HashAlgorithm.Create("SHA1");
            byte[] hashData = sha1.ComputeHash(new UTF8Encoding().GetBytes(this.licence_id.ToString()));
            // The salt is salt_length hex characters taken from position salt_length of the
            // 40-character SHA-1 of the id text; for 14 that is characters 14 to 27, and even for
            // 19 it ends at 38, inside the string.
            salt = BitConverter.ToString(hashData).Replace("-", "").ToLowerInvariant();
            salt = salt.Substring(salt_length, salt_length);
            hashData = sha1.ComputeHash(new UTF8Encoding().GetBytes(result));
            result = BitConverter.ToString(hashData).Replace("-", "").ToLowerInvariant();
            // The SHA-1 hex of the field string is cut at salt_length and the salt is inserted
            // there, giving 40 + salt_length characters, 54 for the example, which are then hashed
            // with SHA-256.
            string left = result.Substring(0, salt_length);
            string right = result.Substring(salt_length, (result.Length - salt_length));
            result = left + salt + right;
            HashAlgorithm sha2 = HashAlgorithm.Create("SHA256");
            hashData = sha2.ComputeHash(new UTF8Encoding().GetBytes(result));
            result = BitConverter.ToString(hashData).Replace("-", "").ToLowerInvariant();

            return result;
        }

        //
        protected Boolean parse_xml(XmlDocument doc)
        {
            // Because the reset comes first, a rejected root element leaves all defaults, and an
            // exception part-way leaves defaults plus whatever was read before it.
            this.clear();
            XmlNode nodeElem;
            XmlNode ndLicense = doc.DocumentElement;
            // Only a root named prirevia_license is accepted; anything else returns false without
            // reading further.
            if (!ndLicense.Name.Equals("prirevia_license"))
            {
                return false;
            }
            else
            {
                XmlAttributeCollection attrib = ndLicense.Attributes;
                // GetNamedItem returns null for an absent attribute and SelectSingleNode for an
                // absent element, so either ends the parse with a NullReferenceException rather
                // than false; Convert.ToInt32 throws on non-numeric text.
                this.licence_id = Convert.ToInt32(attrib.GetNamedItem("id").Value);
                this.licence_hash = attrib.GetNamedItem("hash").Value;
                this.licence_type = Convert.ToInt32(attrib.GetNamedItem("type").Value);
                this.licence_name = attrib.GetNamedItem("name").Value;
                this.gms_date = attrib.GetNamedItem("gms_date").Value;
                this.gms_first_date = attrib.GetNamedItem("gms_first").Value;
                this.gms_last_date = attrib.GetNamedItem("gms_last").Value;
                this.gms_available = Convert.ToInt32(attrib.GetNamedItem("gms_available").Value);
                // user
                nodeElem = ndLicense.SelectSingleNode("registered_user");
                attrib = nodeElem.Attributes;
                this.user_id = attrib.GetNamedItem("id").Value;
                // issuer
                nodeElem = ndLicense.SelectSingleNode("issuer");
                attrib = nodeElem.Attributes;
                this.issuer_edrpou = attrib.GetNamedItem("id").Value;
                // Backslashes are stripped from the issuer name before it is stored or hashed.
                this.issuer_name = attrib.GetNamedItem("name").Value.Replace("\\", "");
                this.issuer_shc = attrib.GetNamedItem("shc").Value;
                //
                nodeElem = ndLicense.SelectSingleNode("issuer_shares");
                attrib = nodeElem.Attributes;
                this.sh_authority = attrib.GetNamedItem("authority").Value;
                this.sh_registered_date = attrib.GetNamedItem("registered_date").Value;
                this.sh_given_date = attrib.GetNamedItem("given_date").Value;
                this.sh_isin = attrib.GetNamedItem("isin").Value;
                // shares is parsed with the current culture as written, unlike par_value below.
                this.sh_shares = Convert.ToDouble(attrib.GetNamedItem("shares").Value);
                string par_value = attrib.GetNamedItem("par_value").Value;
                par_value = par_value.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                this.sh_par_value = par_value != "" ? Convert.ToDouble(par_value) : 0;
                //
                nodeElem = ndLicense.SelectSingleNode("prirevia_supported_versions");
                XmlNodeList versions = nodeElem.SelectNodes("version");
                // The array is replaced only when at least one version element exists, and it
                // keeps the XML order.
                if (versions.Count > 0)
                {
                    ecks_versions = new string[versions.Count];
                    for (int i = 0; i < versions.Count; i++)
                    {
                        attrib = versions[i].Attributes;
                        ecks_versions[i] = attrib.GetNamedItem("name").Value;
                    }
                }
            }
            return true;
        }

        //
        protected void clear()
        {
            // Restores every field to its empty default; parse_xml depends on this so that values
            // from an earlier load never persist.
            this.licence_type = -1;
            this.licence_name = "";
            this.gms_date = "";
            this.gms_first_date = "";
            this.gms_last_date = "";
            this.gms_available = 0;
            //
            this.issuer_name = "";
            this.issuer_edrpou = "";
            this.issuer_shc = "";
            //
            this.sh_authority = "";
            this.sh_registered_date = "";
            this.sh_given_date = "";
            this.sh_isin = "";
            this.sh_shares = 0;
            this.sh_par_value = 0;
            //
            this.ecks_versions = new string[1];
            //
            this.licence_id = 0;
            this.licence_hash = "";
            this.user_id = "";
        }

        //
        public Boolean load_from_xml(string path)
        {
            // A missing file returns false; errors from XmlDocument.Load on an existing but
            // malformed or unreadable file propagate to the caller.
            if (!System.IO.File.Exists(path))
            {
                return false;
            }
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(path);
            return this.parse_xml(xDoc);
        }

        //
        public Boolean check_integrity()
        {
            // True only when the digest recomputed from the loaded fields equals the hash
            // attribute read from the same file.
            return (this.get_hash() == this.licence_hash);
        }

        //
        public void add_licence(String path)
        {
            // The licence file is stored first and its id becomes the row's f_id; an id of 0 stops
            // here and no t_licence row is written.
            int f_id = cFile.Insert(path);
            if (f_id == 0)
            {
                return;
            }
            List<cSQL.myFieldValue> fieldValues = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> whereValues = new List<cSQL.myFieldValue>();
            //
            cSQL.AddToList(fieldValues, "licence_id", this.licence_id.ToString());
            cSQL.AddToList(fieldValues, "licence_type", this.licence_type.ToString());
            cSQL.AddToList(fieldValues, "licence_gms_date", this.gms_date);
            cSQL.AddToList(fieldValues, "licence_gms_available", this.gms_available.ToString());
            cSQL.AddToList(fieldValues, "licence_gms_first", this.gms_first_date);
            cSQL.AddToList(fieldValues, "licence_gms_last", this.gms_last_date);
            cSQL.AddToList(fieldValues, "user_id", this.user_id);
            cSQL.AddToList(fieldValues, "issuer_edrpou", this.issuer_edrpou);
            cSQL.AddToList(fieldValues, "issuer_name", this.issuer_name);
            cSQL.AddToList(fieldValues, "issuer_shc", this.issuer_shc);
            cSQL.AddToList(fieldValues, "sh_shares", this.sh_shares.ToString());
            // Stored with a dot as separator; a zero value is stored as "0", which
            // get_database_hash turns back into an empty hash segment.
            cSQL.AddToList(fieldValues, "sh_par_value", this.sh_par_value.ToString().Replace(',', '.'));
            cSQL.AddToList(fieldValues, "sh_isin", this.sh_isin);
            // Built like the version suffix in get_hash, so versions A and B give "|A|B" and the
            // stored text can be appended directly when hashing from the database.
            string v_names = "";
            for (int i = 0; i <= this.ecks_versions.GetUpperBound(0); i++)
            {
                v_names += "|" + this.ecks_versions[i];
            }
            cSQL.AddToList(fieldValues, "supported_versions_names", v_names);
            cSQL.AddToList(fieldValues, "f_id", f_id.ToString());
            //
            cSQL.AddToList(fieldValues, "l_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(fieldValues, "l_operator", fAutorization.u_id.ToString());
            // updating
            cSQL.mModify("INSERT", "t_licence", fieldValues, whereValues);
        }

        //
        protected string get_database_hash(string e_edrpou)
        {
            // Single quotes are doubled because the EDRPOU is placed inside a SQL string literal;
            // null becomes an empty string.
            string sql_edrpou = (e_edrpou ?? "").Replace("'", "''");
            List<List<cSQL.myFieldValue>> lfv = new List<List<cSQL.myFieldValue>>();
            // Takes the row with the highest licence_id for the issuer, the same row check_licence
            // selects; lfv[0] is read without a row check, and check_licence calls this only after
            // confirming that row exists.
            lfv = cSQL.SelectToList("select top(1) * from t_licence where issuer_edrpou = '" + sql_edrpou + "' order by licence_id desc");
            string type = cSQL.GetFieldValue(lfv[0], "licence_type");
            if (type == "3")
            {
                type += "_register";
            }

            double par_value = 0;
            par_value = Convert.ToDouble(cSQL.GetFieldValue(lfv[0], "sh_par_value"));

            // Rebuilds the get_hash field string from stored columns in the same order; there is
            // no "|" before supported_versions_names because the stored value already begins with
            // one.
            string result = cSQL.GetFieldValue(lfv[0], "licence_id") + "|" + cSQL.GetFieldValue(lfv[0], "user_id") + "|" + cSQL.GetFieldValue(lfv[0], "issuer_name") + "|" +
                            cSQL.GetFieldValue(lfv[0], "issuer_edrpou") + "|" + cSQL.GetFieldValue(lfv[0], "issuer_shc") + "|" +
                            cSQL.GetFieldValue(lfv[0], "sh_shares") + "|" + (par_value != 0 ? par_value.ToString().Replace(',', '.') : "") + "|" + cSQL.GetFieldValue(lfv[0], "sh_isin") + "|" +
                            type + "|" +
                            cSQL.GetFieldValue(lfv[0], "licence_gms_date") + "|" + cSQL.GetFieldValue(lfv[0], "licence_gms_available") + "|" +
                            cSQL.GetFieldValue(lfv[0], "licence_gms_first") + "|" + cSQL.GetFieldValue(lfv[0], "licence_gms_last") + cSQL.GetFieldValue(lfv[0], "supported_versions_names");
            // Salt extraction and double hashing repeat get_hash step for step, using the stored
            // licence_id text.
            Int32 salt_length = Convert.ToInt32(cSQL.GetFieldValue(lfv[0], "licence_id")) % 20;
            string salt = salt_length.ToString();
            HashAlgorithm sha1 = HashAlgorithm.Create("SHA1");
            byte[] hashData = sha1.ComputeHash(new UTF8Encoding().GetBytes(cSQL.GetFieldValue(lfv[0], "licence_id")));
            salt = BitConverter.ToString(hashData).Replace("-", "").ToLowerInvariant();
            salt = salt.Substring(salt_length, salt_length);
            hashData = sha1.ComputeHash(new UTF8Encoding().GetBytes(result));
            result = BitConverter.ToString(hashData).Replace("-", "").ToLowerInvariant();
            string left = result.Substring(0, salt_length);
            string right = result.Substring(salt_length, (result.Length - salt_length));
            result = left + salt + right;
            HashAlgorithm sha2 = HashAlgorithm.Create("SHA256");
            hashData = sha2.ComputeHash(new UTF8Encoding().GetBytes(result));
            result = BitConverter.ToString(hashData).Replace("-", "").ToLowerInvariant();

            return result;
        }

        //
        public Boolean check_licence(String e_edrpou)
        {
            // Validates the newest licence row of an issuer in stages (hashes, share count,
            // shareholder-count category), showing a message box and returning false at the first
            // stage that fails.
            string sql_edrpou = (e_edrpou ?? "").Replace("'", "''");
            List<List<cSQL.myFieldValue>> lfv = new List<List<cSQL.myFieldValue>>();
            lfv = cSQL.SelectToList("select top(1) * from t_licence where issuer_edrpou = '" + sql_edrpou + "' order by licence_id desc");
            if (lfv.Count == 0)
            {
                MessageBox.Show("Немає ліцензії для даного емітента", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // The stored file for the row's f_id is obtained through cFile.CreateById and
                // loaded into this instance, replacing its fields.
                this.load_from_xml(cFile.CreateById(Convert.ToInt32(cSQL.GetFieldValue(lfv[0], "f_id"))));
                // The file must match its own hash attribute, and its hash must also equal the one
                // rebuilt from the database row, so a change to either side alone is rejected.
                if (!this.check_integrity() || (this.get_hash() != this.get_database_hash(e_edrpou)))
                {
                    MessageBox.Show("Ліцензія для даного емітента некоректна", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // The licensed share count passes if it equals the s_number of the newest
                // non-annulled type-0 share record, or else that of the newest type-0 record of
                // any status; it fails only when both differ. Values are compared as strings.
                if (cSQL.GetFieldValue(lfv[0], "sh_shares") != cMisc.SelectFieldValue("t_share", "s_number", "where e_id = (select e_id from t_emitent where e_edrpou = '" + sql_edrpou + "') and s_type = 0 and s_annuled_date is null order by s_id desc") &&
                    cSQL.GetFieldValue(lfv[0], "sh_shares") != cMisc.SelectFieldValue("t_share", "s_number", "where e_id = (select e_id from t_emitent where e_edrpou = '" + sql_edrpou + "') and s_type = 0 order by s_id desc"))
                {
                    MessageBox.Show("Ліцензія для даного емітента некоректна", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // The licence's shc text must equal sc_name of the shareholder-count entry linked
                // to the issuer.
                if (cSQL.GetFieldValue(lfv[0], "issuer_shc") != cMisc.SelectFieldValue("t_rb_shareholders_counts", "sc_name", "where sc_id = (select sc_id from t_emitent where e_edrpou = '" + sql_edrpou + "')"))
                {
                    MessageBox.Show("Ліцензія для даного емітента некоректна", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /* Перевірка на те чи ліцензія дійсна. */
        public static Boolean CheckLicenceDate()
        {
            // Static check for the issuer chosen in fMain.e_id: the licence with the latest
            // gms_last must not have expired.
            List<List<cSQL.myFieldValue>> lfv = new List<List<cSQL.myFieldValue>>();

            // SUBSTRING rearranges dd.MM.yyyy into yyyyMMdd (characters 7-10, then 4-5, then 1-2),
            // so sorting that text in descending order puts the latest end date first, which
            // sorting the raw text would not.
            lfv = cSQL.SelectToList(
                    "select top(1) *, " +
                    "SUBSTRING (licence_gms_last, 7, 4) + SUBSTRING (licence_gms_last, 4, 2) + SUBSTRING (licence_gms_last, 1, 2) as licence_gms_last_norm " +
                    "from t_licence where issuer_edrpou = (select e_edrpou from t_emitent where e_id = " + fMain.e_id + ") order by licence_gms_last_norm desc"
            );
            
            if (fMain.e_id == 0)
            {
                MessageBox.Show("Необхідно обрати емітента", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            //
            DateTime last_date = DateTime.ParseExact(cSQL.GetFieldValue(lfv[0], "licence_gms_last"), "dd.MM.yyyy", null);
            // The licence counts as expired only when today is strictly after the last date, so
            // the last day itself is still valid.
            if (DateTime.Now.Date > last_date)
            {
                MessageBox.Show("Термін дії ліцензії для даного емітента закінчився", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        //
        public static Boolean CheckLicenceZzaDate(DateTime zza_date)
        {
            // An e_id of 0 means no issuer is selected.
            if (fMain.e_id == 0)
            {
                MessageBox.Show("Необхідно обрати емітента", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            //
            List<List<cSQL.myFieldValue>> lfv = new List<List<cSQL.myFieldValue>>();
            lfv = cSQL.SelectToList(
                    "select top(1) *, " +
                    "SUBSTRING (licence_gms_last, 7, 4) + SUBSTRING (licence_gms_last, 4, 2) + SUBSTRING (licence_gms_last, 1, 2) as licence_gms_last_norm " +
                    "from t_licence where issuer_edrpou = (select e_edrpou from t_emitent where e_id = " + fMain.e_id + ") order by licence_gms_last_norm desc"
            );
            //
            if (cSQL.GetFieldValue(lfv[0], "licence_type") == "1" && cSQL.GetFieldValue(lfv[0], "licence_gms_date") != "")
            {
                DateTime gms_date = DateTime.ParseExact(cSQL.GetFieldValue(lfv[0], "licence_gms_date"), "dd.MM.yyyy", null);
                if (zza_date.Date != gms_date.Date)
                {
                    if (!cMisc.QueryHasRows("select * from t_licence where issuer_edrpou = (" +
                         "select e_edrpou from t_emitent where e_id = " + fMain.e_id +
                        ") and licence_gms_date = '" + String.Format("{0:dd.MM.yyyy}", zza_date.Date) + "'"))
                    {
                        MessageBox.Show("Немає ліцензії на збори акціонерів від " + String.Format("{0:dd.MM.yyyy}", zza_date.Date) + " року для даного емітента",
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        //
        public static Boolean HasReestrOnlyLicense()
        {
            if (fMain.e_id == 0)
            {
                MessageBox.Show("Необхідно обрати емітента", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            //
            List<List<cSQL.myFieldValue>> lfv = new List<List<cSQL.myFieldValue>>();
            // Returns false while the type 1 or 2 licence with the latest gms_last is still
            // current; otherwise true only if the latest type 3 licence has not expired. An
            // expired type 2 with a current type 3 gives true, both current gives false, and no
            // rows at all gives false.
            lfv = cSQL.SelectToList(
                    "select top(1) *, " +
                    "SUBSTRING (licence_gms_last, 7, 4) + SUBSTRING (licence_gms_last, 4, 2) + SUBSTRING (licence_gms_last, 1, 2) as licence_gms_last_norm " +
                    "from t_licence where licence_type in (1,2) and issuer_edrpou = (select e_edrpou from t_emitent where e_id = " + fMain.e_id + ") order by licence_gms_last_norm desc"
            );
            //
            if (lfv.Count > 0)
            {
                DateTime gms_last = DateTime.ParseExact(cSQL.GetFieldValue(lfv[0], "licence_gms_last"), "dd.MM.yyyy", null);
                {
                    // A licence is current from today up to and including gms_last.
                    if (DateTime.Now.Date <= gms_last)
                    {
                        return false;
                    }
                }
            }

            lfv.Clear();
            lfv = cSQL.SelectToList(
                    "select top(1) *, " +
                    "SUBSTRING (licence_gms_last, 7, 4) + SUBSTRING (licence_gms_last, 4, 2) + SUBSTRING (licence_gms_last, 1, 2) as licence_gms_last_norm " +
                    "from t_licence where licence_type = 3 and issuer_edrpou = (select e_edrpou from t_emitent where e_id = " + fMain.e_id + ") order by licence_gms_last_norm desc"
            );
            if (lfv.Count > 0)
            {
                DateTime gms_last = DateTime.ParseExact(cSQL.GetFieldValue(lfv[0], "licence_gms_last"), "dd.MM.yyyy", null);
                if (DateTime.Now.Date <= gms_last)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
