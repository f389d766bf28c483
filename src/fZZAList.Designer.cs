namespace PrireVia
{
    partial class fZZAList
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
            this.bOpen = new System.Windows.Forms.Button();
            this.dgvZZA = new System.Windows.Forms.DataGridView();
            this.zza_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zza_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zza_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zza_type1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zza_type2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zza_town = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zza_street = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zza_reestr_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsZZA = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.bOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZZA)).BeginInit();
            this.cmsZZA.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.bOpen);
            this.groupBox1.Controls.Add(this.dgvZZA);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 383);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // bOpen
            // 
            this.bOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOpen.Enabled = false;
            this.bOpen.Location = new System.Drawing.Point(617, 354);
            this.bOpen.Name = "bOpen";
            this.bOpen.Size = new System.Drawing.Size(78, 23);
            this.bOpen.TabIndex = 1;
            this.bOpen.Text = "Відкрити";
            this.bOpen.UseVisualStyleBackColor = true;
            this.bOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // dgvZZA
            // 
            this.dgvZZA.AllowUserToAddRows = false;
            this.dgvZZA.AllowUserToDeleteRows = false;
            this.dgvZZA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZZA.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvZZA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZZA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zza_id,
            this.zza_date,
            this.zza_time,
            this.zza_type1,
            this.zza_type2,
            this.zza_town,
            this.zza_street,
            this.zza_reestr_date});
            this.dgvZZA.ContextMenuStrip = this.cmsZZA;
            this.dgvZZA.Location = new System.Drawing.Point(6, 12);
            this.dgvZZA.Name = "dgvZZA";
            this.dgvZZA.ReadOnly = true;
            this.dgvZZA.RowHeadersWidth = 20;
            this.dgvZZA.Size = new System.Drawing.Size(689, 336);
            this.dgvZZA.TabIndex = 0;
            this.dgvZZA.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZZA_CellDoubleClick);
            // 
            // zza_id
            // 
            this.zza_id.HeaderText = "zza_id";
            this.zza_id.Name = "zza_id";
            this.zza_id.ReadOnly = true;
            this.zza_id.Visible = false;
            // 
            // zza_date
            // 
            this.zza_date.HeaderText = "Дата проведення";
            this.zza_date.Name = "zza_date";
            this.zza_date.ReadOnly = true;
            // 
            // zza_time
            // 
            this.zza_time.HeaderText = "Час проведення";
            this.zza_time.Name = "zza_time";
            this.zza_time.ReadOnly = true;
            // 
            // zza_type1
            // 
            this.zza_type1.HeaderText = "Тип зборів";
            this.zza_type1.Name = "zza_type1";
            this.zza_type1.ReadOnly = true;
            // 
            // zza_type2
            // 
            this.zza_type2.HeaderText = "Вид зборів";
            this.zza_type2.Name = "zza_type2";
            this.zza_type2.ReadOnly = true;
            // 
            // zza_town
            // 
            this.zza_town.HeaderText = "Населений пункт";
            this.zza_town.Name = "zza_town";
            this.zza_town.ReadOnly = true;
            // 
            // zza_street
            // 
            this.zza_street.HeaderText = "Вулиця, будинок, кімната";
            this.zza_street.Name = "zza_street";
            this.zza_street.ReadOnly = true;
            // 
            // zza_reestr_date
            // 
            this.zza_reestr_date.HeaderText = "Дата складення переліку акціонерів";
            this.zza_reestr_date.Name = "zza_reestr_date";
            this.zza_reestr_date.ReadOnly = true;
            // 
            // cmsZZA
            // 
            this.cmsZZA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiOpen});
            this.cmsZZA.Name = "cmsZZA";
            this.cmsZZA.Size = new System.Drawing.Size(154, 48);
            // 
            // smiOpen
            // 
            this.smiOpen.Enabled = false;
            this.smiOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiOpen.Name = "smiOpen";
            this.smiOpen.Size = new System.Drawing.Size(153, 22);
            this.smiOpen.Text = "Відкрити...";
            this.smiOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.Location = new System.Drawing.Point(633, 392);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "Закрити";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // fZZAList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(713, 421);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bOk);
            this.MinimumSize = new System.Drawing.Size(721, 455);
            this.Name = "fZZAList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Загальні збори акціонерів";
            this.Activated += new System.EventHandler(this.fZZAList_Activated);
            this.Shown += new System.EventHandler(this.fZZAList_Activated);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZZA)).EndInit();
            this.cmsZZA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bOpen;
        private System.Windows.Forms.DataGridView dgvZZA;
        private System.Windows.Forms.DataGridViewTextBoxColumn zza_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn zza_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn zza_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn zza_type1;
        private System.Windows.Forms.DataGridViewTextBoxColumn zza_type2;
        private System.Windows.Forms.DataGridViewTextBoxColumn zza_town;
        private System.Windows.Forms.DataGridViewTextBoxColumn zza_street;
        private System.Windows.Forms.DataGridViewTextBoxColumn zza_reestr_date;
        private System.Windows.Forms.ContextMenuStrip cmsZZA;
        private System.Windows.Forms.ToolStripMenuItem smiOpen;
        private System.Windows.Forms.Button bOk;
    }
}
