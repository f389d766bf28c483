namespace PrireVia
{
    partial class fPhase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPhase));
            this.p_num = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bAddUser = new System.Windows.Forms.Button();
            this.p_name = new System.Windows.Forms.ComboBox();
            this.pe_reminder = new System.Windows.Forms.CheckBox();
            this.u_pib = new System.Windows.Forms.ComboBox();
            this.pe_term = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.pe_phase_ended = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.p_num)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_num
            // 
            this.p_num.Location = new System.Drawing.Point(55, 14);
            this.p_num.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.p_num.Name = "p_num";
            this.p_num.Size = new System.Drawing.Size(38, 20);
            this.p_num.TabIndex = 0;
            this.p_num.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.p_num.ValueChanged += new System.EventHandler(this.p_num_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "№";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Назва";
            // 
            // bSave
            // 
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(400, 181);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 2;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(484, 181);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click_1);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Виконавець";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bAddUser);
            this.groupBox1.Controls.Add(this.p_name);
            this.groupBox1.Controls.Add(this.pe_reminder);
            this.groupBox1.Controls.Add(this.u_pib);
            this.groupBox1.Controls.Add(this.pe_term);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.p_num);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(552, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // bAddUser
            // 
            this.bAddUser.Location = new System.Drawing.Point(468, 90);
            this.bAddUser.Name = "bAddUser";
            this.bAddUser.Size = new System.Drawing.Size(78, 23);
            this.bAddUser.TabIndex = 4;
            this.bAddUser.Tag = "access";
            this.bAddUser.Text = "Додати";
            this.bAddUser.UseVisualStyleBackColor = true;
            this.bAddUser.Click += new System.EventHandler(this.bAddUser_Click);
            // 
            // p_name
            // 
            this.p_name.FormattingEnabled = true;
            this.p_name.Location = new System.Drawing.Point(55, 39);
            this.p_name.Name = "p_name";
            this.p_name.Size = new System.Drawing.Size(491, 21);
            this.p_name.TabIndex = 1;
            // 
            // pe_reminder
            // 
            this.pe_reminder.AutoSize = true;
            this.pe_reminder.Checked = true;
            this.pe_reminder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pe_reminder.Location = new System.Drawing.Point(9, 119);
            this.pe_reminder.Name = "pe_reminder";
            this.pe_reminder.Size = new System.Drawing.Size(350, 17);
            this.pe_reminder.TabIndex = 5;
            this.pe_reminder.Text = "Надсилати виконавцю нагадування про необхідність виконання";
            this.pe_reminder.UseVisualStyleBackColor = true;
            this.pe_reminder.Visible = false;
            this.pe_reminder.CheckStateChanged += new System.EventHandler(this.p_num_ValueChanged);
            // 
            // u_pib
            // 
            this.u_pib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u_pib.FormattingEnabled = true;
            this.u_pib.Location = new System.Drawing.Point(80, 92);
            this.u_pib.Name = "u_pib";
            this.u_pib.Size = new System.Drawing.Size(382, 21);
            this.u_pib.TabIndex = 3;
            this.u_pib.SelectedIndexChanged += new System.EventHandler(this.p_num_ValueChanged);
            // 
            // pe_term
            // 
            this.pe_term.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pe_term.Location = new System.Drawing.Point(216, 66);
            this.pe_term.Name = "pe_term";
            this.pe_term.ShowCheckBox = true;
            this.pe_term.Size = new System.Drawing.Size(96, 20);
            this.pe_term.TabIndex = 2;
            this.pe_term.ValueChanged += new System.EventHandler(this.p_num_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Дата, до якої необхідно закінчити етап";
            // 
            // pe_phase_ended
            // 
            this.pe_phase_ended.Checked = false;
            this.pe_phase_ended.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pe_phase_ended.Location = new System.Drawing.Point(92, 156);
            this.pe_phase_ended.Name = "pe_phase_ended";
            this.pe_phase_ended.ShowCheckBox = true;
            this.pe_phase_ended.Size = new System.Drawing.Size(96, 20);
            this.pe_phase_ended.TabIndex = 1;
            this.pe_phase_ended.ValueChanged += new System.EventHandler(this.p_num_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Етап виконано";
            // 
            // fPhase
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(564, 213);
            this.Controls.Add(this.pe_phase_ended);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(570, 241);
            this.Name = "fPhase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Етап проведення Загальних зборів акціонерів";
            this.Shown += new System.EventHandler(this.fPhase_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.p_num)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NumericUpDown p_num;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox pe_reminder;
        private System.Windows.Forms.ComboBox u_pib;
        private System.Windows.Forms.DateTimePicker pe_term;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bAddUser;
        private System.Windows.Forms.ComboBox p_name;
        private System.Windows.Forms.DateTimePicker pe_phase_ended;
        private System.Windows.Forms.Label label4;
    }
}
