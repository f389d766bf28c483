using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PrireVia
{
    public class cImportZZAFromXML
    {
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
        private string xml_path = "";
        private HashSet<XmlElement> remappedFields = new HashSet<XmlElement>();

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
            int num = 0;
            string[] array = tables;
            foreach (string text in array)
            {
                foreach (XmlElement item in myXML.xmlDoc.SelectNodes("Root/zza/table"))
                {
                    if (!(item.GetAttribute("name") == text))
                    {
                        continue;
                    }
                    int[] tableAttributes = GetTableAttributes(text);
                    foreach (XmlElement childNode in item.ChildNodes)
                    {
                        List<cSQL.myFieldValue> rowFields = GetRowFields(childNode);
                        if (text == "t_zza" && Convert.ToInt32(GetFieldValue(rowFields, "zza_id")) != fMain.zza_id)
                        {
                            int num2 = Convert.ToInt32(GetFieldValue(rowFields, "zza_id"));
                            if (cMisc.SelectFieldValue("v_zza", "e_edrpou", "where zza_id = " + fMain.zza_id) != cMisc.SelectFieldValue("v_zza", "e_edrpou", "where zza_id = " + num2))
                            {
                                MessageBox.Show(string.Concat("Зазначений xml-файл містить дані про проведення загальних зборів акціонерів іншого підприємства (", cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = (select ea_id from v_zza where zza_id = " + num2 + ")"), " - ", cMisc.SelectFieldValue("v_zza", "e_edrpou", "where zza_id = " + num2), ")"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                MessageBox.Show("Зазначений xml-файл містить дані про проведення інших загальних зборів акціонерів (за " + cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + num2) + "р.)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            return;
                        }
                        List<cSQL.myFieldValue> list = new List<cSQL.myFieldValue>();
                        List<cSQL.myFieldValue> list2 = new List<cSQL.myFieldValue>();
                        if (Convert.ToInt32(GetFieldValue(rowFields, suffixes[num] + "_id")) > tableAttributes[0])
                        {
                            if (text != "t_file")
                            {
                                int num3 = Convert.ToInt32(GetFieldValue(rowFields, suffixes[num] + "_id"));
                                foreach (cSQL.myFieldValue item2 in rowFields)
                                {
                                    if (!(item2.fName == suffixes[num] + "_id"))
                                    {
                                        cSQL.AddToList(list, item2.fName, item2.fValue);
                                    }
                                }
                                cSQL.AddToList(list, suffixes[num] + "_create_datetime", $"{DateTime.Now:yyyyMMdd HH:mm:ss}");
                                cSQL.AddToList(list, suffixes[num] + "_update_datetime", $"{DateTime.Now:yyyyMMdd HH:mm:ss}");
                                cSQL.AddToList(list, suffixes[num] + "_operator", fAutorization.u_id.ToString());
                                cSQL.mModify("INSERT", text, list, list2);
                                int num4 = Convert.ToInt32(cMisc.SelectFieldValue(text, suffixes[num] + "_id", string.Concat("where ", suffixes[num], "_operator = ", fAutorization.u_id, " order by ", suffixes[num], "_id desc")));
                                if (num3 != num4)
                                {
                                    if (text == "t_shareholder_registered")
                                    {
                                        UpdateXMLNode("t_agenda_decision_sr_results", "sr_id", num4.ToString(), "sr_id", num3.ToString());
                                        UpdateXMLNode("t_illegal_bulletin", "sr_id", num4.ToString(), "sr_id", num3.ToString());
                                    }
                                    if (text == "t_agenda_decision_results")
                                    {
                                        UpdateXMLNode("t_agenda_decision_sr_results", "adr_id", num4.ToString(), "adr_id", num3.ToString());
                                    }
                                }
                            }
                            else
                            {
                                int num5 = Convert.ToInt32(GetFieldValue(rowFields, suffixes[num] + "_id"));
                                string importFilePath = GetImportFilePath(GetFieldValue(rowFields, "f_name") + "." + GetFieldValue(rowFields, "f_type"));
                                cFile.StringToFile(GetFieldValue(rowFields, "f_content"), importFilePath, false);
                                int num6 = cFile.Insert(importFilePath);
                                if (num5 != num6)
                                {
                                    UpdateXMLNode("t_document", "d_file", num6.ToString(), "d_file", num5.ToString());
                                }
                            }
                        }
                        else if (!(text == "t_file") && !(text == "t_document"))
                        {
                            foreach (cSQL.myFieldValue item3 in rowFields)
                            {
                                if (item3.fName == suffixes[num] + "_id")
                                {
                                    cSQL.AddToList(list2, item3.fName, item3.fValue);
                                    continue;
                                }
                                cSQL.AddToList(list, item3.fName, item3.fValue);
                            }
                            cSQL.AddToList(list, suffixes[num] + "_update_datetime", $"{DateTime.Now:yyyyMMdd HH:mm:ss}");
                            cSQL.AddToList(list, suffixes[num] + "_operator", fAutorization.u_id.ToString());
                            cSQL.mModify("UPDATE", text, list, list2);
                        }
                    }
                }
                num++;
            }
            MessageBox.Show("Імпорт даних про проведення загальних зборів акціонерів з xml-файлу виконано", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private int[] GetTableAttributes(string tableName)
        {
            int[] array = new int[2];
            foreach (XmlElement item in myXML.xmlDoc.SelectNodes("Root/zza/table"))
            {
                if (item.GetAttribute("name") == tableName)
                {
                    array[0] = Convert.ToInt32(item.GetAttribute("last_id"));
                    array[1] = Convert.ToInt32(item.GetAttribute("new_rows_count"));
                }
            }
            return array;
        }

        private static List<cSQL.myFieldValue> GetRowFields(XmlElement myRow)
        {
            List<cSQL.myFieldValue> list = new List<cSQL.myFieldValue>();
            foreach (XmlElement childNode in myRow.ChildNodes)
            {
                cSQL.AddToList(list, childNode.GetAttribute("name"), childNode.GetAttribute("value"));
            }
            return list;
        }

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

        public void UpdateXMLNode(string tableName, string fieldName, string fieldValue, string conditionName, string conditionValue)
        {
            foreach (XmlElement item in myXML.xmlDoc.SelectNodes("Root/zza/table"))
            {
                if (item.GetAttribute("name") != tableName)
                {
                    continue;
                }
                foreach (XmlElement childNode in item.ChildNodes)
                {
                    bool flag = false;
                    foreach (XmlElement childNode2 in childNode.ChildNodes)
                    {
                        if (childNode2.GetAttribute("name") == conditionName && childNode2.GetAttribute("value") == conditionValue)
                        {
                            flag = true;
                        }
                    }
                    if (!flag)
                    {
                        continue;
                    }
                    foreach (XmlElement childNode3 in childNode.ChildNodes)
                    {
                        if (childNode3.GetAttribute("name") == fieldName && remappedFields.Add(childNode3))
                        {
                            XmlAttribute xmlAttribute = myXML.xmlDoc.CreateAttribute("value");
                            xmlAttribute.Value = fieldValue;
                            childNode3.Attributes.Append(xmlAttribute);
                            myXML.xmlDoc.Save(xml_path);
                        }
                    }
                }
                break;
            }
        }

        private void WriteError(string str)
        {
        }
    }
}
