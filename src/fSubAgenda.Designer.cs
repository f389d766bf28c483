namespace PrireVia
{
    partial class fSubAgenda
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSubAgenda));
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.gbAgendaDecision = new System.Windows.Forms.GroupBox();
            this.bEditAgendaDecision = new System.Windows.Forms.Button();
            this.bDeleteAgendaDecision = new System.Windows.Forms.Button();
            this.bAddAgendaDecision = new System.Windows.Forms.Button();
            this.dgvAgendaDecision = new System.Windows.Forms.DataGridView();
            this.ad_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ad_text_short = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sbm_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ci_presented_shareholder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ad_who_suggested = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsAgendaDecision = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddAgendaDecision = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditAgendaDecision = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteAgendaDecision = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sa_obligatory_buyout = new System.Windows.Forms.CheckBox();
            this.sa_num = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.sa_text = new System.Windows.Forms.TextBox();
            this.ap_caption = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvAgendaQuorum = new System.Windows.Forms.DataGridView();
            this.aq_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_name_long = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_name_long = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_is_cumulative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsAgendaQuorum = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddAgendaQuorum = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditAgendaQuorum = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteAgendaQuorum = new System.Windows.Forms.ToolStripMenuItem();
            this.bAddAgendaQuorum = new System.Windows.Forms.Button();
            this.bDeleteAgendaQuorum = new System.Windows.Forms.Button();
            this.gbAgendaQuorum = new System.Windows.Forms.GroupBox();
            this.bEditAgendaQuorum = new System.Windows.Forms.Button();
            this.a_text_num = new System.Windows.Forms.TextBox();
            this.gbAgendaDecision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgendaDecision)).BeginInit();
            this.cmsAgendaDecision.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sa_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgendaQuorum)).BeginInit();
            this.cmsAgendaQuorum.SuspendLayout();
            this.gbAgendaQuorum.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(430, 541);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 4;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(514, 541);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // gbAgendaDecision
            // 
            this.gbAgendaDecision.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAgendaDecision.Controls.Add(this.bEditAgendaDecision);
            this.gbAgendaDecision.Controls.Add(this.bDeleteAgendaDecision);
            this.gbAgendaDecision.Controls.Add(this.bAddAgendaDecision);
            this.gbAgendaDecision.Controls.Add(this.dgvAgendaDecision);
            this.gbAgendaDecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.gbAgendaDecision.Location = new System.Drawing.Point(7, 217);
            this.gbAgendaDecision.Name = "gbAgendaDecision";
            this.gbAgendaDecision.Size = new System.Drawing.Size(582, 195);
            this.gbAgendaDecision.TabIndex = 2;
            this.gbAgendaDecision.TabStop = false;
            this.gbAgendaDecision.Text = "Проекти рішень";
            // 
            // bEditAgendaDecision
            // 
            this.bEditAgendaDecision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditAgendaDecision.Enabled = false;
            this.bEditAgendaDecision.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bEditAgendaDecision.Location = new System.Drawing.Point(411, 166);
            this.bEditAgendaDecision.Name = "bEditAgendaDecision";
            this.bEditAgendaDecision.Size = new System.Drawing.Size(78, 23);
            this.bEditAgendaDecision.TabIndex = 2;
            this.bEditAgendaDecision.Text = "Редагувати";
            this.bEditAgendaDecision.UseVisualStyleBackColor = true;
            this.bEditAgendaDecision.Click += new System.EventHandler(this.bEditAgendaDecision_Click);
            // 
            // bDeleteAgendaDecision
            // 
            this.bDeleteAgendaDecision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteAgendaDecision.Enabled = false;
            this.bDeleteAgendaDecision.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDeleteAgendaDecision.Location = new System.Drawing.Point(495, 166);
            this.bDeleteAgendaDecision.Name = "bDeleteAgendaDecision";
            this.bDeleteAgendaDecision.Size = new System.Drawing.Size(78, 23);
            this.bDeleteAgendaDecision.TabIndex = 3;
            this.bDeleteAgendaDecision.Text = "Видалити";
            this.bDeleteAgendaDecision.UseVisualStyleBackColor = true;
            this.bDeleteAgendaDecision.Click += new System.EventHandler(this.bDeleteAgendaDecision_Click);
            // 
            // bAddAgendaDecision
            // 
            this.bAddAgendaDecision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddAgendaDecision.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAddAgendaDecision.Location = new System.Drawing.Point(327, 166);
            this.bAddAgendaDecision.Name = "bAddAgendaDecision";
            this.bAddAgendaDecision.Size = new System.Drawing.Size(78, 23);
            this.bAddAgendaDecision.TabIndex = 1;
            this.bAddAgendaDecision.Text = "Додати";
            this.bAddAgendaDecision.UseVisualStyleBackColor = true;
            this.bAddAgendaDecision.Click += new System.EventHandler(this.bAddAgendaDecision_Click);
            // 
            // dgvAgendaDecision
            // 
            this.dgvAgendaDecision.AllowUserToAddRows = false;
            this.dgvAgendaDecision.AllowUserToDeleteRows = false;
            this.dgvAgendaDecision.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAgendaDecision.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAgendaDecision.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAgendaDecision.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ad_id,
            this.ad_text_short,
            this.sbm_name,
            this.ci_presented_shareholder,
            this.ad_who_suggested});
            this.dgvAgendaDecision.ContextMenuStrip = this.cmsAgendaDecision;
            this.dgvAgendaDecision.Location = new System.Drawing.Point(9, 19);
            this.dgvAgendaDecision.Name = "dgvAgendaDecision";
            this.dgvAgendaDecision.ReadOnly = true;
            this.dgvAgendaDecision.RowHeadersWidth = 20;
            this.dgvAgendaDecision.Size = new System.Drawing.Size(565, 141);
            this.dgvAgendaDecision.TabIndex = 0;
            this.dgvAgendaDecision.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgendaDecision_CellDoubleClick);
            // 
            // ad_id
            // 
            this.ad_id.HeaderText = "ad_id";
            this.ad_id.Name = "ad_id";
            this.ad_id.ReadOnly = true;
            this.ad_id.Visible = false;
            this.ad_id.Width = 150;
            // 
            // ad_text_short
            // 
            this.ad_text_short.HeaderText = "Формулювання";
            this.ad_text_short.Name = "ad_text_short";
            this.ad_text_short.ReadOnly = true;
            this.ad_text_short.Width = 200;
            // 
            // sbm_name
            // 
            this.sbm_name.HeaderText = "Тип члена Наглядової ради";
            this.sbm_name.Name = "sbm_name";
            this.sbm_name.ReadOnly = true;
            // 
            // ci_presented_shareholder
            // 
            this.ci_presented_shareholder.HeaderText = "Акціонер(и), якого(их) представляє";
            this.ci_presented_shareholder.Name = "ci_presented_shareholder";
            this.ci_presented_shareholder.ReadOnly = true;
            // 
            // ad_who_suggested
            // 
            this.ad_who_suggested.HeaderText = "Особа, яка винесла проект на розгляд";
            this.ad_who_suggested.Name = "ad_who_suggested";
            this.ad_who_suggested.ReadOnly = true;
            // 
            // cmsAgendaDecision
            // 
            this.cmsAgendaDecision.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddAgendaDecision,
            this.smiEditAgendaDecision,
            this.smiDeleteAgendaDecision});
            this.cmsAgendaDecision.Name = "cmsDecision";
            this.cmsAgendaDecision.Size = new System.Drawing.Size(154, 70);
            // 
            // smiAddAgendaDecision
            // 
            this.smiAddAgendaDecision.Name = "smiAddAgendaDecision";
            this.smiAddAgendaDecision.Size = new System.Drawing.Size(153, 22);
            this.smiAddAgendaDecision.Text = "Додати...";
            this.smiAddAgendaDecision.Click += new System.EventHandler(this.bAddAgendaDecision_Click);
            // 
            // smiEditAgendaDecision
            // 
            this.smiEditAgendaDecision.Enabled = false;
            this.smiEditAgendaDecision.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditAgendaDecision.Name = "smiEditAgendaDecision";
            this.smiEditAgendaDecision.Size = new System.Drawing.Size(153, 22);
            this.smiEditAgendaDecision.Text = "Редагувати...";
            this.smiEditAgendaDecision.Click += new System.EventHandler(this.bEditAgendaDecision_Click);
            // 
            // smiDeleteAgendaDecision
            // 
            this.smiDeleteAgendaDecision.Enabled = false;
            this.smiDeleteAgendaDecision.Name = "smiDeleteAgendaDecision";
            this.smiDeleteAgendaDecision.Size = new System.Drawing.Size(153, 22);
            this.smiDeleteAgendaDecision.Text = "Видалити";
            this.smiDeleteAgendaDecision.Click += new System.EventHandler(this.bDeleteAgendaDecision_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.sa_obligatory_buyout);
            this.groupBox1.Controls.Add(this.sa_num);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.sa_text);
            this.groupBox1.Controls.Add(this.ap_caption);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(7, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(582, 158);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(324, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Надає право вимагати здійснення обов\'язкового викупу акцій";
            // 
            // sa_obligatory_buyout
            // 
            this.sa_obligatory_buyout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sa_obligatory_buyout.AutoSize = true;
            this.sa_obligatory_buyout.Location = new System.Drawing.Point(337, 138);
            this.sa_obligatory_buyout.Name = "sa_obligatory_buyout";
            this.sa_obligatory_buyout.Size = new System.Drawing.Size(15, 14);
            this.sa_obligatory_buyout.TabIndex = 7;
            this.sa_obligatory_buyout.UseVisualStyleBackColor = true;
            this.sa_obligatory_buyout.CheckedChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // sa_num
            // 
            this.sa_num.Location = new System.Drawing.Point(55, 14);
            this.sa_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sa_num.Name = "sa_num";
            this.sa_num.Size = new System.Drawing.Size(38, 20);
            this.sa_num.TabIndex = 1;
            this.sa_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sa_num.ValueChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "№";
            // 
            // sa_text
            // 
            this.sa_text.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sa_text.Location = new System.Drawing.Point(55, 40);
            this.sa_text.Multiline = true;
            this.sa_text.Name = "sa_text";
            this.sa_text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sa_text.Size = new System.Drawing.Size(518, 64);
            this.sa_text.TabIndex = 3;
            this.sa_text.TextChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // ap_caption
            // 
            this.ap_caption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ap_caption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ap_caption.FormattingEnabled = true;
            this.ap_caption.Items.AddRange(new object[] {
            "чергові",
            "позачергові",
            "термінові"});
            this.ap_caption.Location = new System.Drawing.Point(131, 110);
            this.ap_caption.Name = "ap_caption";
            this.ap_caption.Size = new System.Drawing.Size(274, 21);
            this.ap_caption.TabIndex = 5;
            this.ap_caption.SelectedIndexChanged += new System.EventHandler(this.a_num_ValueChanged);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 113);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Порядок голосування";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Текст";
            // 
            // dgvAgendaQuorum
            // 
            this.dgvAgendaQuorum.AllowUserToAddRows = false;
            this.dgvAgendaQuorum.AllowUserToDeleteRows = false;
            this.dgvAgendaQuorum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAgendaQuorum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAgendaQuorum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAgendaQuorum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.aq_id,
            this.q_name_long,
            this.s_name_long,
            this.q_is_cumulative});
            this.dgvAgendaQuorum.ContextMenuStrip = this.cmsAgendaQuorum;
            this.dgvAgendaQuorum.Location = new System.Drawing.Point(9, 19);
            this.dgvAgendaQuorum.Name = "dgvAgendaQuorum";
            this.dgvAgendaQuorum.ReadOnly = true;
            this.dgvAgendaQuorum.RowHeadersWidth = 20;
            this.dgvAgendaQuorum.Size = new System.Drawing.Size(565, 62);
            this.dgvAgendaQuorum.TabIndex = 0;
            this.dgvAgendaQuorum.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgendaQuorum_CellDoubleClick);
            // 
            // aq_id
            // 
            this.aq_id.HeaderText = "aq_id";
            this.aq_id.Name = "aq_id";
            this.aq_id.ReadOnly = true;
            this.aq_id.Visible = false;
            this.aq_id.Width = 150;
            // 
            // q_name_long
            // 
            this.q_name_long.HeaderText = "Необхідна кількість голосів";
            this.q_name_long.Name = "q_name_long";
            this.q_name_long.ReadOnly = true;
            this.q_name_long.Width = 200;
            // 
            // s_name_long
            // 
            this.s_name_long.HeaderText = "Випуск цінних паперів";
            this.s_name_long.Name = "s_name_long";
            this.s_name_long.ReadOnly = true;
            this.s_name_long.Width = 200;
            // 
            // q_is_cumulative
            // 
            this.q_is_cumulative.HeaderText = "q_is_cumulative";
            this.q_is_cumulative.Name = "q_is_cumulative";
            this.q_is_cumulative.ReadOnly = true;
            this.q_is_cumulative.Visible = false;
            // 
            // cmsAgendaQuorum
            // 
            this.cmsAgendaQuorum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddAgendaQuorum,
            this.smiEditAgendaQuorum,
            this.smiDeleteAgendaQuorum});
            this.cmsAgendaQuorum.Name = "cmsDecision";
            this.cmsAgendaQuorum.Size = new System.Drawing.Size(154, 70);
            // 
            // smiAddAgendaQuorum
            // 
            this.smiAddAgendaQuorum.Name = "smiAddAgendaQuorum";
            this.smiAddAgendaQuorum.Size = new System.Drawing.Size(153, 22);
            this.smiAddAgendaQuorum.Text = "Додати...";
            this.smiAddAgendaQuorum.Click += new System.EventHandler(this.bAddAgendaQuorum_Click);
            // 
            // smiEditAgendaQuorum
            // 
            this.smiEditAgendaQuorum.Enabled = false;
            this.smiEditAgendaQuorum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditAgendaQuorum.Name = "smiEditAgendaQuorum";
            this.smiEditAgendaQuorum.Size = new System.Drawing.Size(153, 22);
            this.smiEditAgendaQuorum.Text = "Редагувати...";
            this.smiEditAgendaQuorum.Click += new System.EventHandler(this.bEditAgendaQuorum_Click);
            // 
            // smiDeleteAgendaQuorum
            // 
            this.smiDeleteAgendaQuorum.Enabled = false;
            this.smiDeleteAgendaQuorum.Name = "smiDeleteAgendaQuorum";
            this.smiDeleteAgendaQuorum.Size = new System.Drawing.Size(153, 22);
            this.smiDeleteAgendaQuorum.Text = "Видалити";
            this.smiDeleteAgendaQuorum.Click += new System.EventHandler(this.bDeleteAgendaQuorum_Click);
            // 
            // bAddAgendaQuorum
            // 
            this.bAddAgendaQuorum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddAgendaQuorum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAddAgendaQuorum.Location = new System.Drawing.Point(327, 87);
            this.bAddAgendaQuorum.Name = "bAddAgendaQuorum";
            this.bAddAgendaQuorum.Size = new System.Drawing.Size(78, 23);
            this.bAddAgendaQuorum.TabIndex = 1;
            this.bAddAgendaQuorum.Text = "Додати";
            this.bAddAgendaQuorum.UseVisualStyleBackColor = true;
            this.bAddAgendaQuorum.Click += new System.EventHandler(this.bAddAgendaQuorum_Click);
            // 
            // bDeleteAgendaQuorum
            // 
            this.bDeleteAgendaQuorum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteAgendaQuorum.Enabled = false;
            this.bDeleteAgendaQuorum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bDeleteAgendaQuorum.Location = new System.Drawing.Point(495, 87);
            this.bDeleteAgendaQuorum.Name = "bDeleteAgendaQuorum";
            this.bDeleteAgendaQuorum.Size = new System.Drawing.Size(78, 23);
            this.bDeleteAgendaQuorum.TabIndex = 3;
            this.bDeleteAgendaQuorum.Text = "Видалити";
            this.bDeleteAgendaQuorum.UseVisualStyleBackColor = true;
            this.bDeleteAgendaQuorum.Click += new System.EventHandler(this.bDeleteAgendaQuorum_Click);
            // 
            // gbAgendaQuorum
            // 
            this.gbAgendaQuorum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAgendaQuorum.Controls.Add(this.bEditAgendaQuorum);
            this.gbAgendaQuorum.Controls.Add(this.bDeleteAgendaQuorum);
            this.gbAgendaQuorum.Controls.Add(this.bAddAgendaQuorum);
            this.gbAgendaQuorum.Controls.Add(this.dgvAgendaQuorum);
            this.gbAgendaQuorum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.gbAgendaQuorum.Location = new System.Drawing.Point(7, 418);
            this.gbAgendaQuorum.Name = "gbAgendaQuorum";
            this.gbAgendaQuorum.Size = new System.Drawing.Size(582, 116);
            this.gbAgendaQuorum.TabIndex = 3;
            this.gbAgendaQuorum.TabStop = false;
            this.gbAgendaQuorum.Text = "Кількість голосів, необхідна для прийняття рішення по питанню";
            // 
            // bEditAgendaQuorum
            // 
            this.bEditAgendaQuorum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditAgendaQuorum.Enabled = false;
            this.bEditAgendaQuorum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bEditAgendaQuorum.Location = new System.Drawing.Point(411, 87);
            this.bEditAgendaQuorum.Name = "bEditAgendaQuorum";
            this.bEditAgendaQuorum.Size = new System.Drawing.Size(78, 23);
            this.bEditAgendaQuorum.TabIndex = 2;
            this.bEditAgendaQuorum.Text = "Редагувати";
            this.bEditAgendaQuorum.UseVisualStyleBackColor = true;
            this.bEditAgendaQuorum.Click += new System.EventHandler(this.bEditAgendaQuorum_Click);
            // 
            // a_text_num
            // 
            this.a_text_num.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.a_text_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.a_text_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.a_text_num.Location = new System.Drawing.Point(7, 12);
            this.a_text_num.Multiline = true;
            this.a_text_num.Name = "a_text_num";
            this.a_text_num.ReadOnly = true;
            this.a_text_num.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.a_text_num.Size = new System.Drawing.Size(582, 35);
            this.a_text_num.TabIndex = 0;
            // 
            // fSubAgenda
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(594, 570);
            this.Controls.Add(this.a_text_num);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.gbAgendaDecision);
            this.Controls.Add(this.gbAgendaQuorum);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(610, 608);
            this.Name = "fSubAgenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Підпитання порядку денного для голосування";
            this.Shown += new System.EventHandler(this.fAgenda_Shown);
            this.gbAgendaDecision.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgendaDecision)).EndInit();
            this.cmsAgendaDecision.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sa_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgendaQuorum)).EndInit();
            this.cmsAgendaQuorum.ResumeLayout(false);
            this.gbAgendaQuorum.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.GroupBox gbAgendaDecision;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox sa_text;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bDeleteAgendaDecision;
        private System.Windows.Forms.Button bAddAgendaDecision;
        private System.Windows.Forms.DataGridView dgvAgendaDecision;
        private System.Windows.Forms.NumericUpDown sa_num;
        private System.Windows.Forms.ComboBox ap_caption;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ContextMenuStrip cmsAgendaDecision;
        private System.Windows.Forms.ToolStripMenuItem smiEditAgendaDecision;
        private System.Windows.Forms.ToolStripMenuItem smiAddAgendaDecision;
        private System.Windows.Forms.ToolStripMenuItem smiDeleteAgendaDecision;
        private System.Windows.Forms.DataGridView dgvAgendaQuorum;
        private System.Windows.Forms.DataGridViewTextBoxColumn aq_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_name_long;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_name_long;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_is_cumulative;
        private System.Windows.Forms.Button bAddAgendaQuorum;
        private System.Windows.Forms.Button bDeleteAgendaQuorum;
        private System.Windows.Forms.GroupBox gbAgendaQuorum;
        private System.Windows.Forms.Button bEditAgendaDecision;
        private System.Windows.Forms.Button bEditAgendaQuorum;
        private System.Windows.Forms.ContextMenuStrip cmsAgendaQuorum;
        private System.Windows.Forms.ToolStripMenuItem smiAddAgendaQuorum;
        private System.Windows.Forms.ToolStripMenuItem smiEditAgendaQuorum;
        private System.Windows.Forms.ToolStripMenuItem smiDeleteAgendaQuorum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox sa_obligatory_buyout;
        private System.Windows.Forms.TextBox a_text_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn ad_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ad_text_short;
        private System.Windows.Forms.DataGridViewTextBoxColumn sbm_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn ci_presented_shareholder;
        private System.Windows.Forms.DataGridViewTextBoxColumn ad_who_suggested;
    }
}
