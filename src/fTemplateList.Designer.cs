namespace PrireVia
{
    partial class fTemplateList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.tt_name = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvTemplates = new System.Windows.Forms.DataGridView();
            this.t_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.t_caption_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.t_owner_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.t_is_default_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsTemplates = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiShow = new System.Windows.Forms.ToolStripMenuItem();
            this.smiSetDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bShow = new System.Windows.Forms.Button();
            this.bSetDefault = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.t_caption = new System.Windows.Forms.TextBox();
            this.ucfpFile = new clFilePanel.ucFilePanel();
            this.t_is_default = new System.Windows.Forms.CheckBox();
            this.bAdd = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).BeginInit();
            this.cmsTemplates.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Тип шаблону";
            // 
            // tt_name
            // 
            this.tt_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tt_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tt_name.FormattingEnabled = true;
            this.tt_name.Location = new System.Drawing.Point(98, 9);
            this.tt_name.Name = "tt_name";
            this.tt_name.Size = new System.Drawing.Size(484, 21);
            this.tt_name.TabIndex = 1;
            this.tt_name.SelectedIndexChanged += new System.EventHandler(this.tt_name_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvTemplates);
            this.groupBox1.Controls.Add(this.bShow);
            this.groupBox1.Controls.Add(this.bSetDefault);
            this.groupBox1.Controls.Add(this.bDelete);
            this.groupBox1.Location = new System.Drawing.Point(7, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(581, 250);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Шаблони";
            // 
            // dgvTemplates
            // 
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.AllowUserToDeleteRows = false;
            this.dgvTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplates.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.t_id,
            this.f_id,
            this.t_caption_col,
            this.t_owner_text,
            this.t_is_default_text});
            this.dgvTemplates.ContextMenuStrip = this.cmsTemplates;
            this.dgvTemplates.Location = new System.Drawing.Point(6, 15);
            this.dgvTemplates.MultiSelect = false;
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.RowHeadersWidth = 20;
            this.dgvTemplates.Size = new System.Drawing.Size(569, 200);
            this.dgvTemplates.TabIndex = 0;
            this.dgvTemplates.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplates_CellDoubleClick);
            // 
            // t_id
            // 
            this.t_id.HeaderText = "t_id";
            this.t_id.Name = "t_id";
            this.t_id.ReadOnly = true;
            this.t_id.Visible = false;
            // 
            // f_id
            // 
            this.f_id.HeaderText = "f_id";
            this.f_id.Name = "f_id";
            this.f_id.ReadOnly = true;
            this.f_id.Visible = false;
            // 
            // t_caption_col
            // 
            this.t_caption_col.HeaderText = "Назва шаблону";
            this.t_caption_col.Name = "t_caption";
            this.t_caption_col.ReadOnly = true;
            // 
            // t_owner_text
            // 
            this.t_owner_text.HeaderText = "Належність";
            this.t_owner_text.Name = "t_owner_text";
            this.t_owner_text.ReadOnly = true;
            // 
            // t_is_default_text
            // 
            this.t_is_default_text.HeaderText = "За замовчуванням";
            this.t_is_default_text.Name = "t_is_default_text";
            this.t_is_default_text.ReadOnly = true;
            // 
            // cmsTemplates
            // 
            this.cmsTemplates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiShow,
            this.smiSetDefault,
            this.smiDelete});
            this.cmsTemplates.Name = "cmsTemplates";
            this.cmsTemplates.Size = new System.Drawing.Size(210, 70);
            // 
            // smiShow
            // 
            this.smiShow.Name = "smiShow";
            this.smiShow.Size = new System.Drawing.Size(209, 22);
            this.smiShow.Text = "Переглянути";
            this.smiShow.Click += new System.EventHandler(this.bShow_Click);
            // 
            // smiSetDefault
            // 
            this.smiSetDefault.Name = "smiSetDefault";
            this.smiSetDefault.Size = new System.Drawing.Size(209, 22);
            this.smiSetDefault.Text = "Встановити за замовчуванням";
            this.smiSetDefault.Click += new System.EventHandler(this.bSetDefault_Click);
            // 
            // smiDelete
            // 
            this.smiDelete.Name = "smiDelete";
            this.smiDelete.Size = new System.Drawing.Size(209, 22);
            this.smiDelete.Text = "Видалити";
            this.smiDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bShow
            // 
            this.bShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bShow.Enabled = false;
            this.bShow.Location = new System.Drawing.Point(225, 221);
            this.bShow.Name = "bShow";
            this.bShow.Size = new System.Drawing.Size(90, 23);
            this.bShow.TabIndex = 1;
            this.bShow.Text = "Переглянути";
            this.bShow.UseVisualStyleBackColor = true;
            this.bShow.Click += new System.EventHandler(this.bShow_Click);
            // 
            // bSetDefault
            // 
            this.bSetDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSetDefault.Enabled = false;
            this.bSetDefault.Location = new System.Drawing.Point(321, 221);
            this.bSetDefault.Name = "bSetDefault";
            this.bSetDefault.Size = new System.Drawing.Size(170, 23);
            this.bSetDefault.TabIndex = 2;
            this.bSetDefault.Text = "Встановити за замовчуванням";
            this.bSetDefault.UseVisualStyleBackColor = true;
            this.bSetDefault.Click += new System.EventHandler(this.bSetDefault_Click);
            // 
            // bDelete
            // 
            this.bDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDelete.Enabled = false;
            this.bDelete.Location = new System.Drawing.Point(497, 221);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(78, 23);
            this.bDelete.TabIndex = 3;
            this.bDelete.Text = "Видалити";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.t_caption);
            this.groupBox2.Controls.Add(this.ucfpFile);
            this.groupBox2.Controls.Add(this.t_is_default);
            this.groupBox2.Controls.Add(this.bAdd);
            this.groupBox2.Location = new System.Drawing.Point(7, 292);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(581, 105);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Новий шаблон емітента";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Назва";
            // 
            // t_caption
            // 
            this.t_caption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.t_caption.Location = new System.Drawing.Point(66, 19);
            this.t_caption.Name = "t_caption";
            this.t_caption.Size = new System.Drawing.Size(509, 20);
            this.t_caption.TabIndex = 1;
            // 
            // ucfpFile
            // 
            this.ucfpFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucfpFile.Caption = "Файл";
            this.ucfpFile.Location = new System.Drawing.Point(6, 46);
            this.ucfpFile.Name = "ucfpFile";
            this.ucfpFile.Size = new System.Drawing.Size(569, 21);
            this.ucfpFile.TabIndex = 2;
            this.ucfpFile.TextBoxLeft = 60;
            // 
            // t_is_default
            // 
            this.t_is_default.AutoSize = true;
            this.t_is_default.Location = new System.Drawing.Point(66, 77);
            this.t_is_default.Name = "t_is_default";
            this.t_is_default.Size = new System.Drawing.Size(121, 17);
            this.t_is_default.TabIndex = 3;
            this.t_is_default.Text = "За замовчуванням";
            this.t_is_default.UseVisualStyleBackColor = true;
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAdd.Enabled = false;
            this.bAdd.Location = new System.Drawing.Point(500, 74);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(75, 23);
            this.bAdd.TabIndex = 4;
            this.bAdd.Text = "Додати";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(513, 403);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 4;
            this.bClose.Text = "Закрити";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // fTemplateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(594, 432);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tt_name);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bClose);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(610, 470);
            this.Name = "fTemplateList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Шаблони документів";
            this.Shown += new System.EventHandler(this.fTemplateList_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            this.cmsTemplates.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox tt_name;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvTemplates;
        private System.Windows.Forms.DataGridViewTextBoxColumn t_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn t_caption_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn t_owner_text;
        private System.Windows.Forms.DataGridViewTextBoxColumn t_is_default_text;
        private System.Windows.Forms.ContextMenuStrip cmsTemplates;
        private System.Windows.Forms.ToolStripMenuItem smiShow;
        private System.Windows.Forms.ToolStripMenuItem smiSetDefault;
        private System.Windows.Forms.ToolStripMenuItem smiDelete;
        private System.Windows.Forms.Button bShow;
        private System.Windows.Forms.Button bSetDefault;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox t_caption;
        private clFilePanel.ucFilePanel ucfpFile;
        private System.Windows.Forms.CheckBox t_is_default;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bClose;
    }
}
