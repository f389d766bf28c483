namespace PrireVia
{
    partial class fNotificationDocument
    {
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
            this.dt_caption = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.template = new System.Windows.Forms.ComboBox();
            this.bAddText_template = new System.Windows.Forms.Button();
            this.bCreateText_file = new System.Windows.Forms.Button();
            this.ucfpFile = new clFilePanel.ucFilePanel();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dt_caption);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.template);
            this.groupBox1.Controls.Add(this.bAddText_template);
            this.groupBox1.Controls.Add(this.bCreateText_file);
            this.groupBox1.Controls.Add(this.ucfpFile);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Тип документа";
            // 
            // dt_caption
            // 
            this.dt_caption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_caption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dt_caption.FormattingEnabled = true;
            this.dt_caption.Location = new System.Drawing.Point(100, 17);
            this.dt_caption.Name = "dt_caption";
            this.dt_caption.Size = new System.Drawing.Size(440, 21);
            this.dt_caption.TabIndex = 1;
            this.dt_caption.SelectedIndexChanged += new System.EventHandler(this.dt_caption_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Шаблон";
            // 
            // template
            // 
            this.template.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.template.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.template.FormattingEnabled = true;
            this.template.Location = new System.Drawing.Point(100, 44);
            this.template.Name = "template";
            this.template.Size = new System.Drawing.Size(405, 21);
            this.template.TabIndex = 3;
            // 
            // bAddText_template
            // 
            this.bAddText_template.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddText_template.Location = new System.Drawing.Point(511, 43);
            this.bAddText_template.Name = "bAddText_template";
            this.bAddText_template.Size = new System.Drawing.Size(29, 23);
            this.bAddText_template.TabIndex = 4;
            this.bAddText_template.Text = "...";
            this.bAddText_template.UseVisualStyleBackColor = true;
            this.bAddText_template.Click += new System.EventHandler(this.bAddText_template_Click);
            // 
            // bCreateText_file
            // 
            this.bCreateText_file.Location = new System.Drawing.Point(100, 71);
            this.bCreateText_file.Name = "bCreateText_file";
            this.bCreateText_file.Size = new System.Drawing.Size(160, 23);
            this.bCreateText_file.TabIndex = 5;
            this.bCreateText_file.Text = "Сформувати документ";
            this.bCreateText_file.UseVisualStyleBackColor = true;
            this.bCreateText_file.Click += new System.EventHandler(this.bCreateText_file_Click);
            // 
            // ucfpFile
            // 
            this.ucfpFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucfpFile.Caption = "Файл";
            this.ucfpFile.Changed = false;
            this.ucfpFile.DeleteButtonVisible = false;
            this.ucfpFile.FilePath = "";
            this.ucfpFile.LoadButtonVisible = true;
            this.ucfpFile.Location = new System.Drawing.Point(6, 100);
            this.ucfpFile.Name = "ucfpFile";
            this.ucfpFile.ShowButtonVisible = true;
            this.ucfpFile.Size = new System.Drawing.Size(534, 21);
            this.ucfpFile.TabIndex = 6;
            this.ucfpFile.TextBoxLeft = 94;
            this.ucfpFile.FilePathChanged += new clFilePanel.ucFilePanel.FilePathChangedHandler(this.ucfpFile_FilePathChanged);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(400, 140);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 1;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(481, 140);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fNotificationDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(564, 171);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fNotificationDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Документ";
            this.Shown += new System.EventHandler(this.fNotificationDocument_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
