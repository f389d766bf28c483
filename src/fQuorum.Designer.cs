namespace PrireVia
{
    partial class fQuorum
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
            this.q_is_cumulative = new System.Windows.Forms.CheckBox();
            this.q_percent_from = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.q_percent = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.q_percent)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.q_is_cumulative);
            this.groupBox1.Controls.Add(this.q_percent_from);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.q_percent);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 96);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Рішення приймається більш як";
            // 
            // q_percent
            // 
            this.q_percent.Location = new System.Drawing.Point(178, 17);
            this.q_percent.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.q_percent.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.q_percent.Name = "q_percent";
            this.q_percent.Size = new System.Drawing.Size(45, 20);
            this.q_percent.TabIndex = 1;
            this.q_percent.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(229, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "% голосів";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "від";
            // 
            // q_percent_from
            // 
            this.q_percent_from.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.q_percent_from.FormattingEnabled = true;
            this.q_percent_from.Items.AddRange(new object[] {
            "кількості голосів акціонерів, які зареєструвалися для участі у загальних зборах",
            "загальної кількості голосів акціонерів"});
            this.q_percent_from.Location = new System.Drawing.Point(31, 43);
            this.q_percent_from.Name = "q_percent_from";
            this.q_percent_from.Size = new System.Drawing.Size(493, 21);
            this.q_percent_from.TabIndex = 4;
            // 
            // q_is_cumulative
            // 
            this.q_is_cumulative.AutoSize = true;
            this.q_is_cumulative.Location = new System.Drawing.Point(9, 72);
            this.q_is_cumulative.Name = "q_is_cumulative";
            this.q_is_cumulative.Size = new System.Drawing.Size(165, 17);
            this.q_is_cumulative.TabIndex = 5;
            this.q_is_cumulative.Text = "Кумулятивне голосування";
            this.q_is_cumulative.UseVisualStyleBackColor = true;
            this.q_is_cumulative.CheckedChanged += new System.EventHandler(this.q_is_cumulative_CheckedChanged);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(378, 105);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 1;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(462, 105);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fQuorum
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(544, 135);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fQuorum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Кількість голосів, необхідна для прийняття рішення";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.q_percent)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown q_percent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox q_percent_from;
        private System.Windows.Forms.CheckBox q_is_cumulative;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
