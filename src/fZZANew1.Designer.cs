namespace PrireVia
{
    partial class fZZANew1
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
            this.label3 = new System.Windows.Forms.Label();
            this.zza_date = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.zza_time = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.zza_register_start = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.zza_register_end = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.zza_town = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.zza_street = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.zza_type1 = new System.Windows.Forms.ComboBox();
            this.zza_type2 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.zza_reestr_date = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.zza_decision_date = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.zza_initiator = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.zza_who_decided = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.zza_initiator_comment = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.zza_reason = new System.Windows.Forms.TextBox();
            this.bCancel = new System.Windows.Forms.Button();
            this.bNext = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.zza_date);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.zza_time);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.zza_register_start);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.zza_register_end);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.zza_town);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.zza_street);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.zza_type1);
            this.groupBox1.Controls.Add(this.zza_type2);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.zza_reestr_date);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 172);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Проведення ЗЗА";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Дата проведення";
            // 
            // zza_date
            // 
            this.zza_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.zza_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.zza_date.Location = new System.Drawing.Point(125, 19);
            this.zza_date.Name = "zza_date";
            this.zza_date.ShowCheckBox = true;
            this.zza_date.Size = new System.Drawing.Size(102, 20);
            this.zza_date.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Час проведення";
            // 
            // zza_time
            // 
            this.zza_time.CustomFormat = "HH:mm";
            this.zza_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_time.Location = new System.Drawing.Point(125, 44);
            this.zza_time.Name = "zza_time";
            this.zza_time.ShowCheckBox = true;
            this.zza_time.ShowUpDown = true;
            this.zza_time.Size = new System.Drawing.Size(88, 20);
            this.zza_time.TabIndex = 3;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(244, 47);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 13);
            this.label29.TabIndex = 4;
            this.label29.Text = "Реєстрація:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(312, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "початок";
            // 
            // zza_register_start
            // 
            this.zza_register_start.CustomFormat = "HH:mm";
            this.zza_register_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_register_start.Location = new System.Drawing.Point(362, 44);
            this.zza_register_start.Name = "zza_register_start";
            this.zza_register_start.ShowCheckBox = true;
            this.zza_register_start.ShowUpDown = true;
            this.zza_register_start.Size = new System.Drawing.Size(88, 20);
            this.zza_register_start.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(457, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "закінчення";
            // 
            // zza_register_end
            // 
            this.zza_register_end.CustomFormat = "HH:mm";
            this.zza_register_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_register_end.Location = new System.Drawing.Point(525, 44);
            this.zza_register_end.Name = "zza_register_end";
            this.zza_register_end.ShowCheckBox = true;
            this.zza_register_end.ShowUpDown = true;
            this.zza_register_end.Size = new System.Drawing.Size(88, 20);
            this.zza_register_end.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Місце проведення:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(122, 72);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(180, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "Населений пункт (район, область)";
            // 
            // zza_town
            // 
            this.zza_town.Location = new System.Drawing.Point(309, 69);
            this.zza_town.Name = "zza_town";
            this.zza_town.Size = new System.Drawing.Size(386, 20);
            this.zza_town.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(122, 97);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(135, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Вулиця, будинок, кімната";
            // 
            // zza_street
            // 
            this.zza_street.Location = new System.Drawing.Point(309, 94);
            this.zza_street.Name = "zza_street";
            this.zza_street.Size = new System.Drawing.Size(386, 20);
            this.zza_street.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Тип зборів";
            // 
            // zza_type1
            // 
            this.zza_type1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_type1.FormattingEnabled = true;
            this.zza_type1.Location = new System.Drawing.Point(125, 119);
            this.zza_type1.Name = "zza_type1";
            this.zza_type1.Size = new System.Drawing.Size(177, 21);
            this.zza_type1.TabIndex = 15;
            this.zza_type1.SelectedIndexChanged += new System.EventHandler(this.zza_type1_TextChanged);
            // 
            // zza_type2
            // 
            this.zza_type2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_type2.FormattingEnabled = true;
            this.zza_type2.Location = new System.Drawing.Point(309, 119);
            this.zza_type2.Name = "zza_type2";
            this.zza_type2.Size = new System.Drawing.Size(177, 21);
            this.zza_type2.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 148);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(441, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "Дата складення переліку осіб, які мають право на участь у ЗЗА, станом на 24 годи" +
                "ну";
            // 
            // zza_reestr_date
            // 
            this.zza_reestr_date.Checked = false;
            this.zza_reestr_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.zza_reestr_date.Location = new System.Drawing.Point(453, 145);
            this.zza_reestr_date.Name = "zza_reestr_date";
            this.zza_reestr_date.ShowCheckBox = true;
            this.zza_reestr_date.Size = new System.Drawing.Size(102, 20);
            this.zza_reestr_date.TabIndex = 18;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.zza_decision_date);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.zza_initiator);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.zza_who_decided);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.zza_initiator_comment);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.zza_reason);
            this.groupBox2.Location = new System.Drawing.Point(7, 178);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(701, 146);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Скликання ЗЗА";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата прийняття рішення про скликання ЗЗА";
            // 
            // zza_decision_date
            // 
            this.zza_decision_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.zza_decision_date.Location = new System.Drawing.Point(245, 19);
            this.zza_decision_date.Name = "zza_decision_date";
            this.zza_decision_date.ShowCheckBox = true;
            this.zza_decision_date.Size = new System.Drawing.Size(96, 20);
            this.zza_decision_date.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Особа, яка ініціювала скликання";
            // 
            // zza_initiator
            // 
            this.zza_initiator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_initiator.FormattingEnabled = true;
            this.zza_initiator.Location = new System.Drawing.Point(245, 44);
            this.zza_initiator.Name = "zza_initiator";
            this.zza_initiator.Size = new System.Drawing.Size(200, 21);
            this.zza_initiator.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 72);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(235, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Особа, яка прийняла рішення про скликання";
            // 
            // zza_who_decided
            // 
            this.zza_who_decided.Location = new System.Drawing.Point(245, 69);
            this.zza_who_decided.Name = "zza_who_decided";
            this.zza_who_decided.Size = new System.Drawing.Size(450, 20);
            this.zza_who_decided.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 97);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Примітки";
            // 
            // zza_initiator_comment
            // 
            this.zza_initiator_comment.Location = new System.Drawing.Point(245, 94);
            this.zza_initiator_comment.Name = "zza_initiator_comment";
            this.zza_initiator_comment.Size = new System.Drawing.Size(450, 20);
            this.zza_initiator_comment.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Причина скликання";
            // 
            // zza_reason
            // 
            this.zza_reason.Location = new System.Drawing.Point(245, 119);
            this.zza_reason.Name = "zza_reason";
            this.zza_reason.Size = new System.Drawing.Size(450, 20);
            this.zza_reason.TabIndex = 9;
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(552, 330);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Скасувати";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bNext
            // 
            this.bNext.Location = new System.Drawing.Point(633, 330);
            this.bNext.Name = "bNext";
            this.bNext.Size = new System.Drawing.Size(75, 23);
            this.bNext.TabIndex = 2;
            this.bNext.Text = "Далі >";
            this.bNext.UseVisualStyleBackColor = true;
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            // 
            // fZZANew1
            // 
            this.AcceptButton = this.bNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(713, 359);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bNext);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fZZANew1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Створення нових ЗЗА: Проведення та скликання ЗЗА (сторінки 1-2 з 4)";
            this.Load += new System.EventHandler(this.fZZANew1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker zza_date;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker zza_time;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker zza_register_start;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker zza_register_end;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox zza_town;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox zza_street;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox zza_type1;
        private System.Windows.Forms.ComboBox zza_type2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker zza_reestr_date;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker zza_decision_date;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox zza_initiator;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox zza_who_decided;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox zza_initiator_comment;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox zza_reason;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bNext;
    }
}
