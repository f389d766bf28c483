namespace PrireVia
{
    partial class fShareholderSearchSettings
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
            this.cbSearchName = new System.Windows.Forms.CheckBox();
            this.cbSearchPassport = new System.Windows.Forms.CheckBox();
            this.cbSearchAddress = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbRows = new System.Windows.Forms.TextBox();
            this.cbSearchImmediately = new System.Windows.Forms.CheckBox();
            this.cbSortByName = new System.Windows.Forms.CheckBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbSearchName);
            this.groupBox1.Controls.Add(this.cbSearchPassport);
            this.groupBox1.Controls.Add(this.cbSearchAddress);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Шукати в полях";
            // 
            // cbSearchName
            // 
            this.cbSearchName.AutoSize = true;
            this.cbSearchName.Location = new System.Drawing.Point(9, 19);
            this.cbSearchName.Name = "cbSearchName";
            this.cbSearchName.Size = new System.Drawing.Size(300, 17);
            this.cbSearchName.TabIndex = 0;
            this.cbSearchName.Text = "Найменування або прізвище, ім'я, по батькові";
            this.cbSearchName.UseVisualStyleBackColor = true;
            // 
            // cbSearchPassport
            // 
            this.cbSearchPassport.AutoSize = true;
            this.cbSearchPassport.Location = new System.Drawing.Point(9, 42);
            this.cbSearchPassport.Name = "cbSearchPassport";
            this.cbSearchPassport.Size = new System.Drawing.Size(340, 17);
            this.cbSearchPassport.TabIndex = 1;
            this.cbSearchPassport.Text = "Ідентифікаційний код, документ, що посвідчує особу, ІПН";
            this.cbSearchPassport.UseVisualStyleBackColor = true;
            // 
            // cbSearchAddress
            // 
            this.cbSearchAddress.AutoSize = true;
            this.cbSearchAddress.Location = new System.Drawing.Point(9, 65);
            this.cbSearchAddress.Name = "cbSearchAddress";
            this.cbSearchAddress.Size = new System.Drawing.Size(64, 17);
            this.cbSearchAddress.TabIndex = 2;
            this.cbSearchAddress.Text = "Адреса";
            this.cbSearchAddress.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.tbRows);
            this.groupBox2.Controls.Add(this.cbSearchImmediately);
            this.groupBox2.Controls.Add(this.cbSortByName);
            this.groupBox2.Location = new System.Drawing.Point(7, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 95);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Відображення";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Кількість рядків, що відображаються";
            // 
            // tbRows
            // 
            this.tbRows.Location = new System.Drawing.Point(262, 19);
            this.tbRows.Name = "tbRows";
            this.tbRows.Size = new System.Drawing.Size(89, 20);
            this.tbRows.TabIndex = 1;
            this.tbRows.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbRows_KeyPress);
            // 
            // cbSearchImmediately
            // 
            this.cbSearchImmediately.AutoSize = true;
            this.cbSearchImmediately.Location = new System.Drawing.Point(9, 47);
            this.cbSearchImmediately.Name = "cbSearchImmediately";
            this.cbSearchImmediately.Size = new System.Drawing.Size(280, 17);
            this.cbSearchImmediately.TabIndex = 2;
            this.cbSearchImmediately.Text = "Шукати одразу під час введення тексту";
            this.cbSearchImmediately.UseVisualStyleBackColor = true;
            // 
            // cbSortByName
            // 
            this.cbSortByName.AutoSize = true;
            this.cbSortByName.Location = new System.Drawing.Point(9, 70);
            this.cbSortByName.Name = "cbSortByName";
            this.cbSortByName.Size = new System.Drawing.Size(280, 17);
            this.cbSortByName.TabIndex = 3;
            this.cbSortByName.Text = "Сортувати за найменуванням (ПІБ)";
            this.cbSortByName.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Location = new System.Drawing.Point(208, 200);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(78, 23);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(292, 200);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Скасувати";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fShareholderSearchSettings
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(374, 231);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fShareholderSearchSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Налаштування пошуку акціонерів";
            this.VisibleChanged += new System.EventHandler(this.fShareholderSearchSettings_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbSearchName;
        private System.Windows.Forms.CheckBox cbSearchPassport;
        private System.Windows.Forms.CheckBox cbSearchAddress;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbRows;
        private System.Windows.Forms.CheckBox cbSearchImmediately;
        private System.Windows.Forms.CheckBox cbSortByName;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;
    }
}
