namespace PrireVia
{
    partial class fRegistration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRegistration));
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.bEditRegistration = new System.Windows.Forms.Button();
            this.bRegister = new System.Windows.Forms.Button();
            this.btnShareholdersSearchSettings = new System.Windows.Forms.Button();
            this.bNotification = new System.Windows.Forms.Button();
            this.bAddNewRegistered = new System.Windows.Forms.Button();
            this.btnShareholdersSearch = new System.Windows.Forms.Button();
            this.cbRegistredOnly = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lRegistrationStatistics = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.dgvShareholders = new System.Windows.Forms.DataGridView();
            this.dgvShareholdersCMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEditRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiAddNewRegistered = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiNotification = new System.Windows.Forms.ToolStripMenuItem();
            this.bCreateReport = new System.Windows.Forms.Button();
            this.bShareholderList = new System.Windows.Forms.Button();
            this.bShareholderRegisteredList = new System.Windows.Forms.Button();
            this.zza_given_bulletin_count = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.bSaveGiven_bulletin_count = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sh_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_representative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_identification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_inn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_isin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_kl_share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_vote_share_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_obt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_register_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_registration_refused_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_cust_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_account_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_register_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_kl_share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sr_registration_refused = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_vote_share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShareholders)).BeginInit();
            this.dgvShareholdersCMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zza_given_bulletin_count)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.bEditRegistration);
            this.groupBox8.Controls.Add(this.bRegister);
            this.groupBox8.Controls.Add(this.btnShareholdersSearchSettings);
            this.groupBox8.Controls.Add(this.bNotification);
            this.groupBox8.Controls.Add(this.bAddNewRegistered);
            this.groupBox8.Controls.Add(this.btnShareholdersSearch);
            this.groupBox8.Controls.Add(this.cbRegistredOnly);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.lRegistrationStatistics);
            this.groupBox8.Controls.Add(this.tbSearch);
            this.groupBox8.Controls.Add(this.dgvShareholders);
            this.groupBox8.Location = new System.Drawing.Point(7, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(1070, 495);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            // 
            // bEditRegistration
            // 
            this.bEditRegistration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditRegistration.Location = new System.Drawing.Point(858, 437);
            this.bEditRegistration.Name = "bEditRegistration";
            this.bEditRegistration.Size = new System.Drawing.Size(100, 23);
            this.bEditRegistration.TabIndex = 8;
            this.bEditRegistration.Text = "Редагувати";
            this.bEditRegistration.UseVisualStyleBackColor = true;
            this.bEditRegistration.Click += new System.EventHandler(this.bCancelRegistration_Click);
            // 
            // bRegister
            // 
            this.bRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bRegister.Location = new System.Drawing.Point(964, 437);
            this.bRegister.Name = "bRegister";
            this.bRegister.Size = new System.Drawing.Size(100, 23);
            this.bRegister.TabIndex = 9;
            this.bRegister.Text = "Зареєструвати";
            this.bRegister.UseVisualStyleBackColor = true;
            this.bRegister.Click += new System.EventHandler(this.bRegister_Click);
            // 
            // btnShareholdersSearchSettings
            // 
            this.btnShareholdersSearchSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShareholdersSearchSettings.Location = new System.Drawing.Point(435, 437);
            this.btnShareholdersSearchSettings.Name = "btnShareholdersSearchSettings";
            this.btnShareholdersSearchSettings.Size = new System.Drawing.Size(93, 23);
            this.btnShareholdersSearchSettings.TabIndex = 4;
            this.btnShareholdersSearchSettings.Text = "Налаштування";
            this.btnShareholdersSearchSettings.UseVisualStyleBackColor = true;
            this.btnShareholdersSearchSettings.Click += new System.EventHandler(this.btnShareholdersSearchSettings_Click);
            // 
            // bNotification
            // 
            this.bNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bNotification.Location = new System.Drawing.Point(607, 437);
            this.bNotification.Name = "bNotification";
            this.bNotification.Size = new System.Drawing.Size(107, 23);
            this.bNotification.TabIndex = 6;
            this.bNotification.Text = "Друк документів";
            this.bNotification.UseVisualStyleBackColor = true;
            this.bNotification.Click += new System.EventHandler(this.bNotification_Click);
            // 
            // bAddNewRegistered
            // 
            this.bAddNewRegistered.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddNewRegistered.Location = new System.Drawing.Point(720, 437);
            this.bAddNewRegistered.Name = "bAddNewRegistered";
            this.bAddNewRegistered.Size = new System.Drawing.Size(132, 23);
            this.bAddNewRegistered.TabIndex = 7;
            this.bAddNewRegistered.Text = "Додати представника";
            this.bAddNewRegistered.UseVisualStyleBackColor = true;
            this.bAddNewRegistered.Click += new System.EventHandler(this.bAddNewRegistered_Click);
            // 
            // btnShareholdersSearch
            // 
            this.btnShareholdersSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShareholdersSearch.Location = new System.Drawing.Point(373, 437);
            this.btnShareholdersSearch.Name = "btnShareholdersSearch";
            this.btnShareholdersSearch.Size = new System.Drawing.Size(56, 23);
            this.btnShareholdersSearch.TabIndex = 3;
            this.btnShareholdersSearch.Text = "OK";
            this.btnShareholdersSearch.UseVisualStyleBackColor = true;
            this.btnShareholdersSearch.Click += new System.EventHandler(this.btnShareholdersSearch_Click);
            // 
            // cbRegistredOnly
            // 
            this.cbRegistredOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbRegistredOnly.AutoSize = true;
            this.cbRegistredOnly.Location = new System.Drawing.Point(58, 467);
            this.cbRegistredOnly.Name = "cbRegistredOnly";
            this.cbRegistredOnly.Size = new System.Drawing.Size(205, 17);
            this.cbRegistredOnly.TabIndex = 5;
            this.cbRegistredOnly.Text = "Показувати тільки зареєстрованих";
            this.cbRegistredOnly.UseVisualStyleBackColor = true;
            this.cbRegistredOnly.CheckedChanged += new System.EventHandler(this.cbRegistredOnly_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(11, 442);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Пошук:";
            // 
            // lRegistrationStatistics
            // 
            this.lRegistrationStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lRegistrationStatistics.AutoSize = true;
            this.lRegistrationStatistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lRegistrationStatistics.Location = new System.Drawing.Point(734, 469);
            this.lRegistrationStatistics.Name = "lRegistrationStatistics";
            this.lRegistrationStatistics.Size = new System.Drawing.Size(330, 13);
            this.lRegistrationStatistics.TabIndex = 10;
            this.lRegistrationStatistics.Text = "Зареєстровано --  осіб, яким належить -- голосів (--%)";
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSearch.Location = new System.Drawing.Point(58, 439);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(309, 20);
            this.tbSearch.TabIndex = 2;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbSearch_PreviewKeyDown);
            // 
            // dgvShareholders
            // 
            this.dgvShareholders.AllowUserToAddRows = false;
            this.dgvShareholders.AllowUserToDeleteRows = false;
            this.dgvShareholders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.sh_id,
            this.sr_id,
            this.sh_name,
            this.sr_representative,
            this.sh_identification,
            this.sh_country,
            this.sh_address,
            this.sh_inn,
            this.s_isin,
            this.s_type,
            this.s_class,
            this.sh_kl_share,
            this.sh_vote_share_text,
            this.sh_obt,
            this.sr_register_date,
            this.sr_registration_refused_text,
            this.sh_cust_name,
            this.sh_account_number,
            this.sr_register_type,
            this.sr_kl_share,
            this.sr_registration_refused,
            this.sh_vote_share});
            this.dgvShareholders.ContextMenuStrip = this.dgvShareholdersCMS;
            this.dgvShareholders.Location = new System.Drawing.Point(6, 12);
            this.dgvShareholders.Name = "dgvShareholders";
            this.dgvShareholders.ReadOnly = true;
            this.dgvShareholders.RowHeadersWidth = 20;
            this.dgvShareholders.Size = new System.Drawing.Size(1058, 421);
            this.dgvShareholders.TabIndex = 0;
            this.dgvShareholders.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvShareholders_SortCompare);
            this.dgvShareholders.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShareholders_CellDoubleClick);
            this.dgvShareholders.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShareholders_CellEnter);
            this.dgvShareholders.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvShareholders_KeyPress);
            // 
            // dgvShareholdersCMS
            // 
            this.dgvShareholdersCMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiRegister,
            this.cmiEditRegistration,
            this.cmiAddNewRegistered,
            this.toolStripSeparator1,
            this.cmiNotification});
            this.dgvShareholdersCMS.Name = "dgvShareholdersCMS";
            this.dgvShareholdersCMS.Size = new System.Drawing.Size(192, 98);
            // 
            // cmiRegister
            // 
            this.cmiRegister.Name = "cmiRegister";
            this.cmiRegister.Size = new System.Drawing.Size(191, 22);
            this.cmiRegister.Text = "Зареєструвати";
            this.cmiRegister.Click += new System.EventHandler(this.bRegister_Click);
            // 
            // cmiEditRegistration
            // 
            this.cmiEditRegistration.Name = "cmiEditRegistration";
            this.cmiEditRegistration.Size = new System.Drawing.Size(191, 22);
            this.cmiEditRegistration.Text = "Редагувати";
            this.cmiEditRegistration.Click += new System.EventHandler(this.bCancelRegistration_Click);
            // 
            // cmiAddNewRegistered
            // 
            this.cmiAddNewRegistered.Name = "cmiAddNewRegistered";
            this.cmiAddNewRegistered.Size = new System.Drawing.Size(191, 22);
            this.cmiAddNewRegistered.Text = "Додати представника";
            this.cmiAddNewRegistered.Click += new System.EventHandler(this.bAddNewRegistered_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            // 
            // cmiNotification
            // 
            this.cmiNotification.Name = "cmiNotification";
            this.cmiNotification.Size = new System.Drawing.Size(191, 22);
            this.cmiNotification.Text = "Друк документів";
            this.cmiNotification.Click += new System.EventHandler(this.bNotification_Click);
            // 
            // bCreateReport
            // 
            this.bCreateReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCreateReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bCreateReport.Location = new System.Drawing.Point(1002, 504);
            this.bCreateReport.Name = "bCreateReport";
            this.bCreateReport.Size = new System.Drawing.Size(75, 23);
            this.bCreateReport.TabIndex = 4;
            this.bCreateReport.Text = "Протокол";
            this.bCreateReport.UseVisualStyleBackColor = true;
            this.bCreateReport.Click += new System.EventHandler(this.bCreateReport_Click);
            // 
            // bShareholderList
            // 
            this.bShareholderList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bShareholderList.Location = new System.Drawing.Point(716, 504);
            this.bShareholderList.Name = "bShareholderList";
            this.bShareholderList.Size = new System.Drawing.Size(125, 23);
            this.bShareholderList.TabIndex = 2;
            this.bShareholderList.Text = "Перелік акціонерів";
            this.bShareholderList.UseVisualStyleBackColor = true;
            this.bShareholderList.Click += new System.EventHandler(this.bShareholderList_Click);
            // 
            // bShareholderRegisteredList
            // 
            this.bShareholderRegisteredList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bShareholderRegisteredList.Location = new System.Drawing.Point(847, 504);
            this.bShareholderRegisteredList.Name = "bShareholderRegisteredList";
            this.bShareholderRegisteredList.Size = new System.Drawing.Size(149, 23);
            this.bShareholderRegisteredList.TabIndex = 3;
            this.bShareholderRegisteredList.Text = "Перелік зареєстрованих";
            this.bShareholderRegisteredList.UseVisualStyleBackColor = true;
            this.bShareholderRegisteredList.Click += new System.EventHandler(this.bShareholderRegisteredList_Click);
            // 
            // zza_given_bulletin_count
            // 
            this.zza_given_bulletin_count.Location = new System.Drawing.Point(109, 10);
            this.zza_given_bulletin_count.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.zza_given_bulletin_count.Name = "zza_given_bulletin_count";
            this.zza_given_bulletin_count.Size = new System.Drawing.Size(55, 20);
            this.zza_given_bulletin_count.TabIndex = 1;
            this.zza_given_bulletin_count.ValueChanged += new System.EventHandler(this.zza_given_bulletin_count_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Видано бюлетенів";
            // 
            // bSaveGiven_bulletin_count
            // 
            this.bSaveGiven_bulletin_count.Location = new System.Drawing.Point(170, 8);
            this.bSaveGiven_bulletin_count.Name = "bSaveGiven_bulletin_count";
            this.bSaveGiven_bulletin_count.Size = new System.Drawing.Size(46, 23);
            this.bSaveGiven_bulletin_count.TabIndex = 2;
            this.bSaveGiven_bulletin_count.Text = "OК";
            this.bSaveGiven_bulletin_count.UseVisualStyleBackColor = true;
            this.bSaveGiven_bulletin_count.Click += new System.EventHandler(this.bSaveGiven_bulletin_count_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.bSaveGiven_bulletin_count);
            this.groupBox1.Controls.Add(this.zza_given_bulletin_count);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(491, 496);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(219, 34);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // sh_id
            // 
            this.sh_id.HeaderText = "sh_id";
            this.sh_id.Name = "sh_id";
            this.sh_id.ReadOnly = true;
            this.sh_id.Visible = false;
            // 
            // sr_id
            // 
            this.sr_id.HeaderText = "sr_id";
            this.sr_id.Name = "sr_id";
            this.sr_id.ReadOnly = true;
            this.sr_id.Visible = false;
            // 
            // sh_name
            // 
            this.sh_name.HeaderText = "Найменування або прізвище, ім'я, по батькові";
            this.sh_name.Name = "sh_name";
            this.sh_name.ReadOnly = true;
            // 
            // sr_representative
            // 
            this.sr_representative.HeaderText = "Представник";
            this.sr_representative.Name = "sr_representative";
            this.sr_representative.ReadOnly = true;
            // 
            // sh_identification
            // 
            this.sh_identification.HeaderText = "Ідентифікаційний код або дані документа, що посвідчує особу";
            this.sh_identification.Name = "sh_identification";
            this.sh_identification.ReadOnly = true;
            // 
            // sh_country
            // 
            this.sh_country.HeaderText = "Країна";
            this.sh_country.Name = "sh_country";
            this.sh_country.ReadOnly = true;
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
            // s_isin
            // 
            this.s_isin.HeaderText = "ISIN акцій";
            this.s_isin.Name = "s_isin";
            this.s_isin.ReadOnly = true;
            // 
            // s_type
            // 
            this.s_type.HeaderText = "Тип акцій";
            this.s_type.Name = "s_type";
            this.s_type.ReadOnly = true;
            // 
            // s_class
            // 
            this.s_class.HeaderText = "Клас акцій";
            this.s_class.Name = "s_class";
            this.s_class.ReadOnly = true;
            this.s_class.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.s_class.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sh_kl_share
            // 
            this.sh_kl_share.HeaderText = "Кількість акцій";
            this.sh_kl_share.Name = "sh_kl_share";
            this.sh_kl_share.ReadOnly = true;
            // 
            // sh_vote_share_text
            // 
            this.sh_vote_share_text.HeaderText = "Кількість голосуючих акцій";
            this.sh_vote_share_text.Name = "sh_vote_share_text";
            this.sh_vote_share_text.ReadOnly = true;
            // 
            // sh_obt
            // 
            this.sh_obt.HeaderText = "Кількість акцій, обтяжених зобов'язаннями";
            this.sh_obt.Name = "sh_obt";
            this.sh_obt.ReadOnly = true;
            // 
            // sr_register_date
            // 
            this.sr_register_date.HeaderText = "Час реєстрації";
            this.sr_register_date.Name = "sr_register_date";
            this.sr_register_date.ReadOnly = true;
            // 
            // sr_registration_refused_text
            // 
            this.sr_registration_refused_text.HeaderText = "Відмовлено в реєстрації";
            this.sr_registration_refused_text.Name = "sr_registration_refused_text";
            this.sr_registration_refused_text.ReadOnly = true;
            // 
            // sh_cust_name
            // 
            this.sh_cust_name.HeaderText = "Депозитарна установа";
            this.sh_cust_name.Name = "sh_cust_name";
            this.sh_cust_name.ReadOnly = true;
            // 
            // sh_account_number
            // 
            this.sh_account_number.HeaderText = "Номер особового рахунку";
            this.sh_account_number.Name = "sh_account_number";
            this.sh_account_number.ReadOnly = true;
            // 
            // sr_register_type
            // 
            this.sr_register_type.HeaderText = "sr_register_type";
            this.sr_register_type.Name = "sr_register_type";
            this.sr_register_type.ReadOnly = true;
            this.sr_register_type.Visible = false;
            // 
            // sr_kl_share
            // 
            this.sr_kl_share.HeaderText = "sr_kl_share";
            this.sr_kl_share.Name = "sr_kl_share";
            this.sr_kl_share.ReadOnly = true;
            this.sr_kl_share.Visible = false;
            // 
            // sr_registration_refused
            // 
            this.sr_registration_refused.HeaderText = "sr_registration_refused";
            this.sr_registration_refused.Name = "sr_registration_refused";
            this.sr_registration_refused.ReadOnly = true;
            this.sr_registration_refused.Visible = false;
            // 
            // sh_vote_share
            // 
            this.sh_vote_share.HeaderText = "sh_vote_share";
            this.sh_vote_share.Name = "sh_vote_share";
            this.sh_vote_share.ReadOnly = true;
            this.sh_vote_share.Visible = false;
            // 
            // fRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1084, 534);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.bShareholderRegisteredList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bShareholderList);
            this.Controls.Add(this.bCreateReport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(830, 474);
            this.Name = "fRegistration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Реєстрація акціонерів для участі в Загальних зборах";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fRegistration_FormClosing);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShareholders)).EndInit();
            this.dgvShareholdersCMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zza_given_bulletin_count)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button bNotification;
        private System.Windows.Forms.DataGridView dgvShareholders;
        private System.Windows.Forms.Button bCreateReport;
        private System.Windows.Forms.Button bShareholderList;
        private System.Windows.Forms.Button bShareholderRegisteredList;
        private System.Windows.Forms.Button bAddNewRegistered;
        private System.Windows.Forms.NumericUpDown zza_given_bulletin_count;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bSaveGiven_bulletin_count;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Label lRegistrationStatistics;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbRegistredOnly;
        private System.Windows.Forms.Button btnShareholdersSearchSettings;
        private System.Windows.Forms.Button btnShareholdersSearch;
        private System.Windows.Forms.Button bRegister;
        private System.Windows.Forms.Button bEditRegistration;
        private System.Windows.Forms.ContextMenuStrip dgvShareholdersCMS;
        private System.Windows.Forms.ToolStripMenuItem cmiRegister;
        private System.Windows.Forms.ToolStripMenuItem cmiAddNewRegistered;
        private System.Windows.Forms.ToolStripMenuItem cmiEditRegistration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmiNotification;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sr_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sr_representative;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_identification;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_country;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_inn;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_isin;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_class;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_kl_share;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_vote_share_text;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_obt;
        private System.Windows.Forms.DataGridViewTextBoxColumn sr_register_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn sr_registration_refused_text;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_cust_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_account_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn sr_register_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn sr_kl_share;
        private System.Windows.Forms.DataGridViewTextBoxColumn sr_registration_refused;
        private System.Windows.Forms.DataGridViewTextBoxColumn sh_vote_share;
    }
}
