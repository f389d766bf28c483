namespace PrireVia
{
    partial class fUser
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
            this.label1 = new System.Windows.Forms.Label();
            this.u_login = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.u_pib = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPasswordConfirm = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.u_phone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.u_email = new System.Windows.Forms.TextBox();
            this.lPasswordHint = new System.Windows.Forms.Label();
            this.u_is_active = new System.Windows.Forms.CheckBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.u_login);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.u_pib);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbPassword);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbPasswordConfirm);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.u_phone);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.u_email);
            this.groupBox1.Controls.Add(this.lPasswordHint);
            this.groupBox1.Controls.Add(this.u_is_active);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(446, 195);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Логін";
            // 
            // u_login
            // 
            this.u_login.Location = new System.Drawing.Point(136, 17);
            this.u_login.Name = "u_login";
            this.u_login.Size = new System.Drawing.Size(300, 20);
            this.u_login.TabIndex = 0;
            this.u_login.TextChanged += new System.EventHandler(this.u_login_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "ПІБ";
            // 
            // u_pib
            // 
            this.u_pib.Location = new System.Drawing.Point(136, 43);
            this.u_pib.Name = "u_pib";
            this.u_pib.Size = new System.Drawing.Size(300, 20);
            this.u_pib.TabIndex = 1;
            this.u_pib.TextChanged += new System.EventHandler(this.u_login_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Пароль";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(136, 69);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(160, 20);
            this.tbPassword.TabIndex = 2;
            this.tbPassword.TextChanged += new System.EventHandler(this.u_login_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Підтвердження паролю";
            // 
            // tbPasswordConfirm
            // 
            this.tbPasswordConfirm.Location = new System.Drawing.Point(136, 95);
            this.tbPasswordConfirm.Name = "tbPasswordConfirm";
            this.tbPasswordConfirm.PasswordChar = '*';
            this.tbPasswordConfirm.Size = new System.Drawing.Size(160, 20);
            this.tbPasswordConfirm.TabIndex = 3;
            this.tbPasswordConfirm.TextChanged += new System.EventHandler(this.u_login_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Телефон";
            // 
            // u_phone
            // 
            this.u_phone.Location = new System.Drawing.Point(136, 121);
            this.u_phone.Name = "u_phone";
            this.u_phone.Size = new System.Drawing.Size(300, 20);
            this.u_phone.TabIndex = 4;
            this.u_phone.TextChanged += new System.EventHandler(this.u_login_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "E-mail";
            // 
            // u_email
            // 
            this.u_email.Location = new System.Drawing.Point(136, 147);
            this.u_email.Name = "u_email";
            this.u_email.Size = new System.Drawing.Size(300, 20);
            this.u_email.TabIndex = 5;
            this.u_email.TextChanged += new System.EventHandler(this.u_login_TextChanged);
            // 
            // lPasswordHint
            // 
            this.lPasswordHint.AutoSize = true;
            this.lPasswordHint.Location = new System.Drawing.Point(302, 72);
            this.lPasswordHint.Name = "lPasswordHint";
            this.lPasswordHint.Size = new System.Drawing.Size(130, 13);
            this.lPasswordHint.TabIndex = 30;
            this.lPasswordHint.Text = "(порожній - не змінювати)";
            this.lPasswordHint.Visible = false;
            // 
            // u_is_active
            // 
            this.u_is_active.AutoSize = true;
            this.u_is_active.Checked = true;
            this.u_is_active.CheckState = System.Windows.Forms.CheckState.Checked;
            this.u_is_active.Location = new System.Drawing.Point(136, 173);
            this.u_is_active.Name = "u_is_active";
            this.u_is_active.Size = new System.Drawing.Size(66, 17);
            this.u_is_active.TabIndex = 6;
            this.u_is_active.Text = "Діючий";
            this.u_is_active.UseVisualStyleBackColor = true;
            this.u_is_active.CheckedChanged += new System.EventHandler(this.u_login_TextChanged);
            // 
            // bSave
            // 
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(294, 204);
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
            this.bCancel.Location = new System.Drawing.Point(378, 204);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fUser
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(460, 234);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Користувач";
            this.Shown += new System.EventHandler(this.fUser_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox u_login;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox u_pib;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbPasswordConfirm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox u_phone;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox u_email;
        private System.Windows.Forms.Label lPasswordHint;
        private System.Windows.Forms.CheckBox u_is_active;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
