/*
 * Reads an XML file in the layout written by cExportZZAToXML and writes eight of its tables back
 * into the database for the zza open in fMain. The constructor copies the file into cMisc.filePath
 * and works on that copy. Process walks tables in a fixed order, inserting rows whose id is above
 * the table's last_id and updating the rest. When an insert gets a new id, UpdateXMLNode rewrites
 * references in tables still waiting in the XML, which is why referenced tables come first.
 * remappedFields stops a field from being rewritten twice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PrireVia
{
    public class cImportZZAFromXML
    {
        /// <summary>
        /// Only these eight tables are written back; the views in the file are ignored. Order
        /// matters: t_shareholder_registered and t_agenda_decision_results come before
        /// t_agenda_decision_sr_results and t_illegal_bulletin, and t_file comes before t_document.
        /// This way their new ids are patched into the later rows before those rows are written.
        /// </summary>
        private static string[] tables = new string[8] {
            "t_zza",
            "t_commission_member",
            "t_shareholder_registered",
            "t_file",
            "t_document",
            "t_agenda_decision_results",
            "t_agenda_decision_sr_results",
            "t_illegal_bulletin"
        };
        /// <summary>
        /// Column prefix for the entry of tables at the same index, used to build
        /// &lt;prefix&gt;_id, _create_datetime, _update_datetime and _operator. For example, index
        /// 5 gives adr_id for t_agenda_decision_results.
        /// </summary>
        private static string[] suffixes = new string[8] {
            "zza",
            "cm",
            "sr",
            "f",
            "d",
            "adr",
            "adsr",
            "ib"
        };
        private cXML myXML = new cXML();
        /// <summary>
        /// Path of the working copy. UpdateXMLNode saves there, so the file the caller passed in is
        /// not written to.
        /// </summary>
        private string xml_path = "";
        /// <summary>
        /// Field elements already rewritten by UpdateXMLNode; see there for why a field may change
        /// only once.
        /// </summary>
        private HashSet<XmlElement> remappedFields = new HashSet<XmlElement>();

        /// <summary>
        /// Creates cMisc.filePath if it is missing and overwrites any file of the same name there.
        /// XmlResolver is set to null so that external resources referenced by the document are not
        /// fetched while loading.
        /// </summary>
        public cImportZZAFromXML(string filename)
        {
            if (!Directory.Exists(cMisc.filePath))
            {
                Directory.CreateDirectory(cMisc.filePath);
            }
            xml_path = cMisc.filePath + Path.GetFileName(filename);
            File.Copy(filename, xml_path, overwrite: true);
            myXML.xmlDoc.XmlResolver = null;
            myXML.xmlDoc.Load(xml_path);
        }

        public void Process()
        {
            int tableIndex = 0;
            foreach (string tableName in tables)
            {
                // Every table element is scanned for each name, so two elements with the same name
                // would both be imported.
                foreach (XmlElement table in myXML.xmlDoc.SelectNodes("Root/zza/table"))
                {
                    if (table.GetAttribute("name") != tableName)
                    {
                        continue;
                    }
                    // Only element 0, last_id, is used below.
                    int[] tableAttributes = GetTableAttributes(tableName);
                    foreach (XmlElement row in table.ChildNodes)
                    {
                        List<cSQL.myFieldValue> rowFields = GetRowFields(row);
                        // t_zza is processed first, so a mismatch here stops the import before any
                        // later table is touched. If the file's zza_id is not the zza open in
                        // fMain, the message says whether the file belongs to another company
                        // (different e_edrpou) or to another zza of the same company, and Process
                        // returns without its final message.
                        if (tableName == "t_zza" && Convert.ToInt32(GetFieldValue(rowFields, "zza_id")) != fMain.zza_id)
                        {
                            int fileZzaId = Convert.ToInt32(GetFieldValue(rowFields, "zza_id"));
                            if (cMisc.SelectFieldValue("v_zza", "e_edrpou", "where zza_id = " + fMain.zza_id) != cMisc.SelectFieldValue("v_zza", "e_edrpou", "where zza_id = " + fileZzaId))
                            {
                                MessageBox.Show(string.Concat("Зазначений xml-файл містить дані про проведення загальних зборів акціонерів іншого підприємства (", cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = (select ea_id from v_zza where zza_id = " + fileZzaId + ")"), " - ", cMisc.SelectFieldValue("v_zza", "e_edrpou", "where zza_id = " + fileZzaId), ")"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                MessageBox.Show("Зазначений xml-файл містить дані про проведення інших загальних зборів акціонерів (за " + cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fileZzaId) + "р.)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            return;
                        }
                        List<cSQL.myFieldValue> data = new List<cSQL.myFieldValue>();
                        List<cSQL.myFieldValue> condition = new List<cSQL.myFieldValue>();
                        // Ids above last_id are inserted, and the rest update existing rows. For
                        // example, with last_id 120, a row with cm_id 121 is inserted, while cm_id
                        // 118 updates row 118. A missing or non-numeric id makes Convert.ToInt32
                        // throw, which stops the import with earlier rows already written.
                        if (Convert.ToInt32(GetFieldValue(rowFields, suffixes[tableIndex] + "_id")) > tableAttributes[0])
                        {
                            if (tableName != "t_file")
                            {
                                // The old key is kept for remapping but left out of data, so the
                                // database assigns the new key. The three bookkeeping columns that
                                // the export dropped are filled with the current time and the
                                // logged-in user.
                                int oldId = Convert.ToInt32(GetFieldValue(rowFields, suffixes[tableIndex] + "_id"));
                                foreach (cSQL.myFieldValue field in rowFields)
                                {
                                    if (field.fName != suffixes[tableIndex] + "_id")
                                    {
                                        cSQL.AddToList(data, field.fName, field.fValue);
                                    }
                                }
                                cSQL.AddToList(data, suffixes[tableIndex] + "_create_datetime", $"{DateTime.Now:yyyyMMdd HH:mm:ss}");
                                cSQL.AddToList(data, suffixes[tableIndex] + "_update_datetime", $"{DateTime.Now:yyyyMMdd HH:mm:ss}");
                                cSQL.AddToList(data, suffixes[tableIndex] + "_operator", fAutorization.u_id.ToString());
                                cSQL.mModify("INSERT", tableName, data, condition);
                                // Reads back the new key as the first of this user's rows ordered
                                // by key descending, that is, the user's latest insert into this
                                // table.
                                int newId = Convert.ToInt32(cMisc.SelectFieldValue(tableName, suffixes[tableIndex] + "_id", string.Concat("where ", suffixes[tableIndex], "_operator = ", fAutorization.u_id, " order by ", suffixes[tableIndex], "_id desc")));
                                // When the key changed, rows still waiting in the XML are
                                // repointed. For example, if sr_id 130 from the file is stored as
                                // 152, every t_agenda_decision_sr_results and t_illegal_bulletin
                                // row with sr_id 130 reads 152 before those tables are processed.
                                if (oldId != newId)
                                {
                                    if (tableName == "t_shareholder_registered")
                                    {
                                        UpdateXMLNode("t_agenda_decision_sr_results", "sr_id", newId.ToString(), "sr_id", oldId.ToString());
                                        UpdateXMLNode("t_illegal_bulletin", "sr_id", newId.ToString(), "sr_id", oldId.ToString());
                                    }
                                    if (tableName == "t_agenda_decision_results")
                                    {
                                        UpdateXMLNode("t_agenda_decision_sr_results", "adr_id", newId.ToString(), "adr_id", oldId.ToString());
                                    }
                                }
                            }
                            else
                            {
                                // File rows are recreated as files: f_content is written to
                                // f_name.f_type inside cMisc.filePath, the path is checked by
                                // GetImportFilePath, and cFile.Insert returns the database id.
                                // t_document rows that point at the old id through d_file are then
                                // repointed.
                                int oldFileId = Convert.ToInt32(GetFieldValue(rowFields, suffixes[tableIndex] + "_id"));
                                string importFilePath = GetImportFilePath(GetFieldValue(rowFields, "f_name") + "." + GetFieldValue(rowFields, "f_type"));
                                cFile.StringToFile(GetFieldValue(rowFields, "f_content"), importFilePath, false);
                                int newFileId = cFile.Insert(importFilePath);
                                if (oldFileId != newFileId)
                                {
                                    UpdateXMLNode("t_document", "d_file", newFileId.ToString(), "d_file", oldFileId.ToString());
                                }
                            }
                        }
                        else if (tableName != "t_file" && tableName != "t_document")
                        {
                            foreach (cSQL.myFieldValue field in rowFields)
                            {
                                if (field.fName == suffixes[tableIndex] + "_id")
                                {
                                    cSQL.AddToList(condition, field.fName, field.fValue);
                                    continue;
                                }
                                cSQL.AddToList(data, field.fName, field.fValue);
                            }
                            cSQL.AddToList(data, suffixes[tableIndex] + "_update_datetime", $"{DateTime.Now:yyyyMMdd HH:mm:ss}");
                            cSQL.AddToList(data, suffixes[tableIndex] + "_operator", fAutorization.u_id.ToString());
                            cSQL.mModify("UPDATE", tableName, data, condition);
                        }
                    }
                }
                tableIndex++;
            }
            MessageBox.Show("Імпорт даних про проведення загальних зборів акціонерів з xml-файлу виконано", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns last_id and new_rows_count of the table element with this name. If several
        /// elements match, the last one wins; if none match, both values are 0. A missing or
        /// non-numeric attribute makes Convert.ToInt32 throw.
        /// </summary>
        private int[] GetTableAttributes(string tableName)
        {
            int[] attributes = new int[2];
            foreach (XmlElement table in myXML.xmlDoc.SelectNodes("Root/zza/table"))
            {
                if (table.GetAttribute("name") == tableName)
                {
                    attributes[0] = Convert.ToInt32(table.GetAttribute("last_id"));
                    attributes[1] = Convert.ToInt32(table.GetAttribute("new_rows_count"));
                }
            }
            return attributes;
        }

        /// <summary>
        /// Turns each child field element into a pair taken from its name and value attributes. A
        /// missing attribute becomes an empty string.
        /// </summary>
        private static List<cSQL.myFieldValue> GetRowFields(XmlElement myRow)
        {
            List<cSQL.myFieldValue> fields = new List<cSQL.myFieldValue>();
            foreach (XmlElement field in myRow.ChildNodes)
            {
                cSQL.AddToList(fields, field.GetAttribute("name"), field.GetAttribute("value"));
            }
            return fields;
        }

        /// <summary>
        /// Keeps a file name taken from the XML inside cMisc.filePath: the combined path is
        /// resolved and must start with the folder plus a trailing separator, compared without
        /// regard to case. With folder C:\data\, "..\x.txt" resolves to C:\x.txt and throws. The
        /// trailing separator keeps C:\data2\ from passing as if it were under C:\data. An empty
        /// folder setting is checked against the current directory.
        /// </summary>
        private static string GetImportFilePath(string fileName)
        {
            string path = cMisc.filePath + fileName;
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(cMisc.filePath) ? "." : cMisc.filePath);
            basePath = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("File name is outside the file folder: " + fileName);
            }
            return path;
        }

        /// <summary>
        /// Linear search that returns the first value with that name, or an empty string when the
        /// name is absent.
        /// </summary>
        private static string GetFieldValue(List<cSQL.myFieldValue> fieldList, string fieldName)
        {
            for (int i = 0; i < fieldList.Count; i++)
            {
                if (fieldList[i].fName == fieldName)
                {
                    return fieldList[i].fValue;
                }
            }
            return "";
        }

        /// <summary>
        /// Sets fieldName to fieldValue in every row of the first table element named tableName
        /// whose conditionName field equals conditionValue, and saves the working copy after each
        /// change. A field is rewritten at most once: if 130 became 152 and a later insert maps old
        /// id 152 to 160, the already patched field keeps 152.
        /// </summary>
        public void UpdateXMLNode(string tableName, string fieldName, string fieldValue, string conditionName, string conditionValue)
        {
            foreach (XmlElement table in myXML.xmlDoc.SelectNodes("Root/zza/table"))
            {
                if (table.GetAttribute("name") != tableName)
                {
                    continue;
                }
                foreach (XmlElement row in table.ChildNodes)
                {
                    bool conditionMatched = false;
                    foreach (XmlElement field in row.ChildNodes)
                    {
                        if (field.GetAttribute("name") == conditionName && field.GetAttribute("value") == conditionValue)
                        {
                            conditionMatched = true;
                        }
                    }
                    if (!conditionMatched)
                    {
                        continue;
                    }
                    foreach (XmlElement field in row.ChildNodes)
                    {
                        if (field.GetAttribute("name") == fieldName && remappedFields.Add(field))
                        {
                            // Appending an attribute named value replaces the element's existing
                            // value attribute.
                            XmlAttribute xmlAttribute = myXML.xmlDoc.CreateAttribute("value");
                            xmlAttribute.Value = fieldValue;
                            field.Attributes.Append(xmlAttribute);
                            myXML.xmlDoc.Save(xml_path);
                        }
                    }
                }
                // Only the first table element with this name is patched.
                break;
            }
        }

        private void WriteError(string str)
        {
        }
    }
}
