namespace PrireVia
{
    partial class fZZANew3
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
            this.label21 = new System.Windows.Forms.Label();
            this.zza_information_address = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.zza_information_person = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.zza_information_phone = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.zza_information_time_start = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.zza_information_time_end = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.zza_www = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.zza_head_name = new System.Windows.Forms.TextBox();
            this.zza_head_assign = new System.Windows.Forms.ComboBox();
            this.zza_head_comment = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.zza_secretary = new System.Windows.Forms.TextBox();
            this.zza_secretary_differs = new System.Windows.Forms.CheckBox();
            this.zza_secretary_assign = new System.Windows.Forms.ComboBox();
            this.zza_secretary_comment = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.zza_stock_price = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.zza_documents_folder = new System.Windows.Forms.TextBox();
            this.bPathOpen = new System.Windows.Forms.Button();
            this.bBack = new System.Windows.Forms.Button();
            this.bNext = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.zza_information_address);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.zza_information_person);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.zza_information_phone);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.zza_information_time_start);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.zza_information_time_end);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.zza_www);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Порядок ознайомлення з матеріалами, що стосуються ЗЗА";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(134, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Місце для ознайомлення";
            // 
            // zza_information_address
            // 
            this.zza_information_address.Location = new System.Drawing.Point(146, 22);
            this.zza_information_address.Name = "zza_information_address";
            this.zza_information_address.Size = new System.Drawing.Size(549, 20);
            this.zza_information_address.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(111, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Відповідальна особа";
            // 
            // zza_information_person
            // 
            this.zza_information_person.Location = new System.Drawing.Point(146, 47);
            this.zza_information_person.Name = "zza_information_person";
            this.zza_information_person.Size = new System.Drawing.Size(300, 20);
            this.zza_information_person.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(455, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(114, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Телефон для довідок";
            // 
            // zza_information_phone
            // 
            this.zza_information_phone.Location = new System.Drawing.Point(575, 47);
            this.zza_information_phone.Name = "zza_information_phone";
            this.zza_information_phone.Size = new System.Drawing.Size(120, 20);
            this.zza_information_phone.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 75);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Час для ознайомлення: з";
            // 
            // zza_information_time_start
            // 
            this.zza_information_time_start.Checked = false;
            this.zza_information_time_start.CustomFormat = "HH:mm";
            this.zza_information_time_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_information_time_start.Location = new System.Drawing.Point(146, 73);
            this.zza_information_time_start.Name = "zza_information_time_start";
            this.zza_information_time_start.ShowCheckBox = true;
            this.zza_information_time_start.ShowUpDown = true;
            this.zza_information_time_start.Size = new System.Drawing.Size(69, 20);
            this.zza_information_time_start.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(223, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(19, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "до";
            // 
            // zza_information_time_end
            // 
            this.zza_information_time_end.Checked = false;
            this.zza_information_time_end.CustomFormat = "HH:mm";
            this.zza_information_time_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_information_time_end.Location = new System.Drawing.Point(248, 73);
            this.zza_information_time_end.Name = "zza_information_time_end";
            this.zza_information_time_end.ShowCheckBox = true;
            this.zza_information_time_end.ShowUpDown = true;
            this.zza_information_time_end.Size = new System.Drawing.Size(69, 20);
            this.zza_information_time_end.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(534, 20);
            this.label25.TabIndex = 10;
            this.label25.Text = "Адреса веб-сайту Товариства, на якому розміщується повідомлення про проведення за" +
                "гальних зборів";
            // 
            // zza_www
            // 
            this.zza_www.Location = new System.Drawing.Point(544, 97);
            this.zza_www.Name = "zza_www";
            this.zza_www.Size = new System.Drawing.Size(151, 20);
            this.zza_www.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.zza_head_name);
            this.groupBox2.Controls.Add(this.zza_head_assign);
            this.groupBox2.Controls.Add(this.zza_head_comment);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.zza_secretary);
            this.groupBox2.Controls.Add(this.zza_secretary_differs);
            this.groupBox2.Controls.Add(this.zza_secretary_assign);
            this.groupBox2.Controls.Add(this.zza_secretary_comment);
            this.groupBox2.Location = new System.Drawing.Point(7, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(701, 72);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Голова та секретар ЗЗА";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Голова ЗЗА";
            // 
            // zza_head_name
            // 
            this.zza_head_name.Location = new System.Drawing.Point(100, 19);
            this.zza_head_name.Name = "zza_head_name";
            this.zza_head_name.Size = new System.Drawing.Size(230, 20);
            this.zza_head_name.TabIndex = 1;
            // 
            // zza_head_assign
            // 
            this.zza_head_assign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_head_assign.FormattingEnabled = true;
            this.zza_head_assign.Items.AddRange(new object[] {
            "Обирається загальними зборами",
            "Обраний згідно з",
            "Згідно з статутом є"});
            this.zza_head_assign.Location = new System.Drawing.Point(356, 19);
            this.zza_head_assign.Name = "zza_head_assign";
            this.zza_head_assign.Size = new System.Drawing.Size(200, 21);
            this.zza_head_assign.TabIndex = 2;
            this.zza_head_assign.SelectedIndexChanged += new System.EventHandler(this.zza_head_assign_TextChanged);
            // 
            // zza_head_comment
            // 
            this.zza_head_comment.Location = new System.Drawing.Point(562, 19);
            this.zza_head_comment.Name = "zza_head_comment";
            this.zza_head_comment.Size = new System.Drawing.Size(133, 20);
            this.zza_head_comment.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Секретар ЗЗА";
            // 
            // zza_secretary
            // 
            this.zza_secretary.Location = new System.Drawing.Point(100, 44);
            this.zza_secretary.Name = "zza_secretary";
            this.zza_secretary.Size = new System.Drawing.Size(230, 20);
            this.zza_secretary.TabIndex = 5;
            // 
            // zza_secretary_differs
            // 
            this.zza_secretary_differs.AutoSize = true;
            this.zza_secretary_differs.Checked = true;
            this.zza_secretary_differs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zza_secretary_differs.Location = new System.Drawing.Point(336, 48);
            this.zza_secretary_differs.Name = "zza_secretary_differs";
            this.zza_secretary_differs.Size = new System.Drawing.Size(15, 14);
            this.zza_secretary_differs.TabIndex = 6;
            this.zza_secretary_differs.UseVisualStyleBackColor = true;
            this.zza_secretary_differs.CheckedChanged += new System.EventHandler(this.zza_secretary_differs_CheckedChanged);
            // 
            // zza_secretary_assign
            // 
            this.zza_secretary_assign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_secretary_assign.FormattingEnabled = true;
            this.zza_secretary_assign.Items.AddRange(new object[] {
            "Обирається загальними зборами",
            "Обраний згідно з",
            "Згідно з статутом є"});
            this.zza_secretary_assign.Location = new System.Drawing.Point(356, 44);
            this.zza_secretary_assign.Name = "zza_secretary_assign";
            this.zza_secretary_assign.Size = new System.Drawing.Size(200, 21);
            this.zza_secretary_assign.TabIndex = 7;
            this.zza_secretary_assign.SelectedIndexChanged += new System.EventHandler(this.zza_secretary_assign_TextChanged);
            // 
            // zza_secretary_comment
            // 
            this.zza_secretary_comment.Location = new System.Drawing.Point(562, 44);
            this.zza_secretary_comment.Name = "zza_secretary_comment";
            this.zza_secretary_comment.Size = new System.Drawing.Size(133, 20);
            this.zza_secretary_comment.TabIndex = 8;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.zza_stock_price);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.zza_documents_folder);
            this.groupBox3.Controls.Add(this.bPathOpen);
            this.groupBox3.Location = new System.Drawing.Point(7, 209);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(701, 72);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Ринкова вартість акцій, грн.";
            // 
            // zza_stock_price
            // 
            this.zza_stock_price.Location = new System.Drawing.Point(162, 16);
            this.zza_stock_price.Name = "zza_stock_price";
            this.zza_stock_price.Size = new System.Drawing.Size(80, 20);
            this.zza_stock_price.TabIndex = 1;
            this.zza_stock_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.zza_stock_price_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 46);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(333, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "Шлях до директорії, в якій будуть зберігатися документи по ЗЗА";
            // 
            // zza_documents_folder
            // 
            this.zza_documents_folder.Location = new System.Drawing.Point(345, 43);
            this.zza_documents_folder.Name = "zza_documents_folder";
            this.zza_documents_folder.Size = new System.Drawing.Size(317, 20);
            this.zza_documents_folder.TabIndex = 3;
            // 
            // bPathOpen
            // 
            this.bPathOpen.Location = new System.Drawing.Point(668, 41);
            this.bPathOpen.Name = "bPathOpen";
            this.bPathOpen.Size = new System.Drawing.Size(27, 23);
            this.bPathOpen.TabIndex = 4;
            this.bPathOpen.Text = "...";
            this.bPathOpen.UseVisualStyleBackColor = true;
            this.bPathOpen.Click += new System.EventHandler(this.bPathOpen_Click);
            // 
            // bBack
            // 
            this.bBack.Location = new System.Drawing.Point(552, 287);
            this.bBack.Name = "bBack";
            this.bBack.Size = new System.Drawing.Size(75, 23);
            this.bBack.TabIndex = 4;
            this.bBack.Text = "< Назад";
            this.bBack.UseVisualStyleBackColor = true;
            this.bBack.Click += new System.EventHandler(this.bBack_Click);
            // 
            // bNext
            // 
            this.bNext.Location = new System.Drawing.Point(633, 287);
            this.bNext.Name = "bNext";
            this.bNext.Size = new System.Drawing.Size(75, 23);
            this.bNext.TabIndex = 3;
            this.bNext.Text = "Далі >";
            this.bNext.UseVisualStyleBackColor = true;
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            // 
            // fZZANew3
            // 
            this.AcceptButton = this.bNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(713, 316);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.bNext);
            this.Controls.Add(this.bBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fZZANew3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Створення нових ЗЗА: Ознайомлення з матеріалами, Голова та секретар ЗЗА (сторінка 3 з 4)";
            this.Load += new System.EventHandler(this.fZZANew3_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox zza_information_address;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox zza_information_person;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox zza_information_phone;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker zza_information_time_start;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker zza_information_time_end;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox zza_www;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox zza_head_name;
        private System.Windows.Forms.ComboBox zza_head_assign;
        private System.Windows.Forms.TextBox zza_head_comment;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox zza_secretary;
        private System.Windows.Forms.CheckBox zza_secretary_differs;
        private System.Windows.Forms.ComboBox zza_secretary_assign;
        private System.Windows.Forms.TextBox zza_secretary_comment;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox zza_stock_price;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox zza_documents_folder;
        private System.Windows.Forms.Button bPathOpen;
        private System.Windows.Forms.Button bBack;
        private System.Windows.Forms.Button bNext;
    }
}
