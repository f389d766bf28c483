/*
 * Last wizard page for the meeting fMain.zza_id. It lists the meeting's phase rows from
 * v_phase_executor and lets the user add, edit and delete them through fPhase. On first load, if
 * the meeting has no phase rows, it seeds t_phase_executor from the phase templates matching the
 * meeting's zza_type2 and computes each deadline from zza_date. bBack reopens fZZANew3 and bNext
 * opens fZZA, each in the same MDI parent, before this form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrireVia {
    public class fZZANew4 : Form {
        private Button bBack;
        private GroupBox groupBox1;
        private Button bNext;
        private Button bDelete;
        private Button bAdd;
        private DataGridView dgvPhase;
        private Button bEdit;
        private DataGridViewTextBoxColumn pe_id;
        private DataGridViewTextBoxColumn p_name;
        private DataGridViewTextBoxColumn pe_term;
        private DataGridViewTextBoxColumn u_pib;
        private ContextMenuStrip cmsPhase;
        private ToolStripMenuItem smiAdd;
        private ToolStripMenuItem smiEdit;
        private ToolStripMenuItem smiDelete;
        private DataGridViewTextBoxColumn pe_phase_ended;
        private DataGridViewTextBoxColumn pe_executor;
        private DataGridViewTextBoxColumn u_phone;
        private DataGridViewTextBoxColumn u_email;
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fZZANew4));
            this.bBack = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bEdit = new System.Windows.Forms.Button();
            this.dgvPhase = new System.Windows.Forms.DataGridView();
            this.pe_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pe_term = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pe_phase_ended = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pe_executor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.u_pib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.u_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.u_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsPhase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bDelete = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.bNext = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhase)).BeginInit();
            this.cmsPhase.SuspendLayout();
            this.SuspendLayout();
            // 
            // bBack
            // 
            this.bBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bBack.Location = new System.Drawing.Point(552, 392);
            this.bBack.Name = "bBack";
            this.bBack.Size = new System.Drawing.Size(75, 23);
            this.bBack.TabIndex = 1;
            this.bBack.Text = "< Назад";
            this.bBack.UseVisualStyleBackColor = true;
            this.bBack.Click += new System.EventHandler(this.bBack_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.bEdit);
            this.groupBox1.Controls.Add(this.dgvPhase);
            this.groupBox1.Controls.Add(this.bDelete);
            this.groupBox1.Controls.Add(this.bAdd);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 383);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // bEdit
            // 
            this.bEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEdit.Enabled = false;
            this.bEdit.Location = new System.Drawing.Point(533, 354);
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(78, 23);
            this.bEdit.TabIndex = 2;
            this.bEdit.Text = "Редагувати";
            this.bEdit.UseVisualStyleBackColor = true;
            this.bEdit.Click += new System.EventHandler(this.bEdit_Click);
            // 
            // dgvPhase
            // 
            this.dgvPhase.AllowUserToAddRows = false;
            this.dgvPhase.AllowUserToDeleteRows = false;
            this.dgvPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPhase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPhase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPhase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pe_id,
            this.p_name,
            this.pe_term,
            this.pe_phase_ended,
            this.pe_executor,
            this.u_pib,
            this.u_phone,
            this.u_email});
            this.dgvPhase.ContextMenuStrip = this.cmsPhase;
            this.dgvPhase.Location = new System.Drawing.Point(6, 12);
            this.dgvPhase.Name = "dgvPhase";
            this.dgvPhase.ReadOnly = true;
            this.dgvPhase.RowHeadersWidth = 20;
            this.dgvPhase.Size = new System.Drawing.Size(689, 336);
            this.dgvPhase.TabIndex = 0;
            this.dgvPhase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPhase_CellDoubleClick);
            // 
            // pe_id
            // 
            this.pe_id.HeaderText = "pe_id";
            this.pe_id.Name = "pe_id";
            this.pe_id.ReadOnly = true;
            this.pe_id.Visible = false;
            // 
            // p_name
            // 
            this.p_name.HeaderText = "Етап";
            this.p_name.Name = "p_name";
            this.p_name.ReadOnly = true;
            // 
            // pe_term
            // 
            this.pe_term.HeaderText = "Термін";
            this.pe_term.Name = "pe_term";
            this.pe_term.ReadOnly = true;
            // 
            // pe_phase_ended
            // 
            this.pe_phase_ended.HeaderText = "Етап виконано";
            this.pe_phase_ended.Name = "pe_phase_ended";
            this.pe_phase_ended.ReadOnly = true;
            // 
            // pe_executor
            // 
            this.pe_executor.HeaderText = "pe_executor";
            this.pe_executor.Name = "pe_executor";
            this.pe_executor.ReadOnly = true;
            this.pe_executor.Visible = false;
            // 
            // u_pib
            // 
            this.u_pib.HeaderText = "Відповідальна особа";
            this.u_pib.Name = "u_pib";
            this.u_pib.ReadOnly = true;
            // 
            // u_phone
            // 
            this.u_phone.HeaderText = "Телефон";
            this.u_phone.Name = "u_phone";
            this.u_phone.ReadOnly = true;
            // 
            // u_email
            // 
            this.u_email.HeaderText = "Електронна адреса";
            this.u_email.Name = "u_email";
            this.u_email.ReadOnly = true;
            // 
            // cmsPhase
            // 
            this.cmsPhase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAdd,
            this.smiEdit,
            this.smiDelete});
            this.cmsPhase.Name = "cmsDecision";
            this.cmsPhase.Size = new System.Drawing.Size(154, 70);
            // 
            // smiAdd
            // 
            this.smiAdd.Name = "smiAdd";
            this.smiAdd.Size = new System.Drawing.Size(153, 22);
            this.smiAdd.Text = "Додати...";
            this.smiAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // smiEdit
            // 
            this.smiEdit.Enabled = false;
            this.smiEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEdit.Name = "smiEdit";
            this.smiEdit.Size = new System.Drawing.Size(153, 22);
            this.smiEdit.Text = "Редагувати...";
            this.smiEdit.Click += new System.EventHandler(this.bEdit_Click);
            // 
            // smiDelete
            // 
            this.smiDelete.Enabled = false;
            this.smiDelete.Name = "smiDelete";
            this.smiDelete.Size = new System.Drawing.Size(153, 22);
            this.smiDelete.Text = "Видалити";
            this.smiDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bDelete
            // 
            this.bDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDelete.Enabled = false;
            this.bDelete.Location = new System.Drawing.Point(617, 354);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(78, 23);
            this.bDelete.TabIndex = 3;
            this.bDelete.Text = "Видалити";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAdd.Location = new System.Drawing.Point(449, 354);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(78, 23);
            this.bAdd.TabIndex = 1;
            this.bAdd.Text = "Додати";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bNext
            // 
            this.bNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bNext.Location = new System.Drawing.Point(633, 392);
            this.bNext.Name = "bNext";
            this.bNext.Size = new System.Drawing.Size(75, 23);
            this.bNext.TabIndex = 2;
            this.bNext.Text = "Готово";
            this.bNext.UseVisualStyleBackColor = true;
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            // 
            // fZZANew4
            // 
            this.AcceptButton = this.bNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bBack;
            this.ClientSize = new System.Drawing.Size(713, 421);
            this.Controls.Add(this.bBack);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bNext);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(721, 455);
            this.Name = "fZZANew4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Створення нових ЗЗА: Етапи проведення ЗЗА (сторінка 4 з 4)";
            this.Load += new System.EventHandler(this.fZZANew4_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhase)).EndInit();
            this.cmsPhase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public fZZANew4() {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid, then enables Edit and Delete, both buttons and menu items, only when
        /// at least one row is present, so they are offered only while there is a row to read.
        /// </summary>
        private void FormRefresh(int selectedIndex) {
            cMisc.FillGrid("select * from v_phase_executor where zza_id = " + fMain.zza_id.ToString() + " order by p_num", dgvPhase, "", selectedIndex, false, null, true);
            bEdit.Enabled = (dgvPhase.RowCount >= 1);
            bDelete.Enabled = bEdit.Enabled;
            smiEdit.Enabled = bEdit.Enabled;
            smiDelete.Enabled = bEdit.Enabled;

        }

        private void fZZANew4_Load(object sender, EventArgs e) {
            // The meeting date anchors every seeded deadline, and zza_type2 selects which
            // templates apply.
            DateTime zza_date = Convert.ToDateTime(cMisc.SelectFieldValue("t_zza", "zza_date", "where zza_id = " + fMain.zza_id.ToString()));
            string zza_type2 = cMisc.SelectFieldValue("t_zza", "zza_type2", "where zza_id = " + fMain.zza_id.ToString());

            // Seeding runs only when the meeting has no phase rows yet, so moving back and forward
            // through the wizard does not insert them twice.
            if (!cMisc.QueryHasRows("select * from v_phase_executor where zza_id = " + fMain.zza_id.ToString() + " order by p_num")) {
                List<List<cSQL.myFieldValue>> lmfv = new List<List<cSQL.myFieldValue>>();
                lmfv = cSQL.SelectToList("select * from v_phase where p_zza_type = " + zza_type2);

                for (int i = 0; i < lmfv.Count; i++) {
                    List<cSQL.myFieldValue> mfv = new List<cSQL.myFieldValue>();
                    List<cSQL.myFieldValue> mfv2 = new List<cSQL.myFieldValue>();
                    DateTime pz_term;
                    // p_term is a number of days subtracted from the meeting date, except for the
                    // value "3", which uses a weekday rule: Monday to Wednesday subtract 5,
                    // Thursday to Saturday subtract 3, and Sunday subtracts 4. For example, a
                    // Thursday meeting gives the preceding Monday, and a Monday meeting gives the
                    // previous Wednesday.
                    if (cSQL.GetFieldValue(lmfv[i], "p_term") != "3") {
                        pz_term = zza_date - new TimeSpan(Convert.ToInt32(cSQL.GetFieldValue(lmfv[i], "p_term")), 0, 0, 0);
                    } else if (zza_date.DayOfWeek == DayOfWeek.Monday || zza_date.DayOfWeek == DayOfWeek.Tuesday || zza_date.DayOfWeek == DayOfWeek.Wednesday) {
                        pz_term = zza_date - new TimeSpan(5, 0, 0, 0);
                    } else if (zza_date.DayOfWeek == DayOfWeek.Thursday || zza_date.DayOfWeek == DayOfWeek.Friday || zza_date.DayOfWeek == DayOfWeek.Saturday) {
                        pz_term = zza_date - new TimeSpan(3, 0, 0, 0);
                    } else {
                        pz_term = zza_date - new TimeSpan(4, 0, 0, 0);
                    }
                    cSQL.AddToList(mfv, "zza_id", fMain.zza_id.ToString());
                    cSQL.AddToList(mfv, "p_id", cSQL.GetFieldValue(lmfv[i], "p_id"));
                    // The term is stored as yyyyMMdd text, and the timestamps below as yyyyMMdd
                    // HH:mm:ss.
                    cSQL.AddToList(mfv, "pe_term", String.Format("{0:yyyyMMdd}", pz_term));
                    // Uses the template's default executor when it is non-empty. Otherwise it uses
                    // the u_id looked up among active users other than u_id 1, ordered by u_id.
                    cSQL.AddToList(mfv, "pe_executor", cSQL.GetFieldValue(lmfv[i], "p_default_executor") != "" ? cSQL.GetFieldValue(lmfv[i], "p_default_executor") : cMisc.SelectFieldValue("t_user", "u_id", "where u_is_active = 1 and u_id <> 1 order by u_id"));
                    cSQL.AddToList(mfv, "pe_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(mfv, "pe_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.AddToList(mfv, "pe_operator", fAutorization.u_id.ToString());
                    // mfv2 stays empty because an INSERT needs no WHERE key.
                    cSQL.mModify("INSERT", "t_phase_executor", mfv, mfv2);
                }
            }

            FormRefresh(0);
        }

        private void bBack_Click(object sender, EventArgs e) {
            Form frm = new fZZANew3();
            frm.MdiParent = this.MdiParent;
            frm.Show();
            this.Close();
        }

        private void bNext_Click(object sender, EventArgs e) {
            Form frm = new fZZA();
            frm.MdiParent = this.MdiParent;
            frm.Show();
            this.Close();
        }

        private void bAdd_Click(object sender, EventArgs e) {
            // The dialog result is not checked; the grid is refreshed after the dialog closes
            // either way.
            using (fPhase f = new fPhase()) {
                f.ShowInTaskbar = false;
                f.ShowDialog();
                FormRefresh(0);
            }

        }

        private void bEdit_Click(object sender, EventArgs e) {
            using (fPhase f = new fPhase()) {
                f.ShowInTaskbar = false;
                f.p_edit = true;
                // Column 0 is the hidden pe_id column, and the row is the one holding the first
                // selected cell. SetControlsValues then fills the dialog's controls from that view
                // row before the dialog opens.
                f.pe_id = Convert.ToInt32(dgvPhase.Rows[dgvPhase.SelectedCells[0].RowIndex].Cells[0].Value);
                cMisc.SetControlsValues("select * from v_phase_executor where pe_id = " + f.pe_id, f);
                f.ShowDialog();
                FormRefresh(f.pe_id);
            }
        }

        private void dgvPhase_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A negative RowIndex means the header was double-clicked, which does not open the
            // editor.
            if (e.RowIndex >= 0) {
                bEdit_Click(sender, e);
            }

        }

        private void bDelete_Click(object sender, EventArgs e) {

            if (MessageBox.Show("Ви дійсно бажаєте видалити даний етап проведення Загальних зборів акціонерів?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                List<cSQL.myFieldValue> mfv = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> mfv1 = new List<cSQL.myFieldValue>();
                // Deletes by the pe_id of the first selected cell's row, using an empty value list
                // because DELETE sets no columns, then reloads the grid.
                cSQL.AddToList(mfv1, "pe_id", dgvPhase.Rows[dgvPhase.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_phase_executor", mfv, mfv1);

                FormRefresh(0);
            }
        }
    }
}
