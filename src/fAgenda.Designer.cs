using System.ComponentModel;
using System.Windows.Forms;

namespace PrireVia {
    partial class fAgenda {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.GroupBox gbAgenda;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAgenda));
            this.a_num = new System.Windows.Forms.NumericUpDown();
            this.a_is_active = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.a_text = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.gbChanges = new System.Windows.Forms.GroupBox();
            this.ucfpA_change_reason_file = new clFilePanel.ucFilePanel();
            this.a_changed_text = new System.Windows.Forms.ComboBox();
            this.a_change_reason = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gbSubAgenda = new System.Windows.Forms.GroupBox();
            this.bEditSubAgenda = new System.Windows.Forms.Button();
            this.bDeleteSubAgenda = new System.Windows.Forms.Button();
            this.bAddSubAgenda = new System.Windows.Forms.Button();
            this.dgvSubAgenda = new System.Windows.Forms.DataGridView();
            this.sa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sa_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ap_caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsSubAgenda = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddSubAgenda = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditSubAgenda = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteSubAgenda = new System.Windows.Forms.ToolStripMenuItem();
            this.cbInAgenda = new System.Windows.Forms.CheckBox();
            this.a_order = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            gbAgenda = new System.Windows.Forms.GroupBox();
            gbAgenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_num)).BeginInit();
            this.gbChanges.SuspendLayout();
            this.gbSubAgenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubAgenda)).BeginInit();
            this.cmsSubAgenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_order)).BeginInit();
            this.SuspendLayout();
            // 
            // gbAgenda
            // 
            gbAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gbAgenda.Controls.Add(this.a_order);
            gbAgenda.Controls.Add(this.label4);
            gbAgenda.Controls.Add(this.cbInAgenda);
            gbAgenda.Controls.Add(this.a_num);
            gbAgenda.Controls.Add(this.a_is_active);
            gbAgenda.Controls.Add(this.label1);
            gbAgenda.Controls.Add(this.a_text);
            gbAgenda.Controls.Add(this.label2);
            gbAgenda.Controls.Add(this.label3);
            gbAgenda.Location = new System.Drawing.Point(7, 3);
            gbAgenda.Name = "gbAgenda";
            gbAgenda.Size = new System.Drawing.Size(582, 111);
            gbAgenda.TabIndex = 0;
            gbAgenda.TabStop = false;
            // 
            // a_num
            // 
            this.a_num.Location = new System.Drawing.Point(55, 14);
            this.a_num.Name = "a_num";
            this.a_num.Size = new System.Drawing.Size(38, 20);
            this.a_num.TabIndex = 1;
            this.a_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.a_num.ValueChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // a_is_active
            // 
            this.a_is_active.AutoSize = true;
            this.a_is_active.Checked = true;
            this.a_is_active.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_is_active.Location = new System.Drawing.Point(55, 97);
            this.a_is_active.Name = "a_is_active";
            this.a_is_active.Size = new System.Drawing.Size(15, 14);
            this.a_is_active.TabIndex = 8;
            this.a_is_active.UseVisualStyleBackColor = true;
            this.a_is_active.Visible = false;
            this.a_is_active.CheckStateChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "№";
            // 
            // a_text
            // 
            this.a_text.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.a_text.Location = new System.Drawing.Point(55, 40);
            this.a_text.Multiline = true;
            this.a_text.Name = "a_text";
            this.a_text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.a_text.Size = new System.Drawing.Size(518, 63);
            this.a_text.TabIndex = 6;
            this.a_text.TextChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Текст";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Діючий";
            this.label3.Visible = false;
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(430, 271);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 2;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(514, 271);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // gbChanges
            // 
            this.gbChanges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChanges.Controls.Add(this.ucfpA_change_reason_file);
            this.gbChanges.Controls.Add(this.a_changed_text);
            this.gbChanges.Controls.Add(this.a_change_reason);
            this.gbChanges.Controls.Add(this.label11);
            this.gbChanges.Controls.Add(this.label12);
            this.gbChanges.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.gbChanges.Location = new System.Drawing.Point(1, 175);
            this.gbChanges.Name = "gbChanges";
            this.gbChanges.Size = new System.Drawing.Size(582, 101);
            this.gbChanges.TabIndex = 1;
            this.gbChanges.TabStop = false;
            this.gbChanges.Text = "Зміни";
            this.gbChanges.Visible = false;
            // 
            // ucfpA_change_reason_file
            // 
            this.ucfpA_change_reason_file.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucfpA_change_reason_file.Caption = "Файл";
            this.ucfpA_change_reason_file.Changed = false;
            this.ucfpA_change_reason_file.DeleteButtonVisible = true;
            this.ucfpA_change_reason_file.Enabled = false;
            this.ucfpA_change_reason_file.FilePath = "";
            this.ucfpA_change_reason_file.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucfpA_change_reason_file.LoadButtonVisible = true;
            this.ucfpA_change_reason_file.Location = new System.Drawing.Point(9, 71);
            this.ucfpA_change_reason_file.MinimumSize = new System.Drawing.Size(370, 21);
            this.ucfpA_change_reason_file.Name = "ucfpA_change_reason_file";
            this.ucfpA_change_reason_file.ShowButtonVisible = true;
            this.ucfpA_change_reason_file.Size = new System.Drawing.Size(911, 21);
            this.ucfpA_change_reason_file.TabIndex = 2;
            this.ucfpA_change_reason_file.TextBoxLeft = 95;
            this.ucfpA_change_reason_file.FilePathChanged += new clFilePanel.ucFilePanel.FilePathChangedHandler(this.ucFilePanel1_FilePathChanged);
            // 
            // a_changed_text
            // 
            this.a_changed_text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.a_changed_text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.a_changed_text.FormattingEnabled = true;
            this.a_changed_text.Items.AddRange(new object[] {
            "чергові",
            "позачергові",
            "термінові"});
            this.a_changed_text.Location = new System.Drawing.Point(104, 19);
            this.a_changed_text.Name = "a_changed_text";
            this.a_changed_text.Size = new System.Drawing.Size(816, 21);
            this.a_changed_text.TabIndex = 0;
            // 
            // a_change_reason
            // 
            this.a_change_reason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.a_change_reason.Location = new System.Drawing.Point(104, 45);
            this.a_change_reason.Name = "a_change_reason";
            this.a_change_reason.Size = new System.Drawing.Size(816, 20);
            this.a_change_reason.TabIndex = 1;
            this.a_change_reason.TextChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(6, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Причина заміни";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Змінене питання";
            // 
            // gbSubAgenda
            // 
            this.gbSubAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSubAgenda.Controls.Add(this.bEditSubAgenda);
            this.gbSubAgenda.Controls.Add(this.bDeleteSubAgenda);
            this.gbSubAgenda.Controls.Add(this.bAddSubAgenda);
            this.gbSubAgenda.Controls.Add(this.dgvSubAgenda);
            this.gbSubAgenda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.gbSubAgenda.Location = new System.Drawing.Point(7, 120);
            this.gbSubAgenda.Name = "gbSubAgenda";
            this.gbSubAgenda.Size = new System.Drawing.Size(582, 145);
            this.gbSubAgenda.TabIndex = 1;
            this.gbSubAgenda.TabStop = false;
            this.gbSubAgenda.Text = "Підпитання для голосування";
            // 
            // bEditSubAgenda
            // 
            this.bEditSubAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditSubAgenda.Enabled = false;
            this.bEditSubAgenda.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bEditSubAgenda.Location = new System.Drawing.Point(411, 116);
            this.bEditSubAgenda.Name = "bEditSubAgenda";
            this.bEditSubAgenda.Size = new System.Drawing.Size(78, 23);
            this.bEditSubAgenda.TabIndex = 2;
            this.bEditSubAgenda.Text = "Редагувати";
            this.bEditSubAgenda.UseVisualStyleBackColor = true;
            this.bEditSubAgenda.Click += new System.EventHandler(this.bEditSubAgenda_Click);
            // 
            // bDeleteSubAgenda
            // 
            this.bDeleteSubAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteSubAgenda.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDeleteSubAgenda.Location = new System.Drawing.Point(495, 116);
            this.bDeleteSubAgenda.Name = "bDeleteSubAgenda";
            this.bDeleteSubAgenda.Size = new System.Drawing.Size(78, 23);
            this.bDeleteSubAgenda.TabIndex = 3;
            this.bDeleteSubAgenda.Text = "Видалити";
            this.bDeleteSubAgenda.UseVisualStyleBackColor = true;
            this.bDeleteSubAgenda.Click += new System.EventHandler(this.bDeleteSubAgenda_Click);
            // 
            // bAddSubAgenda
            // 
            this.bAddSubAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddSubAgenda.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAddSubAgenda.Location = new System.Drawing.Point(327, 116);
            this.bAddSubAgenda.Name = "bAddSubAgenda";
            this.bAddSubAgenda.Size = new System.Drawing.Size(78, 23);
            this.bAddSubAgenda.TabIndex = 1;
            this.bAddSubAgenda.Text = "Додати";
            this.bAddSubAgenda.UseVisualStyleBackColor = true;
            this.bAddSubAgenda.Click += new System.EventHandler(this.bAddSubAgenda_Click);
            // 
            // dgvSubAgenda
            // 
            this.dgvSubAgenda.AllowUserToAddRows = false;
            this.dgvSubAgenda.AllowUserToDeleteRows = false;
            this.dgvSubAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSubAgenda.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSubAgenda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubAgenda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sa_id,
            this.sa_text,
            this.ap_caption});
            this.dgvSubAgenda.ContextMenuStrip = this.cmsSubAgenda;
            this.dgvSubAgenda.Location = new System.Drawing.Point(9, 19);
            this.dgvSubAgenda.Name = "dgvSubAgenda";
            this.dgvSubAgenda.ReadOnly = true;
            this.dgvSubAgenda.RowHeadersWidth = 20;
            this.dgvSubAgenda.Size = new System.Drawing.Size(565, 91);
            this.dgvSubAgenda.TabIndex = 0;
            this.dgvSubAgenda.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSubAgenda_CellDoubleClick);
            // 
            // sa_id
            // 
            this.sa_id.HeaderText = "ad_id";
            this.sa_id.Name = "sa_id";
            this.sa_id.ReadOnly = true;
            this.sa_id.Visible = false;
            this.sa_id.Width = 150;
            // 
            // sa_text
            // 
            this.sa_text.HeaderText = "Текст";
            this.sa_text.Name = "sa_text";
            this.sa_text.ReadOnly = true;
            // 
            // ap_caption
            // 
            this.ap_caption.HeaderText = "Порядок голосування";
            this.ap_caption.Name = "ap_caption";
            this.ap_caption.ReadOnly = true;
            this.ap_caption.Width = 200;
            // 
            // cmsSubAgenda
            // 
            this.cmsSubAgenda.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddSubAgenda,
            this.smiEditSubAgenda,
            this.smiDeleteSubAgenda});
            this.cmsSubAgenda.Name = "cmsDecision";
            this.cmsSubAgenda.Size = new System.Drawing.Size(154, 70);
            // 
            // smiAddSubAgenda
            // 
            this.smiAddSubAgenda.Name = "smiAddSubAgenda";
            this.smiAddSubAgenda.Size = new System.Drawing.Size(153, 22);
            this.smiAddSubAgenda.Text = "Додати...";
            this.smiAddSubAgenda.Click += new System.EventHandler(this.bAddSubAgenda_Click);
            // 
            // smiEditSubAgenda
            // 
            this.smiEditSubAgenda.Enabled = false;
            this.smiEditSubAgenda.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditSubAgenda.Name = "smiEditSubAgenda";
            this.smiEditSubAgenda.Size = new System.Drawing.Size(153, 22);
            this.smiEditSubAgenda.Text = "Редагувати...";
            this.smiEditSubAgenda.Click += new System.EventHandler(this.bEditSubAgenda_Click);
            // 
            // smiDeleteSubAgenda
            // 
            this.smiDeleteSubAgenda.Enabled = false;
            this.smiDeleteSubAgenda.Name = "smiDeleteSubAgenda";
            this.smiDeleteSubAgenda.Size = new System.Drawing.Size(153, 22);
            this.smiDeleteSubAgenda.Text = "Видалити";
            this.smiDeleteSubAgenda.Click += new System.EventHandler(this.bDeleteSubAgenda_Click);
            // 
            // cbInAgenda
            // 
            this.cbInAgenda.AutoSize = true;
            this.cbInAgenda.Checked = true;
            this.cbInAgenda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInAgenda.Location = new System.Drawing.Point(107, 15);
            this.cbInAgenda.Name = "cbInAgenda";
            this.cbInAgenda.Size = new System.Drawing.Size(179, 17);
            this.cbInAgenda.TabIndex = 2;
            this.cbInAgenda.Text = "Включене до порядку денного";
            this.cbInAgenda.UseVisualStyleBackColor = true;
            this.cbInAgenda.CheckedChanged += new System.EventHandler(this.cbInAgenda_CheckedChanged);
            // 
            // a_order
            // 
            this.a_order.Location = new System.Drawing.Point(430, 14);
            this.a_order.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.a_order.Name = "a_order";
            this.a_order.Size = new System.Drawing.Size(38, 20);
            this.a_order.TabIndex = 4;
            this.a_order.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.a_order.ValueChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(312, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Черговість розгляду";
            // 
            // fAgenda
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(594, 302);
            this.Controls.Add(gbAgenda);
            this.Controls.Add(this.gbSubAgenda);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.gbChanges);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(610, 340);
            this.Name = "fAgenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Питання порядку денного";
            this.Shown += new System.EventHandler(this.fAgenda_Shown);
            gbAgenda.ResumeLayout(false);
            gbAgenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_num)).EndInit();
            this.gbChanges.ResumeLayout(false);
            this.gbChanges.PerformLayout();
            this.gbSubAgenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubAgenda)).EndInit();
            this.cmsSubAgenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_order)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Button bSave;
        private Button bCancel;
        private GroupBox gbChanges;
        private TextBox a_change_reason;
        private Label label11;
        private Label label12;
        private GroupBox gbSubAgenda;
        private Button bEditSubAgenda;
        private Button bDeleteSubAgenda;
        private DataGridView dgvSubAgenda;
        private Button bAddSubAgenda;
        private Label label3;
        private TextBox a_text;
        private Label label2;
        private CheckBox a_is_active;
        private Label label1;
        private NumericUpDown a_num;
        private DataGridViewTextBoxColumn sa_id;
        private DataGridViewTextBoxColumn sa_text;
        private DataGridViewTextBoxColumn ap_caption;
        private ComboBox a_changed_text;
        private clFilePanel.ucFilePanel ucfpA_change_reason_file;
        private ContextMenuStrip cmsSubAgenda;
        private ToolStripMenuItem smiEditSubAgenda;
        private ToolStripMenuItem smiDeleteSubAgenda;
        private ToolStripMenuItem smiAddSubAgenda;
        private NumericUpDown a_order;
        private Label label4;
        private CheckBox cbInAgenda;
    }
}
