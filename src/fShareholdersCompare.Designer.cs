namespace PrireVia
{
    partial class fShareholdersCompare
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fShareholdersCompare));
            this.cmsShareholdersCompare = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiImport = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.bSelectAll = new System.Windows.Forms.Button();
            this.dgvShareholdersCompare = new System.Windows.Forms.DataGridView();
            this.old_sh_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.old_sh_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.old_sh_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bImport = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            this.cmsShareholdersCompare.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShareholdersCompare)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsShareholdersCompare
            // 
            this.cmsShareholdersCompare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiImport,
            this.smiEdit,
            this.smiDelete});
            this.cmsShareholdersCompare.Name = "cmsDecision";
            this.cmsShareholdersCompare.Size = new System.Drawing.Size(154, 70);
            // 
            // smiImport
            // 
            this.smiImport.Name = "smiImport";
            this.smiImport.Size = new System.Drawing.Size(153, 22);
            this.smiImport.Text = "Додати...";
            // 
            // smiEdit
            // 
            this.smiEdit.Enabled = false;
            this.smiEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEdit.Name = "smiEdit";
            this.smiEdit.Size = new System.Drawing.Size(153, 22);
            this.smiEdit.Text = "Редагувати...";
            // 
            // smiDelete
            // 
            this.smiDelete.Enabled = false;
            this.smiDelete.Name = "smiDelete";
            this.smiDelete.Size = new System.Drawing.Size(153, 22);
            this.smiDelete.Text = "Видалити";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.bSelectAll);
            this.groupBox5.Controls.Add(this.dgvShareholdersCompare);
            this.groupBox5.Controls.Add(this.bImport);
            this.groupBox5.Location = new System.Drawing.Point(7, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(858, 458);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // bSelectAll
            // 
            this.bSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bSelectAll.Location = new System.Drawing.Point(6, 429);
            this.bSelectAll.Name = "bSelectAll";
            this.bSelectAll.Size = new System.Drawing.Size(32, 23);
            this.bSelectAll.TabIndex = 1;
            this.bSelectAll.Text = "Всі";
            this.bSelectAll.UseVisualStyleBackColor = true;
            this.bSelectAll.Click += new System.EventHandler(this.bSelectAll_Click);
            // 
            // dgvShareholdersCompare
            // 
            this.dgvShareholdersCompare.AllowUserToAddRows = false;
            this.dgvShareholdersCompare.AllowUserToDeleteRows = false;
            this.dgvShareholdersCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvShareholdersCompare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShareholdersCompare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShareholdersCompare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.old_sh_id,
            this.sh_id,
            this.old_sh_name,
            this.old_sh_address,
            this.sh_name,
            this.sh_address});
            this.dgvShareholdersCompare.ContextMenuStrip = this.cmsShareholdersCompare;
            this.dgvShareholdersCompare.Location = new System.Drawing.Point(6, 12);
            this.dgvShareholdersCompare.Name = "dgvShareholdersCompare";
            this.dgvShareholdersCompare.ReadOnly = true;
            this.dgvShareholdersCompare.RowHeadersWidth = 20;
            this.dgvShareholdersCompare.Size = new System.Drawing.Size(846, 411);
            this.dgvShareholdersCompare.TabIndex = 0;
            // 
            // old_sh_id
            // 
            this.old_sh_id.HeaderText = "old_sh_id";
            this.old_sh_id.Name = "old_sh_id";
            this.old_sh_id.ReadOnly = true;
            this.old_sh_id.Visible = false;
            // 
            // sh_id
            // 
            this.sh_id.HeaderText = "sh_id";
            this.sh_id.Name = "sh_id";
            this.sh_id.ReadOnly = true;
            this.sh_id.Visible = false;
            // 
            // old_sh_name
            // 
            this.old_sh_name.HeaderText = "Найменування або прізвище, ім\'я, по батькові з попереднього реєстра";
            this.old_sh_name.Name = "old_sh_name";
            this.old_sh_name.ReadOnly = true;
            this.old_sh_name.Width = 200;
            // 
            // old_sh_address
            // 
            this.old_sh_address.HeaderText = "Адреса з попереднього реєстра";
            this.old_sh_address.Name = "old_sh_address";
            this.old_sh_address.ReadOnly = true;
            this.old_sh_address.Width = 200;
            // 
            // sh_name
            // 
            this.sh_name.HeaderText = "Найменування або прізвище, ім\'я, по батькові з поточного реєстра";
            this.sh_name.Name = "sh_name";
            this.sh_name.ReadOnly = true;
            this.sh_name.Width = 200;
            // 
            // sh_address
            // 
            this.sh_address.HeaderText = "Адреса з поточного реєстру";
            this.sh_address.Name = "sh_address";
            this.sh_address.ReadOnly = true;
            this.sh_address.Width = 200;
            // 
            // bImport
            // 
            this.bImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bImport.Location = new System.Drawing.Point(651, 429);
            this.bImport.Name = "bImport";
            this.bImport.Size = new System.Drawing.Size(201, 23);
            this.bImport.TabIndex = 2;
            this.bImport.Text = "Імпортувати дані в поточний реєстр";
            this.bImport.UseVisualStyleBackColor = true;
            this.bImport.Click += new System.EventHandler(this.bImport_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bOk.Location = new System.Drawing.Point(790, 467);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "Закрити";
            this.bOk.UseVisualStyleBackColor = true;
            // 
            // fShareholdersCompare
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bOk;
            this.ClientSize = new System.Drawing.Size(874, 502);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.bOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(890, 540);
            this.Name = "fShareholdersCompare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Імпорт адрес акціонерів з попереднього переліку";
            this.Shown += new System.EventHandler(this.fShareholdersCompare_Shown);
            this.cmsShareholdersCompare.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShareholdersCompare)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsShareholdersCompare;
        private System.Windows.Forms.ToolStripMenuItem smiImport;
        private System.Windows.Forms.ToolStripMenuItem smiEdit;
        private System.Windows.Forms.ToolStripMenuItem smiDelete;
        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.DataGridView dgvShareholdersCompare;
        private System.Windows.Forms.Button bImport;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn old_sh_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn old_sh_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn old_sh_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_address;
        private System.Windows.Forms.Button bSelectAll;
    }
}
