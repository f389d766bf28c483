namespace PrireVia
{
    partial class fEmitent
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.e_edrpou = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sc_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ea_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ea_name_s = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ea_name_genitive = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ea_capital = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ea_phone = new System.Windows.Forms.TextBox();
            this.ea_type = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ea_ur_post_index = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ea_ur_town = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ea_ur_street = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ea_ur_address = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ea_fiz_post_index = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ea_fiz_town = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ea_fiz_street = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ea_fiz_address = new System.Windows.Forms.TextBox();
            this.ea_can_prolong_registration = new System.Windows.Forms.CheckBox();
            this.ea_can_annul_registration = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ea_quorum_prec = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.ea_count_prec = new System.Windows.Forms.NumericUpDown();
            this.bOrgans = new System.Windows.Forms.Button();
            this.bPositions = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ea_quorum_prec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ea_count_prec)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.e_edrpou);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sc_name);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ea_name);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ea_name_s);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ea_name_genitive);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ea_capital);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.ea_phone);
            this.groupBox1.Controls.Add(this.ea_type);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Емітент";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.ea_ur_post_index);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.ea_ur_town);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ea_ur_street);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.ea_ur_address);
            this.groupBox2.Location = new System.Drawing.Point(7, 186);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(586, 100);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Місцезнаходження";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.ea_fiz_post_index);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.ea_fiz_town);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.ea_fiz_street);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.ea_fiz_address);
            this.groupBox3.Location = new System.Drawing.Point(7, 289);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(586, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Поштова адреса (якщо відрізняється від місцезнаходження)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ea_can_prolong_registration);
            this.groupBox4.Controls.Add(this.ea_can_annul_registration);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.ea_quorum_prec);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.ea_count_prec);
            this.groupBox4.Location = new System.Drawing.Point(7, 392);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(586, 96);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Реєстрація та підрахунок голосів";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Ідентифікаційний код";
            // 
            // e_edrpou
            // 
            this.e_edrpou.Location = new System.Drawing.Point(200, 19);
            this.e_edrpou.Name = "e_edrpou";
            this.e_edrpou.ReadOnly = true;
            this.e_edrpou.TabStop = false;
            this.e_edrpou.Size = new System.Drawing.Size(100, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Кількість акціонерів";
            // 
            // sc_name
            // 
            this.sc_name.Location = new System.Drawing.Point(440, 19);
            this.sc_name.Name = "sc_name";
            this.sc_name.ReadOnly = true;
            this.sc_name.TabStop = false;
            this.sc_name.Size = new System.Drawing.Size(139, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Text = "Повне найменування";
            // 
            // ea_name
            // 
            this.ea_name.Location = new System.Drawing.Point(200, 45);
            this.ea_name.Name = "ea_name";
            this.ea_name.Size = new System.Drawing.Size(379, 20);
            this.ea_name.TabIndex = 1;
            this.ea_name.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 74);
            this.label4.Name = "label4";
            this.label4.Text = "Скорочене найменування";
            // 
            // ea_name_s
            // 
            this.ea_name_s.Location = new System.Drawing.Point(200, 71);
            this.ea_name_s.Name = "ea_name_s";
            this.ea_name_s.Size = new System.Drawing.Size(379, 20);
            this.ea_name_s.TabIndex = 2;
            this.ea_name_s.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Text = "Найменування в родовому відмінку";
            // 
            // ea_name_genitive
            // 
            this.ea_name_genitive.Location = new System.Drawing.Point(200, 97);
            this.ea_name_genitive.Name = "ea_name_genitive";
            this.ea_name_genitive.Size = new System.Drawing.Size(379, 20);
            this.ea_name_genitive.TabIndex = 3;
            this.ea_name_genitive.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 126);
            this.label6.Name = "label6";
            this.label6.Text = "Статутний капітал, грн";
            // 
            // ea_capital
            // 
            this.ea_capital.Location = new System.Drawing.Point(200, 123);
            this.ea_capital.Name = "ea_capital";
            this.ea_capital.Size = new System.Drawing.Size(100, 20);
            this.ea_capital.TabIndex = 4;
            this.ea_capital.TextChanged += new System.EventHandler(this.Attribute_Changed);
            this.ea_capital.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ea_capital_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(320, 126);
            this.label7.Name = "label7";
            this.label7.Text = "Телефон";
            // 
            // ea_phone
            // 
            this.ea_phone.Location = new System.Drawing.Point(440, 123);
            this.ea_phone.Name = "ea_phone";
            this.ea_phone.Size = new System.Drawing.Size(139, 20);
            this.ea_phone.TabIndex = 5;
            this.ea_phone.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // ea_type
            // 
            this.ea_type.AutoSize = true;
            this.ea_type.Location = new System.Drawing.Point(9, 152);
            this.ea_type.Name = "ea_type";
            this.ea_type.TabIndex = 6;
            this.ea_type.Text = "Публічне акціонерне товариство";
            this.ea_type.UseVisualStyleBackColor = true;
            this.ea_type.CheckedChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Text = "Поштовий індекс";
            // 
            // ea_ur_post_index
            // 
            this.ea_ur_post_index.Location = new System.Drawing.Point(200, 19);
            this.ea_ur_post_index.Name = "ea_ur_post_index";
            this.ea_ur_post_index.Size = new System.Drawing.Size(100, 20);
            this.ea_ur_post_index.TabIndex = 7;
            this.ea_ur_post_index.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(320, 22);
            this.label9.Name = "label9";
            this.label9.Text = "Населений пункт";
            // 
            // ea_ur_town
            // 
            this.ea_ur_town.Location = new System.Drawing.Point(440, 19);
            this.ea_ur_town.Name = "ea_ur_town";
            this.ea_ur_town.Size = new System.Drawing.Size(139, 20);
            this.ea_ur_town.TabIndex = 8;
            this.ea_ur_town.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 48);
            this.label10.Name = "label10";
            this.label10.Text = "Вулиця, будинок";
            // 
            // ea_ur_street
            // 
            this.ea_ur_street.Location = new System.Drawing.Point(200, 45);
            this.ea_ur_street.Name = "ea_ur_street";
            this.ea_ur_street.Size = new System.Drawing.Size(379, 20);
            this.ea_ur_street.TabIndex = 9;
            this.ea_ur_street.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 74);
            this.label11.Name = "label11";
            this.label11.Text = "Адреса повністю";
            // 
            // ea_ur_address
            // 
            this.ea_ur_address.Location = new System.Drawing.Point(200, 71);
            this.ea_ur_address.Name = "ea_ur_address";
            this.ea_ur_address.Size = new System.Drawing.Size(379, 20);
            this.ea_ur_address.TabIndex = 10;
            this.ea_ur_address.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Text = "Поштовий індекс";
            // 
            // ea_fiz_post_index
            // 
            this.ea_fiz_post_index.Location = new System.Drawing.Point(200, 19);
            this.ea_fiz_post_index.Name = "ea_fiz_post_index";
            this.ea_fiz_post_index.Size = new System.Drawing.Size(100, 20);
            this.ea_fiz_post_index.TabIndex = 11;
            this.ea_fiz_post_index.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(320, 22);
            this.label13.Name = "label13";
            this.label13.Text = "Населений пункт";
            // 
            // ea_fiz_town
            // 
            this.ea_fiz_town.Location = new System.Drawing.Point(440, 19);
            this.ea_fiz_town.Name = "ea_fiz_town";
            this.ea_fiz_town.Size = new System.Drawing.Size(139, 20);
            this.ea_fiz_town.TabIndex = 12;
            this.ea_fiz_town.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 48);
            this.label14.Name = "label14";
            this.label14.Text = "Вулиця, будинок";
            // 
            // ea_fiz_street
            // 
            this.ea_fiz_street.Location = new System.Drawing.Point(200, 45);
            this.ea_fiz_street.Name = "ea_fiz_street";
            this.ea_fiz_street.Size = new System.Drawing.Size(379, 20);
            this.ea_fiz_street.TabIndex = 13;
            this.ea_fiz_street.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 74);
            this.label15.Name = "label15";
            this.label15.Text = "Адреса повністю";
            // 
            // ea_fiz_address
            // 
            this.ea_fiz_address.Location = new System.Drawing.Point(200, 71);
            this.ea_fiz_address.Name = "ea_fiz_address";
            this.ea_fiz_address.Size = new System.Drawing.Size(379, 20);
            this.ea_fiz_address.TabIndex = 14;
            this.ea_fiz_address.TextChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // ea_can_prolong_registration
            // 
            this.ea_can_prolong_registration.AutoSize = true;
            this.ea_can_prolong_registration.Location = new System.Drawing.Point(9, 19);
            this.ea_can_prolong_registration.Name = "ea_can_prolong_registration";
            this.ea_can_prolong_registration.TabIndex = 15;
            this.ea_can_prolong_registration.Text = "Дозволяти реєстрацію акціонерів після закінчення часу, відведеного на реєстрацію";
            this.ea_can_prolong_registration.UseVisualStyleBackColor = true;
            this.ea_can_prolong_registration.CheckedChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // ea_can_annul_registration
            // 
            this.ea_can_annul_registration.AutoSize = true;
            this.ea_can_annul_registration.Location = new System.Drawing.Point(9, 42);
            this.ea_can_annul_registration.Name = "ea_can_annul_registration";
            this.ea_can_annul_registration.TabIndex = 16;
            this.ea_can_annul_registration.Text = "Дозволяти скасування реєстрації (відмови в реєстрації) акціонерів";
            this.ea_can_annul_registration.UseVisualStyleBackColor = true;
            this.ea_can_annul_registration.CheckedChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 69);
            this.label16.Name = "label16";
            this.label16.Text = "Знаків після коми: у відсотках";
            // 
            // ea_quorum_prec
            // 
            this.ea_quorum_prec.Location = new System.Drawing.Point(200, 67);
            this.ea_quorum_prec.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.ea_quorum_prec.Name = "ea_quorum_prec";
            this.ea_quorum_prec.Size = new System.Drawing.Size(45, 20);
            this.ea_quorum_prec.TabIndex = 17;
            this.ea_quorum_prec.ValueChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(320, 69);
            this.label17.Name = "label17";
            this.label17.Text = "у кількості голосів";
            // 
            // ea_count_prec
            // 
            this.ea_count_prec.Location = new System.Drawing.Point(440, 67);
            this.ea_count_prec.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.ea_count_prec.Name = "ea_count_prec";
            this.ea_count_prec.Size = new System.Drawing.Size(45, 20);
            this.ea_count_prec.TabIndex = 18;
            this.ea_count_prec.ValueChanged += new System.EventHandler(this.Attribute_Changed);
            // 
            // bOrgans
            // 
            this.bOrgans.Location = new System.Drawing.Point(7, 494);
            this.bOrgans.Name = "bOrgans";
            this.bOrgans.Size = new System.Drawing.Size(130, 23);
            this.bOrgans.TabIndex = 19;
            this.bOrgans.Text = "Органи управління...";
            this.bOrgans.UseVisualStyleBackColor = true;
            this.bOrgans.Click += new System.EventHandler(this.bOrgans_Click);
            // 
            // bPositions
            // 
            this.bPositions.Location = new System.Drawing.Point(143, 494);
            this.bPositions.Name = "bPositions";
            this.bPositions.Size = new System.Drawing.Size(130, 23);
            this.bPositions.TabIndex = 20;
            this.bPositions.Text = "Посади...";
            this.bPositions.UseVisualStyleBackColor = true;
            this.bPositions.Click += new System.EventHandler(this.bPositions_Click);
            // 
            // bSave
            // 
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(431, 494);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 21;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(515, 494);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(78, 23);
            this.bCancel.TabIndex = 22;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fEmitent
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(600, 524);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.bOrgans);
            this.Controls.Add(this.bPositions);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fEmitent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Реквізити та характеристики емітента";
            this.Shown += new System.EventHandler(this.fEmitent_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ea_quorum_prec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ea_count_prec)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox e_edrpou;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sc_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ea_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ea_name_s;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ea_name_genitive;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ea_capital;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ea_phone;
        private System.Windows.Forms.CheckBox ea_type;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ea_ur_post_index;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ea_ur_town;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ea_ur_street;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ea_ur_address;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ea_fiz_post_index;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox ea_fiz_town;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox ea_fiz_street;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ea_fiz_address;
        private System.Windows.Forms.CheckBox ea_can_prolong_registration;
        private System.Windows.Forms.CheckBox ea_can_annul_registration;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown ea_quorum_prec;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown ea_count_prec;
        private System.Windows.Forms.Button bOrgans;
        private System.Windows.Forms.Button bPositions;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
