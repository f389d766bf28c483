namespace PrireVia
{
    partial class fIllegalBulletinList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bDelete = new System.Windows.Forms.Button();
            this.bEdit = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.dgvIllegalBulletins = new System.Windows.Forms.DataGridView();
            this.ib_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_kl_share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ibr_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsIllegalBulletins = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIllegalBulletins)).BeginInit();
            this.cmsIllegalBulletins.SuspendLayout();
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
            this.groupBox1.Controls.Add(this.dgvIllegalBulletins);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // bDelete
            // 
            this.bDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDelete.Location = new System.Drawing.Point(539, 291);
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
            this.bEdit.Location = new System.Drawing.Point(458, 291);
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
            this.bAdd.Location = new System.Drawing.Point(377, 291);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(75, 23);
            this.bAdd.TabIndex = 1;
            this.bAdd.Text = "Додати";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // dgvIllegalBulletins
            // 
            this.dgvIllegalBulletins.AllowUserToAddRows = false;
            this.dgvIllegalBulletins.AllowUserToDeleteRows = false;
            this.dgvIllegalBulletins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIllegalBulletins.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIllegalBulletins.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIllegalBulletins.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ib_id,
            this.b_num,
            this.sh_name,
            this.sr_kl_share,
            this.ibr_text});
            this.dgvIllegalBulletins.ContextMenuStrip = this.cmsIllegalBulletins;
            this.dgvIllegalBulletins.Location = new System.Drawing.Point(6, 12);
            this.dgvIllegalBulletins.MultiSelect = false;
            this.dgvIllegalBulletins.Name = "dgvIllegalBulletins";
            this.dgvIllegalBulletins.ReadOnly = true;
            this.dgvIllegalBulletins.RowHeadersWidth = 20;
            this.dgvIllegalBulletins.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIllegalBulletins.Size = new System.Drawing.Size(608, 273);
            this.dgvIllegalBulletins.TabIndex = 0;
            this.dgvIllegalBulletins.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIllegalBulletins_CellDoubleClick);
            // 
            // ib_id
            // 
            this.ib_id.HeaderText = "ib_id";
            this.ib_id.Name = "ib_id";
            this.ib_id.ReadOnly = true;
            this.ib_id.Visible = false;
            // 
            // b_num
            // 
            this.b_num.HeaderText = "№ бюлетеня";
            this.b_num.Name = "b_num";
            this.b_num.ReadOnly = true;
            this.b_num.Width = 70;
            // 
            // sh_name
            // 
            this.sh_name.HeaderText = "Акціонер";
            this.sh_name.Name = "sh_name";
            this.sh_name.ReadOnly = true;
            this.sh_name.Width = 220;
            // 
            // sr_kl_share
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sr_kl_share.DefaultCellStyle = dataGridViewCellStyle2;
            this.sr_kl_share.HeaderText = "Кількість голосів";
            this.sr_kl_share.Name = "sr_kl_share";
            this.sr_kl_share.ReadOnly = true;
            this.sr_kl_share.Width = 90;
            // 
            // ibr_text
            // 
            this.ibr_text.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ibr_text.HeaderText = "Причина";
            this.ibr_text.Name = "ibr_text";
            this.ibr_text.ReadOnly = true;
            // 
            // cmsIllegalBulletins
            // 
            this.cmsIllegalBulletins.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAdd,
            this.smiEdit,
            this.smiDelete});
            this.cmsIllegalBulletins.Name = "cmsIllegalBulletins";
            this.cmsIllegalBulletins.Size = new System.Drawing.Size(154, 70);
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
            this.bOk.Location = new System.Drawing.Point(552, 329);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "Закрити";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // fIllegalBulletinList
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bOk;
            this.ClientSize = new System.Drawing.Size(634, 358);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bOk);
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "fIllegalBulletinList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Невраховані бюлетені";
            this.Shown += new System.EventHandler(this.fIllegalBulletinList_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIllegalBulletins)).EndInit();
            this.cmsIllegalBulletins.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bEdit;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.DataGridView dgvIllegalBulletins;
        private System.Windows.Forms.DataGridViewTextBoxColumn ib_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sr_kl_share;
        private System.Windows.Forms.DataGridViewTextBoxColumn ibr_text;
        private System.Windows.Forms.ContextMenuStrip cmsIllegalBulletins;
        private System.Windows.Forms.ToolStripMenuItem smiAdd;
        private System.Windows.Forms.ToolStripMenuItem smiEdit;
        private System.Windows.Forms.ToolStripMenuItem smiDelete;
        private System.Windows.Forms.Button bOk;
    }
}
