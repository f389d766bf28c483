using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Attaches a file to a meeting (dt_purpose "t_zza", table_id = zza_id) or to a draft decision
    /// (dt_purpose "t_agenda_decision", table_id = ad_id). The file goes to t_file and a
    /// t_document row links it, with the document type chosen in dt_caption. With d_edit the row
    /// d_id is changed instead; its file is replaced only when another file is chosen.
    /// </summary>
    public partial class fDocument : Form
    {
        public int table_id;
        public string dt_purpose = "";
        public bool d_edit;
        public int d_id;

        public fDocument()
        {
            InitializeComponent();
        }

        private void fDocument_Shown(object sender, EventArgs e)
        {
            // fAgendaDecision fills the type list before adding; fZZA_report does not, and neither
            // caller fills it before editing, so it is filled here when still empty.
            if (dt_caption.Items.Count == 0)
            {
                cMisc.BuildCBList("t_rb_document_type where dt_purpose = '" + (dt_purpose ?? "").Replace("'", "''") + "' order by dt_id", dt_caption);
            }

            if (d_edit)
            {
                string dt_id = cMisc.SelectFieldValue("t_document", "dt_id", "where d_id = " + d_id);
                if (dt_id != "")
                {
                    dt_caption.SelectedValue = dt_id;
                }
                d_is_active.Checked = cMisc.SelectFieldValue("t_document", "d_is_active", "where d_id = " + d_id) == "1";

                int d_file = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_document", "d_file", "where d_id = " + d_id));
                if (d_file != 0)
                {
                    ucfpFile.FilePath = cFile.CreateById(d_file);
                }
                // Loading the stored file is not a user change; with Changed left true, saving
                // would store the same file again.
                ucfpFile.Changed = false;
            }

            // Filling the controls above fires the change handlers; only a user edit enables Save.
            bSave.Enabled = false;
        }

        private void dt_caption_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void ucfpFile_FilePathChanged()
        {
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            string s = "";
            if (dt_caption.SelectedIndex < 0 || dt_caption.SelectedValue == null) s += "Не вказаний тип документа" + "\n";
            if (ucfpFile.FilePath == "") s += "Не вказаний файл документа" + "\n";
            else if (!File.Exists(ucfpFile.FilePath)) s += "Файла '" + ucfpFile.FilePath + "' не існує" + "\n";
            if (s != "")
            {
                MessageBox.Show(s, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int old_file = d_edit ? cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_document", "d_file", "where d_id = " + d_id)) : 0;
            int d_file = old_file;

            // A new file is stored when adding, or when the user chose another file.
            if (!d_edit || ucfpFile.Changed || old_file == 0)
            {
                d_file = cFile.Insert(ucfpFile.FilePath);
                if (d_file == 0) return;
            }

            List<cSQL.myFieldValue> fv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> key = new List<cSQL.myFieldValue>();

            cSQL.AddToList(fv, "table_id", table_id.ToString());
            cSQL.AddToList(fv, "dt_id", dt_caption.SelectedValue.ToString());
            cSQL.AddToList(fv, "d_file", d_file.ToString());
            cSQL.AddToList(fv, "d_is_active", d_is_active.Checked ? "1" : "0");
            cSQL.AddToList(fv, "d_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(fv, "d_operator", fAutorization.u_id.ToString());

            if (!d_edit)
            {
                cSQL.AddToList(fv, "d_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.mModify("INSERT", "t_document", fv, key);
                d_edit = true;
                // The new row is read back as this operator's newest document.
                d_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_document", "max(d_id)", "where d_operator = " + fAutorization.u_id));
            }
            else
            {
                cSQL.AddToList(key, "d_id", d_id.ToString());
                cSQL.mModify("UPDATE", "t_document", fv, key);

                // The replaced file is removed unless something else still uses it: documents made
                // by the notification dialog (envelope, enclosure list, ...) store a template's file.
                if (old_file != 0 && old_file != d_file &&
                    !cMisc.QueryHasRows("select d_id from t_document where d_file = " + old_file) &&
                    !cMisc.QueryHasRows("select t_id from t_template where f_id = " + old_file))
                {
                    cFile.Delete(old_file);
                }
            }

            bSave.Enabled = false;
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
