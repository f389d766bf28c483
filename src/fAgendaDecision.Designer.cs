namespace PrireVia
{
    partial class fAgendaDecision
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAgendaDecision));
            this.ad_is_active = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ad_text_short = new System.Windows.Forms.TextBox();
            this.ad_who_suggested = new System.Windows.Forms.TextBox();
            this.lAd_who_suggested = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ad_text = new System.Windows.Forms.TextBox();
            this.lAd_text = new System.Windows.Forms.Label();
            this.ad_speaker = new System.Windows.Forms.TextBox();
            this.bDeleteDocument = new System.Windows.Forms.Button();
            this.bAddDocument = new System.Windows.Forms.Button();
            this.dgvDocuments = new System.Windows.Forms.DataGridView();
            this.d_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_file = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_is_active_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsDocuments = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.smiShowDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.gbDocuments = new System.Windows.Forms.GroupBox();
            this.bEditDocument = new System.Windows.Forms.Button();
            this.bShowDocument = new System.Windows.Forms.Button();
            this.bEditCandidateInfo = new System.Windows.Forms.Button();
            this.sa_text_num = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocuments)).BeginInit();
            this.cmsDocuments.SuspendLayout();
            this.gbDocuments.SuspendLayout();
            this.SuspendLayout();
            // 
            // ad_is_active
            // 
            this.ad_is_active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ad_is_active.AutoSize = true;
            this.ad_is_active.Checked = true;
            this.ad_is_active.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ad_is_active.Location = new System.Drawing.Point(125, 298);
            this.ad_is_active.Name = "ad_is_active";
            this.ad_is_active.Size = new System.Drawing.Size(15, 14);
            this.ad_is_active.TabIndex = 9;
            this.ad_is_active.UseVisualStyleBackColor = true;
            this.ad_is_active.Visible = false;
            this.ad_is_active.CheckedChanged += new System.EventHandler(this.ad_text_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ad_text_short);
            this.groupBox1.Controls.Add(this.ad_who_suggested);
            this.groupBox1.Controls.Add(this.lAd_who_suggested);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ad_is_active);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ad_text);
            this.groupBox1.Controls.Add(this.lAd_text);
            this.groupBox1.Controls.Add(this.ad_speaker);
            this.groupBox1.Location = new System.Drawing.Point(7, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(581, 318);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Location = new System.Drawing.Point(7, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 36);
            this.label2.TabIndex = 2;
            this.label2.Text = "Скорочене формулювання";
            // 
            // ad_text_short
            // 
            this.ad_text_short.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ad_text_short.Location = new System.Drawing.Point(125, 154);
            this.ad_text_short.Multiline = true;
            this.ad_text_short.Name = "ad_text_short";
            this.ad_text_short.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ad_text_short.Size = new System.Drawing.Size(448, 53);
            this.ad_text_short.TabIndex = 3;
            this.ad_text_short.TextChanged += new System.EventHandler(this.ad_text_TextChanged);
            // 
            // ad_who_suggested
            // 
            this.ad_who_suggested.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ad_who_suggested.Location = new System.Drawing.Point(125, 213);
            this.ad_who_suggested.Name = "ad_who_suggested";
            this.ad_who_suggested.Size = new System.Drawing.Size(448, 20);
            this.ad_who_suggested.TabIndex = 5;
            this.ad_who_suggested.TextChanged += new System.EventHandler(this.ad_text_TextChanged);
            // 
            // lAd_who_suggested
            // 
            this.lAd_who_suggested.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lAd_who_suggested.Location = new System.Drawing.Point(7, 208);
            this.lAd_who_suggested.Name = "lAd_who_suggested";
            this.lAd_who_suggested.Size = new System.Drawing.Size(112, 28);
            this.lAd_who_suggested.TabIndex = 4;
            this.lAd_who_suggested.Text = "Особа, яка винесла проект на розгляд";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Слухали";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 298);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Діючий";
            this.label3.Visible = false;
            // 
            // ad_text
            // 
            this.ad_text.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ad_text.Location = new System.Drawing.Point(125, 19);
            this.ad_text.Multiline = true;
            this.ad_text.Name = "ad_text";
            this.ad_text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ad_text.Size = new System.Drawing.Size(448, 129);
            this.ad_text.TabIndex = 1;
            this.ad_text.TextChanged += new System.EventHandler(this.ad_text_TextChanged);
            // 
            // lAd_text
            // 
            this.lAd_text.Location = new System.Drawing.Point(7, 22);
            this.lAd_text.Name = "lAd_text";
            this.lAd_text.Size = new System.Drawing.Size(112, 36);
            this.lAd_text.TabIndex = 0;
            this.lAd_text.Text = "Формулювання";
            // 
            // ad_speaker
            // 
            this.ad_speaker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ad_speaker.Location = new System.Drawing.Point(125, 239);
            this.ad_speaker.Multiline = true;
            this.ad_speaker.Name = "ad_speaker";
            this.ad_speaker.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ad_speaker.Size = new System.Drawing.Size(448, 72);
            this.ad_speaker.TabIndex = 7;
            this.ad_speaker.TextChanged += new System.EventHandler(this.ad_text_TextChanged);
            // 
            // bDeleteDocument
            // 
            this.bDeleteDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteDocument.Enabled = false;
            this.bDeleteDocument.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDeleteDocument.Location = new System.Drawing.Point(495, 123);
            this.bDeleteDocument.Name = "bDeleteDocument";
            this.bDeleteDocument.Size = new System.Drawing.Size(78, 23);
            this.bDeleteDocument.TabIndex = 4;
            this.bDeleteDocument.Text = "Видалити";
            this.bDeleteDocument.UseVisualStyleBackColor = true;
            this.bDeleteDocument.Click += new System.EventHandler(this.bDeleteDocument_Click);
            // 
            // bAddDocument
            // 
            this.bAddDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddDocument.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAddDocument.Location = new System.Drawing.Point(327, 123);
            this.bAddDocument.Name = "bAddDocument";
            this.bAddDocument.Size = new System.Drawing.Size(78, 23);
            this.bAddDocument.TabIndex = 2;
            this.bAddDocument.Text = "Додати";
            this.bAddDocument.UseVisualStyleBackColor = true;
            this.bAddDocument.Click += new System.EventHandler(this.bAddDocument_Click);
            // 
            // dgvDocuments
            // 
            this.dgvDocuments.AllowUserToAddRows = false;
            this.dgvDocuments.AllowUserToDeleteRows = false;
            this.dgvDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocuments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDocuments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocuments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.d_id,
            this.d_file,
            this.dt_caption,
            this.f_name,
            this.d_is_active_text});
            this.dgvDocuments.ContextMenuStrip = this.cmsDocuments;
            this.dgvDocuments.Location = new System.Drawing.Point(9, 25);
            this.dgvDocuments.Name = "dgvDocuments";
            this.dgvDocuments.ReadOnly = true;
            this.dgvDocuments.RowHeadersWidth = 20;
            this.dgvDocuments.Size = new System.Drawing.Size(564, 92);
            this.dgvDocuments.TabIndex = 0;
            this.dgvDocuments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocuments_CellDoubleClick);
            // 
            // d_id
            // 
            this.d_id.HeaderText = "d_id";
            this.d_id.Name = "d_id";
            this.d_id.ReadOnly = true;
            this.d_id.Visible = false;
            this.d_id.Width = 150;
            // 
            // d_file
            // 
            this.d_file.HeaderText = "d_file";
            this.d_file.Name = "d_file";
            this.d_file.ReadOnly = true;
            this.d_file.Visible = false;
            // 
            // dt_caption
            // 
            this.dt_caption.HeaderText = "Тип";
            this.dt_caption.Name = "dt_caption";
            this.dt_caption.ReadOnly = true;
            // 
            // f_name
            // 
            this.f_name.HeaderText = "Файл";
            this.f_name.Name = "f_name";
            this.f_name.ReadOnly = true;
            // 
            // d_is_active_text
            // 
            this.d_is_active_text.HeaderText = "Діючий";
            this.d_is_active_text.Name = "d_is_active_text";
            this.d_is_active_text.ReadOnly = true;
            // 
            // cmsDocuments
            // 
            this.cmsDocuments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddDocument,
            this.smiEditDocument,
            this.smiDeleteDocument,
            this.smiShowDocument});
            this.cmsDocuments.Name = "cmsDecision";
            this.cmsDocuments.Size = new System.Drawing.Size(154, 92);
            // 
            // smiAddDocument
            // 
            this.smiAddDocument.Name = "smiAddDocument";
            this.smiAddDocument.Size = new System.Drawing.Size(153, 22);
            this.smiAddDocument.Text = "Додати...";
            this.smiAddDocument.Click += new System.EventHandler(this.bAddDocument_Click);
            // 
            // smiEditDocument
            // 
            this.smiEditDocument.Enabled = false;
            this.smiEditDocument.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditDocument.Name = "smiEditDocument";
            this.smiEditDocument.Size = new System.Drawing.Size(153, 22);
            this.smiEditDocument.Text = "Редагувати...";
            this.smiEditDocument.Click += new System.EventHandler(this.bEditDocument_Click);
            // 
            // smiDeleteDocument
            // 
            this.smiDeleteDocument.Enabled = false;
            this.smiDeleteDocument.Name = "smiDeleteDocument";
            this.smiDeleteDocument.Size = new System.Drawing.Size(153, 22);
            this.smiDeleteDocument.Text = "Видалити";
            this.smiDeleteDocument.Click += new System.EventHandler(this.bDeleteDocument_Click);
            // 
            // smiShowDocument
            // 
            this.smiShowDocument.Enabled = false;
            this.smiShowDocument.Name = "smiShowDocument";
            this.smiShowDocument.Size = new System.Drawing.Size(153, 22);
            this.smiShowDocument.Text = "Переглянути";
            this.smiShowDocument.Click += new System.EventHandler(this.bShowDocument_Click);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(429, 535);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 4;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(513, 535);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // gbDocuments
            // 
            this.gbDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDocuments.Controls.Add(this.bEditDocument);
            this.gbDocuments.Controls.Add(this.bShowDocument);
            this.gbDocuments.Controls.Add(this.bDeleteDocument);
            this.gbDocuments.Controls.Add(this.bAddDocument);
            this.gbDocuments.Controls.Add(this.dgvDocuments);
            this.gbDocuments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.gbDocuments.Location = new System.Drawing.Point(7, 377);
            this.gbDocuments.Name = "gbDocuments";
            this.gbDocuments.Size = new System.Drawing.Size(581, 152);
            this.gbDocuments.TabIndex = 2;
            this.gbDocuments.TabStop = false;
            this.gbDocuments.Text = "Документи";
            // 
            // bEditDocument
            // 
            this.bEditDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditDocument.Enabled = false;
            this.bEditDocument.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bEditDocument.Location = new System.Drawing.Point(411, 123);
            this.bEditDocument.Name = "bEditDocument";
            this.bEditDocument.Size = new System.Drawing.Size(78, 23);
            this.bEditDocument.TabIndex = 3;
            this.bEditDocument.Text = "Редагувати";
            this.bEditDocument.UseVisualStyleBackColor = true;
            this.bEditDocument.Click += new System.EventHandler(this.bEditDocument_Click);
            // 
            // bShowDocument
            // 
            this.bShowDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bShowDocument.Enabled = false;
            this.bShowDocument.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bShowDocument.Location = new System.Drawing.Point(9, 123);
            this.bShowDocument.Name = "bShowDocument";
            this.bShowDocument.Size = new System.Drawing.Size(88, 23);
            this.bShowDocument.TabIndex = 1;
            this.bShowDocument.Text = "Переглянути";
            this.bShowDocument.UseVisualStyleBackColor = true;
            this.bShowDocument.Click += new System.EventHandler(this.bShowDocument_Click);
            // 
            // bEditCandidateInfo
            // 
            this.bEditCandidateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bEditCandidateInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bEditCandidateInfo.Location = new System.Drawing.Point(7, 535);
            this.bEditCandidateInfo.Name = "bEditCandidateInfo";
            this.bEditCandidateInfo.Size = new System.Drawing.Size(166, 23);
            this.bEditCandidateInfo.TabIndex = 3;
            this.bEditCandidateInfo.Text = "Редагувати анкету кандидата";
            this.bEditCandidateInfo.UseVisualStyleBackColor = true;
            this.bEditCandidateInfo.Visible = false;
            this.bEditCandidateInfo.Click += new System.EventHandler(this.bEditCandidateInfo_Click);
            // 
            // sa_text_num
            // 
            this.sa_text_num.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sa_text_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sa_text_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sa_text_num.Location = new System.Drawing.Point(7, 12);
            this.sa_text_num.Multiline = true;
            this.sa_text_num.Name = "sa_text_num";
            this.sa_text_num.ReadOnly = true;
            this.sa_text_num.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sa_text_num.Size = new System.Drawing.Size(581, 35);
            this.sa_text_num.TabIndex = 0;
            // 
            // fAgendaDecision
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(594, 565);
            this.Controls.Add(this.sa_text_num);
            this.Controls.Add(this.bEditCandidateInfo);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.gbDocuments);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(610, 603);
            this.Name = "fAgendaDecision";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Проект рішення";
            this.Shown += new System.EventHandler(this.fAgendaDecision_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocuments)).EndInit();
            this.cmsDocuments.ResumeLayout(false);
            this.gbDocuments.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox ad_is_active;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ad_text;
        private System.Windows.Forms.Label lAd_text;
        private System.Windows.Forms.Button bDeleteDocument;
        private System.Windows.Forms.Button bAddDocument;
        private System.Windows.Forms.DataGridView dgvDocuments;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.GroupBox gbDocuments;
        private System.Windows.Forms.TextBox ad_who_suggested;
        private System.Windows.Forms.Label lAd_who_suggested;
        private System.Windows.Forms.TextBox ad_speaker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_file;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_caption;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_is_active_text;
        private System.Windows.Forms.Button bShowDocument;
        private System.Windows.Forms.TextBox ad_text_short;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bEditDocument;
        private System.Windows.Forms.ContextMenuStrip cmsDocuments;
        private System.Windows.Forms.ToolStripMenuItem smiAddDocument;
        private System.Windows.Forms.ToolStripMenuItem smiEditDocument;
        private System.Windows.Forms.ToolStripMenuItem smiDeleteDocument;
        private System.Windows.Forms.ToolStripMenuItem smiShowDocument;
        private System.Windows.Forms.Button bEditCandidateInfo;
        private System.Windows.Forms.TextBox sa_text_num;
    }
}
