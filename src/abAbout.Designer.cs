namespace PrireVia
{
    partial class abAbout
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
            this.lProductName = new System.Windows.Forms.Label();
            this.lDescription = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.bOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lProductName);
            this.groupBox1.Controls.Add(this.lDescription);
            this.groupBox1.Controls.Add(this.lVersion);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lProductName
            // 
            this.lProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lProductName.Location = new System.Drawing.Point(6, 16);
            this.lProductName.Name = "lProductName";
            this.lProductName.Size = new System.Drawing.Size(328, 24);
            this.lProductName.TabIndex = 0;
            this.lProductName.Text = "PrireVia";
            // 
            // lDescription
            // 
            this.lDescription.Location = new System.Drawing.Point(6, 45);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(328, 16);
            this.lDescription.TabIndex = 1;
            this.lDescription.Text = "Проведення загальних зборів акціонерів";
            // 
            // lVersion
            // 
            this.lVersion.Location = new System.Drawing.Point(6, 70);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(328, 16);
            this.lVersion.TabIndex = 2;
            this.lVersion.Text = "Версія";
            // 
            // bOk
            // 
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bOk.Location = new System.Drawing.Point(272, 109);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "Закрити";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // abAbout
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bOk;
            this.ClientSize = new System.Drawing.Size(354, 139);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "abAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Про програму";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lProductName;
        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.Button bOk;
    }
}
