namespace PrireVia
{
    partial class fBanner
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
            this.lProductName = new System.Windows.Forms.Label();
            this.lDescription = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.lLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lProductName
            // 
            this.lProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lProductName.Location = new System.Drawing.Point(12, 25);
            this.lProductName.Name = "lProductName";
            this.lProductName.Size = new System.Drawing.Size(376, 35);
            this.lProductName.TabIndex = 0;
            this.lProductName.Text = "PrireVia";
            this.lProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lDescription
            // 
            this.lDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lDescription.Location = new System.Drawing.Point(12, 65);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(376, 20);
            this.lDescription.TabIndex = 1;
            this.lDescription.Text = "Проведення загальних зборів акціонерів";
            this.lDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lVersion
            // 
            this.lVersion.Location = new System.Drawing.Point(12, 95);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(376, 16);
            this.lVersion.TabIndex = 2;
            this.lVersion.Text = "Версія";
            this.lVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lLoading
            // 
            this.lLoading.Location = new System.Drawing.Point(12, 135);
            this.lLoading.Name = "lLoading";
            this.lLoading.Size = new System.Drawing.Size(376, 16);
            this.lLoading.TabIndex = 3;
            this.lLoading.Text = "Завантаження...";
            this.lLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fBanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.ControlBox = false;
            this.Controls.Add(this.lProductName);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.lVersion);
            this.Controls.Add(this.lLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "fBanner";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lProductName;
        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.Label lLoading;
    }
}
