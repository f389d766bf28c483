namespace PrireVia
{
    partial class fOrganList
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bDelete = new System.Windows.Forms.Button();
            this.bEdit = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.dgvOrgans = new System.Windows.Forms.DataGridView();
            this.o_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_ps_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_is_active_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsOrgans = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrgans)).BeginInit();
            this.cmsOrgans.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.bDelete);
            this.groupBox1.Controls.Add(this.bEdit);
            this.groupBox1.Controls.Add(this.bAdd);
            this.groupBox1.Controls.Add(this.dgvOrgans);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 246);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // bDelete
            // 
            this.bDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDelete.Location = new System.Drawing.Point(376, 217);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 3;
            this.bDelete.Text = "Видалити";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bEdit
            // 
            this.bEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEdit.Location = new System.Drawing.Point(295, 217);
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(75, 23);
            this.bEdit.TabIndex = 2;
            this.bEdit.Text = "Редагувати";
            this.bEdit.UseVisualStyleBackColor = true;
            this.bEdit.Click += new System.EventHandler(this.bEdit_Click);
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAdd.Location = new System.Drawing.Point(214, 217);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(75, 23);
            this.bAdd.TabIndex = 1;
            this.bAdd.Text = "Додати";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // dgvOrgans
            // 
            this.dgvOrgans.AllowUserToAddRows = false;
            this.dgvOrgans.AllowUserToDeleteRows = false;
            this.dgvOrgans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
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
            this.dgvOrgans.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvOrgans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrgans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.o_id,
            this.o_name,
            this.o_ps_count,
            this.o_is_active_text});
            this.dgvOrgans.ContextMenuStrip = this.cmsOrgans;
            this.dgvOrgans.Location = new System.Drawing.Point(6, 12);
            this.dgvOrgans.MultiSelect = false;
            this.dgvOrgans.Name = "dgvOrgans";
            this.dgvOrgans.ReadOnly = true;
            this.dgvOrgans.RowHeadersWidth = 20;
            this.dgvOrgans.Size = new System.Drawing.Size(445, 199);
            this.dgvOrgans.TabIndex = 0;
            this.dgvOrgans.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrgans_CellDoubleClick);
            // 
            // o_id
            // 
            this.o_id.HeaderText = "o_id";
            this.o_id.Name = "o_id";
            this.o_id.ReadOnly = true;
            this.o_id.Visible = false;
            // 
            // o_name
            // 
            this.o_name.HeaderText = "Найменування органу управління";
            this.o_name.Name = "o_name";
            this.o_name.ReadOnly = true;
            // 
            // o_ps_count
            // 
            this.o_ps_count.HeaderText = "Кількість членів";
            this.o_ps_count.Name = "o_ps_count";
            this.o_ps_count.ReadOnly = true;
            // 
            // o_is_active_text
            // 
            this.o_is_active_text.HeaderText = "Діючий";
            this.o_is_active_text.Name = "o_is_active_text";
            this.o_is_active_text.ReadOnly = true;
            // 
            // cmsOrgans
            // 
            this.cmsOrgans.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAdd,
            this.smiEdit,
            this.smiDelete});
            this.cmsOrgans.Name = "cmsOrgans";
            this.cmsOrgans.Size = new System.Drawing.Size(154, 70);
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
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bOk.Location = new System.Drawing.Point(389, 255);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "Закрити";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // fOrganList
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bOk;
            this.ClientSize = new System.Drawing.Size(469, 284);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bOk);
            this.MinimumSize = new System.Drawing.Size(477, 318);
            this.Name = "fOrganList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Органи управління Товариством";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrgans)).EndInit();
            this.cmsOrgans.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bEdit;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.DataGridView dgvOrgans;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_ps_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_is_active_text;
        private System.Windows.Forms.ContextMenuStrip cmsOrgans;
        private System.Windows.Forms.ToolStripMenuItem smiAdd;
        private System.Windows.Forms.ToolStripMenuItem smiEdit;
        private System.Windows.Forms.ToolStripMenuItem smiDelete;
        private System.Windows.Forms.Button bOk;
    }
}
