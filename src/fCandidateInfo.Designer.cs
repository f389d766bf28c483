namespace PrireVia {

    partial class fCandidateInfo {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCandidateInfo));
            this.gbPhysicalInfo = new System.Windows.Forms.GroupBox();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.ci_name = new System.Windows.Forms.TextBox();
            this.lAd_who_suggested = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ci_birth_year = new System.Windows.Forms.TextBox();
            this.gb4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ci_education = new System.Windows.Forms.TextBox();
            this.ci_work = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ci_last_experience = new System.Windows.Forms.TextBox();
            this.gb3 = new System.Windows.Forms.GroupBox();
            this.ci_who_offered = new System.Windows.Forms.TextBox();
            this.lCi_shares = new System.Windows.Forms.Label();
            this.ci_shares = new System.Windows.Forms.TextBox();
            this.lCi_who_offered = new System.Windows.Forms.Label();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.sbm_name = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ci_presented_shareholder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gb6 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ci_affiliated_boardsmembers = new System.Windows.Forms.TextBox();
            this.lCi_is_affiliated_person_text = new System.Windows.Forms.Label();
            this.ci_is_affiliated_person_text = new System.Windows.Forms.ComboBox();
            this.ci_affiliated_shareholders = new System.Windows.Forms.TextBox();
            this.lCi_affiliated_shareholders = new System.Windows.Forms.Label();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ci_prohibition_text = new System.Windows.Forms.ComboBox();
            this.ci_previous_conviction_text = new System.Windows.Forms.ComboBox();
            this.ci_application_available = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.gbArtificialInfo = new System.Windows.Forms.GroupBox();
            this.gb_a2 = new System.Windows.Forms.GroupBox();
            this.ci_who_offered_a = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ci_shares_a = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.gb_a4 = new System.Windows.Forms.GroupBox();
            this.bEditRepresentative = new System.Windows.Forms.Button();
            this.bDeleteRepresentative = new System.Windows.Forms.Button();
            this.bAddRepresentative = new System.Windows.Forms.Button();
            this.dgvRepresentative = new System.Windows.Forms.DataGridView();
            this.ap_ci_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ap_ci_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsRepresentative = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddRepresentative = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditRepresentative = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteRepresentative = new System.Windows.Forms.ToolStripMenuItem();
            this.gb_a1 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ci_name_a = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.ci_edrpou_a = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.ci_address_a = new System.Windows.Forms.TextBox();
            this.gb_a3 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ci_is_affiliated_person_text_a = new System.Windows.Forms.ComboBox();
            this.ci_affiliated_shareholders_a = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ci_type_text = new System.Windows.Forms.ComboBox();
            this.ci_partial_information_available = new System.Windows.Forms.CheckBox();
            this.gbPhysicalInfo.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gb4.SuspendLayout();
            this.gb3.SuspendLayout();
            this.gb1.SuspendLayout();
            this.gb6.SuspendLayout();
            this.gb5.SuspendLayout();
            this.gbArtificialInfo.SuspendLayout();
            this.gb_a2.SuspendLayout();
            this.gb_a4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRepresentative)).BeginInit();
            this.cmsRepresentative.SuspendLayout();
            this.gb_a1.SuspendLayout();
            this.gb_a3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPhysicalInfo
            // 
            this.gbPhysicalInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPhysicalInfo.Controls.Add(this.gb2);
            this.gbPhysicalInfo.Controls.Add(this.gb4);
            this.gbPhysicalInfo.Controls.Add(this.gb3);
            this.gbPhysicalInfo.Controls.Add(this.gb1);
            this.gbPhysicalInfo.Controls.Add(this.gb6);
            this.gbPhysicalInfo.Controls.Add(this.gb5);
            this.gbPhysicalInfo.Location = new System.Drawing.Point(4, 62);
            this.gbPhysicalInfo.Name = "gbPhysicalInfo";
            this.gbPhysicalInfo.Size = new System.Drawing.Size(608, 578);
            this.gbPhysicalInfo.TabIndex = 3;
            this.gbPhysicalInfo.TabStop = false;
            // 
            // gb2
            // 
            this.gb2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb2.Controls.Add(this.ci_name);
            this.gb2.Controls.Add(this.lAd_who_suggested);
            this.gb2.Controls.Add(this.label4);
            this.gb2.Controls.Add(this.ci_birth_year);
            this.gb2.Location = new System.Drawing.Point(0, 65);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(608, 64);
            this.gb2.TabIndex = 1;
            this.gb2.TabStop = false;
            // 
            // ci_name
            // 
            this.ci_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_name.Location = new System.Drawing.Point(214, 13);
            this.ci_name.Name = "ci_name";
            this.ci_name.Size = new System.Drawing.Size(384, 20);
            this.ci_name.TabIndex = 1;
            this.ci_name.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // lAd_who_suggested
            // 
            this.lAd_who_suggested.AutoSize = true;
            this.lAd_who_suggested.Location = new System.Drawing.Point(8, 16);
            this.lAd_who_suggested.Name = "lAd_who_suggested";
            this.lAd_who_suggested.Size = new System.Drawing.Size(144, 13);
            this.lAd_who_suggested.TabIndex = 0;
            this.lAd_who_suggested.Text = "Прізвище, ім'я, по батькові";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Рік народження";
            // 
            // ci_birth_year
            // 
            this.ci_birth_year.Location = new System.Drawing.Point(214, 39);
            this.ci_birth_year.Name = "ci_birth_year";
            this.ci_birth_year.Size = new System.Drawing.Size(55, 20);
            this.ci_birth_year.TabIndex = 3;
            this.ci_birth_year.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // gb4
            // 
            this.gb4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb4.Controls.Add(this.label5);
            this.gb4.Controls.Add(this.ci_education);
            this.gb4.Controls.Add(this.ci_work);
            this.gb4.Controls.Add(this.label3);
            this.gb4.Controls.Add(this.label7);
            this.gb4.Controls.Add(this.ci_last_experience);
            this.gb4.Location = new System.Drawing.Point(0, 227);
            this.gb4.Name = "gb4";
            this.gb4.Size = new System.Drawing.Size(608, 159);
            this.gb4.TabIndex = 3;
            this.gb4.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 40);
            this.label5.TabIndex = 0;
            this.label5.Text = "Освіта (повне найменування навчального закладу, рік закінчення, спеціальність, кваліфікація)";
            // 
            // ci_education
            // 
            this.ci_education.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_education.Location = new System.Drawing.Point(214, 13);
            this.ci_education.Multiline = true;
            this.ci_education.Name = "ci_education";
            this.ci_education.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_education.Size = new System.Drawing.Size(384, 43);
            this.ci_education.TabIndex = 1;
            this.ci_education.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // ci_work
            // 
            this.ci_work.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_work.Location = new System.Drawing.Point(214, 62);
            this.ci_work.Multiline = true;
            this.ci_work.Name = "ci_work";
            this.ci_work.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_work.Size = new System.Drawing.Size(384, 43);
            this.ci_work.TabIndex = 3;
            this.ci_work.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 40);
            this.label3.TabIndex = 2;
            this.label3.Text = "Місце роботи (основне та/або за сумісництвом), посади, які обіймає кандидат у юридичних особах";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 40);
            this.label7.TabIndex = 4;
            this.label7.Text = "Інформація про стаж роботи протягом останніх п'яти років (період, місце роботи, займана посада)";
            // 
            // ci_last_experience
            // 
            this.ci_last_experience.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_last_experience.Location = new System.Drawing.Point(214, 111);
            this.ci_last_experience.Multiline = true;
            this.ci_last_experience.Name = "ci_last_experience";
            this.ci_last_experience.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_last_experience.Size = new System.Drawing.Size(384, 43);
            this.ci_last_experience.TabIndex = 5;
            this.ci_last_experience.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // gb3
            // 
            this.gb3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb3.Controls.Add(this.ci_who_offered);
            this.gb3.Controls.Add(this.lCi_shares);
            this.gb3.Controls.Add(this.ci_shares);
            this.gb3.Controls.Add(this.lCi_who_offered);
            this.gb3.Location = new System.Drawing.Point(0, 130);
            this.gb3.Name = "gb3";
            this.gb3.Size = new System.Drawing.Size(608, 96);
            this.gb3.TabIndex = 2;
            this.gb3.TabStop = false;
            // 
            // ci_who_offered
            // 
            this.ci_who_offered.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_who_offered.Location = new System.Drawing.Point(214, 13);
            this.ci_who_offered.Multiline = true;
            this.ci_who_offered.Name = "ci_who_offered";
            this.ci_who_offered.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_who_offered.Size = new System.Drawing.Size(384, 36);
            this.ci_who_offered.TabIndex = 1;
            this.ci_who_offered.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // lCi_shares
            // 
            this.lCi_shares.Location = new System.Drawing.Point(8, 58);
            this.lCi_shares.Name = "lCi_shares";
            this.lCi_shares.Size = new System.Drawing.Size(200, 32);
            this.lCi_shares.TabIndex = 2;
            this.lCi_shares.Text = "Кількість, тип та/або клас належних кандидату акцій Товариства";
            // 
            // ci_shares
            // 
            this.ci_shares.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_shares.Location = new System.Drawing.Point(214, 55);
            this.ci_shares.Multiline = true;
            this.ci_shares.Name = "ci_shares";
            this.ci_shares.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_shares.Size = new System.Drawing.Size(384, 36);
            this.ci_shares.TabIndex = 3;
            this.ci_shares.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // lCi_who_offered
            // 
            this.lCi_who_offered.Location = new System.Drawing.Point(8, 16);
            this.lCi_who_offered.Name = "lCi_who_offered";
            this.lCi_who_offered.Size = new System.Drawing.Size(200, 40);
            this.lCi_who_offered.TabIndex = 0;
            this.lCi_who_offered.Text = "Особа (особи), що внесла пропозицію щодо даного кандидата";
            // 
            // gb1
            // 
            this.gb1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb1.Controls.Add(this.sbm_name);
            this.gb1.Controls.Add(this.label2);
            this.gb1.Controls.Add(this.ci_presented_shareholder);
            this.gb1.Controls.Add(this.label1);
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(608, 64);
            this.gb1.TabIndex = 0;
            this.gb1.TabStop = false;
            // 
            // sbm_name
            // 
            this.sbm_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbm_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbm_name.FormattingEnabled = true;
            this.sbm_name.Location = new System.Drawing.Point(214, 13);
            this.sbm_name.Name = "sbm_name";
            this.sbm_name.Size = new System.Drawing.Size(384, 21);
            this.sbm_name.TabIndex = 1;
            this.sbm_name.SelectedIndexChanged += new System.EventHandler(this.sbm_name_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Тип члена наглядової ради";
            // 
            // ci_presented_shareholder
            // 
            this.ci_presented_shareholder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_presented_shareholder.Location = new System.Drawing.Point(214, 39);
            this.ci_presented_shareholder.Name = "ci_presented_shareholder";
            this.ci_presented_shareholder.Size = new System.Drawing.Size(384, 20);
            this.ci_presented_shareholder.TabIndex = 3;
            this.ci_presented_shareholder.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Акціонер(и), якого(их) представляє";
            // 
            // gb6
            // 
            this.gb6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb6.Controls.Add(this.label6);
            this.gb6.Controls.Add(this.ci_affiliated_boardsmembers);
            this.gb6.Controls.Add(this.lCi_is_affiliated_person_text);
            this.gb6.Controls.Add(this.ci_is_affiliated_person_text);
            this.gb6.Controls.Add(this.ci_affiliated_shareholders);
            this.gb6.Controls.Add(this.lCi_affiliated_shareholders);
            this.gb6.Location = new System.Drawing.Point(0, 454);
            this.gb6.Name = "gb6";
            this.gb6.Size = new System.Drawing.Size(608, 126);
            this.gb6.TabIndex = 5;
            this.gb6.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(186, 31);
            this.label6.TabIndex = 4;
            this.label6.Text = "Посадові особи Товариства, що є афілійованими особами кандидата";
            // 
            // ci_affiliated_boardsmembers
            // 
            this.ci_affiliated_boardsmembers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_affiliated_boardsmembers.Location = new System.Drawing.Point(214, 85);
            this.ci_affiliated_boardsmembers.Multiline = true;
            this.ci_affiliated_boardsmembers.Name = "ci_affiliated_boardsmembers";
            this.ci_affiliated_boardsmembers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_affiliated_boardsmembers.Size = new System.Drawing.Size(384, 36);
            this.ci_affiliated_boardsmembers.TabIndex = 5;
            this.ci_affiliated_boardsmembers.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // lCi_is_affiliated_person_text
            // 
            this.lCi_is_affiliated_person_text.AutoSize = true;
            this.lCi_is_affiliated_person_text.Location = new System.Drawing.Point(8, 16);
            this.lCi_is_affiliated_person_text.Name = "lCi_is_affiliated_person_text";
            this.lCi_is_affiliated_person_text.Size = new System.Drawing.Size(239, 13);
            this.lCi_is_affiliated_person_text.TabIndex = 0;
            this.lCi_is_affiliated_person_text.Text = "Кандидат є афілійованою особою Товариства";
            // 
            // ci_is_affiliated_person_text
            // 
            this.ci_is_affiliated_person_text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ci_is_affiliated_person_text.FormattingEnabled = true;
            this.ci_is_affiliated_person_text.Items.AddRange(new object[] {
            "Ні",
            "Так",
            "Немає даних"});
            this.ci_is_affiliated_person_text.Location = new System.Drawing.Point(416, 13);
            this.ci_is_affiliated_person_text.Name = "ci_is_affiliated_person_text";
            this.ci_is_affiliated_person_text.Size = new System.Drawing.Size(97, 21);
            this.ci_is_affiliated_person_text.TabIndex = 1;
            this.ci_is_affiliated_person_text.SelectedIndexChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // ci_affiliated_shareholders
            // 
            this.ci_affiliated_shareholders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_affiliated_shareholders.Location = new System.Drawing.Point(214, 40);
            this.ci_affiliated_shareholders.Multiline = true;
            this.ci_affiliated_shareholders.Name = "ci_affiliated_shareholders";
            this.ci_affiliated_shareholders.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_affiliated_shareholders.Size = new System.Drawing.Size(384, 36);
            this.ci_affiliated_shareholders.TabIndex = 3;
            this.ci_affiliated_shareholders.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // lCi_affiliated_shareholders
            // 
            this.lCi_affiliated_shareholders.Location = new System.Drawing.Point(8, 43);
            this.lCi_affiliated_shareholders.Name = "lCi_affiliated_shareholders";
            this.lCi_affiliated_shareholders.Size = new System.Drawing.Size(186, 39);
            this.lCi_affiliated_shareholders.TabIndex = 2;
            this.lCi_affiliated_shareholders.Text = "Акціонери (від 5% для ПАТ, від 10% для ПрАТ) Товариства, що є афілійованими особами кандидата";
            // 
            // gb5
            // 
            this.gb5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb5.Controls.Add(this.label15);
            this.gb5.Controls.Add(this.label14);
            this.gb5.Controls.Add(this.ci_prohibition_text);
            this.gb5.Controls.Add(this.ci_previous_conviction_text);
            this.gb5.Location = new System.Drawing.Point(0, 387);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(608, 66);
            this.gb5.TabIndex = 4;
            this.gb5.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(212, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Наявна непогашена (незнята) судимість";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(404, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Наявна заборона обіймати певні посади та/або займатись певною діяльністю";
            // 
            // ci_prohibition_text
            // 
            this.ci_prohibition_text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ci_prohibition_text.FormattingEnabled = true;
            this.ci_prohibition_text.Items.AddRange(new object[] {
            "Ні",
            "Так",
            "Немає даних"});
            this.ci_prohibition_text.Location = new System.Drawing.Point(416, 40);
            this.ci_prohibition_text.Name = "ci_prohibition_text";
            this.ci_prohibition_text.Size = new System.Drawing.Size(97, 21);
            this.ci_prohibition_text.TabIndex = 3;
            this.ci_prohibition_text.SelectedIndexChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // ci_previous_conviction_text
            // 
            this.ci_previous_conviction_text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ci_previous_conviction_text.FormattingEnabled = true;
            this.ci_previous_conviction_text.Items.AddRange(new object[] {
            "Ні",
            "Так",
            "Немає даних"});
            this.ci_previous_conviction_text.Location = new System.Drawing.Point(416, 13);
            this.ci_previous_conviction_text.Name = "ci_previous_conviction_text";
            this.ci_previous_conviction_text.Size = new System.Drawing.Size(97, 21);
            this.ci_previous_conviction_text.TabIndex = 1;
            this.ci_previous_conviction_text.SelectedIndexChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // ci_application_available
            // 
            this.ci_application_available.AutoSize = true;
            this.ci_application_available.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ci_application_available.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ci_application_available.Location = new System.Drawing.Point(12, 39);
            this.ci_application_available.Name = "ci_application_available";
            this.ci_application_available.Size = new System.Drawing.Size(535, 17);
            this.ci_application_available.TabIndex = 2;
            this.ci_application_available.Text = "Наявна письмова заява кандидата про згоду на обрання членом органу Товариства";
            this.ci_application_available.UseVisualStyleBackColor = true;
            this.ci_application_available.CheckedChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(12, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Тип особи";
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(440, 667);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 5;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(524, 667);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(78, 23);
            this.bCancel.TabIndex = 6;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // gbArtificialInfo
            // 
            this.gbArtificialInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbArtificialInfo.Controls.Add(this.gb_a2);
            this.gbArtificialInfo.Controls.Add(this.gb_a4);
            this.gbArtificialInfo.Controls.Add(this.gb_a1);
            this.gbArtificialInfo.Controls.Add(this.gb_a3);
            this.gbArtificialInfo.Location = new System.Drawing.Point(4, 62);
            this.gbArtificialInfo.Name = "gbArtificialInfo";
            this.gbArtificialInfo.Size = new System.Drawing.Size(608, 581);
            this.gbArtificialInfo.TabIndex = 4;
            this.gbArtificialInfo.TabStop = false;
            // 
            // gb_a2
            // 
            this.gb_a2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_a2.Controls.Add(this.ci_who_offered_a);
            this.gb_a2.Controls.Add(this.label17);
            this.gb_a2.Controls.Add(this.ci_shares_a);
            this.gb_a2.Controls.Add(this.label18);
            this.gb_a2.Location = new System.Drawing.Point(0, 90);
            this.gb_a2.Name = "gb_a2";
            this.gb_a2.Size = new System.Drawing.Size(608, 110);
            this.gb_a2.TabIndex = 1;
            this.gb_a2.TabStop = false;
            // 
            // ci_who_offered_a
            // 
            this.ci_who_offered_a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_who_offered_a.Location = new System.Drawing.Point(197, 12);
            this.ci_who_offered_a.Multiline = true;
            this.ci_who_offered_a.Name = "ci_who_offered_a";
            this.ci_who_offered_a.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_who_offered_a.Size = new System.Drawing.Size(401, 43);
            this.ci_who_offered_a.TabIndex = 1;
            this.ci_who_offered_a.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(186, 41);
            this.label17.TabIndex = 1;
            this.label17.Text = "Кількість, тип та/або клас належних кандидату акцій Товариства";
            // 
            // ci_shares_a
            // 
            this.ci_shares_a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_shares_a.Location = new System.Drawing.Point(197, 61);
            this.ci_shares_a.Multiline = true;
            this.ci_shares_a.Name = "ci_shares_a";
            this.ci_shares_a.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_shares_a.Size = new System.Drawing.Size(401, 43);
            this.ci_shares_a.TabIndex = 2;
            this.ci_shares_a.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(186, 40);
            this.label18.TabIndex = 0;
            this.label18.Text = "Особа (особи), що внесла пропозицію щодо даного кандидата";
            // 
            // gb_a4
            // 
            this.gb_a4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_a4.Controls.Add(this.bEditRepresentative);
            this.gb_a4.Controls.Add(this.bDeleteRepresentative);
            this.gb_a4.Controls.Add(this.bAddRepresentative);
            this.gb_a4.Controls.Add(this.dgvRepresentative);
            this.gb_a4.ForeColor = System.Drawing.Color.Black;
            this.gb_a4.Location = new System.Drawing.Point(0, 290);
            this.gb_a4.Name = "gb_a4";
            this.gb_a4.Size = new System.Drawing.Size(608, 291);
            this.gb_a4.TabIndex = 3;
            this.gb_a4.TabStop = false;
            this.gb_a4.Text = "Фізичні особи, яких кандидат має намір уповноважити представляти свої інтереси в органі Товариства";
            // 
            // bEditRepresentative
            // 
            this.bEditRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditRepresentative.Enabled = false;
            this.bEditRepresentative.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bEditRepresentative.Location = new System.Drawing.Point(436, 261);
            this.bEditRepresentative.Name = "bEditRepresentative";
            this.bEditRepresentative.Size = new System.Drawing.Size(78, 23);
            this.bEditRepresentative.TabIndex = 2;
            this.bEditRepresentative.Text = "Редагувати";
            this.bEditRepresentative.UseVisualStyleBackColor = true;
            this.bEditRepresentative.Click += new System.EventHandler(this.bEditRepresentative_Click);
            // 
            // bDeleteRepresentative
            // 
            this.bDeleteRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteRepresentative.Enabled = false;
            this.bDeleteRepresentative.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDeleteRepresentative.Location = new System.Drawing.Point(520, 261);
            this.bDeleteRepresentative.Name = "bDeleteRepresentative";
            this.bDeleteRepresentative.Size = new System.Drawing.Size(78, 23);
            this.bDeleteRepresentative.TabIndex = 3;
            this.bDeleteRepresentative.Text = "Видалити";
            this.bDeleteRepresentative.UseVisualStyleBackColor = true;
            this.bDeleteRepresentative.Click += new System.EventHandler(this.bDeleteRepresentative_Click);
            // 
            // bAddRepresentative
            // 
            this.bAddRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddRepresentative.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAddRepresentative.Location = new System.Drawing.Point(352, 261);
            this.bAddRepresentative.Name = "bAddRepresentative";
            this.bAddRepresentative.Size = new System.Drawing.Size(78, 23);
            this.bAddRepresentative.TabIndex = 1;
            this.bAddRepresentative.Text = "Додати";
            this.bAddRepresentative.UseVisualStyleBackColor = true;
            this.bAddRepresentative.Click += new System.EventHandler(this.bAddRepresentative_Click);
            // 
            // dgvRepresentative
            // 
            this.dgvRepresentative.AllowUserToAddRows = false;
            this.dgvRepresentative.AllowUserToDeleteRows = false;
            this.dgvRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRepresentative.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvRepresentative.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRepresentative.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ap_ci_id,
            this.ap_ci_name});
            this.dgvRepresentative.ContextMenuStrip = this.cmsRepresentative;
            this.dgvRepresentative.Location = new System.Drawing.Point(11, 30);
            this.dgvRepresentative.Name = "dgvRepresentative";
            this.dgvRepresentative.ReadOnly = true;
            this.dgvRepresentative.RowHeadersWidth = 20;
            this.dgvRepresentative.Size = new System.Drawing.Size(587, 225);
            this.dgvRepresentative.TabIndex = 0;
            this.dgvRepresentative.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRepresentative_CellDoubleClick);
            // 
            // ap_ci_id
            // 
            this.ap_ci_id.HeaderText = "ci_id_ap";
            this.ap_ci_id.Name = "ap_ci_id";
            this.ap_ci_id.ReadOnly = true;
            this.ap_ci_id.Visible = false;
            // 
            // ap_ci_name
            // 
            this.ap_ci_name.HeaderText = "Прізвище, ім'я, по батькові";
            this.ap_ci_name.Name = "ap_ci_name";
            this.ap_ci_name.ReadOnly = true;
            this.ap_ci_name.Width = 500;
            // 
            // cmsRepresentative
            // 
            this.cmsRepresentative.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddRepresentative,
            this.smiEditRepresentative,
            this.smiDeleteRepresentative});
            this.cmsRepresentative.Name = "cmsDecision";
            this.cmsRepresentative.Size = new System.Drawing.Size(154, 70);
            // 
            // smiAddRepresentative
            // 
            this.smiAddRepresentative.Name = "smiAddRepresentative";
            this.smiAddRepresentative.Size = new System.Drawing.Size(153, 22);
            this.smiAddRepresentative.Text = "Додати...";
            this.smiAddRepresentative.Click += new System.EventHandler(this.bAddRepresentative_Click);
            // 
            // smiEditRepresentative
            // 
            this.smiEditRepresentative.Enabled = false;
            this.smiEditRepresentative.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditRepresentative.Name = "smiEditRepresentative";
            this.smiEditRepresentative.Size = new System.Drawing.Size(153, 22);
            this.smiEditRepresentative.Text = "Редагувати...";
            this.smiEditRepresentative.Click += new System.EventHandler(this.bEditRepresentative_Click);
            // 
            // smiDeleteRepresentative
            // 
            this.smiDeleteRepresentative.Enabled = false;
            this.smiDeleteRepresentative.Name = "smiDeleteRepresentative";
            this.smiDeleteRepresentative.Size = new System.Drawing.Size(153, 22);
            this.smiDeleteRepresentative.Text = "Видалити";
            this.smiDeleteRepresentative.Click += new System.EventHandler(this.bDeleteRepresentative_Click);
            // 
            // gb_a1
            // 
            this.gb_a1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_a1.Controls.Add(this.label21);
            this.gb_a1.Controls.Add(this.ci_name_a);
            this.gb_a1.Controls.Add(this.label19);
            this.gb_a1.Controls.Add(this.ci_edrpou_a);
            this.gb_a1.Controls.Add(this.label20);
            this.gb_a1.Controls.Add(this.ci_address_a);
            this.gb_a1.Location = new System.Drawing.Point(0, 0);
            this.gb_a1.Name = "gb_a1";
            this.gb_a1.Size = new System.Drawing.Size(608, 90);
            this.gb_a1.TabIndex = 0;
            this.gb_a1.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 67);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(91, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "Ідентифікаційний код";
            // 
            // ci_name_a
            // 
            this.ci_name_a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_name_a.Location = new System.Drawing.Point(197, 12);
            this.ci_name_a.Name = "ci_name_a";
            this.ci_name_a.Size = new System.Drawing.Size(401, 20);
            this.ci_name_a.TabIndex = 1;
            this.ci_name_a.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(115, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Повне найменування";
            // 
            // ci_edrpou_a
            // 
            this.ci_edrpou_a.Location = new System.Drawing.Point(197, 64);
            this.ci_edrpou_a.Name = "ci_edrpou_a";
            this.ci_edrpou_a.Size = new System.Drawing.Size(60, 20);
            this.ci_edrpou_a.TabIndex = 5;
            this.ci_edrpou_a.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(103, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Місцезнаходження";
            // 
            // ci_address_a
            // 
            this.ci_address_a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_address_a.Location = new System.Drawing.Point(197, 38);
            this.ci_address_a.Name = "ci_address_a";
            this.ci_address_a.Size = new System.Drawing.Size(401, 20);
            this.ci_address_a.TabIndex = 3;
            this.ci_address_a.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // gb_a3
            // 
            this.gb_a3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_a3.Controls.Add(this.label12);
            this.gb_a3.Controls.Add(this.ci_is_affiliated_person_text_a);
            this.gb_a3.Controls.Add(this.ci_affiliated_shareholders_a);
            this.gb_a3.Controls.Add(this.label11);
            this.gb_a3.Location = new System.Drawing.Point(0, 200);
            this.gb_a3.Name = "gb_a3";
            this.gb_a3.Size = new System.Drawing.Size(608, 88);
            this.gb_a3.TabIndex = 2;
            this.gb_a3.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(239, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Кандидат є афілійованою особою Товариства";
            // 
            // ci_is_affiliated_person_text_a
            // 
            this.ci_is_affiliated_person_text_a.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ci_is_affiliated_person_text_a.FormattingEnabled = true;
            this.ci_is_affiliated_person_text_a.Items.AddRange(new object[] {
            "Ні",
            "Так",
            "Немає даних"});
            this.ci_is_affiliated_person_text_a.Location = new System.Drawing.Point(250, 12);
            this.ci_is_affiliated_person_text_a.Name = "ci_is_affiliated_person_text_a";
            this.ci_is_affiliated_person_text_a.Size = new System.Drawing.Size(97, 21);
            this.ci_is_affiliated_person_text_a.TabIndex = 1;
            this.ci_is_affiliated_person_text_a.SelectedIndexChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // ci_affiliated_shareholders_a
            // 
            this.ci_affiliated_shareholders_a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ci_affiliated_shareholders_a.Location = new System.Drawing.Point(197, 39);
            this.ci_affiliated_shareholders_a.Multiline = true;
            this.ci_affiliated_shareholders_a.Name = "ci_affiliated_shareholders_a";
            this.ci_affiliated_shareholders_a.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ci_affiliated_shareholders_a.Size = new System.Drawing.Size(401, 43);
            this.ci_affiliated_shareholders_a.TabIndex = 3;
            this.ci_affiliated_shareholders_a.TextChanged += new System.EventHandler(this.ci_application_available_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(184, 39);
            this.label11.TabIndex = 2;
            this.label11.Text = "Акціонери Товариства, що є афілійованими особами кандидата";
            // 
            // ci_type_text
            // 
            this.ci_type_text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ci_type_text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ci_type_text.FormattingEnabled = true;
            this.ci_type_text.Items.AddRange(new object[] {
            "Фізична особа",
            "Юридична особа"});
            this.ci_type_text.Location = new System.Drawing.Point(87, 12);
            this.ci_type_text.Name = "ci_type_text";
            this.ci_type_text.Size = new System.Drawing.Size(137, 21);
            this.ci_type_text.TabIndex = 1;
            this.ci_type_text.SelectedIndexChanged += new System.EventHandler(this.ci_type_text_SelectedIndexChanged);
            // 
            // ci_partial_information_available
            // 
            this.ci_partial_information_available.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ci_partial_information_available.AutoSize = true;
            this.ci_partial_information_available.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ci_partial_information_available.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ci_partial_information_available.Location = new System.Drawing.Point(12, 647);
            this.ci_partial_information_available.Name = "ci_partial_information_available";
            this.ci_partial_information_available.Size = new System.Drawing.Size(398, 17);
            this.ci_partial_information_available.TabIndex = 4;
            this.ci_partial_information_available.Text = "В письмовій заяві кандидата відсутня частина відомостей про кандидата";
            this.ci_partial_information_available.UseVisualStyleBackColor = true;
            this.ci_partial_information_available.CheckedChanged += new System.EventHandler(this.ci_partial_information_available_CheckedChanged);
            // 
            // fCandidateInfo
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(615, 696);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.ci_type_text);
            this.Controls.Add(this.ci_partial_information_available);
            this.Controls.Add(this.ci_application_available);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.gbPhysicalInfo);
            this.Controls.Add(this.gbArtificialInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(631, 732);
            this.Name = "fCandidateInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Інформація про кандидата в члени органу Товариства";
            this.Shown += new System.EventHandler(this.fCandidateInfo_Shown);
            this.gbPhysicalInfo.ResumeLayout(false);
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.gb4.ResumeLayout(false);
            this.gb4.PerformLayout();
            this.gb3.ResumeLayout(false);
            this.gb3.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.gb6.ResumeLayout(false);
            this.gb6.PerformLayout();
            this.gb5.ResumeLayout(false);
            this.gb5.PerformLayout();
            this.gbArtificialInfo.ResumeLayout(false);
            this.gb_a2.ResumeLayout(false);
            this.gb_a2.PerformLayout();
            this.gb_a4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRepresentative)).EndInit();
            this.cmsRepresentative.ResumeLayout(false);
            this.gb_a1.ResumeLayout(false);
            this.gb_a1.PerformLayout();
            this.gb_a3.ResumeLayout(false);
            this.gb_a3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbPhysicalInfo;
        private System.Windows.Forms.Label lCi_who_offered;
        private System.Windows.Forms.TextBox ci_shares;
        private System.Windows.Forms.Label lCi_shares;
        private System.Windows.Forms.TextBox ci_who_offered;
        private System.Windows.Forms.Label lCi_affiliated_shareholders;
        private System.Windows.Forms.TextBox ci_affiliated_shareholders;
        private System.Windows.Forms.CheckBox ci_application_available;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.GroupBox gb5;
        private System.Windows.Forms.GroupBox gb3;
        private System.Windows.Forms.GroupBox gb6;
        private System.Windows.Forms.GroupBox gbArtificialInfo;
        private System.Windows.Forms.GroupBox gb_a3;
        private System.Windows.Forms.TextBox ci_affiliated_shareholders_a;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gb_a2;
        private System.Windows.Forms.TextBox ci_who_offered_a;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox ci_shares_a;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox gb_a1;
        private System.Windows.Forms.TextBox ci_name_a;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox ci_address_a;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox ci_edrpou_a;
        private System.Windows.Forms.GroupBox gb_a4;
        private System.Windows.Forms.Button bEditRepresentative;
        private System.Windows.Forms.Button bDeleteRepresentative;
        private System.Windows.Forms.Button bAddRepresentative;
        private System.Windows.Forms.DataGridView dgvRepresentative;
        private System.Windows.Forms.ComboBox ci_type_text;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox ci_is_affiliated_person_text_a;
        private System.Windows.Forms.Label lCi_is_affiliated_person_text;
        private System.Windows.Forms.ComboBox ci_is_affiliated_person_text;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox ci_prohibition_text;
        private System.Windows.Forms.ComboBox ci_previous_conviction_text;
        private System.Windows.Forms.ContextMenuStrip cmsRepresentative;
        private System.Windows.Forms.ToolStripMenuItem smiAddRepresentative;
        private System.Windows.Forms.ToolStripMenuItem smiEditRepresentative;
        private System.Windows.Forms.ToolStripMenuItem smiDeleteRepresentative;
        private System.Windows.Forms.DataGridViewTextBoxColumn ap_ci_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ap_ci_name;
        private System.Windows.Forms.GroupBox gb1;
        public System.Windows.Forms.ComboBox sbm_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ci_presented_shareholder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.TextBox ci_name;
        private System.Windows.Forms.Label lAd_who_suggested;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ci_birth_year;
        private System.Windows.Forms.GroupBox gb4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ci_education;
        private System.Windows.Forms.TextBox ci_work;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ci_last_experience;
        private System.Windows.Forms.CheckBox ci_partial_information_available;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ci_affiliated_boardsmembers;
    }
}
