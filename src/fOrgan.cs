/*
 * Modal dialog that inserts or updates one t_organ row for the current fMain.e_id. To edit a row,
 * callers set o_edit and o_id before showing the dialog. For a new row, Save inserts it and then
 * reads the new id back. Save stays disabled until the name text or the collective checkbox
 * changes, and a successful save closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrireVia {
    public class fOrgan : Form {
        private Button bSave;
        private Button bCancel;
        private GroupBox groupBox4;
        private TextBox o_name;
        private Label label11;
        /// <summary>
        /// False makes the next save an INSERT. It is set to true after the first insert so that
        /// any later save becomes an UPDATE.
        /// </summary>
        public bool o_edit;
        /// <summary>
        /// Serves as the UPDATE key, and when it is above zero it also enables the deactivation
        /// check.
        /// </summary>
        public int o_id;
        private CheckBox o_is_collective;
        private CheckBox o_is_active;
        private NumericUpDown o_ps_count;
        private Label label1;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fOrgan));
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.o_ps_count = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.o_is_active = new System.Windows.Forms.CheckBox();
            this.o_is_collective = new System.Windows.Forms.CheckBox();
            this.o_name = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.o_ps_count)).BeginInit();
            this.SuspendLayout();
            // 
            // bSave
            // 
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(297, 128);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 1;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(381, 128);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.o_ps_count);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.o_is_active);
            this.groupBox4.Controls.Add(this.o_is_collective);
            this.groupBox4.Controls.Add(this.o_name);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(7, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(449, 119);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // o_ps_count
            // 
            this.o_ps_count.Location = new System.Drawing.Point(99, 45);
            this.o_ps_count.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.o_ps_count.Name = "o_ps_count";
            this.o_ps_count.Size = new System.Drawing.Size(45, 20);
            this.o_ps_count.TabIndex = 3;
            this.o_ps_count.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Кількість членів";
            // 
            // o_is_active
            // 
            this.o_is_active.AutoSize = true;
            this.o_is_active.Checked = true;
            this.o_is_active.CheckState = System.Windows.Forms.CheckState.Checked;
            this.o_is_active.Location = new System.Drawing.Point(9, 94);
            this.o_is_active.Name = "o_is_active";
            this.o_is_active.Size = new System.Drawing.Size(62, 17);
            this.o_is_active.TabIndex = 5;
            this.o_is_active.Text = "Діючий";
            this.o_is_active.UseVisualStyleBackColor = true;
            // 
            // o_is_collective
            // 
            this.o_is_collective.AutoSize = true;
            this.o_is_collective.Checked = true;
            this.o_is_collective.CheckState = System.Windows.Forms.CheckState.Checked;
            this.o_is_collective.Location = new System.Drawing.Point(9, 71);
            this.o_is_collective.Name = "o_is_collective";
            this.o_is_collective.Size = new System.Drawing.Size(105, 17);
            this.o_is_collective.TabIndex = 4;
            this.o_is_collective.Text = "Є колегіальним";
            this.o_is_collective.UseVisualStyleBackColor = true;
            this.o_is_collective.CheckStateChanged += new System.EventHandler(this.o_name_TextChanged);
            // 
            // o_name
            // 
            this.o_name.Location = new System.Drawing.Point(99, 19);
            this.o_name.Name = "o_name";
            this.o_name.Size = new System.Drawing.Size(343, 20);
            this.o_name.TabIndex = 1;
            this.o_name.TextChanged += new System.EventHandler(this.o_name_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Найменування";
            // 
            // fOrgan
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(464, 162);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(470, 190);
            this.Name = "fOrgan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Орган управління Товариством";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.o_ps_count)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public fOrgan() {
            InitializeComponent();
        }

        /// <summary>
        /// Both the name box and the collective checkbox use this handler, so a change in either
        /// one enables Save.
        /// </summary>
        private void o_name_TextChanged(object sender, EventArgs e) {
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e) {
            // Stops the save when the licence check fails, before any validation runs.
            if (!EcKSLicence.CheckLicenceDate())
                return;
            // Messages are collected so that every problem appears in one box instead of stopping
            // at the first.
            string errorMsg = "";

            if (o_name.Text == "") {
                errorMsg += "Не вказане найменування органу управління Товариством\n";
            }

            // Deactivation is refused only for an organ that is already saved and still has a row
            // in v_public_servant with a null ps_end_date.
            if (!o_is_active.Checked && o_id > 0 && cMisc.QueryHasRows("select * from v_public_servant where o_id = " + o_id + " and ps_end_date is Null")) {
                errorMsg += "Неможливо змінити статус даного органу управління на недіючий, оскільки до його складу входять посадові особи, яких ще не звільнено\n";
            }

            if (errorMsg != "") {
                MessageBox.Show(errorMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // mfv holds the column values, and mfv1 holds the WHERE key, which stays empty for an
            // insert.
            List<cSQL.myFieldValue> mfv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> mfv1 = new List<cSQL.myFieldValue>();

            cSQL.AddToList(mfv, "o_name", o_name.Text);
            cSQL.AddToList(mfv, "e_id", fMain.e_id.ToString());
            cSQL.AddToList(mfv, "o_ps_count", o_ps_count.Value.ToString());
            cSQL.AddToList(mfv, "o_is_collective", o_is_collective.Checked ? "1" : "0");
            cSQL.AddToList(mfv, "o_is_active", o_is_active.Checked ? "1" : "0");


            if (!o_edit) {
                cSQL.mModify("INSERT", "t_organ", mfv, mfv1);
                o_edit = true;
                // The new id is read back as the largest o_id with the same name and e_id. Quotes
                // in the name are doubled for the SQL literal.
                o_id = Convert.ToInt32(cMisc.SelectFieldValue("t_organ", "max(o_id)", "where o_name = '" + o_name.Text.Replace("'", "''") + "' and e_id = " + fMain.e_id));

            } else {
                cSQL.AddToList(mfv1, "o_id", o_id.ToString());
                cSQL.mModify("UPDATE", "t_organ", mfv, mfv1);
            }
            bSave.Enabled = false;
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
