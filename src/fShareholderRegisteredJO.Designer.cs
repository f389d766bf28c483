namespace PrireVia
{
    partial class fShareholderRegisteredJO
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fShareholderRegisteredJO));
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.sh_kl_share = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.sh_vote_share = new System.Windows.Forms.TextBox();
            this.s_name_long = new System.Windows.Forms.TextBox();
            this.gbRepresentative = new System.Windows.Forms.GroupBox();
            this.bPoaTemplate = new System.Windows.Forms.Button();
            this.sr_representative = new System.Windows.Forms.TextBox();
            this.sr_register_date = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.gbRegDisc = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.udRegistrationFormCount = new System.Windows.Forms.NumericUpDown();
            this.sr_refuse_reason_list = new System.Windows.Forms.ComboBox();
            this.gbRegistrationFormOptions = new System.Windows.Forms.GroupBox();
            this.rbShowRegistrationForm = new System.Windows.Forms.RadioButton();
            this.rbPrintRegistrationForm = new System.Windows.Forms.RadioButton();
            this.cbUseRegistrationForm = new System.Windows.Forms.CheckBox();
            this.cbPrintRefuseDecision = new System.Windows.Forms.CheckBox();
            this.sr_registration_refused = new System.Windows.Forms.RadioButton();
            this.sr_registration = new System.Windows.Forms.RadioButton();
            this.cbPrintBulletins = new System.Windows.Forms.CheckBox();
            this.sr_refuse_reason = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bAnnul_registration = new System.Windows.Forms.Button();
            this.cmsPoaTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvShareholders = new System.Windows.Forms.DataGridView();
            this.sh_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_identification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_inn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_sh_voting = new System.Windows.Forms.RadioButton();
            this.sr_repr_voting = new System.Windows.Forms.RadioButton();
            this.cbVotingSh = new System.Windows.Forms.ComboBox();
            this.bVotingAgr = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.gbRepresentative.SuspendLayout();
            this.gbRegDisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRegistrationFormCount)).BeginInit();
            this.gbRegistrationFormOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShareholders)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Випуск цінних паперів";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Кількість голосів";
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Location = new System.Drawing.Point(418, 658);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 7;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(502, 658);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 8;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.sh_kl_share);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.sh_vote_share);
            this.groupBox3.Controls.Add(this.s_name_long);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(7, 148);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(570, 73);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // sh_kl_share
            // 
            this.sh_kl_share.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sh_kl_share.Location = new System.Drawing.Point(418, 45);
            this.sh_kl_share.Name = "sh_kl_share";
            this.sh_kl_share.ReadOnly = true;
            this.sh_kl_share.Size = new System.Drawing.Size(98, 20);
            this.sh_kl_share.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(284, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(128, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Кількість цінних паперів";
            // 
            // sh_vote_share
            // 
            this.sh_vote_share.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sh_vote_share.Location = new System.Drawing.Point(156, 45);
            this.sh_vote_share.Name = "sh_vote_share";
            this.sh_vote_share.ReadOnly = true;
            this.sh_vote_share.Size = new System.Drawing.Size(98, 20);
            this.sh_vote_share.TabIndex = 3;
            // 
            // s_name_long
            // 
            this.s_name_long.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.s_name_long.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.s_name_long.Location = new System.Drawing.Point(156, 19);
            this.s_name_long.Name = "s_name_long";
            this.s_name_long.ReadOnly = true;
            this.s_name_long.Size = new System.Drawing.Size(405, 20);
            this.s_name_long.TabIndex = 1;
            // 
            // gbRepresentative
            // 
            this.gbRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRepresentative.Controls.Add(this.label1);
            this.gbRepresentative.Controls.Add(this.bVotingAgr);
            this.gbRepresentative.Controls.Add(this.cbVotingSh);
            this.gbRepresentative.Controls.Add(this.sr_repr_voting);
            this.gbRepresentative.Controls.Add(this.sr_sh_voting);
            this.gbRepresentative.Controls.Add(this.bPoaTemplate);
            this.gbRepresentative.Controls.Add(this.sr_representative);
            this.gbRepresentative.Controls.Add(this.label7);
            this.gbRepresentative.Location = new System.Drawing.Point(7, 227);
            this.gbRepresentative.Name = "gbRepresentative";
            this.gbRepresentative.Size = new System.Drawing.Size(570, 194);
            this.gbRepresentative.TabIndex = 2;
            this.gbRepresentative.TabStop = false;
            // 
            // bPoaTemplate
            // 
            this.bPoaTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bPoaTemplate.Enabled = false;
            this.bPoaTemplate.Location = new System.Drawing.Point(435, 162);
            this.bPoaTemplate.Name = "bPoaTemplate";
            this.bPoaTemplate.Size = new System.Drawing.Size(126, 23);
            this.bPoaTemplate.TabIndex = 6;
            this.bPoaTemplate.Text = "Шаблон довіреності";
            this.bPoaTemplate.UseVisualStyleBackColor = true;
            this.bPoaTemplate.Click += new System.EventHandler(this.bPoaTemplate_Click);
            // 
            // sr_representative
            // 
            this.sr_representative.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sr_representative.Enabled = false;
            this.sr_representative.Location = new System.Drawing.Point(124, 119);
            this.sr_representative.Multiline = true;
            this.sr_representative.Name = "sr_representative";
            this.sr_representative.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sr_representative.Size = new System.Drawing.Size(437, 40);
            this.sr_representative.TabIndex = 5;
            this.sr_representative.TextChanged += new System.EventHandler(this.sr_representative_TextChanged);
            // 
            // sr_register_date
            // 
            this.sr_register_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sr_register_date.CustomFormat = "HH:mm";
            this.sr_register_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.sr_register_date.Location = new System.Drawing.Point(112, 427);
            this.sr_register_date.Name = "sr_register_date";
            this.sr_register_date.ShowCheckBox = true;
            this.sr_register_date.ShowUpDown = true;
            this.sr_register_date.Size = new System.Drawing.Size(96, 20);
            this.sr_register_date.TabIndex = 4;
            this.sr_register_date.ValueChanged += new System.EventHandler(this.sr_representative_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 431);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Час реєстрації";
            // 
            // gbRegDisc
            // 
            this.gbRegDisc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRegDisc.Controls.Add(this.label4);
            this.gbRegDisc.Controls.Add(this.udRegistrationFormCount);
            this.gbRegDisc.Controls.Add(this.sr_refuse_reason_list);
            this.gbRegDisc.Controls.Add(this.gbRegistrationFormOptions);
            this.gbRegDisc.Controls.Add(this.cbUseRegistrationForm);
            this.gbRegDisc.Controls.Add(this.cbPrintRefuseDecision);
            this.gbRegDisc.Controls.Add(this.sr_registration_refused);
            this.gbRegDisc.Controls.Add(this.sr_registration);
            this.gbRegDisc.Controls.Add(this.cbPrintBulletins);
            this.gbRegDisc.Controls.Add(this.sr_refuse_reason);
            this.gbRegDisc.Controls.Add(this.label10);
            this.gbRegDisc.Location = new System.Drawing.Point(7, 448);
            this.gbRegDisc.Name = "gbRegDisc";
            this.gbRegDisc.Size = new System.Drawing.Size(570, 204);
            this.gbRegDisc.TabIndex = 5;
            this.gbRegDisc.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(355, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "екземпляри";
            // 
            // udRegistrationFormCount
            // 
            this.udRegistrationFormCount.Location = new System.Drawing.Point(311, 41);
            this.udRegistrationFormCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udRegistrationFormCount.Name = "udRegistrationFormCount";
            this.udRegistrationFormCount.Size = new System.Drawing.Size(38, 20);
            this.udRegistrationFormCount.TabIndex = 3;
            this.udRegistrationFormCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // sr_refuse_reason_list
            // 
            this.sr_refuse_reason_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sr_refuse_reason_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sr_refuse_reason_list.Enabled = false;
            this.sr_refuse_reason_list.FormattingEnabled = true;
            this.sr_refuse_reason_list.Items.AddRange(new object[] {
            "Не надано документи, які ідентифікують особу акціонера",
            "Не надано документи, які ідентифікують особу представника акціонера",
            "Не надано документи, які підтверджують повноваження представника на участь у загальних зборах",
            "Інше"});
            this.sr_refuse_reason_list.Location = new System.Drawing.Point(124, 95);
            this.sr_refuse_reason_list.Name = "sr_refuse_reason_list";
            this.sr_refuse_reason_list.Size = new System.Drawing.Size(437, 21);
            this.sr_refuse_reason_list.TabIndex = 7;
            this.sr_refuse_reason_list.SelectedIndexChanged += new System.EventHandler(this.sr_refuse_reason_list_TextChanged);
            // 
            // gbRegistrationFormOptions
            // 
            this.gbRegistrationFormOptions.Controls.Add(this.rbShowRegistrationForm);
            this.gbRegistrationFormOptions.Controls.Add(this.rbPrintRegistrationForm);
            this.gbRegistrationFormOptions.Location = new System.Drawing.Point(457, 29);
            this.gbRegistrationFormOptions.Name = "gbRegistrationFormOptions";
            this.gbRegistrationFormOptions.Size = new System.Drawing.Size(104, 57);
            this.gbRegistrationFormOptions.TabIndex = 3;
            this.gbRegistrationFormOptions.TabStop = false;
            this.gbRegistrationFormOptions.Visible = false;
            // 
            // rbShowRegistrationForm
            // 
            this.rbShowRegistrationForm.AutoSize = true;
            this.rbShowRegistrationForm.Enabled = false;
            this.rbShowRegistrationForm.Location = new System.Drawing.Point(6, 35);
            this.rbShowRegistrationForm.Name = "rbShowRegistrationForm";
            this.rbShowRegistrationForm.Size = new System.Drawing.Size(90, 17);
            this.rbShowRegistrationForm.TabIndex = 1;
            this.rbShowRegistrationForm.Text = "Переглянути";
            this.rbShowRegistrationForm.UseVisualStyleBackColor = true;
            this.rbShowRegistrationForm.Visible = false;
            // 
            // rbPrintRegistrationForm
            // 
            this.rbPrintRegistrationForm.AutoSize = true;
            this.rbPrintRegistrationForm.Checked = true;
            this.rbPrintRegistrationForm.Enabled = false;
            this.rbPrintRegistrationForm.Location = new System.Drawing.Point(6, 12);
            this.rbPrintRegistrationForm.Name = "rbPrintRegistrationForm";
            this.rbPrintRegistrationForm.Size = new System.Drawing.Size(95, 17);
            this.rbPrintRegistrationForm.TabIndex = 0;
            this.rbPrintRegistrationForm.TabStop = true;
            this.rbPrintRegistrationForm.Text = "Роздрукувати";
            this.rbPrintRegistrationForm.UseVisualStyleBackColor = true;
            this.rbPrintRegistrationForm.Visible = false;
            // 
            // cbUseRegistrationForm
            // 
            this.cbUseRegistrationForm.AutoSize = true;
            this.cbUseRegistrationForm.Checked = true;
            this.cbUseRegistrationForm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUseRegistrationForm.Location = new System.Drawing.Point(173, 42);
            this.cbUseRegistrationForm.Name = "cbUseRegistrationForm";
            this.cbUseRegistrationForm.Size = new System.Drawing.Size(131, 17);
            this.cbUseRegistrationForm.TabIndex = 2;
            this.cbUseRegistrationForm.Text = "Реєстраційна форма";
            this.cbUseRegistrationForm.UseVisualStyleBackColor = true;
            this.cbUseRegistrationForm.CheckedChanged += new System.EventHandler(this.cbUseRegistrationForm_CheckedChanged);
            // 
            // cbPrintRefuseDecision
            // 
            this.cbPrintRefuseDecision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbPrintRefuseDecision.AutoSize = true;
            this.cbPrintRefuseDecision.Checked = true;
            this.cbPrintRefuseDecision.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintRefuseDecision.Enabled = false;
            this.cbPrintRefuseDecision.Location = new System.Drawing.Point(28, 181);
            this.cbPrintRefuseDecision.Name = "cbPrintRefuseDecision";
            this.cbPrintRefuseDecision.Size = new System.Drawing.Size(261, 17);
            this.cbPrintRefuseDecision.TabIndex = 9;
            this.cbPrintRefuseDecision.Text = "Надрукувати рішення про відмову в реєстрації";
            this.cbPrintRefuseDecision.UseVisualStyleBackColor = true;
            // 
            // sr_registration_refused
            // 
            this.sr_registration_refused.AutoSize = true;
            this.sr_registration_refused.Location = new System.Drawing.Point(9, 72);
            this.sr_registration_refused.Name = "sr_registration_refused";
            this.sr_registration_refused.Size = new System.Drawing.Size(130, 17);
            this.sr_registration_refused.TabIndex = 5;
            this.sr_registration_refused.Text = "Відмова в реєстрації";
            this.sr_registration_refused.UseVisualStyleBackColor = true;
            this.sr_registration_refused.CheckedChanged += new System.EventHandler(this.sr_registration_refused_CheckedChanged);
            // 
            // sr_registration
            // 
            this.sr_registration.AutoSize = true;
            this.sr_registration.Checked = true;
            this.sr_registration.Location = new System.Drawing.Point(9, 19);
            this.sr_registration.Name = "sr_registration";
            this.sr_registration.Size = new System.Drawing.Size(81, 17);
            this.sr_registration.TabIndex = 0;
            this.sr_registration.TabStop = true;
            this.sr_registration.Text = "Реєстрація";
            this.sr_registration.UseVisualStyleBackColor = true;
            // 
            // cbPrintBulletins
            // 
            this.cbPrintBulletins.AutoSize = true;
            this.cbPrintBulletins.Checked = true;
            this.cbPrintBulletins.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintBulletins.Location = new System.Drawing.Point(28, 42);
            this.cbPrintBulletins.Name = "cbPrintBulletins";
            this.cbPrintBulletins.Size = new System.Drawing.Size(139, 17);
            this.cbPrintBulletins.TabIndex = 1;
            this.cbPrintBulletins.Text = "Надрукувати бюлетені";
            this.cbPrintBulletins.UseVisualStyleBackColor = true;
            // 
            // sr_refuse_reason
            // 
            this.sr_refuse_reason.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sr_refuse_reason.BackColor = System.Drawing.SystemColors.Window;
            this.sr_refuse_reason.Enabled = false;
            this.sr_refuse_reason.Location = new System.Drawing.Point(124, 122);
            this.sr_refuse_reason.Multiline = true;
            this.sr_refuse_reason.Name = "sr_refuse_reason";
            this.sr_refuse_reason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sr_refuse_reason.Size = new System.Drawing.Size(437, 54);
            this.sr_refuse_reason.TabIndex = 8;
            this.sr_refuse_reason.TextChanged += new System.EventHandler(this.sr_representative_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Причина відмови";
            // 
            // bAnnul_registration
            // 
            this.bAnnul_registration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAnnul_registration.Location = new System.Drawing.Point(7, 658);
            this.bAnnul_registration.Name = "bAnnul_registration";
            this.bAnnul_registration.Size = new System.Drawing.Size(245, 23);
            this.bAnnul_registration.TabIndex = 6;
            this.bAnnul_registration.Text = "Скасувати реєстрацію / відмову в реєстрації";
            this.bAnnul_registration.UseVisualStyleBackColor = true;
            this.bAnnul_registration.Visible = false;
            this.bAnnul_registration.Click += new System.EventHandler(this.bAnnul_registration_Click);
            // 
            // cmsPoaTemplate
            // 
            this.cmsPoaTemplate.Name = "cmsPoaTemplate";
            this.cmsPoaTemplate.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvShareholders
            // 
            this.dgvShareholders.AllowUserToAddRows = false;
            this.dgvShareholders.AllowUserToDeleteRows = false;
            this.dgvShareholders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvShareholders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShareholders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShareholders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sh_name,
            this.sh_identification,
            this.sh_address,
            this.sh_inn});
            this.dgvShareholders.Location = new System.Drawing.Point(7, 12);
            this.dgvShareholders.Name = "dgvShareholders";
            this.dgvShareholders.ReadOnly = true;
            this.dgvShareholders.RowHeadersWidth = 20;
            this.dgvShareholders.Size = new System.Drawing.Size(570, 130);
            this.dgvShareholders.TabIndex = 0;
            // 
            // sh_name
            // 
            this.sh_name.HeaderText = "Прізвище, ім'я, по батькові";
            this.sh_name.Name = "sh_name";
            this.sh_name.ReadOnly = true;
            this.sh_name.Width = 150;
            // 
            // sh_identification
            // 
            this.sh_identification.HeaderText = "Документ, що посвідчує особу";
            this.sh_identification.Name = "sh_identification";
            this.sh_identification.ReadOnly = true;
            this.sh_identification.Width = 150;
            // 
            // sh_address
            // 
            this.sh_address.HeaderText = "Адреса";
            this.sh_address.Name = "sh_address";
            this.sh_address.ReadOnly = true;
            // 
            // sh_inn
            // 
            this.sh_inn.HeaderText = "Ідентифікаційний номер платника податків";
            this.sh_inn.Name = "sh_inn";
            this.sh_inn.ReadOnly = true;
            // 
            // sr_sh_voting
            // 
            this.sr_sh_voting.AutoSize = true;
            this.sr_sh_voting.Checked = true;
            this.sr_sh_voting.Location = new System.Drawing.Point(9, 19);
            this.sr_sh_voting.Name = "sr_sh_voting";
            this.sr_sh_voting.Size = new System.Drawing.Size(292, 17);
            this.sr_sh_voting.TabIndex = 0;
            this.sr_sh_voting.Text = "Голосування здійснюватиметься одним з акціонерів";
            this.sr_sh_voting.UseVisualStyleBackColor = true;
            this.sr_sh_voting.CheckedChanged += new System.EventHandler(this.sr_sh_voting_CheckedChanged);
            // 
            // sr_repr_voting
            // 
            this.sr_repr_voting.AutoSize = true;
            this.sr_repr_voting.Location = new System.Drawing.Point(9, 96);
            this.sr_repr_voting.Name = "sr_repr_voting";
            this.sr_repr_voting.Size = new System.Drawing.Size(330, 17);
            this.sr_repr_voting.TabIndex = 3;
            this.sr_repr_voting.Text = "Голосування здійснюватиметься представником акціонерів";
            this.sr_repr_voting.UseVisualStyleBackColor = true;
            this.sr_repr_voting.CheckedChanged += new System.EventHandler(this.sr_rerp_voting_CheckedChanged);
            // 
            // cbVotingSh
            // 
            this.cbVotingSh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVotingSh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVotingSh.FormattingEnabled = true;
            this.cbVotingSh.Location = new System.Drawing.Point(124, 42);
            this.cbVotingSh.Name = "cbVotingSh";
            this.cbVotingSh.Size = new System.Drawing.Size(437, 21);
            this.cbVotingSh.TabIndex = 1;
            // 
            // bVotingAgr
            // 
            this.bVotingAgr.Location = new System.Drawing.Point(435, 69);
            this.bVotingAgr.Name = "bVotingAgr";
            this.bVotingAgr.Size = new System.Drawing.Size(126, 23);
            this.bVotingAgr.TabIndex = 2;
            this.bVotingAgr.Text = " Письмова згода";
            this.bVotingAgr.UseVisualStyleBackColor = true;
            this.bVotingAgr.Click += new System.EventHandler(this.bVotingAgr_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Представник";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Акціонер";
            // 
            // fShareholderRegisteredJO
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(584, 687);
            this.Controls.Add(this.dgvShareholders);
            this.Controls.Add(this.bAnnul_registration);
            this.Controls.Add(this.sr_register_date);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.gbRegDisc);
            this.Controls.Add(this.gbRepresentative);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 725);
            this.Name = "fShareholderRegisteredJO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Акціонери";
            this.Shown += new System.EventHandler(this.fShareholderRegistered_Shown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbRepresentative.ResumeLayout(false);
            this.gbRepresentative.PerformLayout();
            this.gbRegDisc.ResumeLayout(false);
            this.gbRegDisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRegistrationFormCount)).EndInit();
            this.gbRegistrationFormOptions.ResumeLayout(false);
            this.gbRegistrationFormOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShareholders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox s_name_long;
        private System.Windows.Forms.GroupBox gbRepresentative;
        private System.Windows.Forms.TextBox sr_representative;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker sr_register_date;
        private System.Windows.Forms.GroupBox gbRegDisc;
        private System.Windows.Forms.TextBox sr_refuse_reason;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbPrintBulletins;
        private System.Windows.Forms.Button bAnnul_registration;
        private System.Windows.Forms.TextBox sh_vote_share;
        private System.Windows.Forms.RadioButton sr_registration_refused;
        private System.Windows.Forms.RadioButton sr_registration;
        private System.Windows.Forms.CheckBox cbPrintRefuseDecision;
        private System.Windows.Forms.CheckBox cbUseRegistrationForm;
        private System.Windows.Forms.GroupBox gbRegistrationFormOptions;
        private System.Windows.Forms.RadioButton rbShowRegistrationForm;
        private System.Windows.Forms.RadioButton rbPrintRegistrationForm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown udRegistrationFormCount;
        private System.Windows.Forms.ComboBox sr_refuse_reason_list;
        private System.Windows.Forms.TextBox sh_kl_share;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bPoaTemplate;
        private System.Windows.Forms.ContextMenuStrip cmsPoaTemplate;
        private System.Windows.Forms.DataGridView dgvShareholders;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_identification;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_inn;
        private System.Windows.Forms.RadioButton sr_sh_voting;
        private System.Windows.Forms.Button bVotingAgr;
        private System.Windows.Forms.ComboBox cbVotingSh;
        private System.Windows.Forms.RadioButton sr_repr_voting;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
    }
}
