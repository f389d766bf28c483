namespace PrireVia
{
    partial class fEmitentList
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvEmitents = new System.Windows.Forms.DataGridView();
            this.e_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e_edrpou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSelect = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmitents)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvEmitents);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(528, 246);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgvEmitents
            // 
            this.dgvEmitents.AllowUserToAddRows = false;
            this.dgvEmitents.AllowUserToDeleteRows = false;
            this.dgvEmitents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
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
            this.dgvEmitents.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvEmitents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmitents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.e_id,
            this.e_edrpou,
            this.ea_name});
            this.dgvEmitents.Location = new System.Drawing.Point(6, 12);
            this.dgvEmitents.MultiSelect = false;
            this.dgvEmitents.Name = "dgvEmitents";
            this.dgvEmitents.ReadOnly = true;
            this.dgvEmitents.RowHeadersWidth = 20;
            this.dgvEmitents.Size = new System.Drawing.Size(516, 228);
            this.dgvEmitents.TabIndex = 0;
            this.dgvEmitents.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmitents_CellDoubleClick);
            // 
            // e_id
            // 
            this.e_id.HeaderText = "e_id";
            this.e_id.Name = "e_id";
            this.e_id.ReadOnly = true;
            this.e_id.Visible = false;
            // 
            // e_edrpou
            // 
            this.e_edrpou.HeaderText = "Ідентифікаційний код";
            this.e_edrpou.Name = "e_edrpou";
            this.e_edrpou.ReadOnly = true;
            // 
            // ea_name
            // 
            this.ea_name.HeaderText = "Найменування емітента";
            this.ea_name.Name = "ea_name";
            this.ea_name.ReadOnly = true;
            // 
            // bSelect
            // 
            this.bSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSelect.Location = new System.Drawing.Point(379, 255);
            this.bSelect.Name = "bSelect";
            this.bSelect.Size = new System.Drawing.Size(75, 23);
            this.bSelect.TabIndex = 1;
            this.bSelect.Text = "Обрати";
            this.bSelect.UseVisualStyleBackColor = true;
            this.bSelect.Click += new System.EventHandler(this.bSelect_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(460, 255);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fEmitentList
            // 
            this.AcceptButton = this.bSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(540, 284);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSelect);
            this.Controls.Add(this.bCancel);
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "fEmitentList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Вибір емітента";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmitents)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvEmitents;
        private System.Windows.Forms.DataGridViewTextBoxColumn e_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn e_edrpou;
        private System.Windows.Forms.DataGridViewTextBoxColumn ea_name;
        private System.Windows.Forms.Button bSelect;
        private System.Windows.Forms.Button bCancel;
    }
}
