/*
 * Edits the quorum value of one share class, m_s_id, under the current fMain.zza_id. When the form
 * is shown it loads the stored row into its controls, and it uses m_def_value if the quorum box is
 * still empty. Save updates the existing t_zza_shares_quorum row or inserts a new one, then closes
 * the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace PrireVia
{
    public class fZzaSharesQuorum : Form
    {
        /// <summary>
        /// The caller sets these fields before showing the form; an m_s_id of 0 skips loading a
        /// stored value.
        /// </summary>
        public int m_s_id = 0;
        public String m_shares_desc = "";
        public Double m_def_value = 0;

        private IContainer components;
        private Button bCancel;
        private Button bSave;
        private TextBox zza_s_quorum;
        private Label label7;
        private Label lblSharesDesc;

        public fZzaSharesQuorum() { InitializeComponent(); }

        private void fZzaSharesQuorum_Shown(object sender, EventArgs e)
        {
            if (m_s_id != 0)
            {
                cMisc.SetControlsValues(
                    "select * from v_zza_shares_quorum where s_id = " + m_s_id + " and zza_id=" + fMain.zza_id, this);
            }
            lblSharesDesc.Text = "Акції " + m_shares_desc.ToLower();
            // The default is used only when no stored value filled the box.
            if (zza_s_quorum.Text == "") { zza_s_quorum.Text = m_def_value.ToString(); }
        }

        private void bCancel_Click(object sender, System.EventArgs e) { Close(); }

        private void bSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                List<cSQL.myFieldValue> lFlds = new List<cSQL.myFieldValue>(), lRestr = new List<cSQL.myFieldValue>();
                // The row's existence is checked first to decide between update and insert.
                Boolean lHasRows = cMisc.QueryHasRows("select * from t_zza_shares_quorum where s_id = " + m_s_id + " and zza_id=" + fMain.zza_id);
                // Commas become dots before storing, so 50,5 is saved as 50.5.
                cSQL.AddToList(lFlds, "zza_s_quorum", zza_s_quorum.Text.Replace(',', '.'));

                // An existing row is updated with s_id and zza_id as the restriction; a new row
                // gets them as inserted fields instead.
                if (lHasRows)
                {
                    cSQL.AddToList(lRestr, "s_id", m_s_id.ToString());
                    cSQL.AddToList(lRestr, "zza_id", fMain.zza_id.ToString());
                    cSQL.mModify("UPDATE", "t_zza_shares_quorum", lFlds, lRestr);
                }
                else
                {
                    cSQL.AddToList(lFlds, "s_id", m_s_id.ToString());
                    cSQL.AddToList(lFlds, "zza_id", fMain.zza_id.ToString());
                    cSQL.mModify("INSERT", "t_zza_shares_quorum", lFlds, lRestr);
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the form stays open with its input intact.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Close();
        }

        private void zza_s_quorum_KeyPress(object sender, KeyPressEventArgs e) { cMisc.CheckNumberPress(e, zza_s_quorum, true); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fZzaSharesQuorum));
            this.bCancel = new Button();
            this.bSave = new Button();
            this.zza_s_quorum = new TextBox();
            this.label7 = new Label();
            this.lblSharesDesc = new Label();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.Location = new Point(128, 72);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new Size(75, 23);
            this.bCancel.TabIndex = 9;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new EventHandler(this.bCancel_Click);
            // 
            // bSave
            // 
            this.bSave.Location = new Point(44, 72);
            this.bSave.Name = "bSave";
            this.bSave.Size = new Size(78, 23);
            this.bSave.TabIndex = 8;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new EventHandler(this.bSave_Click);
            // 
            // zza_s_quorum
            // 
            this.zza_s_quorum.Location = new Point(63, 34);
            this.zza_s_quorum.Multiline = true;
            this.zza_s_quorum.Name = "zza_s_quorum";
            this.zza_s_quorum.Size = new Size(140, 20);
            this.zza_s_quorum.TabIndex = 7;
            this.zza_s_quorum.WordWrap = false;
            this.zza_s_quorum.KeyPress += new KeyPressEventHandler(this.zza_s_quorum_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 37);
            this.label7.Name = "label7";
            this.label7.Size = new Size(45, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Кворум";
            // 
            // lblSharesDesc
            // 
            this.lblSharesDesc.AutoSize = true;
            this.lblSharesDesc.Location = new Point(12, 9);
            this.lblSharesDesc.Name = "lblSharesDesc";
            this.lblSharesDesc.Size = new Size(31, 13);
            this.lblSharesDesc.TabIndex = 10;
            this.lblSharesDesc.Text = "Акції";
            // 
            // fZzaSharesQuorum
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new Size(219, 107);
            this.Controls.Add(this.lblSharesDesc);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.zza_s_quorum);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fZzaSharesQuorum";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Кворум загальних зборів";
            this.Shown += new EventHandler(this.fZzaSharesQuorum_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
