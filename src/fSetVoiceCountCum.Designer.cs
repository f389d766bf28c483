namespace PrireVia
{
    partial class fSetVoiceCountCum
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sa_text_num = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sh_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sr_votes = new System.Windows.Forms.TextBox();
            this.dgvCandidates = new System.Windows.Forms.DataGridView();
            this.cum_ad_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cum_ad_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cum_adr_positive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCandidates)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.sa_text_num);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sh_name);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.sr_votes);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 133);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Питання порядку денного";
            // 
            // sa_text_num
            // 
            this.sa_text_num.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sa_text_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sa_text_num.Location = new System.Drawing.Point(107, 19);
            this.sa_text_num.Multiline = true;
            this.sa_text_num.Name = "sa_text_num";
            this.sa_text_num.ReadOnly = true;
            this.sa_text_num.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sa_text_num.Size = new System.Drawing.Size(405, 53);
            this.sa_text_num.TabIndex = 1;
            this.sa_text_num.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Акціонер";
            // 
            // sh_name
            // 
            this.sh_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sh_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sh_name.Location = new System.Drawing.Point(107, 78);
            this.sh_name.Name = "sh_name";
            this.sh_name.ReadOnly = true;
            this.sh_name.Size = new System.Drawing.Size(405, 20);
            this.sh_name.TabIndex = 3;
            this.sh_name.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Кількість голосів";
            // 
            // sr_votes
            // 
            this.sr_votes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sr_votes.Location = new System.Drawing.Point(107, 104);
            this.sr_votes.Name = "sr_votes";
            this.sr_votes.ReadOnly = true;
            this.sr_votes.Size = new System.Drawing.Size(150, 20);
            this.sr_votes.TabIndex = 5;
            this.sr_votes.TabStop = false;
            this.sr_votes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgvCandidates
            // 
            this.dgvCandidates.AllowUserToAddRows = false;
            this.dgvCandidates.AllowUserToDeleteRows = false;
            this.dgvCandidates.AllowUserToResizeRows = false;
            this.dgvCandidates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCandidates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCandidates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCandidates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCandidates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cum_ad_id,
            this.cum_ad_text,
            this.cum_adr_positive});
            this.dgvCandidates.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dgvCandidates.Location = new System.Drawing.Point(7, 142);
            this.dgvCandidates.MultiSelect = false;
            this.dgvCandidates.Name = "dgvCandidates";
            this.dgvCandidates.RowHeadersWidth = 20;
            this.dgvCandidates.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCandidates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCandidates.Size = new System.Drawing.Size(520, 220);
            this.dgvCandidates.TabIndex = 1;
            this.dgvCandidates.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCandidates_EditingControlShowing);
            // 
            // cum_ad_id
            // 
            this.cum_ad_id.HeaderText = "cum_ad_id";
            this.cum_ad_id.Name = "cum_ad_id";
            this.cum_ad_id.ReadOnly = true;
            this.cum_ad_id.Visible = false;
            // 
            // cum_ad_text
            // 
            this.cum_ad_text.HeaderText = "Кандидат";
            this.cum_ad_text.Name = "cum_ad_text";
            this.cum_ad_text.ReadOnly = true;
            this.cum_ad_text.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cum_ad_text.Width = 360;
            // 
            // cum_adr_positive
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cum_adr_positive.DefaultCellStyle = dataGridViewCellStyle2;
            this.cum_adr_positive.HeaderText = "Кількість голосів";
            this.cum_adr_positive.Name = "cum_adr_positive";
            this.cum_adr_positive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cum_adr_positive.Width = 130;
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Location = new System.Drawing.Point(368, 368);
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
            this.bCancel.Location = new System.Drawing.Point(452, 368);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fSetVoiceCountCum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(534, 398);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvCandidates);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 436);
            this.Name = "fSetVoiceCountCum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Результати кумулятивного голосування";
            this.Shown += new System.EventHandler(this.fSetVoiceCountCum_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSetVoiceCountCum_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCandidates)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox sa_text_num;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sh_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox sr_votes;
        private System.Windows.Forms.DataGridView dgvCandidates;
        private System.Windows.Forms.DataGridViewTextBoxColumn cum_ad_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cum_ad_text;
        private System.Windows.Forms.DataGridViewTextBoxColumn cum_adr_positive;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
