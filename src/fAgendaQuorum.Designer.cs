namespace PrireVia
{
	partial class fAgendaQuorum
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAgendaQuorum));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.bOrganAdd = new System.Windows.Forms.Button();
			this.lO_name = new System.Windows.Forms.Label();
			this.o_name = new System.Windows.Forms.ComboBox();
			this.bQuorumAdd = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.s_name_long = new System.Windows.Forms.CheckedListBox();
			this.q_name_long = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.bSave = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.sa_text_num = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.bOrganAdd);
			this.groupBox1.Controls.Add(this.lO_name);
			this.groupBox1.Controls.Add(this.o_name);
			this.groupBox1.Controls.Add(this.bQuorumAdd);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.s_name_long);
			this.groupBox1.Controls.Add(this.q_name_long);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(7, 53);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(533, 181);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// bOrganAdd
			// 
			this.bOrganAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bOrganAdd.Location = new System.Drawing.Point(428, 152);
			this.bOrganAdd.Name = "bOrganAdd";
			this.bOrganAdd.Size = new System.Drawing.Size(96, 23);
			this.bOrganAdd.TabIndex = 7;
			this.bOrganAdd.Text = "Змінити перелік";
			this.bOrganAdd.UseVisualStyleBackColor = true;
			this.bOrganAdd.Click += new System.EventHandler(this.bOrganAdd_Click);
			// 
			// lO_name
			// 
			this.lO_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lO_name.AutoSize = true;
			this.lO_name.Location = new System.Drawing.Point(3, 137);
			this.lO_name.Name = "lO_name";
			this.lO_name.Size = new System.Drawing.Size(223, 13);
			this.lO_name.TabIndex = 5;
			this.lO_name.Text = "Орган, до складу якого обираються особи";
			// 
			// o_name
			// 
			this.o_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.o_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.o_name.FormattingEnabled = true;
			this.o_name.Location = new System.Drawing.Point(6, 153);
			this.o_name.Name = "o_name";
			this.o_name.Size = new System.Drawing.Size(416, 21);
			this.o_name.TabIndex = 6;
			this.o_name.SelectedIndexChanged += new System.EventHandler(this.ps_organ_TextChanged);
			// 
			// bQuorumAdd
			// 
			this.bQuorumAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bQuorumAdd.Location = new System.Drawing.Point(449, 30);
			this.bQuorumAdd.Name = "bQuorumAdd";
			this.bQuorumAdd.Size = new System.Drawing.Size(75, 23);
			this.bQuorumAdd.TabIndex = 2;
			this.bQuorumAdd.Text = "Додати";
			this.bQuorumAdd.UseVisualStyleBackColor = true;
			this.bQuorumAdd.Click += new System.EventHandler(this.bQuorumAdd_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 62);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(124, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Випуски цінних паперів";
			// 
			// s_name_long
			// 
			this.s_name_long.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.s_name_long.CheckOnClick = true;
			this.s_name_long.FormattingEnabled = true;
			this.s_name_long.Location = new System.Drawing.Point(6, 78);
			this.s_name_long.Name = "s_name_long";
			this.s_name_long.Size = new System.Drawing.Size(518, 49);
			this.s_name_long.TabIndex = 4;
			this.s_name_long.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.s_name_long_ItemCheck);
			// 
			// q_name_long
			// 
			this.q_name_long.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.q_name_long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.q_name_long.FormattingEnabled = true;
			this.q_name_long.Location = new System.Drawing.Point(6, 32);
			this.q_name_long.Name = "q_name_long";
			this.q_name_long.Size = new System.Drawing.Size(437, 21);
			this.q_name_long.TabIndex = 1;
			this.q_name_long.SelectedIndexChanged += new System.EventHandler(this.q_name_long_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(225, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Кворум для прийняття рішення по питанню";
			// 
			// bSave
			// 
			this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bSave.Enabled = false;
			this.bSave.Location = new System.Drawing.Point(381, 240);
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size(78, 23);
			this.bSave.TabIndex = 2;
			this.bSave.Text = "Зберегти";
			this.bSave.UseVisualStyleBackColor = true;
			this.bSave.Click += new System.EventHandler(this.bSave_Click);
			// 
			// bCancel
			// 
			this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Location = new System.Drawing.Point(465, 240);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new System.Drawing.Size(75, 23);
			this.bCancel.TabIndex = 3;
			this.bCancel.Text = "Закрити";
			this.bCancel.UseVisualStyleBackColor = true;
			this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
			// 
			// sa_text_num
			// 
			this.sa_text_num.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.sa_text_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
			this.sa_text_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.sa_text_num.Location = new System.Drawing.Point(7, 12);
			this.sa_text_num.Multiline = true;
			this.sa_text_num.Name = "sa_text_num";
			this.sa_text_num.ReadOnly = true;
			this.sa_text_num.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.sa_text_num.Size = new System.Drawing.Size(533, 35);
			this.sa_text_num.TabIndex = 0;
			// 
			// fAgendaQuorum
			// 
			this.AcceptButton = this.bSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(546, 269);
			this.Controls.Add(this.sa_text_num);
			this.Controls.Add(this.bSave);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(562, 307);
			this.Name = "fAgendaQuorum";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Кількість голосів, необхідна для прийняття рішення по питанню";
			this.Shown += new System.EventHandler(this.fAgendaQuorum_Shown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox q_name_long;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckedListBox s_name_long;
		private System.Windows.Forms.Button bSave;
		private System.Windows.Forms.Button bCancel;
		private System.Windows.Forms.Button bQuorumAdd;
		private System.Windows.Forms.Label lO_name;
		private System.Windows.Forms.ComboBox o_name;
		private System.Windows.Forms.TextBox sa_text_num;
		private System.Windows.Forms.Button bOrganAdd;
	}
}
