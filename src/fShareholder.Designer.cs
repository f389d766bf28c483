namespace PrireVia
{
    partial class fShareholder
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
            this.gbShareholder = new System.Windows.Forms.GroupBox();
            this.cbShType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lSh_name = new System.Windows.Forms.Label();
            this.sh_name = new System.Windows.Forms.TextBox();
            this.lSh_identification = new System.Windows.Forms.Label();
            this.sh_identification = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sh_inn = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sh_country = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sh_town = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.sh_street = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.sh_address = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.sh_post_index = new System.Windows.Forms.TextBox();
            this.gbShares = new System.Windows.Forms.GroupBox();
            this.cbShare = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.sh_kl_share = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.sh_vote_share = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.sh_obt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.sh_account_number = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.sh_cust_name = new System.Windows.Forms.TextBox();
            this.lLocked = new System.Windows.Forms.Label();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.gbShareholder.SuspendLayout();
            this.gbShares.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbShareholder
            // 
            this.gbShareholder.Controls.Add(this.label1);
            this.gbShareholder.Controls.Add(this.cbShType);
            this.gbShareholder.Controls.Add(this.lSh_name);
            this.gbShareholder.Controls.Add(this.sh_name);
            this.gbShareholder.Controls.Add(this.lSh_identification);
            this.gbShareholder.Controls.Add(this.sh_identification);
            this.gbShareholder.Controls.Add(this.label2);
            this.gbShareholder.Controls.Add(this.sh_inn);
            this.gbShareholder.Controls.Add(this.label3);
            this.gbShareholder.Controls.Add(this.sh_country);
            this.gbShareholder.Controls.Add(this.label4);
            this.gbShareholder.Controls.Add(this.sh_town);
            this.gbShareholder.Controls.Add(this.label5);
            this.gbShareholder.Controls.Add(this.sh_street);
            this.gbShareholder.Controls.Add(this.label6);
            this.gbShareholder.Controls.Add(this.sh_address);
            this.gbShareholder.Controls.Add(this.label7);
            this.gbShareholder.Controls.Add(this.sh_post_index);
            this.gbShareholder.Location = new System.Drawing.Point(7, 3);
            this.gbShareholder.Name = "gbShareholder";
            this.gbShareholder.Size = new System.Drawing.Size(546, 264);
            this.gbShareholder.TabIndex = 0;
            this.gbShareholder.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Тип особи";
            // 
            // cbShType
            // 
            this.cbShType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShType.FormattingEnabled = true;
            this.cbShType.Location = new System.Drawing.Point(200, 19);
            this.cbShType.Name = "cbShType";
            this.cbShType.Size = new System.Drawing.Size(200, 21);
            this.cbShType.TabIndex = 1;
            this.cbShType.SelectedIndexChanged += new System.EventHandler(this.cbShType_SelectedIndexChanged);
            // 
            // lSh_name
            // 
            this.lSh_name.AutoSize = true;
            this.lSh_name.Location = new System.Drawing.Point(6, 49);
            this.lSh_name.Size = new System.Drawing.Size(162, 13);
            this.lSh_name.Name = "lSh_name";
            this.lSh_name.TabIndex = 2;
            this.lSh_name.Text = "Прізвище, ім'я, по батькові";
            // 
            // sh_name
            // 
            this.sh_name.Location = new System.Drawing.Point(200, 46);
            this.sh_name.Name = "sh_name";
            this.sh_name.Size = new System.Drawing.Size(340, 20);
            this.sh_name.TabIndex = 3;
            this.sh_name.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // lSh_identification
            // 
            this.lSh_identification.Location = new System.Drawing.Point(6, 73);
            this.lSh_identification.Size = new System.Drawing.Size(188, 39);
            this.lSh_identification.Name = "lSh_identification";
            this.lSh_identification.TabIndex = 4;
            this.lSh_identification.Text = "Найменування документа, що посвідчує особу, серія, номер, ким виданий, дата видачі";
            // 
            // sh_identification
            // 
            this.sh_identification.Location = new System.Drawing.Point(200, 72);
            this.sh_identification.Multiline = true;
            this.sh_identification.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sh_identification.Name = "sh_identification";
            this.sh_identification.Size = new System.Drawing.Size(340, 36);
            this.sh_identification.TabIndex = 5;
            this.sh_identification.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 115);
            this.label2.Size = new System.Drawing.Size(188, 26);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "Ідентифікаційний номер платника податків";
            // 
            // sh_inn
            // 
            this.sh_inn.Location = new System.Drawing.Point(200, 114);
            this.sh_inn.Name = "sh_inn";
            this.sh_inn.Size = new System.Drawing.Size(150, 20);
            this.sh_inn.TabIndex = 7;
            this.sh_inn.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 145);
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "Країна";
            // 
            // sh_country
            // 
            this.sh_country.Location = new System.Drawing.Point(200, 142);
            this.sh_country.Name = "sh_country";
            this.sh_country.Size = new System.Drawing.Size(150, 20);
            this.sh_country.TabIndex = 9;
            this.sh_country.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(360, 145);
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.Name = "label7";
            this.label7.TabIndex = 10;
            this.label7.Text = "Поштовий індекс";
            // 
            // sh_post_index
            // 
            this.sh_post_index.Location = new System.Drawing.Point(460, 142);
            this.sh_post_index.Name = "sh_post_index";
            this.sh_post_index.Size = new System.Drawing.Size(80, 20);
            this.sh_post_index.TabIndex = 11;
            this.sh_post_index.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 171);
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "Населений пункт";
            // 
            // sh_town
            // 
            this.sh_town.Location = new System.Drawing.Point(200, 168);
            this.sh_town.Name = "sh_town";
            this.sh_town.Size = new System.Drawing.Size(340, 20);
            this.sh_town.TabIndex = 13;
            this.sh_town.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 197);
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "Вулиця, будинок, квартира";
            // 
            // sh_street
            // 
            this.sh_street.Location = new System.Drawing.Point(200, 194);
            this.sh_street.Name = "sh_street";
            this.sh_street.Size = new System.Drawing.Size(340, 20);
            this.sh_street.TabIndex = 15;
            this.sh_street.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 223);
            this.label6.Size = new System.Drawing.Size(126, 13);
            this.label6.Name = "label6";
            this.label6.TabIndex = 16;
            this.label6.Text = "Адреса (одним рядком)";
            // 
            // sh_address
            // 
            this.sh_address.Location = new System.Drawing.Point(200, 220);
            this.sh_address.Multiline = true;
            this.sh_address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sh_address.Name = "sh_address";
            this.sh_address.Size = new System.Drawing.Size(340, 36);
            this.sh_address.TabIndex = 17;
            this.sh_address.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // gbShares
            // 
            this.gbShares.Controls.Add(this.label8);
            this.gbShares.Controls.Add(this.cbShare);
            this.gbShares.Controls.Add(this.label9);
            this.gbShares.Controls.Add(this.sh_kl_share);
            this.gbShares.Controls.Add(this.label10);
            this.gbShares.Controls.Add(this.sh_vote_share);
            this.gbShares.Controls.Add(this.label11);
            this.gbShares.Controls.Add(this.sh_obt);
            this.gbShares.Controls.Add(this.label12);
            this.gbShares.Controls.Add(this.sh_account_number);
            this.gbShares.Controls.Add(this.label13);
            this.gbShares.Controls.Add(this.sh_cust_name);
            this.gbShares.Location = new System.Drawing.Point(7, 270);
            this.gbShares.Name = "gbShares";
            this.gbShares.Size = new System.Drawing.Size(546, 180);
            this.gbShares.TabIndex = 1;
            this.gbShares.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Випуск акцій";
            // 
            // cbShare
            // 
            this.cbShare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShare.FormattingEnabled = true;
            this.cbShare.Location = new System.Drawing.Point(200, 19);
            this.cbShare.Name = "cbShare";
            this.cbShare.Size = new System.Drawing.Size(340, 21);
            this.cbShare.TabIndex = 1;
            this.cbShare.SelectedIndexChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 49);
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.Name = "label9";
            this.label9.TabIndex = 2;
            this.label9.Text = "Кількість акцій";
            // 
            // sh_kl_share
            // 
            this.sh_kl_share.Location = new System.Drawing.Point(200, 46);
            this.sh_kl_share.Name = "sh_kl_share";
            this.sh_kl_share.Size = new System.Drawing.Size(120, 20);
            this.sh_kl_share.TabIndex = 3;
            this.sh_kl_share.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            this.sh_kl_share.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sh_share_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 75);
            this.label10.Size = new System.Drawing.Size(156, 13);
            this.label10.Name = "label10";
            this.label10.TabIndex = 4;
            this.label10.Text = "Кількість голосуючих акцій";
            // 
            // sh_vote_share
            // 
            this.sh_vote_share.Location = new System.Drawing.Point(200, 72);
            this.sh_vote_share.Name = "sh_vote_share";
            this.sh_vote_share.Size = new System.Drawing.Size(120, 20);
            this.sh_vote_share.TabIndex = 5;
            this.sh_vote_share.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            this.sh_vote_share.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sh_share_KeyPress);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 99);
            this.label11.Size = new System.Drawing.Size(188, 26);
            this.label11.Name = "label11";
            this.label11.TabIndex = 6;
            this.label11.Text = "Кількість акцій, обтяжених зобов'язаннями";
            // 
            // sh_obt
            // 
            this.sh_obt.Location = new System.Drawing.Point(200, 98);
            this.sh_obt.Name = "sh_obt";
            this.sh_obt.Size = new System.Drawing.Size(120, 20);
            this.sh_obt.TabIndex = 7;
            this.sh_obt.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 127);
            this.label12.Size = new System.Drawing.Size(138, 13);
            this.label12.Name = "label12";
            this.label12.TabIndex = 8;
            this.label12.Text = "Номер особового рахунку";
            // 
            // sh_account_number
            // 
            this.sh_account_number.Location = new System.Drawing.Point(200, 124);
            this.sh_account_number.Name = "sh_account_number";
            this.sh_account_number.Size = new System.Drawing.Size(150, 20);
            this.sh_account_number.TabIndex = 9;
            this.sh_account_number.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 153);
            this.label13.Size = new System.Drawing.Size(120, 13);
            this.label13.Name = "label13";
            this.label13.TabIndex = 10;
            this.label13.Text = "Депозитарна установа";
            // 
            // sh_cust_name
            // 
            this.sh_cust_name.Location = new System.Drawing.Point(200, 150);
            this.sh_cust_name.Name = "sh_cust_name";
            this.sh_cust_name.Size = new System.Drawing.Size(340, 20);
            this.sh_cust_name.TabIndex = 11;
            this.sh_cust_name.TextChanged += new System.EventHandler(this.sh_name_TextChanged);
            // 
            // lLocked
            // 
            this.lLocked.ForeColor = System.Drawing.Color.Red;
            this.lLocked.Location = new System.Drawing.Point(7, 453);
            this.lLocked.Name = "lLocked";
            this.lLocked.Size = new System.Drawing.Size(380, 30);
            this.lLocked.TabIndex = 4;
            this.lLocked.Text = "Дані акціонера отримані з реєстру, їх редагування заборонене. Дозволити редагування можна командою \"Дозволити редагувати\" в переліку акціонерів.";
            this.lLocked.Visible = false;
            // 
            // bSave
            // 
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(394, 456);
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
            this.bCancel.Location = new System.Drawing.Point(478, 456);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fShareholder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(560, 487);
            this.Controls.Add(this.gbShareholder);
            this.Controls.Add(this.gbShares);
            this.Controls.Add(this.lLocked);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fShareholder";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Акціонер";
            this.Shown += new System.EventHandler(this.fShareholder_Shown);
            this.gbShareholder.ResumeLayout(false);
            this.gbShareholder.PerformLayout();
            this.gbShares.ResumeLayout(false);
            this.gbShares.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbShareholder;
        private System.Windows.Forms.ComboBox cbShType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lSh_name;
        private System.Windows.Forms.TextBox sh_name;
        private System.Windows.Forms.Label lSh_identification;
        private System.Windows.Forms.TextBox sh_identification;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sh_inn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox sh_country;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox sh_town;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox sh_street;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox sh_address;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox sh_post_index;
        private System.Windows.Forms.GroupBox gbShares;
        private System.Windows.Forms.ComboBox cbShare;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox sh_kl_share;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox sh_vote_share;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox sh_obt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox sh_account_number;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox sh_cust_name;
        private System.Windows.Forms.Label lLocked;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
