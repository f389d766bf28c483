namespace PrireVia
{
    partial class fBulletinsAutoCreate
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
            this.lbBallots = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.cbIsPersonal = new System.Windows.Forms.CheckBox();
            this.cbBarcode = new System.Windows.Forms.CheckBox();
            this.cbBreakDoc = new System.Windows.Forms.CheckBox();
            this.bCreate = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbBallots);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbTemplate);
            this.groupBox1.Controls.Add(this.cbIsPersonal);
            this.groupBox1.Controls.Add(this.cbBarcode);
            this.groupBox1.Controls.Add(this.cbBreakDoc);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(450, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Буде сформовано окремий бюлетень для кожного питання порядку денного:";
            // 
            // lbBallots
            // 
            this.lbBallots.FormattingEnabled = true;
            this.lbBallots.HorizontalScrollbar = true;
            this.lbBallots.Location = new System.Drawing.Point(9, 33);
            this.lbBallots.Name = "lbBallots";
            this.lbBallots.Size = new System.Drawing.Size(571, 186);
            this.lbBallots.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 231);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Шаблон";
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(140, 228);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(440, 21);
            this.cbTemplate.TabIndex = 3;
            // 
            // cbIsPersonal
            // 
            this.cbIsPersonal.AutoSize = true;
            this.cbIsPersonal.Checked = true;
            this.cbIsPersonal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIsPersonal.Location = new System.Drawing.Point(9, 255);
            this.cbIsPersonal.Name = "cbIsPersonal";
            this.cbIsPersonal.Size = new System.Drawing.Size(250, 17);
            this.cbIsPersonal.TabIndex = 4;
            this.cbIsPersonal.Text = "Іменні бюлетені (з даними акціонера)";
            this.cbIsPersonal.UseVisualStyleBackColor = true;
            // 
            // cbBarcode
            // 
            this.cbBarcode.AutoSize = true;
            this.cbBarcode.Location = new System.Drawing.Point(9, 278);
            this.cbBarcode.Name = "cbBarcode";
            this.cbBarcode.Size = new System.Drawing.Size(100, 17);
            this.cbBarcode.TabIndex = 5;
            this.cbBarcode.Text = "Зі штрихкодом";
            this.cbBarcode.UseVisualStyleBackColor = true;
            // 
            // cbBreakDoc
            // 
            this.cbBreakDoc.AutoSize = true;
            this.cbBreakDoc.Location = new System.Drawing.Point(9, 301);
            this.cbBreakDoc.Name = "cbBreakDoc";
            this.cbBreakDoc.Size = new System.Drawing.Size(160, 17);
            this.cbBreakDoc.TabIndex = 6;
            this.cbBreakDoc.Text = "Кожен бюлетень друкувати з нового документу";
            this.cbBreakDoc.UseVisualStyleBackColor = true;
            // 
            // bCreate
            // 
            this.bCreate.Location = new System.Drawing.Point(434, 330);
            this.bCreate.Name = "bCreate";
            this.bCreate.Size = new System.Drawing.Size(78, 23);
            this.bCreate.TabIndex = 1;
            this.bCreate.Text = "Сформувати";
            this.bCreate.UseVisualStyleBackColor = true;
            this.bCreate.Click += new System.EventHandler(this.bCreate_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(518, 330);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fBulletinsAutoCreate
            // 
            this.AcceptButton = this.bCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bCreate);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fBulletinsAutoCreate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Автоматичне формування бюлетенів";
            this.Shown += new System.EventHandler(this.fBulletinsAutoCreate_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lbBallots;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.CheckBox cbIsPersonal;
        private System.Windows.Forms.CheckBox cbBarcode;
        private System.Windows.Forms.CheckBox cbBreakDoc;
        private System.Windows.Forms.Button bCreate;
        private System.Windows.Forms.Button bCancel;
    }
}
