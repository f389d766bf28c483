/*
 * Creates an XML file holding only an empty Root element, then loads it back into xmlDoc so
 * callers can add elements in memory and write them out later. CreateXML must run first, since it
 * replaces xmlDoc and sets root; SaveXML then persists whatever WriteXMLNode appended. Errors
 * during creating or saving are shown in a message box, not thrown.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Xml;

namespace PrireVia
{
    public class cXML
    {
        public XmlDocument xmlDoc = new XmlDocument();
        public XmlNode root;

        public void CreateXML(string filename)
        {
            try
            {
                xmlDoc = new XmlDocument();
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                }

                XmlTextWriter writer = new XmlTextWriter(filename, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                // Close ends the still-open Root element, so the file holds an empty Root.
                writer.WriteStartElement("Root");
                writer.Close();
                xmlDoc.Load(filename);

                root = xmlDoc.DocumentElement;
            }
            catch (Exception ex)
            {
                WriteError(ex.ToString());
            }
        }

        public void SaveXML(string filename)
        {
            try
            {
                xmlDoc.Save(filename);
            }
            catch (Exception ex)
            {
                WriteError(ex.ToString());
            }
        }

        public void WriteXMLNode(string nodeName, XmlElement parentNode, string name, string value)
        {
            XmlElement elem = xmlDoc.CreateElement(nodeName);

            // An empty string leaves the attribute off entirely.
            if (name != "")
            {
                elem.SetAttribute("name", name);
            }

            if (value != "")
            {
                elem.SetAttribute("value", value);
            }

            // parentNode must belong to xmlDoc, such as root cast to XmlElement, or AppendChild
            // throws.
            parentNode.AppendChild(elem);
        }

        private void WriteError(string str)
        {
            System.Windows.Forms.MessageBox.Show(str);
        }
    }
}
