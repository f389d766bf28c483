namespace PrireVia
{
    partial class fCountCommissionList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bDelete = new System.Windows.Forms.Button();
            this.bEdit = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.dgvCommissionMember = new System.Windows.Forms.DataGridView();
            this.cm_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cm_pib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cm_is_head_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionMember)).BeginInit();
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
            this.groupBox1.Controls.Add(this.dgvCommissionMember);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 246);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // bDelete
            // 
            this.bDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDelete.Enabled = false;
            this.bDelete.Location = new System.Drawing.Point(366, 217);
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
            this.bEdit.Enabled = false;
            this.bEdit.Location = new System.Drawing.Point(285, 217);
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
            this.bAdd.Location = new System.Drawing.Point(204, 217);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(75, 23);
            this.bAdd.TabIndex = 1;
            this.bAdd.Text = "Додати";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // dgvCommissionMember
            // 
            this.dgvCommissionMember.AllowUserToAddRows = false;
            this.dgvCommissionMember.AllowUserToDeleteRows = false;
            this.dgvCommissionMember.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCommissionMember.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCommissionMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommissionMember.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cm_id,
            this.cm_pib,
            this.cm_is_head_text});
            this.dgvCommissionMember.Location = new System.Drawing.Point(6, 12);
            this.dgvCommissionMember.Name = "dgvCommissionMember";
            this.dgvCommissionMember.ReadOnly = true;
            this.dgvCommissionMember.RowHeadersWidth = 20;
            this.dgvCommissionMember.Size = new System.Drawing.Size(435, 199);
            this.dgvCommissionMember.TabIndex = 0;
            this.dgvCommissionMember.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommissionMember_CellDoubleClick);
            // 
            // cm_id
            // 
            this.cm_id.HeaderText = "cm_id";
            this.cm_id.Name = "cm_id";
            this.cm_id.ReadOnly = true;
            this.cm_id.Visible = false;
            // 
            // cm_pib
            // 
            this.cm_pib.HeaderText = "Прізвище, ім\'я, по батькові";
            this.cm_pib.Name = "cm_pib";
            this.cm_pib.ReadOnly = true;
            // 
            // cm_is_head_text
            // 
            this.cm_is_head_text.HeaderText = "Є головою Комісії";
            this.cm_is_head_text.Name = "cm_is_head_text";
            this.cm_is_head_text.ReadOnly = true;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(379, 255);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 1;
            this.bClose.Text = "Закрити";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // fCountCommissionList
            // 
            this.AcceptButton = this.bClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(461, 284);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bClose);
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "fCountCommissionList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Склад лічильної комісії";
            this.Shown += new System.EventHandler(this.fCountCommissionList_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionMember)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bEdit;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.DataGridView dgvCommissionMember;
        private System.Windows.Forms.DataGridViewTextBoxColumn cm_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cm_pib;
        private System.Windows.Forms.DataGridViewTextBoxColumn cm_is_head_text;
        private System.Windows.Forms.Button bClose;
    }
}
