namespace PrireVia
{
    partial class fCommissionMember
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lCm_pib = new System.Windows.Forms.Label();
            this.cm_pib = new System.Windows.Forms.TextBox();
            this.lCm_position = new System.Windows.Forms.Label();
            this.cm_position = new System.Windows.Forms.TextBox();
            this.lCm_company = new System.Windows.Forms.Label();
            this.cm_company = new System.Windows.Forms.TextBox();
            this.lCm_temp_count_commission_position = new System.Windows.Forms.Label();
            this.cm_temp_count_commission_position = new System.Windows.Forms.TextBox();
            this.cm_is_head = new System.Windows.Forms.CheckBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lCm_pib);
            this.groupBox1.Controls.Add(this.cm_pib);
            this.groupBox1.Controls.Add(this.lCm_position);
            this.groupBox1.Controls.Add(this.cm_position);
            this.groupBox1.Controls.Add(this.lCm_company);
            this.groupBox1.Controls.Add(this.cm_company);
            this.groupBox1.Controls.Add(this.lCm_temp_count_commission_position);
            this.groupBox1.Controls.Add(this.cm_temp_count_commission_position);
            this.groupBox1.Controls.Add(this.cm_is_head);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(466, 212);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lCm_pib
            // 
            this.lCm_pib.AutoSize = true;
            this.lCm_pib.Location = new System.Drawing.Point(6, 16);
            this.lCm_pib.Name = "lCm_pib";
            this.lCm_pib.Size = new System.Drawing.Size(155, 13);
            this.lCm_pib.TabIndex = 0;
            this.lCm_pib.Text = "Прізвище, ім\'я, по батькові";
            // 
            // cm_pib
            // 
            this.cm_pib.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cm_pib.Location = new System.Drawing.Point(6, 32);
            this.cm_pib.Name = "cm_pib";
            this.cm_pib.Size = new System.Drawing.Size(454, 20);
            this.cm_pib.TabIndex = 1;
            this.cm_pib.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // lCm_position
            // 
            this.lCm_position.AutoSize = true;
            this.lCm_position.Location = new System.Drawing.Point(6, 58);
            this.lCm_position.Name = "lCm_position";
            this.lCm_position.Size = new System.Drawing.Size(45, 13);
            this.lCm_position.TabIndex = 2;
            this.lCm_position.Text = "Посада";
            // 
            // cm_position
            // 
            this.cm_position.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cm_position.Location = new System.Drawing.Point(6, 74);
            this.cm_position.Name = "cm_position";
            this.cm_position.Size = new System.Drawing.Size(454, 20);
            this.cm_position.TabIndex = 3;
            this.cm_position.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // lCm_company
            // 
            this.lCm_company.AutoSize = true;
            this.lCm_company.Location = new System.Drawing.Point(6, 100);
            this.lCm_company.Name = "lCm_company";
            this.lCm_company.Size = new System.Drawing.Size(77, 13);
            this.lCm_company.TabIndex = 4;
            this.lCm_company.Text = "Місце роботи";
            // 
            // cm_company
            // 
            this.cm_company.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cm_company.Location = new System.Drawing.Point(6, 116);
            this.cm_company.Name = "cm_company";
            this.cm_company.Size = new System.Drawing.Size(454, 20);
            this.cm_company.TabIndex = 5;
            this.cm_company.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // lCm_temp_count_commission_position
            // 
            this.lCm_temp_count_commission_position.AutoSize = true;
            this.lCm_temp_count_commission_position.Location = new System.Drawing.Point(6, 142);
            this.lCm_temp_count_commission_position.Name = "lCm_temp_count_commission_position";
            this.lCm_temp_count_commission_position.Size = new System.Drawing.Size(380, 13);
            this.lCm_temp_count_commission_position.TabIndex = 6;
            this.lCm_temp_count_commission_position.Text = "Посада в органі, що виконує повноваження тимчасової лічильної комісії";
            // 
            // cm_temp_count_commission_position
            // 
            this.cm_temp_count_commission_position.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cm_temp_count_commission_position.Location = new System.Drawing.Point(6, 158);
            this.cm_temp_count_commission_position.Name = "cm_temp_count_commission_position";
            this.cm_temp_count_commission_position.Size = new System.Drawing.Size(454, 20);
            this.cm_temp_count_commission_position.TabIndex = 7;
            this.cm_temp_count_commission_position.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // cm_is_head
            // 
            this.cm_is_head.AutoSize = true;
            this.cm_is_head.Location = new System.Drawing.Point(6, 186);
            this.cm_is_head.Name = "cm_is_head";
            this.cm_is_head.Size = new System.Drawing.Size(104, 17);
            this.cm_is_head.TabIndex = 8;
            this.cm_is_head.Text = "Голова комісії";
            this.cm_is_head.UseVisualStyleBackColor = true;
            this.cm_is_head.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(314, 221);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 1;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(398, 221);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fCommissionMember
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(480, 250);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCommissionMember";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Член комісії";
            this.Load += new System.EventHandler(this.fCommissionMember_Load);
            this.Shown += new System.EventHandler(this.fCommissionMember_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lCm_pib;
        private System.Windows.Forms.TextBox cm_pib;
        private System.Windows.Forms.Label lCm_position;
        private System.Windows.Forms.TextBox cm_position;
        private System.Windows.Forms.Label lCm_company;
        private System.Windows.Forms.TextBox cm_company;
        private System.Windows.Forms.Label lCm_temp_count_commission_position;
        private System.Windows.Forms.TextBox cm_temp_count_commission_position;
        private System.Windows.Forms.CheckBox cm_is_head;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
