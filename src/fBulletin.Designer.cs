namespace PrireVia
{
    partial class fBulletin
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
            this.b_num = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.clbSubagenda = new System.Windows.Forms.CheckedListBox();
            this.lVoted = new System.Windows.Forms.Label();
            this.b_is_personal = new System.Windows.Forms.CheckBox();
            this.b_barcode = new System.Windows.Forms.CheckBox();
            this.b_break_doc = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.b_footnote = new System.Windows.Forms.TextBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.b_num)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.b_num);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbTemplate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.clbSubagenda);
            this.groupBox1.Controls.Add(this.lVoted);
            this.groupBox1.Controls.Add(this.b_is_personal);
            this.groupBox1.Controls.Add(this.b_barcode);
            this.groupBox1.Controls.Add(this.b_break_doc);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.b_footnote);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 420);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Номер бюлетеня";
            // 
            // b_num
            // 
            this.b_num.Location = new System.Drawing.Point(140, 19);
            this.b_num.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.b_num.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.b_num.Name = "b_num";
            this.b_num.Size = new System.Drawing.Size(60, 20);
            this.b_num.TabIndex = 1;
            this.b_num.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.b_num.ValueChanged += new System.EventHandler(this.b_num_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Шаблон";
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(140, 46);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(440, 21);
            this.cbTemplate.TabIndex = 3;
            this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.b_num_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(290, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Питання порядку денного, що включаються до бюлетеня";
            // 
            // clbSubagenda
            // 
            this.clbSubagenda.CheckOnClick = true;
            this.clbSubagenda.FormattingEnabled = true;
            this.clbSubagenda.HorizontalScrollbar = true;
            this.clbSubagenda.Location = new System.Drawing.Point(9, 93);
            this.clbSubagenda.Name = "clbSubagenda";
            this.clbSubagenda.Size = new System.Drawing.Size(571, 180);
            this.clbSubagenda.TabIndex = 5;
            this.clbSubagenda.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbSubagenda_ItemCheck);
            // 
            // lVoted
            // 
            this.lVoted.AutoSize = true;
            this.lVoted.ForeColor = System.Drawing.Color.Red;
            this.lVoted.Location = new System.Drawing.Point(6, 276);
            this.lVoted.Name = "lVoted";
            this.lVoted.Size = new System.Drawing.Size(470, 13);
            this.lVoted.TabIndex = 6;
            this.lVoted.Text = "За цим бюлетенем здійснювався підрахунок голосів. Перелік питань змінити неможливо.";
            this.lVoted.Visible = false;
            // 
            // b_is_personal
            // 
            this.b_is_personal.AutoSize = true;
            this.b_is_personal.Checked = true;
            this.b_is_personal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.b_is_personal.Location = new System.Drawing.Point(9, 294);
            this.b_is_personal.Name = "b_is_personal";
            this.b_is_personal.Size = new System.Drawing.Size(250, 17);
            this.b_is_personal.TabIndex = 7;
            this.b_is_personal.Text = "Іменний бюлетень (з даними акціонера)";
            this.b_is_personal.UseVisualStyleBackColor = true;
            this.b_is_personal.CheckedChanged += new System.EventHandler(this.b_num_ValueChanged);
            // 
            // b_barcode
            // 
            this.b_barcode.AutoSize = true;
            this.b_barcode.Location = new System.Drawing.Point(9, 317);
            this.b_barcode.Name = "b_barcode";
            this.b_barcode.Size = new System.Drawing.Size(100, 17);
            this.b_barcode.TabIndex = 8;
            this.b_barcode.Text = "Зі штрихкодом";
            this.b_barcode.UseVisualStyleBackColor = true;
            this.b_barcode.CheckedChanged += new System.EventHandler(this.b_num_ValueChanged);
            // 
            // b_break_doc
            // 
            this.b_break_doc.AutoSize = true;
            this.b_break_doc.Location = new System.Drawing.Point(9, 340);
            this.b_break_doc.Name = "b_break_doc";
            this.b_break_doc.Size = new System.Drawing.Size(160, 17);
            this.b_break_doc.TabIndex = 9;
            this.b_break_doc.Text = "Друк з нового документу";
            this.b_break_doc.UseVisualStyleBackColor = true;
            this.b_break_doc.CheckedChanged += new System.EventHandler(this.b_num_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 366);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Примітка";
            // 
            // b_footnote
            // 
            this.b_footnote.Location = new System.Drawing.Point(140, 363);
            this.b_footnote.Multiline = true;
            this.b_footnote.Name = "b_footnote";
            this.b_footnote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.b_footnote.Size = new System.Drawing.Size(440, 48);
            this.b_footnote.TabIndex = 11;
            this.b_footnote.TextChanged += new System.EventHandler(this.b_num_ValueChanged);
            // 
            // bSave
            // 
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(434, 430);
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
            this.bCancel.Location = new System.Drawing.Point(518, 430);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fBulletin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fBulletin";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Бюлетень";
            this.Shown += new System.EventHandler(this.fBulletin_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.b_num)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown b_num;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox clbSubagenda;
        private System.Windows.Forms.Label lVoted;
        private System.Windows.Forms.CheckBox b_is_personal;
        private System.Windows.Forms.CheckBox b_barcode;
        private System.Windows.Forms.CheckBox b_break_doc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox b_footnote;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
