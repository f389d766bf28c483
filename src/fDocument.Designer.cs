namespace PrireVia
{
    partial class fDocument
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
            this.dt_caption = new System.Windows.Forms.ComboBox();
            this.ucfpFile = new clFilePanel.ucFilePanel();
            this.d_is_active = new System.Windows.Forms.CheckBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dt_caption);
            this.groupBox1.Controls.Add(this.ucfpFile);
            this.groupBox1.Controls.Add(this.d_is_active);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Тип документа";
            // 
            // dt_caption
            // 
            this.dt_caption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_caption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dt_caption.FormattingEnabled = true;
            this.dt_caption.Location = new System.Drawing.Point(100, 19);
            this.dt_caption.Name = "dt_caption";
            this.dt_caption.Size = new System.Drawing.Size(394, 21);
            this.dt_caption.TabIndex = 1;
            this.dt_caption.SelectedIndexChanged += new System.EventHandler(this.dt_caption_TextChanged);
            // 
            // ucfpFile
            // 
            this.ucfpFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucfpFile.Caption = "Файл";
            this.ucfpFile.Location = new System.Drawing.Point(6, 47);
            this.ucfpFile.Name = "ucfpFile";
            this.ucfpFile.Size = new System.Drawing.Size(488, 21);
            this.ucfpFile.TabIndex = 2;
            this.ucfpFile.TextBoxLeft = 100;
            this.ucfpFile.FilePathChanged += new clFilePanel.ucFilePanel.FilePathChangedHandler(this.ucfpFile_FilePathChanged);
            // 
            // d_is_active
            // 
            this.d_is_active.AutoSize = true;
            this.d_is_active.Checked = true;
            this.d_is_active.CheckState = System.Windows.Forms.CheckState.Checked;
            this.d_is_active.Location = new System.Drawing.Point(100, 75);
            this.d_is_active.Name = "d_is_active";
            this.d_is_active.Size = new System.Drawing.Size(111, 17);
            this.d_is_active.TabIndex = 3;
            this.d_is_active.Text = "Діючий документ";
            this.d_is_active.UseVisualStyleBackColor = true;
            this.d_is_active.CheckedChanged += new System.EventHandler(this.dt_caption_TextChanged);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(348, 109);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 1;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(432, 109);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fDocument
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(514, 139);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(530, 177);
            this.Name = "fDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Документ";
            this.Shown += new System.EventHandler(this.fDocument_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox dt_caption;
        private clFilePanel.ucFilePanel ucfpFile;
        private System.Windows.Forms.CheckBox d_is_active;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
