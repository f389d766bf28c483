using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Third page of the new-meeting wizard, for the meeting fMain.zza_id that page 1 created:
    /// where and when the materials can be inspected, the web site, the chairman and secretary,
    /// the stock price and the documents folder. "Далі >" and "< Назад" both save the page and
    /// open page 4 (fZZANew4) or page 1 (fZZANew1) under the same MDI parent.
    /// </summary>
    public partial class fZZANew3 : Form
    {
        public fZZANew3()
        {
            InitializeComponent();
        }

        private void fZZANew3_Load(object sender, EventArgs e)
        {
            cMisc.SetControlsValues("select * from v_zza where zza_id = " + fMain.zza_id, this);

            // The assignments are stored as the combo index, so they are read from t_zza; an
            // empty value gives index 0.
            zza_head_assign.SelectedIndex = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_zza", "zza_head_assign", "where zza_id = " + fMain.zza_id));
            zza_secretary_assign.SelectedIndex = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_zza", "zza_secretary_assign", "where zza_id = " + fMain.zza_id));

            // As in the meeting card: the secretary "differs" box is cleared when the secretary
            // has the head's assignment and comment.
            if (zza_head_assign.Text == zza_secretary_assign.Text && zza_head_comment.Text == zza_secretary_comment.Text)
            {
                zza_secretary_differs.Checked = false;
            }
        }

        private void zza_head_assign_TextChanged(object sender, EventArgs e)
        {
            // "Обирається загальними зборами" (index 0) needs no comment.
            if (zza_head_assign.SelectedIndex == 0)
            {
                zza_head_comment.Text = "";
                zza_head_comment.Enabled = false;
            }
            else zza_head_comment.Enabled = true;
            if (!zza_secretary_differs.Checked) zza_secretary_assign.SelectedIndex = zza_head_assign.SelectedIndex;
        }

        private void zza_secretary_assign_TextChanged(object sender, EventArgs e)
        {
            if (zza_secretary_assign.SelectedIndex == 0)
            {
                zza_secretary_comment.Text = "";
                zza_secretary_comment.Enabled = false;
            }
            else zza_secretary_comment.Enabled = zza_secretary_differs.Checked;
        }

        private void zza_secretary_differs_CheckedChanged(object sender, EventArgs e)
        {
            zza_secretary_assign.Enabled = zza_secretary_differs.Checked;
            zza_secretary_comment.Enabled = zza_secretary_differs.Checked && zza_secretary_assign.SelectedIndex != 0;
            if (!zza_secretary_differs.Checked)
            {
                zza_secretary_assign.SelectedIndex = zza_head_assign.SelectedIndex;
                zza_secretary_comment.Text = zza_head_comment.Text;
            }
        }

        private void zza_stock_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            cMisc.CheckNumberPress(e, this.zza_stock_price, true);
        }

        private void bPathOpen_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Вибір директорії, в якій будуть зберігатися документи по ЗЗА";
                fbd.ShowNewFolderButton = true;
                fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    zza_documents_folder.Text = fbd.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Checks the page as the meeting card does and updates t_zza. False leaves the wizard on
        /// this page.
        /// </summary>
        private bool SaveZza()
        {
            if (!EcKSLicence.CheckLicenceDate()) return false;

            string s = "";

            // The folder is stored ending in exactly one separator, as the meeting card stores it.
            if (zza_documents_folder.Text != "")
            {
                zza_documents_folder.Text = zza_documents_folder.Text.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
            if (zza_documents_folder.Text != "" && !Directory.Exists(zza_documents_folder.Text)) s += "Директорії " + zza_documents_folder.Text + " не існує" + "\n";

            zza_stock_price.Text = zza_stock_price.Text.Replace(" ", "");
            if (zza_stock_price.Text != "")
            {
                try
                {
                    Convert.ToDouble(zza_stock_price.Text);
                }
                catch
                {
                    s += "Ринкова вартість акцій має невірний формат" + "\n";
                }
            }

            if (s != "")
            {
                MessageBox.Show(s, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            List<cSQL.myFieldValue> lFV = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lFVW = new List<cSQL.myFieldValue>();

            cSQL.AddToList(lFV, "zza_information_address", zza_information_address.Text);
            cSQL.AddToList(lFV, "zza_information_person", zza_information_person.Text);
            cSQL.AddToList(lFV, "zza_information_phone", zza_information_phone.Text);
            // Only the time of day matters; today's date is just a carrier (as in the card).
            cSQL.AddToList(lFV, "zza_information_time_start", zza_information_time_start.Checked ? string.Format("{0:yyyyMMdd}", DateTime.Now) + " " + string.Format("{0:HH:mm:00}", zza_information_time_start.Value) : "");
            cSQL.AddToList(lFV, "zza_information_time_end", zza_information_time_end.Checked ? string.Format("{0:yyyyMMdd}", DateTime.Now) + " " + string.Format("{0:HH:mm:00}", zza_information_time_end.Value) : "");
            cSQL.AddToList(lFV, "zza_www", zza_www.Text);
            cSQL.AddToList(lFV, "zza_head_name", zza_head_name.Text);
            cSQL.AddToList(lFV, "zza_head_assign", zza_head_assign.SelectedIndex.ToString());
            cSQL.AddToList(lFV, "zza_head_comment", zza_head_comment.Text);
            cSQL.AddToList(lFV, "zza_secretary", zza_secretary.Text);
            // A secretary that does not differ takes the head's assignment and comment.
            cSQL.AddToList(lFV, "zza_secretary_assign", (zza_secretary_differs.Checked ? zza_secretary_assign.SelectedIndex : zza_head_assign.SelectedIndex).ToString());
            cSQL.AddToList(lFV, "zza_secretary_comment", zza_secretary_differs.Checked ? zza_secretary_comment.Text : zza_head_comment.Text);
            // Stored with "." as the decimal separator.
            cSQL.AddToList(lFV, "zza_stock_price", zza_stock_price.Text.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "."));
            cSQL.AddToList(lFV, "zza_documents_folder", zza_documents_folder.Text);
            cSQL.AddToList(lFV, "zza_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lFV, "zza_operator", fAutorization.u_id.ToString());
            cSQL.AddToList(lFVW, "zza_id", fMain.zza_id.ToString());

            cSQL.mModify("UPDATE", "t_zza", lFV, lFVW);

            return true;
        }

        private void bBack_Click(object sender, EventArgs e)
        {
            if (!SaveZza()) return;

            fZZANew1 frm = new fZZANew1();
            frm.zza_edit = true;
            frm.MdiParent = this.MdiParent;
            frm.Show();
            this.Close();
        }

        private void bNext_Click(object sender, EventArgs e)
        {
            if (!SaveZza()) return;

            Form frm = new fZZANew4();
            frm.MdiParent = this.MdiParent;
            frm.Show();
            this.Close();
        }
    }
}
