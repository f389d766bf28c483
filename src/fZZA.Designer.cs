using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;
using System.Drawing;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using PrireVia.Properties;
using clFilePanel;

namespace PrireVia
{
    public partial class fZZA : Form
    {
        /// <summary>
        /// Designer-built layout; many edit fields share zza_decision_date_ValueChanged, and
        /// zza_time fires it on MouseCaptureChanged instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fZZA));
            this.tcZZA = new System.Windows.Forms.TabControl();
            this.tpOptions = new System.Windows.Forms.TabPage();
            this.bPathOpen = new System.Windows.Forms.Button();
            this.zza_documents_folder = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.zza_information_phone = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.zza_www = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.zza_information_address = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.zza_information_time_end = new System.Windows.Forms.DateTimePicker();
            this.zza_information_time_start = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.zza_information_person = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.ucfpZza_stock_price = new clFilePanel.ucFilePanel();
            this.zza_stock_price = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.zza_who_decided = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.ucfpZza_reason_file = new clFilePanel.ucFilePanel();
            this.zza_initiator_comment = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.zza_initiator = new System.Windows.Forms.ComboBox();
            this.zza_reason = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.zza_decision_date = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.zza_secretary_differs = new System.Windows.Forms.CheckBox();
            this.zza_secretary_comment = new System.Windows.Forms.TextBox();
            this.zza_head_comment = new System.Windows.Forms.TextBox();
            this.zza_secretary_assign = new System.Windows.Forms.ComboBox();
            this.zza_head_assign = new System.Windows.Forms.ComboBox();
            this.zza_secretary = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.zza_head_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.bSharesQuorum = new System.Windows.Forms.Button();
            this.zza_street = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.zza_town = new System.Windows.Forms.TextBox();
            this.bEmitentAttributes = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.zza_reestr_date = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.zza_type2 = new System.Windows.Forms.ComboBox();
            this.zza_time = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.zza_register_end = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.zza_register_start = new System.Windows.Forms.DateTimePicker();
            this.zza_type1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.zza_date = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tpAgenda = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.bEditAgenda = new System.Windows.Forms.Button();
            this.bDeleteAgenda = new System.Windows.Forms.Button();
            this.bAddAgenda = new System.Windows.Forms.Button();
            this.dgvAgenda = new System.Windows.Forms.DataGridView();
            this.a_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_is_active_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsAgenda = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddAgenda = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditAgenda = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteAgenda = new System.Windows.Forms.ToolStripMenuItem();
            this.tpPhase = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.bEditPhase = new System.Windows.Forms.Button();
            this.bAddPhase = new System.Windows.Forms.Button();
            this.bDeletePhase = new System.Windows.Forms.Button();
            this.bSendEmail = new System.Windows.Forms.Button();
            this.dgvPhase = new System.Windows.Forms.DataGridView();
            this.pe_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pe_term = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pe_phase_ended = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pe_executor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.u_pib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.u_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.u_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsPhase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddPhase = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditPhase = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeletePhase = new System.Windows.Forms.ToolStripMenuItem();
            this.tpShareholders = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.bReestrAnalyze = new System.Windows.Forms.Button();
            this.pbLoad = new System.Windows.Forms.ProgressBar();
            this.btnShareholdersSearchSettings = new System.Windows.Forms.Button();
            this.btnShareholdersSearch = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.bShareholderCompare = new System.Windows.Forms.Button();
            this.bShareholderList = new System.Windows.Forms.Button();
            this.bEditShareholder = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.cbR_date = new System.Windows.Forms.ComboBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.bDeleteReestr = new System.Windows.Forms.Button();
            this.bImportReestr = new System.Windows.Forms.Button();
            this.bNotification = new System.Windows.Forms.Button();
            this.bAddShareholder = new System.Windows.Forms.Button();
            this.bDeleteShareholder = new System.Windows.Forms.Button();
            this.bSelectAll = new System.Windows.Forms.Button();
            this.bAddReestr = new System.Windows.Forms.Button();
            this.dgvShareholders = new System.Windows.Forms.DataGridView();
            this.cmsShareholders = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddShareholder = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditShareholder = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteShareholder = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditShareholderEnabled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.smiShareholdersCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.tpBulletin = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.bApprovalBulletin = new System.Windows.Forms.Button();
            this.bAddAllBulletins = new System.Windows.Forms.Button();
            this.bEditBulletin = new System.Windows.Forms.Button();
            this.bShowBulletin = new System.Windows.Forms.Button();
            this.bAddBulletin = new System.Windows.Forms.Button();
            this.bDeleteBulletin = new System.Windows.Forms.Button();
            this.dgvBulletins = new System.Windows.Forms.DataGridView();
            this.b_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sa_text_list = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.t_caption_with_version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_break_doc_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_barcode_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsBulletins = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddBulletin = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditBulletin = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteBulletin = new System.Windows.Forms.ToolStripMenuItem();
            this.smiShowBulletin = new System.Windows.Forms.ToolStripMenuItem();
            this.tpRegCommission = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.bCommissionHeadTempCountReport = new System.Windows.Forms.Button();
            this.bTempCountCommissionSubAgenda = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.lCm_temp_count_commission_name = new System.Windows.Forms.Label();
            this.cm_temp_count_commission_name = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.bSaveCommissionTempCount = new System.Windows.Forms.Button();
            this.lCm_temp_count_commission_credentials = new System.Windows.Forms.Label();
            this.cm_temp_count_commission_credentials = new System.Windows.Forms.TextBox();
            this.cm_count_commission_type_text = new System.Windows.Forms.ComboBox();
            this.bEditCommissionMemberTempCount = new System.Windows.Forms.Button();
            this.bDeleteCommissionMemberTempCount = new System.Windows.Forms.Button();
            this.bAddCommissionMemberTempCount = new System.Windows.Forms.Button();
            this.dgvCommissionMemberTempCount = new System.Windows.Forms.DataGridView();
            this.tcount_cm_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcount_cm_pib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcount_cm_temp_count_commission_position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcount_cm_is_head_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsCommissionMemberTempCount = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddCommissionMemberTempCount = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditCommissionMemberTempCount = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteCommissionMemberTempCount = new System.Windows.Forms.ToolStripMenuItem();
            this.smiHeadMinutesTempCount = new System.Windows.Forms.ToolStripMenuItem();
            this.smiMinutesTempCount = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.bCountCountCommissionSubAgenda = new System.Windows.Forms.Button();
            this.bCommissionHeadCountReport = new System.Windows.Forms.Button();
            this.bEditCommissionMemberCount = new System.Windows.Forms.Button();
            this.bDeleteCommissionMemberCount = new System.Windows.Forms.Button();
            this.bAddCommissionMemberCount = new System.Windows.Forms.Button();
            this.dgvCommissionMemberCount = new System.Windows.Forms.DataGridView();
            this.count_cm_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count_cm_pib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count_cm_is_head_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsCommissionMemberCount = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddCommissionMemberCount = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditCommissionMemberCount = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteCommissionMemberCount = new System.Windows.Forms.ToolStripMenuItem();
            this.smiHeadMinutesCount = new System.Windows.Forms.ToolStripMenuItem();
            this.smiMinutesCount = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.bCommissionHeadRegReport = new System.Windows.Forms.Button();
            this.bEditCommissionMemberReg = new System.Windows.Forms.Button();
            this.bDeleteCommissionMemberReg = new System.Windows.Forms.Button();
            this.bAddCommissionMemberReg = new System.Windows.Forms.Button();
            this.dgvCommissionMemberReg = new System.Windows.Forms.DataGridView();
            this.cm_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cm_pib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cm_is_head_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsCommissionMemberReg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddCommissionMemberReg = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEditCommissionMemberReg = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteCommissionMemberReg = new System.Windows.Forms.ToolStripMenuItem();
            this.smiHeadMinutesReg = new System.Windows.Forms.ToolStripMenuItem();
            this.smiMinutesReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tpDocuments = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.bDeleteDocument = new System.Windows.Forms.Button();
            this.bShowDocument = new System.Windows.Forms.Button();
            this.bAddDocument = new System.Windows.Forms.Button();
            this.dgvDocuments = new System.Windows.Forms.DataGridView();
            this.d_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_file = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_is_active_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_create_datetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_update_datetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsDocuments = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiAddDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.smiDeleteDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.smiShowDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.tpResults = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.bCreateZZAReportProject = new System.Windows.Forms.Button();
            this.bCreateZZAResultReport = new System.Windows.Forms.Button();
            this.bCreateZZAReport = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.bStartCount = new System.Windows.Forms.Button();
            this.bStartRegistration = new System.Windows.Forms.Button();
            this.bExportToXml = new System.Windows.Forms.Button();
            this.bImportFromXml = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.sh_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_identification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_inn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_isin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_kl_share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_vote_share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_obt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_cust_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sh_account_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcZZA.SuspendLayout();
            this.tpOptions.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tpAgenda.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgenda)).BeginInit();
            this.cmsAgenda.SuspendLayout();
            this.tpPhase.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhase)).BeginInit();
            this.cmsPhase.SuspendLayout();
            this.tpShareholders.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShareholders)).BeginInit();
            this.cmsShareholders.SuspendLayout();
            this.tpBulletin.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBulletins)).BeginInit();
            this.cmsBulletins.SuspendLayout();
            this.tpRegCommission.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionMemberTempCount)).BeginInit();
            this.cmsCommissionMemberTempCount.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionMemberCount)).BeginInit();
            this.cmsCommissionMemberCount.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionMemberReg)).BeginInit();
            this.cmsCommissionMemberReg.SuspendLayout();
            this.tpDocuments.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocuments)).BeginInit();
            this.cmsDocuments.SuspendLayout();
            this.tpResults.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcZZA
            // 
            this.tcZZA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcZZA.Controls.Add(this.tpOptions);
            this.tcZZA.Controls.Add(this.tpAgenda);
            this.tcZZA.Controls.Add(this.tpPhase);
            this.tcZZA.Controls.Add(this.tpShareholders);
            this.tcZZA.Controls.Add(this.tpBulletin);
            this.tcZZA.Controls.Add(this.tpRegCommission);
            this.tcZZA.Controls.Add(this.tpDocuments);
            this.tcZZA.Controls.Add(this.tpResults);
            this.tcZZA.Location = new System.Drawing.Point(3, 3);
            this.tcZZA.MinimumSize = new System.Drawing.Size(721, 432);
            this.tcZZA.Name = "tcZZA";
            this.tcZZA.SelectedIndex = 0;
            this.tcZZA.Size = new System.Drawing.Size(915, 626);
            this.tcZZA.TabIndex = 0;
            this.tcZZA.Tag = "access";
            this.tcZZA.SelectedIndexChanged += new System.EventHandler(this.tcZZA_SelectedIndexChanged);
            // 
            // tpOptions
            // 
            this.tpOptions.AutoScroll = true;
            this.tpOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.tpOptions.Controls.Add(this.bPathOpen);
            this.tpOptions.Controls.Add(this.zza_documents_folder);
            this.tpOptions.Controls.Add(this.label24);
            this.tpOptions.Controls.Add(this.groupBox3);
            this.tpOptions.Controls.Add(this.groupBox14);
            this.tpOptions.Controls.Add(this.groupBox1);
            this.tpOptions.Controls.Add(this.groupBox4);
            this.tpOptions.Controls.Add(this.groupBox2);
            this.tpOptions.Location = new System.Drawing.Point(4, 22);
            this.tpOptions.Name = "tpOptions";
            this.tpOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tpOptions.Size = new System.Drawing.Size(907, 600);
            this.tpOptions.TabIndex = 0;
            this.tpOptions.Tag = "access";
            this.tpOptions.Text = "Характеристики";
            this.tpOptions.UseVisualStyleBackColor = true;
            this.tpOptions.Enter += new System.EventHandler(this.tpOptions_Enter);
            // 
            // bPathOpen
            // 
            this.bPathOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bPathOpen.Location = new System.Drawing.Point(868, 542);
            this.bPathOpen.Name = "bPathOpen";
            this.bPathOpen.Size = new System.Drawing.Size(27, 23);
            this.bPathOpen.TabIndex = 7;
            this.bPathOpen.Text = "...";
            this.bPathOpen.UseVisualStyleBackColor = true;
            this.bPathOpen.Click += new System.EventHandler(this.bPathOpen_Click);
            // 
            // zza_documents_folder
            // 
            this.zza_documents_folder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_documents_folder.Location = new System.Drawing.Point(351, 544);
            this.zza_documents_folder.Name = "zza_documents_folder";
            this.zza_documents_folder.Size = new System.Drawing.Size(511, 20);
            this.zza_documents_folder.TabIndex = 6;
            this.zza_documents_folder.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 547);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(333, 13);
            this.label24.TabIndex = 5;
            this.label24.Text = "Шлях до директорії, в якій будуть зберігатися документи по ЗЗА";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.zza_information_phone);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.zza_www);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.zza_information_address);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.zza_information_time_end);
            this.groupBox3.Controls.Add(this.zza_information_time_start);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.zza_information_person);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(6, 295);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(895, 125);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Порядок ознайомлення з матеріалами, що стосуються ЗЗА";
            // 
            // zza_information_phone
            // 
            this.zza_information_phone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_information_phone.Location = new System.Drawing.Point(735, 47);
            this.zza_information_phone.Name = "zza_information_phone";
            this.zza_information_phone.Size = new System.Drawing.Size(154, 20);
            this.zza_information_phone.TabIndex = 5;
            this.zza_information_phone.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(615, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(114, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Телефон для довідок";
            // 
            // zza_www
            // 
            this.zza_www.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_www.Location = new System.Drawing.Point(544, 97);
            this.zza_www.Name = "zza_www";
            this.zza_www.Size = new System.Drawing.Size(345, 20);
            this.zza_www.TabIndex = 11;
            this.zza_www.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(534, 20);
            this.label25.TabIndex = 10;
            this.label25.Text = "Адреса веб-сайту Товариства, на якому розміщується повідомлення про проведення за" +
                "гальних зборів";
            // 
            // zza_information_address
            // 
            this.zza_information_address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_information_address.Location = new System.Drawing.Point(146, 22);
            this.zza_information_address.Name = "zza_information_address";
            this.zza_information_address.Size = new System.Drawing.Size(743, 20);
            this.zza_information_address.TabIndex = 1;
            this.zza_information_address.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(6, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(134, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Місце для ознайомлення";
            // 
            // zza_information_time_end
            // 
            this.zza_information_time_end.Checked = false;
            this.zza_information_time_end.CustomFormat = "HH:mm";
            this.zza_information_time_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_information_time_end.Location = new System.Drawing.Point(248, 73);
            this.zza_information_time_end.Name = "zza_information_time_end";
            this.zza_information_time_end.ShowCheckBox = true;
            this.zza_information_time_end.ShowUpDown = true;
            this.zza_information_time_end.Size = new System.Drawing.Size(69, 20);
            this.zza_information_time_end.TabIndex = 9;
            this.zza_information_time_end.ValueChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // zza_information_time_start
            // 
            this.zza_information_time_start.Checked = false;
            this.zza_information_time_start.CustomFormat = "HH:mm";
            this.zza_information_time_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_information_time_start.Location = new System.Drawing.Point(146, 73);
            this.zza_information_time_start.Name = "zza_information_time_start";
            this.zza_information_time_start.ShowCheckBox = true;
            this.zza_information_time_start.ShowUpDown = true;
            this.zza_information_time_start.Size = new System.Drawing.Size(69, 20);
            this.zza_information_time_start.TabIndex = 7;
            this.zza_information_time_start.ValueChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(223, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(19, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "до";
            // 
            // zza_information_person
            // 
            this.zza_information_person.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_information_person.Location = new System.Drawing.Point(146, 47);
            this.zza_information_person.Name = "zza_information_person";
            this.zza_information_person.Size = new System.Drawing.Size(463, 20);
            this.zza_information_person.TabIndex = 3;
            this.zza_information_person.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(6, 75);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Час для ознайомлення: з";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(6, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(111, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Відповідальна особа";
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.Controls.Add(this.ucfpZza_stock_price);
            this.groupBox14.Controls.Add(this.zza_stock_price);
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Location = new System.Drawing.Point(6, 492);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(895, 42);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.TabStop = false;
            // 
            // ucfpZza_stock_price
            // 
            this.ucfpZza_stock_price.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucfpZza_stock_price.Caption = "Документ";
            this.ucfpZza_stock_price.Changed = false;
            this.ucfpZza_stock_price.DeleteButtonVisible = true;
            this.ucfpZza_stock_price.FilePath = "";
            this.ucfpZza_stock_price.LoadButtonVisible = true;
            this.ucfpZza_stock_price.Location = new System.Drawing.Point(236, 12);
            this.ucfpZza_stock_price.MinimumSize = new System.Drawing.Size(370, 21);
            this.ucfpZza_stock_price.Name = "ucfpZza_stock_price";
            this.ucfpZza_stock_price.ShowButtonVisible = true;
            this.ucfpZza_stock_price.Size = new System.Drawing.Size(653, 21);
            this.ucfpZza_stock_price.TabIndex = 2;
            this.ucfpZza_stock_price.TextBoxLeft = 55;
            this.ucfpZza_stock_price.FilePathChanged += new clFilePanel.ucFilePanel.FilePathChangedHandler(this.ucfpZza_reason_file_FilePathChanged);
            // 
            // zza_stock_price
            // 
            this.zza_stock_price.Location = new System.Drawing.Point(162, 13);
            this.zza_stock_price.Name = "zza_stock_price";
            this.zza_stock_price.Size = new System.Drawing.Size(68, 20);
            this.zza_stock_price.TabIndex = 1;
            this.zza_stock_price.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            this.zza_stock_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.zza_stock_price_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Ринкова вартість акцій, грн.";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.zza_who_decided);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.ucfpZza_reason_file);
            this.groupBox1.Controls.Add(this.zza_initiator_comment);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.zza_initiator);
            this.groupBox1.Controls.Add(this.zza_reason);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.zza_decision_date);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(895, 141);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // zza_who_decided
            // 
            this.zza_who_decided.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_who_decided.Location = new System.Drawing.Point(589, 38);
            this.zza_who_decided.Name = "zza_who_decided";
            this.zza_who_decided.Size = new System.Drawing.Size(300, 20);
            this.zza_who_decided.TabIndex = 5;
            this.zza_who_decided.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(348, 41);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(235, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Особа, яка прийняла рішення про скликання";
            // 
            // ucfpZza_reason_file
            // 
            this.ucfpZza_reason_file.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucfpZza_reason_file.Caption = "Документ";
            this.ucfpZza_reason_file.Changed = false;
            this.ucfpZza_reason_file.DeleteButtonVisible = true;
            this.ucfpZza_reason_file.FilePath = "";
            this.ucfpZza_reason_file.LoadButtonVisible = true;
            this.ucfpZza_reason_file.Location = new System.Drawing.Point(9, 112);
            this.ucfpZza_reason_file.MinimumSize = new System.Drawing.Size(370, 21);
            this.ucfpZza_reason_file.Name = "ucfpZza_reason_file";
            this.ucfpZza_reason_file.ShowButtonVisible = true;
            this.ucfpZza_reason_file.Size = new System.Drawing.Size(880, 21);
            this.ucfpZza_reason_file.TabIndex = 10;
            this.ucfpZza_reason_file.TextBoxLeft = 110;
            this.ucfpZza_reason_file.FilePathChanged += new clFilePanel.ucFilePanel.FilePathChangedHandler(this.ucfpZza_reason_file_FilePathChanged);
            // 
            // zza_initiator_comment
            // 
            this.zza_initiator_comment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_initiator_comment.Location = new System.Drawing.Point(119, 63);
            this.zza_initiator_comment.Name = "zza_initiator_comment";
            this.zza_initiator_comment.Size = new System.Drawing.Size(770, 20);
            this.zza_initiator_comment.TabIndex = 7;
            this.zza_initiator_comment.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Примітки";
            // 
            // zza_initiator
            // 
            this.zza_initiator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_initiator.FormattingEnabled = true;
            this.zza_initiator.Location = new System.Drawing.Point(185, 38);
            this.zza_initiator.Name = "zza_initiator";
            this.zza_initiator.Size = new System.Drawing.Size(156, 21);
            this.zza_initiator.TabIndex = 3;
            this.zza_initiator.SelectedIndexChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // zza_reason
            // 
            this.zza_reason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_reason.Location = new System.Drawing.Point(119, 88);
            this.zza_reason.Name = "zza_reason";
            this.zza_reason.Size = new System.Drawing.Size(770, 20);
            this.zza_reason.TabIndex = 9;
            this.zza_reason.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Причина скликання";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Особа, яка ініціювала скликання";
            // 
            // zza_decision_date
            // 
            this.zza_decision_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.zza_decision_date.Location = new System.Drawing.Point(245, 13);
            this.zza_decision_date.Name = "zza_decision_date";
            this.zza_decision_date.ShowCheckBox = true;
            this.zza_decision_date.Size = new System.Drawing.Size(96, 20);
            this.zza_decision_date.TabIndex = 1;
            this.zza_decision_date.ValueChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата прийняття рішення про скликання ЗЗА";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.zza_secretary_differs);
            this.groupBox4.Controls.Add(this.zza_secretary_comment);
            this.groupBox4.Controls.Add(this.zza_head_comment);
            this.groupBox4.Controls.Add(this.zza_secretary_assign);
            this.groupBox4.Controls.Add(this.zza_head_assign);
            this.groupBox4.Controls.Add(this.zza_secretary);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.zza_head_name);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(6, 423);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(895, 66);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // zza_secretary_differs
            // 
            this.zza_secretary_differs.AutoSize = true;
            this.zza_secretary_differs.Checked = true;
            this.zza_secretary_differs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zza_secretary_differs.Location = new System.Drawing.Point(493, 42);
            this.zza_secretary_differs.Name = "zza_secretary_differs";
            this.zza_secretary_differs.Size = new System.Drawing.Size(15, 14);
            this.zza_secretary_differs.TabIndex = 6;
            this.zza_secretary_differs.UseVisualStyleBackColor = true;
            this.zza_secretary_differs.CheckedChanged += new System.EventHandler(this.zza_secretary_differs_CheckedChanged);
            // 
            // zza_secretary_comment
            // 
            this.zza_secretary_comment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_secretary_comment.Location = new System.Drawing.Point(755, 38);
            this.zza_secretary_comment.Name = "zza_secretary_comment";
            this.zza_secretary_comment.Size = new System.Drawing.Size(134, 20);
            this.zza_secretary_comment.TabIndex = 8;
            this.zza_secretary_comment.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // zza_head_comment
            // 
            this.zza_head_comment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zza_head_comment.Location = new System.Drawing.Point(755, 13);
            this.zza_head_comment.Name = "zza_head_comment";
            this.zza_head_comment.Size = new System.Drawing.Size(134, 20);
            this.zza_head_comment.TabIndex = 3;
            this.zza_head_comment.TextChanged += new System.EventHandler(this.zza_head_comment_TextChanged);
            // 
            // zza_secretary_assign
            // 
            this.zza_secretary_assign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_secretary_assign.FormattingEnabled = true;
            this.zza_secretary_assign.Items.AddRange(new object[] {
            "Обирається загальними зборами",
            "Обраний згідно з",
            "Згідно з статутом є"});
            this.zza_secretary_assign.Location = new System.Drawing.Point(514, 38);
            this.zza_secretary_assign.Name = "zza_secretary_assign";
            this.zza_secretary_assign.Size = new System.Drawing.Size(235, 21);
            this.zza_secretary_assign.TabIndex = 7;
            this.zza_secretary_assign.SelectedIndexChanged += new System.EventHandler(this.zza_secretary_assign_TextChanged);
            // 
            // zza_head_assign
            // 
            this.zza_head_assign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_head_assign.FormattingEnabled = true;
            this.zza_head_assign.Items.AddRange(new object[] {
            "Обирається загальними зборами",
            "Обраний згідно з",
            "Згідно з статутом є"});
            this.zza_head_assign.Location = new System.Drawing.Point(514, 13);
            this.zza_head_assign.Name = "zza_head_assign";
            this.zza_head_assign.Size = new System.Drawing.Size(235, 21);
            this.zza_head_assign.TabIndex = 2;
            this.zza_head_assign.SelectedIndexChanged += new System.EventHandler(this.zza_head_assign_TextChanged);
            // 
            // zza_secretary
            // 
            this.zza_secretary.Location = new System.Drawing.Point(119, 38);
            this.zza_secretary.Name = "zza_secretary";
            this.zza_secretary.Size = new System.Drawing.Size(367, 20);
            this.zza_secretary.TabIndex = 5;
            this.zza_secretary.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Секретар ЗЗА";
            // 
            // zza_head_name
            // 
            this.zza_head_name.Location = new System.Drawing.Point(119, 13);
            this.zza_head_name.Name = "zza_head_name";
            this.zza_head_name.Size = new System.Drawing.Size(367, 20);
            this.zza_head_name.TabIndex = 1;
            this.zza_head_name.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Голова ЗЗА";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.bSharesQuorum);
            this.groupBox2.Controls.Add(this.zza_street);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.zza_town);
            this.groupBox2.Controls.Add(this.bEmitentAttributes);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.zza_reestr_date);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.zza_type2);
            this.groupBox2.Controls.Add(this.zza_time);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.zza_register_end);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.zza_register_start);
            this.groupBox2.Controls.Add(this.zza_type1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.zza_date);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(895, 142);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(244, 41);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "Реєстрація:";
            // 
            // bSharesQuorum
            // 
            this.bSharesQuorum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSharesQuorum.Enabled = false;
            this.bSharesQuorum.Location = new System.Drawing.Point(567, 111);
            this.bSharesQuorum.Name = "bSharesQuorum";
            this.bSharesQuorum.Size = new System.Drawing.Size(158, 23);
            this.bSharesQuorum.TabIndex = 19;
            this.bSharesQuorum.Text = "Кворум загальних зборів";
            this.bSharesQuorum.UseVisualStyleBackColor = true;
            this.bSharesQuorum.Visible = false;
            this.bSharesQuorum.Click += new System.EventHandler(this.bSharesQuorum_Click);
            // 
            // zza_street
            // 
            this.zza_street.Location = new System.Drawing.Point(309, 88);
            this.zza_street.Name = "zza_street";
            this.zza_street.Size = new System.Drawing.Size(337, 20);
            this.zza_street.TabIndex = 15;
            this.zza_street.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(122, 91);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(135, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "Вулиця, будинок, кімната";
            // 
            // zza_town
            // 
            this.zza_town.Location = new System.Drawing.Point(309, 63);
            this.zza_town.Name = "zza_town";
            this.zza_town.Size = new System.Drawing.Size(337, 20);
            this.zza_town.TabIndex = 13;
            this.zza_town.TextChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // bEmitentAttributes
            // 
            this.bEmitentAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEmitentAttributes.Location = new System.Drawing.Point(731, 111);
            this.bEmitentAttributes.Name = "bEmitentAttributes";
            this.bEmitentAttributes.Size = new System.Drawing.Size(158, 23);
            this.bEmitentAttributes.TabIndex = 20;
            this.bEmitentAttributes.Text = "Характеристики емітента";
            this.bEmitentAttributes.UseVisualStyleBackColor = true;
            this.bEmitentAttributes.Click += new System.EventHandler(this.bEmitentAttributes_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(122, 66);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(180, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Населений пункт (район, область)";
            // 
            // zza_reestr_date
            // 
            this.zza_reestr_date.Checked = false;
            this.zza_reestr_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.zza_reestr_date.Location = new System.Drawing.Point(691, 13);
            this.zza_reestr_date.Name = "zza_reestr_date";
            this.zza_reestr_date.ShowCheckBox = true;
            this.zza_reestr_date.Size = new System.Drawing.Size(102, 20);
            this.zza_reestr_date.TabIndex = 3;
            this.zza_reestr_date.ValueChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(244, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(441, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Дата складення переліку осіб, які мають право на участь у ЗЗА, станом на 24 годи" +
                "ну";
            // 
            // zza_type2
            // 
            this.zza_type2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_type2.FormattingEnabled = true;
            this.zza_type2.Location = new System.Drawing.Point(309, 113);
            this.zza_type2.Name = "zza_type2";
            this.zza_type2.Size = new System.Drawing.Size(177, 21);
            this.zza_type2.TabIndex = 18;
            this.zza_type2.SelectedIndexChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // zza_time
            // 
            this.zza_time.CustomFormat = "HH:mm";
            this.zza_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_time.Location = new System.Drawing.Point(125, 38);
            this.zza_time.Name = "zza_time";
            this.zza_time.ShowCheckBox = true;
            this.zza_time.ShowUpDown = true;
            this.zza_time.Size = new System.Drawing.Size(88, 20);
            this.zza_time.TabIndex = 5;
            this.zza_time.MouseCaptureChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 41);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Час проведення";
            // 
            // zza_register_end
            // 
            this.zza_register_end.CustomFormat = "HH:mm";
            this.zza_register_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_register_end.Location = new System.Drawing.Point(525, 38);
            this.zza_register_end.Name = "zza_register_end";
            this.zza_register_end.ShowCheckBox = true;
            this.zza_register_end.ShowUpDown = true;
            this.zza_register_end.Size = new System.Drawing.Size(88, 20);
            this.zza_register_end.TabIndex = 10;
            this.zza_register_end.ValueChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(457, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "закінчення";
            // 
            // zza_register_start
            // 
            this.zza_register_start.CustomFormat = "HH:mm";
            this.zza_register_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zza_register_start.Location = new System.Drawing.Point(362, 38);
            this.zza_register_start.Name = "zza_register_start";
            this.zza_register_start.ShowCheckBox = true;
            this.zza_register_start.ShowUpDown = true;
            this.zza_register_start.Size = new System.Drawing.Size(88, 20);
            this.zza_register_start.TabIndex = 8;
            this.zza_register_start.ValueChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // zza_type1
            // 
            this.zza_type1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zza_type1.FormattingEnabled = true;
            this.zza_type1.Location = new System.Drawing.Point(125, 113);
            this.zza_type1.Name = "zza_type1";
            this.zza_type1.Size = new System.Drawing.Size(177, 21);
            this.zza_type1.TabIndex = 17;
            this.zza_type1.SelectedIndexChanged += new System.EventHandler(this.zza_type1_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Тип зборів";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(312, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "початок";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Місце проведення:";
            // 
            // zza_date
            // 
            this.zza_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.zza_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.zza_date.Location = new System.Drawing.Point(125, 13);
            this.zza_date.Name = "zza_date";
            this.zza_date.ShowCheckBox = true;
            this.zza_date.Size = new System.Drawing.Size(102, 20);
            this.zza_date.TabIndex = 1;
            this.zza_date.ValueChanged += new System.EventHandler(this.zza_decision_date_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Дата проведення";
            // 
            // tpAgenda
            // 
            this.tpAgenda.Controls.Add(this.groupBox5);
            this.tpAgenda.Location = new System.Drawing.Point(4, 22);
            this.tpAgenda.Name = "tpAgenda";
            this.tpAgenda.Padding = new System.Windows.Forms.Padding(3);
            this.tpAgenda.Size = new System.Drawing.Size(907, 600);
            this.tpAgenda.TabIndex = 1;
            this.tpAgenda.Tag = "access";
            this.tpAgenda.Text = "Порядок денний";
            this.tpAgenda.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.bEditAgenda);
            this.groupBox5.Controls.Add(this.bDeleteAgenda);
            this.groupBox5.Controls.Add(this.bAddAgenda);
            this.groupBox5.Controls.Add(this.dgvAgenda);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(901, 594);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // bEditAgenda
            // 
            this.bEditAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditAgenda.Enabled = false;
            this.bEditAgenda.Location = new System.Drawing.Point(733, 565);
            this.bEditAgenda.Name = "bEditAgenda";
            this.bEditAgenda.Size = new System.Drawing.Size(78, 23);
            this.bEditAgenda.TabIndex = 2;
            this.bEditAgenda.Text = "Редагувати";
            this.bEditAgenda.UseVisualStyleBackColor = true;
            this.bEditAgenda.Click += new System.EventHandler(this.bEditAgenda_Click);
            // 
            // bDeleteAgenda
            // 
            this.bDeleteAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteAgenda.Enabled = false;
            this.bDeleteAgenda.Location = new System.Drawing.Point(817, 565);
            this.bDeleteAgenda.Name = "bDeleteAgenda";
            this.bDeleteAgenda.Size = new System.Drawing.Size(78, 23);
            this.bDeleteAgenda.TabIndex = 3;
            this.bDeleteAgenda.Text = "Видалити";
            this.bDeleteAgenda.UseVisualStyleBackColor = true;
            this.bDeleteAgenda.Click += new System.EventHandler(this.bDeleteAgenda_Click);
            // 
            // bAddAgenda
            // 
            this.bAddAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddAgenda.Location = new System.Drawing.Point(649, 565);
            this.bAddAgenda.Name = "bAddAgenda";
            this.bAddAgenda.Size = new System.Drawing.Size(78, 23);
            this.bAddAgenda.TabIndex = 1;
            this.bAddAgenda.Text = "Додати";
            this.bAddAgenda.UseVisualStyleBackColor = true;
            this.bAddAgenda.Click += new System.EventHandler(this.bAddAgenda_Click);
            // 
            // dgvAgenda
            // 
            this.dgvAgenda.AllowUserToAddRows = false;
            this.dgvAgenda.AllowUserToDeleteRows = false;
            this.dgvAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAgenda.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAgenda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAgenda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.a_id,
            this.a_num,
            this.a_order,
            this.a_text,
            this.a_is_active_text});
            this.dgvAgenda.ContextMenuStrip = this.cmsAgenda;
            this.dgvAgenda.Location = new System.Drawing.Point(6, 12);
            this.dgvAgenda.Name = "dgvAgenda";
            this.dgvAgenda.ReadOnly = true;
            this.dgvAgenda.RowHeadersWidth = 20;
            this.dgvAgenda.Size = new System.Drawing.Size(889, 547);
            this.dgvAgenda.TabIndex = 0;
            this.dgvAgenda.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvAgenda_SortCompare);
            this.dgvAgenda.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgenda_CellDoubleClick);
            // 
            // a_id
            // 
            this.a_id.HeaderText = "a_id";
            this.a_id.Name = "a_id";
            this.a_id.ReadOnly = true;
            this.a_id.Visible = false;
            // 
            // a_num
            // 
            this.a_num.HeaderText = "№";
            this.a_num.Name = "a_num";
            this.a_num.ReadOnly = true;
            // 
            // a_order
            // 
            this.a_order.HeaderText = "Черговість розгляду";
            this.a_order.Name = "a_order";
            this.a_order.ReadOnly = true;
            // 
            // a_text
            // 
            this.a_text.HeaderText = "Текст";
            this.a_text.Name = "a_text";
            this.a_text.ReadOnly = true;
            this.a_text.Width = 600;
            // 
            // a_is_active_text
            // 
            this.a_is_active_text.HeaderText = "Діюче формулювання";
            this.a_is_active_text.Name = "a_is_active_text";
            this.a_is_active_text.ReadOnly = true;
            this.a_is_active_text.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.a_is_active_text.Visible = false;
            // 
            // cmsAgenda
            // 
            this.cmsAgenda.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddAgenda,
            this.smiEditAgenda,
            this.smiDeleteAgenda});
            this.cmsAgenda.Name = "cmsDecision";
            this.cmsAgenda.Size = new System.Drawing.Size(154, 70);
            // 
            // smiAddAgenda
            // 
            this.smiAddAgenda.Name = "smiAddAgenda";
            this.smiAddAgenda.Size = new System.Drawing.Size(153, 22);
            this.smiAddAgenda.Text = "Додати...";
            this.smiAddAgenda.Click += new System.EventHandler(this.bAddAgenda_Click);
            // 
            // smiEditAgenda
            // 
            this.smiEditAgenda.Enabled = false;
            this.smiEditAgenda.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditAgenda.Name = "smiEditAgenda";
            this.smiEditAgenda.Size = new System.Drawing.Size(153, 22);
            this.smiEditAgenda.Text = "Редагувати...";
            this.smiEditAgenda.Click += new System.EventHandler(this.bEditAgenda_Click);
            // 
            // smiDeleteAgenda
            // 
            this.smiDeleteAgenda.Enabled = false;
            this.smiDeleteAgenda.Name = "smiDeleteAgenda";
            this.smiDeleteAgenda.Size = new System.Drawing.Size(153, 22);
            this.smiDeleteAgenda.Text = "Видалити";
            this.smiDeleteAgenda.Click += new System.EventHandler(this.bDeleteAgenda_Click);
            // 
            // tpPhase
            // 
            this.tpPhase.Controls.Add(this.groupBox6);
            this.tpPhase.Location = new System.Drawing.Point(4, 22);
            this.tpPhase.Name = "tpPhase";
            this.tpPhase.Padding = new System.Windows.Forms.Padding(3);
            this.tpPhase.Size = new System.Drawing.Size(907, 600);
            this.tpPhase.TabIndex = 2;
            this.tpPhase.Tag = "access";
            this.tpPhase.Text = "Етапи проведення";
            this.tpPhase.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.bEditPhase);
            this.groupBox6.Controls.Add(this.bAddPhase);
            this.groupBox6.Controls.Add(this.bDeletePhase);
            this.groupBox6.Controls.Add(this.bSendEmail);
            this.groupBox6.Controls.Add(this.dgvPhase);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(901, 594);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            // 
            // bEditPhase
            // 
            this.bEditPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditPhase.Enabled = false;
            this.bEditPhase.Location = new System.Drawing.Point(733, 565);
            this.bEditPhase.Name = "bEditPhase";
            this.bEditPhase.Size = new System.Drawing.Size(78, 23);
            this.bEditPhase.TabIndex = 3;
            this.bEditPhase.Text = "Редагувати";
            this.bEditPhase.UseVisualStyleBackColor = true;
            this.bEditPhase.Click += new System.EventHandler(this.bEditPhase_Click);
            // 
            // bAddPhase
            // 
            this.bAddPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddPhase.Location = new System.Drawing.Point(649, 565);
            this.bAddPhase.Name = "bAddPhase";
            this.bAddPhase.Size = new System.Drawing.Size(78, 23);
            this.bAddPhase.TabIndex = 2;
            this.bAddPhase.Text = "Додати";
            this.bAddPhase.UseVisualStyleBackColor = true;
            this.bAddPhase.Click += new System.EventHandler(this.bAddPhase_Click);
            // 
            // bDeletePhase
            // 
            this.bDeletePhase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeletePhase.Enabled = false;
            this.bDeletePhase.Location = new System.Drawing.Point(817, 565);
            this.bDeletePhase.Name = "bDeletePhase";
            this.bDeletePhase.Size = new System.Drawing.Size(78, 23);
            this.bDeletePhase.TabIndex = 4;
            this.bDeletePhase.Text = "Видалити";
            this.bDeletePhase.UseVisualStyleBackColor = true;
            this.bDeletePhase.Click += new System.EventHandler(this.bDeletePhase_Click);
            // 
            // bSendEmail
            // 
            this.bSendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bSendEmail.Location = new System.Drawing.Point(6, 565);
            this.bSendEmail.Name = "bSendEmail";
            this.bSendEmail.Size = new System.Drawing.Size(75, 23);
            this.bSendEmail.TabIndex = 1;
            this.bSendEmail.Text = "SendEmail";
            this.bSendEmail.UseVisualStyleBackColor = true;
            this.bSendEmail.Visible = false;
            this.bSendEmail.Click += new System.EventHandler(this.bSendEmail_Click);
            // 
            // dgvPhase
            // 
            this.dgvPhase.AllowUserToAddRows = false;
            this.dgvPhase.AllowUserToDeleteRows = false;
            this.dgvPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPhase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPhase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPhase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pe_id,
            this.p_name,
            this.pe_term,
            this.pe_phase_ended,
            this.pe_executor,
            this.u_pib,
            this.u_phone,
            this.u_email});
            this.dgvPhase.ContextMenuStrip = this.cmsPhase;
            this.dgvPhase.Location = new System.Drawing.Point(6, 12);
            this.dgvPhase.Name = "dgvPhase";
            this.dgvPhase.ReadOnly = true;
            this.dgvPhase.RowHeadersWidth = 20;
            this.dgvPhase.Size = new System.Drawing.Size(889, 547);
            this.dgvPhase.TabIndex = 0;
            this.dgvPhase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPhase_CellDoubleClick);
            // 
            // pe_id
            // 
            this.pe_id.HeaderText = "pe_id";
            this.pe_id.Name = "pe_id";
            this.pe_id.ReadOnly = true;
            this.pe_id.Visible = false;
            // 
            // p_name
            // 
            this.p_name.HeaderText = "Етап";
            this.p_name.Name = "p_name";
            this.p_name.ReadOnly = true;
            // 
            // pe_term
            // 
            this.pe_term.HeaderText = "Термін";
            this.pe_term.Name = "pe_term";
            this.pe_term.ReadOnly = true;
            // 
            // pe_phase_ended
            // 
            this.pe_phase_ended.HeaderText = "Етап виконано";
            this.pe_phase_ended.Name = "pe_phase_ended";
            this.pe_phase_ended.ReadOnly = true;
            // 
            // pe_executor
            // 
            this.pe_executor.HeaderText = "pe_executor";
            this.pe_executor.Name = "pe_executor";
            this.pe_executor.ReadOnly = true;
            this.pe_executor.Visible = false;
            // 
            // u_pib
            // 
            this.u_pib.HeaderText = "Відповідальна особа";
            this.u_pib.Name = "u_pib";
            this.u_pib.ReadOnly = true;
            // 
            // u_phone
            // 
            this.u_phone.HeaderText = "Телефон";
            this.u_phone.Name = "u_phone";
            this.u_phone.ReadOnly = true;
            // 
            // u_email
            // 
            this.u_email.HeaderText = "Електронна адреса";
            this.u_email.Name = "u_email";
            this.u_email.ReadOnly = true;
            // 
            // cmsPhase
            // 
            this.cmsPhase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddPhase,
            this.smiEditPhase,
            this.smiDeletePhase});
            this.cmsPhase.Name = "cmsDecision";
            this.cmsPhase.Size = new System.Drawing.Size(154, 70);
            // 
            // smiAddPhase
            // 
            this.smiAddPhase.Name = "smiAddPhase";
            this.smiAddPhase.Size = new System.Drawing.Size(153, 22);
            this.smiAddPhase.Text = "Додати...";
            this.smiAddPhase.Click += new System.EventHandler(this.bAddPhase_Click);
            // 
            // smiEditPhase
            // 
            this.smiEditPhase.Enabled = false;
            this.smiEditPhase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditPhase.Name = "smiEditPhase";
            this.smiEditPhase.Size = new System.Drawing.Size(153, 22);
            this.smiEditPhase.Text = "Редагувати...";
            this.smiEditPhase.Click += new System.EventHandler(this.bEditPhase_Click);
            // 
            // smiDeletePhase
            // 
            this.smiDeletePhase.Enabled = false;
            this.smiDeletePhase.Name = "smiDeletePhase";
            this.smiDeletePhase.Size = new System.Drawing.Size(153, 22);
            this.smiDeletePhase.Text = "Видалити";
            this.smiDeletePhase.Click += new System.EventHandler(this.bDeletePhase_Click);
            // 
            // tpShareholders
            // 
            this.tpShareholders.Controls.Add(this.groupBox8);
            this.tpShareholders.Location = new System.Drawing.Point(4, 22);
            this.tpShareholders.Name = "tpShareholders";
            this.tpShareholders.Padding = new System.Windows.Forms.Padding(3);
            this.tpShareholders.Size = new System.Drawing.Size(907, 600);
            this.tpShareholders.TabIndex = 6;
            this.tpShareholders.Tag = "access";
            this.tpShareholders.Text = "Перелік акціонерів";
            this.tpShareholders.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.bReestrAnalyze);
            this.groupBox8.Controls.Add(this.pbLoad);
            this.groupBox8.Controls.Add(this.btnShareholdersSearchSettings);
            this.groupBox8.Controls.Add(this.btnShareholdersSearch);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.bShareholderCompare);
            this.groupBox8.Controls.Add(this.bShareholderList);
            this.groupBox8.Controls.Add(this.bEditShareholder);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.cbR_date);
            this.groupBox8.Controls.Add(this.tbSearch);
            this.groupBox8.Controls.Add(this.bDeleteReestr);
            this.groupBox8.Controls.Add(this.bImportReestr);
            this.groupBox8.Controls.Add(this.bNotification);
            this.groupBox8.Controls.Add(this.bAddShareholder);
            this.groupBox8.Controls.Add(this.bDeleteShareholder);
            this.groupBox8.Controls.Add(this.bSelectAll);
            this.groupBox8.Controls.Add(this.bAddReestr);
            this.groupBox8.Controls.Add(this.dgvShareholders);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(901, 594);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            // 
            // bReestrAnalyze
            // 
            this.bReestrAnalyze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bReestrAnalyze.Location = new System.Drawing.Point(335, 565);
            this.bReestrAnalyze.Name = "bReestrAnalyze";
            this.bReestrAnalyze.Size = new System.Drawing.Size(78, 23);
            this.bReestrAnalyze.TabIndex = 12;
            this.bReestrAnalyze.Text = "Аналіз";
            this.bReestrAnalyze.UseVisualStyleBackColor = true;
            this.bReestrAnalyze.Click += new System.EventHandler(this.bReestrAnalyze_Click);
            // 
            // pbLoad
            // 
            this.pbLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLoad.Location = new System.Drawing.Point(472, 533);
            this.pbLoad.Name = "pbLoad";
            this.pbLoad.Size = new System.Drawing.Size(423, 21);
            this.pbLoad.TabIndex = 17;
            this.pbLoad.Visible = false;
            // 
            // btnShareholdersSearchSettings
            // 
            this.btnShareholdersSearchSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShareholdersSearchSettings.Location = new System.Drawing.Point(373, 532);
            this.btnShareholdersSearchSettings.Name = "btnShareholdersSearchSettings";
            this.btnShareholdersSearchSettings.Size = new System.Drawing.Size(93, 23);
            this.btnShareholdersSearchSettings.TabIndex = 9;
            this.btnShareholdersSearchSettings.Text = "Налаштування";
            this.btnShareholdersSearchSettings.UseVisualStyleBackColor = true;
            this.btnShareholdersSearchSettings.Click += new System.EventHandler(this.btnShareholdersSearchSettings_Click);
            // 
            // btnShareholdersSearch
            // 
            this.btnShareholdersSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShareholdersSearch.Location = new System.Drawing.Point(311, 532);
            this.btnShareholdersSearch.Name = "btnShareholdersSearch";
            this.btnShareholdersSearch.Size = new System.Drawing.Size(56, 23);
            this.btnShareholdersSearch.TabIndex = 8;
            this.btnShareholdersSearch.Text = "OK";
            this.btnShareholdersSearch.UseVisualStyleBackColor = true;
            this.btnShareholdersSearch.Click += new System.EventHandler(this.btnShareholdersSearch_Click);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label27.Location = new System.Drawing.Point(7, 537);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(43, 13);
            this.label27.TabIndex = 6;
            this.label27.Text = "Пошук:";
            // 
            // bShareholderCompare
            // 
            this.bShareholderCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bShareholderCompare.Location = new System.Drawing.Point(550, 565);
            this.bShareholderCompare.Name = "bShareholderCompare";
            this.bShareholderCompare.Size = new System.Drawing.Size(93, 23);
            this.bShareholderCompare.TabIndex = 14;
            this.bShareholderCompare.Text = "Імпорт адрес";
            this.bShareholderCompare.UseVisualStyleBackColor = true;
            this.bShareholderCompare.Click += new System.EventHandler(this.bShareholderCompare_Click);
            // 
            // bShareholderList
            // 
            this.bShareholderList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bShareholderList.Location = new System.Drawing.Point(419, 565);
            this.bShareholderList.Name = "bShareholderList";
            this.bShareholderList.Size = new System.Drawing.Size(125, 23);
            this.bShareholderList.TabIndex = 13;
            this.bShareholderList.Text = "Надрукувати перелік";
            this.bShareholderList.UseVisualStyleBackColor = true;
            this.bShareholderList.Click += new System.EventHandler(this.bShareholderList_Click);
            // 
            // bEditShareholder
            // 
            this.bEditShareholder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditShareholder.Enabled = false;
            this.bEditShareholder.Location = new System.Drawing.Point(733, 565);
            this.bEditShareholder.Name = "bEditShareholder";
            this.bEditShareholder.Size = new System.Drawing.Size(78, 23);
            this.bEditShareholder.TabIndex = 16;
            this.bEditShareholder.Text = "Редагувати";
            this.bEditShareholder.UseVisualStyleBackColor = true;
            this.bEditShareholder.Click += new System.EventHandler(this.bEditShareholder_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Станом на";
            // 
            // cbR_date
            // 
            this.cbR_date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbR_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbR_date.FormattingEnabled = true;
            this.cbR_date.Location = new System.Drawing.Point(69, 12);
            this.cbR_date.Name = "cbR_date";
            this.cbR_date.Size = new System.Drawing.Size(94, 21);
            this.cbR_date.TabIndex = 1;
            this.cbR_date.SelectedIndexChanged += new System.EventHandler(this.cbR_date_SelectedIndexChanged);
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSearch.Location = new System.Drawing.Point(52, 534);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(253, 20);
            this.tbSearch.TabIndex = 7;
            this.toolTip1.SetToolTip(this.tbSearch, "Пошук");
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbSearch_PreviewKeyDown);
            // 
            // bDeleteReestr
            // 
            this.bDeleteReestr.Location = new System.Drawing.Point(253, 11);
            this.bDeleteReestr.Name = "bDeleteReestr";
            this.bDeleteReestr.Size = new System.Drawing.Size(78, 23);
            this.bDeleteReestr.TabIndex = 3;
            this.bDeleteReestr.Text = "Видалити";
            this.bDeleteReestr.UseVisualStyleBackColor = true;
            this.bDeleteReestr.Click += new System.EventHandler(this.bDeleteReestr_Click);
            // 
            // bImportReestr
            // 
            this.bImportReestr.Location = new System.Drawing.Point(337, 11);
            this.bImportReestr.Name = "bImportReestr";
            this.bImportReestr.Size = new System.Drawing.Size(110, 23);
            this.bImportReestr.TabIndex = 4;
            this.bImportReestr.Text = "Імпортувати";
            this.bImportReestr.UseVisualStyleBackColor = true;
            this.bImportReestr.Click += new System.EventHandler(this.bImportReestr_Click);
            // 
            // bNotification
            // 
            this.bNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bNotification.Location = new System.Drawing.Point(47, 565);
            this.bNotification.Name = "bNotification";
            this.bNotification.Size = new System.Drawing.Size(100, 23);
            this.bNotification.TabIndex = 11;
            this.bNotification.Text = "Друк документів";
            this.bNotification.UseVisualStyleBackColor = true;
            this.bNotification.Click += new System.EventHandler(this.bNotification_Click);
            // 
            // bAddShareholder
            // 
            this.bAddShareholder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddShareholder.Location = new System.Drawing.Point(649, 565);
            this.bAddShareholder.Name = "bAddShareholder";
            this.bAddShareholder.Size = new System.Drawing.Size(78, 23);
            this.bAddShareholder.TabIndex = 15;
            this.bAddShareholder.Text = "Додати";
            this.bAddShareholder.UseVisualStyleBackColor = true;
            this.bAddShareholder.Click += new System.EventHandler(this.bAddShareholder_Click);
            // 
            // bDeleteShareholder
            // 
            this.bDeleteShareholder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteShareholder.Enabled = false;
            this.bDeleteShareholder.Location = new System.Drawing.Point(817, 565);
            this.bDeleteShareholder.Name = "bDeleteShareholder";
            this.bDeleteShareholder.Size = new System.Drawing.Size(78, 23);
            this.bDeleteShareholder.TabIndex = 17;
            this.bDeleteShareholder.Text = "Видалити";
            this.bDeleteShareholder.UseVisualStyleBackColor = true;
            this.bDeleteShareholder.Click += new System.EventHandler(this.bDeleteShareholder_Click);
            // 
            // bSelectAll
            // 
            this.bSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bSelectAll.Location = new System.Drawing.Point(9, 565);
            this.bSelectAll.Name = "bSelectAll";
            this.bSelectAll.Size = new System.Drawing.Size(32, 23);
            this.bSelectAll.TabIndex = 10;
            this.bSelectAll.Text = "Всі";
            this.bSelectAll.UseVisualStyleBackColor = true;
            this.bSelectAll.Click += new System.EventHandler(this.bSelectAll_Click);
            // 
            // bAddReestr
            // 
            this.bAddReestr.Location = new System.Drawing.Point(169, 11);
            this.bAddReestr.Name = "bAddReestr";
            this.bAddReestr.Size = new System.Drawing.Size(78, 23);
            this.bAddReestr.TabIndex = 2;
            this.bAddReestr.Text = "Додати";
            this.bAddReestr.UseVisualStyleBackColor = true;
            this.bAddReestr.Click += new System.EventHandler(this.bAddReestr_Click);
            // 
            // dgvShareholders
            // 
            this.dgvShareholders.AllowUserToAddRows = false;
            this.dgvShareholders.AllowUserToDeleteRows = false;
            this.dgvShareholders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvShareholders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvShareholders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShareholders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sh_id,
            this.r_date,
            this.sh_name,
            this.sh_identification,
            this.sh_country,
            this.sh_address,
            this.sh_inn,
            this.s_isin,
            this.s_type,
            this.s_class,
            this.sh_kl_share,
            this.sh_vote_share,
            this.sh_obt,
            this.sh_cust_name,
            this.sh_account_number});
            this.dgvShareholders.ContextMenuStrip = this.cmsShareholders;
            this.dgvShareholders.Location = new System.Drawing.Point(6, 40);
            this.dgvShareholders.Name = "dgvShareholders";
            this.dgvShareholders.ReadOnly = true;
            this.dgvShareholders.RowHeadersWidth = 20;
            this.dgvShareholders.Size = new System.Drawing.Size(889, 488);
            this.dgvShareholders.TabIndex = 5;
            this.dgvShareholders.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvShareholders_SortCompare);
            this.dgvShareholders.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShareholders_CellDoubleClick);
            this.dgvShareholders.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShareholders_CellEnter);
            this.dgvShareholders.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvShareholders_KeyPress);
            // 
            // cmsShareholders
            // 
            this.cmsShareholders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddShareholder,
            this.smiEditShareholder,
            this.smiDeleteShareholder,
            this.smiEditShareholderEnabled,
            this.toolStripSeparator1,
            this.smiShareholdersCompare});
            this.cmsShareholders.Name = "cmsDecision";
            this.cmsShareholders.Size = new System.Drawing.Size(348, 120);
            // 
            // smiAddShareholder
            // 
            this.smiAddShareholder.Name = "smiAddShareholder";
            this.smiAddShareholder.Size = new System.Drawing.Size(347, 22);
            this.smiAddShareholder.Text = "Додати...";
            this.smiAddShareholder.Click += new System.EventHandler(this.bAddShareholder_Click);
            // 
            // smiEditShareholder
            // 
            this.smiEditShareholder.Enabled = false;
            this.smiEditShareholder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditShareholder.Name = "smiEditShareholder";
            this.smiEditShareholder.Size = new System.Drawing.Size(347, 22);
            this.smiEditShareholder.Text = "Редагувати...";
            this.smiEditShareholder.Click += new System.EventHandler(this.bEditShareholder_Click);
            // 
            // smiDeleteShareholder
            // 
            this.smiDeleteShareholder.Enabled = false;
            this.smiDeleteShareholder.Name = "smiDeleteShareholder";
            this.smiDeleteShareholder.Size = new System.Drawing.Size(347, 22);
            this.smiDeleteShareholder.Text = "Видалити";
            this.smiDeleteShareholder.Click += new System.EventHandler(this.bDeleteShareholder_Click);
            // 
            // smiEditShareholderEnabled
            // 
            this.smiEditShareholderEnabled.Name = "smiEditShareholderEnabled";
            this.smiEditShareholderEnabled.Size = new System.Drawing.Size(347, 22);
            this.smiEditShareholderEnabled.Text = "Дозволити редагувати";
            this.smiEditShareholderEnabled.Click += new System.EventHandler(this.smiEditShareholderEnabled_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(344, 6);
            // 
            // smiShareholdersCompare
            // 
            this.smiShareholdersCompare.Enabled = false;
            this.smiShareholdersCompare.Name = "smiShareholdersCompare";
            this.smiShareholdersCompare.Size = new System.Drawing.Size(347, 22);
            this.smiShareholdersCompare.Text = "Імпорт адрес акціонерів з попереднього переліку";
            this.smiShareholdersCompare.Click += new System.EventHandler(this.bShareholderCompare_Click);
            // 
            // tpBulletin
            // 
            this.tpBulletin.Controls.Add(this.groupBox13);
            this.tpBulletin.Location = new System.Drawing.Point(4, 22);
            this.tpBulletin.Name = "tpBulletin";
            this.tpBulletin.Padding = new System.Windows.Forms.Padding(3);
            this.tpBulletin.Size = new System.Drawing.Size(907, 600);
            this.tpBulletin.TabIndex = 8;
            this.tpBulletin.Tag = "access";
            this.tpBulletin.Text = "Бюлетені";
            this.tpBulletin.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.bApprovalBulletin);
            this.groupBox13.Controls.Add(this.bAddAllBulletins);
            this.groupBox13.Controls.Add(this.bEditBulletin);
            this.groupBox13.Controls.Add(this.bShowBulletin);
            this.groupBox13.Controls.Add(this.bAddBulletin);
            this.groupBox13.Controls.Add(this.bDeleteBulletin);
            this.groupBox13.Controls.Add(this.dgvBulletins);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Location = new System.Drawing.Point(3, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(901, 594);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            // 
            // bApprovalBulletin
            // 
            this.bApprovalBulletin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bApprovalBulletin.Enabled = false;
            this.bApprovalBulletin.Location = new System.Drawing.Point(97, 565);
            this.bApprovalBulletin.Name = "bApprovalBulletin";
            this.bApprovalBulletin.Size = new System.Drawing.Size(152, 23);
            this.bApprovalBulletin.TabIndex = 2;
            this.bApprovalBulletin.Text = "Зразки для затвердження";
            this.bApprovalBulletin.UseVisualStyleBackColor = true;
            this.bApprovalBulletin.Click += new System.EventHandler(this.bApprovalBulletin_Click);
            // 
            // bAddAllBulletins
            // 
            this.bAddAllBulletins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddAllBulletins.Location = new System.Drawing.Point(548, 565);
            this.bAddAllBulletins.Name = "bAddAllBulletins";
            this.bAddAllBulletins.Size = new System.Drawing.Size(95, 23);
            this.bAddAllBulletins.TabIndex = 3;
            this.bAddAllBulletins.Text = "Сформувати всі";
            this.bAddAllBulletins.UseVisualStyleBackColor = true;
            this.bAddAllBulletins.Click += new System.EventHandler(this.bAddAllBulletins_Click);
            // 
            // bEditBulletin
            // 
            this.bEditBulletin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditBulletin.Enabled = false;
            this.bEditBulletin.Location = new System.Drawing.Point(733, 565);
            this.bEditBulletin.Name = "bEditBulletin";
            this.bEditBulletin.Size = new System.Drawing.Size(78, 23);
            this.bEditBulletin.TabIndex = 5;
            this.bEditBulletin.Text = "Редагувати";
            this.bEditBulletin.UseVisualStyleBackColor = true;
            this.bEditBulletin.Click += new System.EventHandler(this.bEditBulletin_Click);
            // 
            // bShowBulletin
            // 
            this.bShowBulletin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bShowBulletin.Enabled = false;
            this.bShowBulletin.Location = new System.Drawing.Point(6, 565);
            this.bShowBulletin.Name = "bShowBulletin";
            this.bShowBulletin.Size = new System.Drawing.Size(85, 23);
            this.bShowBulletin.TabIndex = 1;
            this.bShowBulletin.Text = "Переглянути";
            this.bShowBulletin.UseVisualStyleBackColor = true;
            this.bShowBulletin.Click += new System.EventHandler(this.bShowBulletin_Click);
            // 
            // bAddBulletin
            // 
            this.bAddBulletin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddBulletin.Location = new System.Drawing.Point(649, 565);
            this.bAddBulletin.Name = "bAddBulletin";
            this.bAddBulletin.Size = new System.Drawing.Size(78, 23);
            this.bAddBulletin.TabIndex = 4;
            this.bAddBulletin.Text = "Додати";
            this.bAddBulletin.UseVisualStyleBackColor = true;
            this.bAddBulletin.Click += new System.EventHandler(this.bAddBulletin_Click);
            // 
            // bDeleteBulletin
            // 
            this.bDeleteBulletin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteBulletin.Enabled = false;
            this.bDeleteBulletin.Location = new System.Drawing.Point(817, 565);
            this.bDeleteBulletin.Name = "bDeleteBulletin";
            this.bDeleteBulletin.Size = new System.Drawing.Size(78, 23);
            this.bDeleteBulletin.TabIndex = 6;
            this.bDeleteBulletin.Text = "Видалити";
            this.bDeleteBulletin.UseVisualStyleBackColor = true;
            this.bDeleteBulletin.Click += new System.EventHandler(this.bDeleteBulletin_Click);
            // 
            // dgvBulletins
            // 
            this.dgvBulletins.AllowUserToAddRows = false;
            this.dgvBulletins.AllowUserToDeleteRows = false;
            this.dgvBulletins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBulletins.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBulletins.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBulletins.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.b_id,
            this.b_num,
            this.sa_text_list,
            this.t_caption_with_version,
            this.b_break_doc_text,
            this.b_barcode_text});
            this.dgvBulletins.ContextMenuStrip = this.cmsBulletins;
            this.dgvBulletins.Location = new System.Drawing.Point(6, 12);
            this.dgvBulletins.Name = "dgvBulletins";
            this.dgvBulletins.ReadOnly = true;
            this.dgvBulletins.RowHeadersWidth = 20;
            this.dgvBulletins.Size = new System.Drawing.Size(889, 547);
            this.dgvBulletins.TabIndex = 0;
            this.dgvBulletins.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvBulletins_SortCompare);
            this.dgvBulletins.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBulletins_CellDoubleClick);
            // 
            // b_id
            // 
            this.b_id.HeaderText = "b_id";
            this.b_id.Name = "b_id";
            this.b_id.ReadOnly = true;
            this.b_id.Visible = false;
            // 
            // b_num
            // 
            this.b_num.HeaderText = "Номер";
            this.b_num.Name = "b_num";
            this.b_num.ReadOnly = true;
            // 
            // sa_text_list
            // 
            this.sa_text_list.HeaderText = "Питання порядку денного";
            this.sa_text_list.Name = "sa_text_list";
            this.sa_text_list.ReadOnly = true;
            // 
            // t_caption_with_version
            // 
            this.t_caption_with_version.HeaderText = "Шаблон";
            this.t_caption_with_version.Name = "t_caption_with_version";
            this.t_caption_with_version.ReadOnly = true;
            // 
            // b_break_doc_text
            // 
            this.b_break_doc_text.HeaderText = "Друк з нового документу";
            this.b_break_doc_text.Name = "b_break_doc_text";
            this.b_break_doc_text.ReadOnly = true;
            // 
            // b_barcode_text
            // 
            this.b_barcode_text.HeaderText = "Зі штрихкодом";
            this.b_barcode_text.Name = "b_barcode_text";
            this.b_barcode_text.ReadOnly = true;
            // 
            // cmsBulletins
            // 
            this.cmsBulletins.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddBulletin,
            this.smiEditBulletin,
            this.smiDeleteBulletin,
            this.smiShowBulletin});
            this.cmsBulletins.Name = "cmsDecision";
            this.cmsBulletins.Size = new System.Drawing.Size(154, 92);
            // 
            // smiAddBulletin
            // 
            this.smiAddBulletin.Name = "smiAddBulletin";
            this.smiAddBulletin.Size = new System.Drawing.Size(153, 22);
            this.smiAddBulletin.Text = "Додати...";
            this.smiAddBulletin.Click += new System.EventHandler(this.bAddBulletin_Click);
            // 
            // smiEditBulletin
            // 
            this.smiEditBulletin.Enabled = false;
            this.smiEditBulletin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditBulletin.Name = "smiEditBulletin";
            this.smiEditBulletin.Size = new System.Drawing.Size(153, 22);
            this.smiEditBulletin.Text = "Редагувати...";
            this.smiEditBulletin.Click += new System.EventHandler(this.bEditBulletin_Click);
            // 
            // smiDeleteBulletin
            // 
            this.smiDeleteBulletin.Enabled = false;
            this.smiDeleteBulletin.Name = "smiDeleteBulletin";
            this.smiDeleteBulletin.Size = new System.Drawing.Size(153, 22);
            this.smiDeleteBulletin.Text = "Видалити";
            this.smiDeleteBulletin.Click += new System.EventHandler(this.bDeleteBulletin_Click);
            // 
            // smiShowBulletin
            // 
            this.smiShowBulletin.Enabled = false;
            this.smiShowBulletin.Name = "smiShowBulletin";
            this.smiShowBulletin.Size = new System.Drawing.Size(153, 22);
            this.smiShowBulletin.Text = "Переглянути";
            this.smiShowBulletin.Click += new System.EventHandler(this.bShowBulletin_Click);
            // 
            // tpRegCommission
            // 
            this.tpRegCommission.Controls.Add(this.groupBox15);
            this.tpRegCommission.Controls.Add(this.groupBox10);
            this.tpRegCommission.Controls.Add(this.groupBox7);
            this.tpRegCommission.Location = new System.Drawing.Point(4, 22);
            this.tpRegCommission.Name = "tpRegCommission";
            this.tpRegCommission.Padding = new System.Windows.Forms.Padding(3);
            this.tpRegCommission.Size = new System.Drawing.Size(907, 600);
            this.tpRegCommission.TabIndex = 3;
            this.tpRegCommission.Tag = "access";
            this.tpRegCommission.Text = "Реєстраційна та лічильна комісії";
            this.tpRegCommission.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.Controls.Add(this.bCommissionHeadTempCountReport);
            this.groupBox15.Controls.Add(this.bTempCountCommissionSubAgenda);
            this.groupBox15.Controls.Add(this.label28);
            this.groupBox15.Controls.Add(this.lCm_temp_count_commission_name);
            this.groupBox15.Controls.Add(this.cm_temp_count_commission_name);
            this.groupBox15.Controls.Add(this.label26);
            this.groupBox15.Controls.Add(this.bSaveCommissionTempCount);
            this.groupBox15.Controls.Add(this.lCm_temp_count_commission_credentials);
            this.groupBox15.Controls.Add(this.cm_temp_count_commission_credentials);
            this.groupBox15.Controls.Add(this.cm_count_commission_type_text);
            this.groupBox15.Controls.Add(this.bEditCommissionMemberTempCount);
            this.groupBox15.Controls.Add(this.bDeleteCommissionMemberTempCount);
            this.groupBox15.Controls.Add(this.bAddCommissionMemberTempCount);
            this.groupBox15.Controls.Add(this.dgvCommissionMemberTempCount);
            this.groupBox15.Location = new System.Drawing.Point(456, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(447, 366);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Тимчасова лічильна комісія";
            // 
            // bCommissionHeadTempCountReport
            // 
            this.bCommissionHeadTempCountReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCommissionHeadTempCountReport.Location = new System.Drawing.Point(6, 337);
            this.bCommissionHeadTempCountReport.Name = "bCommissionHeadTempCountReport";
            this.bCommissionHeadTempCountReport.Size = new System.Drawing.Size(173, 23);
            this.bCommissionHeadTempCountReport.TabIndex = 11;
            this.bCommissionHeadTempCountReport.Text = "Протокол про обрання Голови";
            this.bCommissionHeadTempCountReport.UseVisualStyleBackColor = true;
            this.bCommissionHeadTempCountReport.Click += new System.EventHandler(this.bCommissionHeadTempCountReport_Click);
            // 
            // bTempCountCommissionSubAgenda
            // 
            this.bTempCountCommissionSubAgenda.Location = new System.Drawing.Point(6, 138);
            this.bTempCountCommissionSubAgenda.Name = "bTempCountCommissionSubAgenda";
            this.bTempCountCommissionSubAgenda.Size = new System.Drawing.Size(146, 23);
            this.bTempCountCommissionSubAgenda.TabIndex = 8;
            this.bTempCountCommissionSubAgenda.Text = "Питання порядку денного";
            this.bTempCountCommissionSubAgenda.UseVisualStyleBackColor = true;
            this.bTempCountCommissionSubAgenda.Click += new System.EventHandler(this.bTempCountCommissionSubAgenda_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(26, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "Тип";
            // 
            // lCm_temp_count_commission_name
            // 
            this.lCm_temp_count_commission_name.AutoSize = true;
            this.lCm_temp_count_commission_name.Location = new System.Drawing.Point(6, 49);
            this.lCm_temp_count_commission_name.Name = "lCm_temp_count_commission_name";
            this.lCm_temp_count_commission_name.Size = new System.Drawing.Size(39, 13);
            this.lCm_temp_count_commission_name.TabIndex = 4;
            this.lCm_temp_count_commission_name.Text = "Назва";
            // 
            // cm_temp_count_commission_name
            // 
            this.cm_temp_count_commission_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cm_temp_count_commission_name.Location = new System.Drawing.Point(66, 46);
            this.cm_temp_count_commission_name.Name = "cm_temp_count_commission_name";
            this.cm_temp_count_commission_name.Size = new System.Drawing.Size(375, 20);
            this.cm_temp_count_commission_name.TabIndex = 5;
            this.cm_temp_count_commission_name.TextChanged += new System.EventHandler(this.cm_temp_count_commission_name_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(-159, 176);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "Примітки";
            // 
            // bSaveCommissionTempCount
            // 
            this.bSaveCommissionTempCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSaveCommissionTempCount.Enabled = false;
            this.bSaveCommissionTempCount.Location = new System.Drawing.Point(363, 138);
            this.bSaveCommissionTempCount.Name = "bSaveCommissionTempCount";
            this.bSaveCommissionTempCount.Size = new System.Drawing.Size(78, 23);
            this.bSaveCommissionTempCount.TabIndex = 9;
            this.bSaveCommissionTempCount.Text = "Зберегти";
            this.bSaveCommissionTempCount.UseVisualStyleBackColor = true;
            this.bSaveCommissionTempCount.Click += new System.EventHandler(this.bSaveCommissionTempCount_Click);
            // 
            // lCm_temp_count_commission_credentials
            // 
            this.lCm_temp_count_commission_credentials.AutoSize = true;
            this.lCm_temp_count_commission_credentials.Location = new System.Drawing.Point(6, 75);
            this.lCm_temp_count_commission_credentials.Name = "lCm_temp_count_commission_credentials";
            this.lCm_temp_count_commission_credentials.Size = new System.Drawing.Size(279, 13);
            this.lCm_temp_count_commission_credentials.TabIndex = 6;
            this.lCm_temp_count_commission_credentials.Text = "Здійснює повноваження з підрахунку голосів згідно з";
            // 
            // cm_temp_count_commission_credentials
            // 
            this.cm_temp_count_commission_credentials.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cm_temp_count_commission_credentials.Location = new System.Drawing.Point(6, 91);
            this.cm_temp_count_commission_credentials.Multiline = true;
            this.cm_temp_count_commission_credentials.Name = "cm_temp_count_commission_credentials";
            this.cm_temp_count_commission_credentials.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cm_temp_count_commission_credentials.Size = new System.Drawing.Size(435, 41);
            this.cm_temp_count_commission_credentials.TabIndex = 7;
            this.cm_temp_count_commission_credentials.TextChanged += new System.EventHandler(this.cm_temp_count_commission_name_TextChanged);
            // 
            // cm_count_commission_type_text
            // 
            this.cm_count_commission_type_text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cm_count_commission_type_text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cm_count_commission_type_text.FormattingEnabled = true;
            this.cm_count_commission_type_text.Items.AddRange(new object[] {
            "Тимчасова лічильна комісія",
            "Реєстраційна комісія",
            "Інше"});
            this.cm_count_commission_type_text.Location = new System.Drawing.Point(66, 19);
            this.cm_count_commission_type_text.Name = "cm_count_commission_type_text";
            this.cm_count_commission_type_text.Size = new System.Drawing.Size(375, 21);
            this.cm_count_commission_type_text.TabIndex = 3;
            this.cm_count_commission_type_text.SelectedIndexChanged += new System.EventHandler(this.cm_count_commission_type_SelectedIndexChanged);
            // 
            // bEditCommissionMemberTempCount
            // 
            this.bEditCommissionMemberTempCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditCommissionMemberTempCount.Enabled = false;
            this.bEditCommissionMemberTempCount.Location = new System.Drawing.Point(279, 337);
            this.bEditCommissionMemberTempCount.Name = "bEditCommissionMemberTempCount";
            this.bEditCommissionMemberTempCount.Size = new System.Drawing.Size(78, 23);
            this.bEditCommissionMemberTempCount.TabIndex = 13;
            this.bEditCommissionMemberTempCount.Text = "Редагувати";
            this.bEditCommissionMemberTempCount.UseVisualStyleBackColor = true;
            this.bEditCommissionMemberTempCount.Click += new System.EventHandler(this.bEditCommissionMemberTempCount_Click);
            // 
            // bDeleteCommissionMemberTempCount
            // 
            this.bDeleteCommissionMemberTempCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteCommissionMemberTempCount.Enabled = false;
            this.bDeleteCommissionMemberTempCount.Location = new System.Drawing.Point(363, 337);
            this.bDeleteCommissionMemberTempCount.Name = "bDeleteCommissionMemberTempCount";
            this.bDeleteCommissionMemberTempCount.Size = new System.Drawing.Size(78, 23);
            this.bDeleteCommissionMemberTempCount.TabIndex = 0;
            this.bDeleteCommissionMemberTempCount.Text = "Видалити";
            this.bDeleteCommissionMemberTempCount.UseVisualStyleBackColor = true;
            this.bDeleteCommissionMemberTempCount.Click += new System.EventHandler(this.bDeleteCommissionMemberTempCount_Click);
            // 
            // bAddCommissionMemberTempCount
            // 
            this.bAddCommissionMemberTempCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddCommissionMemberTempCount.Location = new System.Drawing.Point(195, 337);
            this.bAddCommissionMemberTempCount.Name = "bAddCommissionMemberTempCount";
            this.bAddCommissionMemberTempCount.Size = new System.Drawing.Size(78, 23);
            this.bAddCommissionMemberTempCount.TabIndex = 12;
            this.bAddCommissionMemberTempCount.Text = "Додати";
            this.bAddCommissionMemberTempCount.UseVisualStyleBackColor = true;
            this.bAddCommissionMemberTempCount.Click += new System.EventHandler(this.bAddCommissionMemberTempCount_Click);
            // 
            // dgvCommissionMemberTempCount
            // 
            this.dgvCommissionMemberTempCount.AllowUserToAddRows = false;
            this.dgvCommissionMemberTempCount.AllowUserToDeleteRows = false;
            this.dgvCommissionMemberTempCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCommissionMemberTempCount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCommissionMemberTempCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommissionMemberTempCount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tcount_cm_id,
            this.tcount_cm_pib,
            this.tcount_cm_temp_count_commission_position,
            this.tcount_cm_is_head_text});
            this.dgvCommissionMemberTempCount.ContextMenuStrip = this.cmsCommissionMemberTempCount;
            this.dgvCommissionMemberTempCount.Location = new System.Drawing.Point(6, 167);
            this.dgvCommissionMemberTempCount.Name = "dgvCommissionMemberTempCount";
            this.dgvCommissionMemberTempCount.ReadOnly = true;
            this.dgvCommissionMemberTempCount.RowHeadersWidth = 20;
            this.dgvCommissionMemberTempCount.Size = new System.Drawing.Size(435, 164);
            this.dgvCommissionMemberTempCount.TabIndex = 10;
            this.dgvCommissionMemberTempCount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommissionMemberTempCount_CellDoubleClick);
            // 
            // tcount_cm_id
            // 
            this.tcount_cm_id.HeaderText = "cm_id";
            this.tcount_cm_id.Name = "tcount_cm_id";
            this.tcount_cm_id.ReadOnly = true;
            this.tcount_cm_id.Visible = false;
            // 
            // tcount_cm_pib
            // 
            this.tcount_cm_pib.HeaderText = "Прізвище, ім\'я, по батькові";
            this.tcount_cm_pib.Name = "tcount_cm_pib";
            this.tcount_cm_pib.ReadOnly = true;
            // 
            // tcount_cm_temp_count_commission_position
            // 
            this.tcount_cm_temp_count_commission_position.HeaderText = "Посада в органі, що виконує повноваження тимчасової лічильної комісії";
            this.tcount_cm_temp_count_commission_position.Name = "tcount_cm_temp_count_commission_position";
            this.tcount_cm_temp_count_commission_position.ReadOnly = true;
            this.tcount_cm_temp_count_commission_position.Width = 150;
            // 
            // tcount_cm_is_head_text
            // 
            this.tcount_cm_is_head_text.HeaderText = "Є головою Комісії";
            this.tcount_cm_is_head_text.Name = "tcount_cm_is_head_text";
            this.tcount_cm_is_head_text.ReadOnly = true;
            // 
            // cmsCommissionMemberTempCount
            // 
            this.cmsCommissionMemberTempCount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddCommissionMemberTempCount,
            this.smiEditCommissionMemberTempCount,
            this.smiDeleteCommissionMemberTempCount,
            this.smiHeadMinutesTempCount,
            this.smiMinutesTempCount});
            this.cmsCommissionMemberTempCount.Name = "cmsDecision";
            this.cmsCommissionMemberTempCount.Size = new System.Drawing.Size(247, 114);
            // 
            // smiAddCommissionMemberTempCount
            // 
            this.smiAddCommissionMemberTempCount.Name = "smiAddCommissionMemberTempCount";
            this.smiAddCommissionMemberTempCount.Size = new System.Drawing.Size(246, 22);
            this.smiAddCommissionMemberTempCount.Text = "Додати...";
            this.smiAddCommissionMemberTempCount.Click += new System.EventHandler(this.bAddCommissionMemberTempCount_Click);
            // 
            // smiEditCommissionMemberTempCount
            // 
            this.smiEditCommissionMemberTempCount.Enabled = false;
            this.smiEditCommissionMemberTempCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditCommissionMemberTempCount.Name = "smiEditCommissionMemberTempCount";
            this.smiEditCommissionMemberTempCount.Size = new System.Drawing.Size(246, 22);
            this.smiEditCommissionMemberTempCount.Text = "Редагувати...";
            this.smiEditCommissionMemberTempCount.Click += new System.EventHandler(this.bEditCommissionMemberTempCount_Click);
            // 
            // smiDeleteCommissionMemberTempCount
            // 
            this.smiDeleteCommissionMemberTempCount.Enabled = false;
            this.smiDeleteCommissionMemberTempCount.Name = "smiDeleteCommissionMemberTempCount";
            this.smiDeleteCommissionMemberTempCount.Size = new System.Drawing.Size(246, 22);
            this.smiDeleteCommissionMemberTempCount.Text = "Видалити";
            this.smiDeleteCommissionMemberTempCount.Click += new System.EventHandler(this.bDeleteCommissionMemberTempCount_Click);
            // 
            // smiHeadMinutesTempCount
            // 
            this.smiHeadMinutesTempCount.Name = "smiHeadMinutesTempCount";
            this.smiHeadMinutesTempCount.Size = new System.Drawing.Size(246, 22);
            this.smiHeadMinutesTempCount.Text = "Протокол про обрання Голови";
            this.smiHeadMinutesTempCount.Click += new System.EventHandler(this.bCommissionHeadTempCountReport_Click);
            // 
            // smiMinutesTempCount
            // 
            this.smiMinutesTempCount.Name = "smiMinutesTempCount";
            this.smiMinutesTempCount.Size = new System.Drawing.Size(246, 22);
            this.smiMinutesTempCount.Text = "Протокол";
            this.smiMinutesTempCount.Click += new System.EventHandler(this.smiMinutesTempCount_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.bCountCountCommissionSubAgenda);
            this.groupBox10.Controls.Add(this.bCommissionHeadCountReport);
            this.groupBox10.Controls.Add(this.bEditCommissionMemberCount);
            this.groupBox10.Controls.Add(this.bDeleteCommissionMemberCount);
            this.groupBox10.Controls.Add(this.bAddCommissionMemberCount);
            this.groupBox10.Controls.Add(this.dgvCommissionMemberCount);
            this.groupBox10.Location = new System.Drawing.Point(456, 375);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(447, 222);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Лічильна комісія";
            // 
            // bCountCountCommissionSubAgenda
            // 
            this.bCountCountCommissionSubAgenda.Location = new System.Drawing.Point(6, 19);
            this.bCountCountCommissionSubAgenda.Name = "bCountCountCommissionSubAgenda";
            this.bCountCountCommissionSubAgenda.Size = new System.Drawing.Size(146, 23);
            this.bCountCountCommissionSubAgenda.TabIndex = 0;
            this.bCountCountCommissionSubAgenda.Text = "Питання порядку денного";
            this.bCountCountCommissionSubAgenda.UseVisualStyleBackColor = true;
            this.bCountCountCommissionSubAgenda.Click += new System.EventHandler(this.bCountCountCommissionSubAgenda_Click);
            // 
            // bCommissionHeadCountReport
            // 
            this.bCommissionHeadCountReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCommissionHeadCountReport.Location = new System.Drawing.Point(6, 193);
            this.bCommissionHeadCountReport.Name = "bCommissionHeadCountReport";
            this.bCommissionHeadCountReport.Size = new System.Drawing.Size(173, 23);
            this.bCommissionHeadCountReport.TabIndex = 2;
            this.bCommissionHeadCountReport.Text = "Протокол про обрання Голови";
            this.bCommissionHeadCountReport.UseVisualStyleBackColor = true;
            this.bCommissionHeadCountReport.Click += new System.EventHandler(this.bCommissionHeadCountReport_Click);
            // 
            // bEditCommissionMemberCount
            // 
            this.bEditCommissionMemberCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditCommissionMemberCount.Enabled = false;
            this.bEditCommissionMemberCount.Location = new System.Drawing.Point(279, 193);
            this.bEditCommissionMemberCount.Name = "bEditCommissionMemberCount";
            this.bEditCommissionMemberCount.Size = new System.Drawing.Size(78, 23);
            this.bEditCommissionMemberCount.TabIndex = 4;
            this.bEditCommissionMemberCount.Text = "Редагувати";
            this.bEditCommissionMemberCount.UseVisualStyleBackColor = true;
            this.bEditCommissionMemberCount.Click += new System.EventHandler(this.bEditCommissionMemberCount_Click);
            // 
            // bDeleteCommissionMemberCount
            // 
            this.bDeleteCommissionMemberCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteCommissionMemberCount.Enabled = false;
            this.bDeleteCommissionMemberCount.Location = new System.Drawing.Point(363, 193);
            this.bDeleteCommissionMemberCount.Name = "bDeleteCommissionMemberCount";
            this.bDeleteCommissionMemberCount.Size = new System.Drawing.Size(78, 23);
            this.bDeleteCommissionMemberCount.TabIndex = 5;
            this.bDeleteCommissionMemberCount.Text = "Видалити";
            this.bDeleteCommissionMemberCount.UseVisualStyleBackColor = true;
            this.bDeleteCommissionMemberCount.Click += new System.EventHandler(this.bDeleteCommissionMemberCount_Click);
            // 
            // bAddCommissionMemberCount
            // 
            this.bAddCommissionMemberCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddCommissionMemberCount.Location = new System.Drawing.Point(195, 193);
            this.bAddCommissionMemberCount.Name = "bAddCommissionMemberCount";
            this.bAddCommissionMemberCount.Size = new System.Drawing.Size(78, 23);
            this.bAddCommissionMemberCount.TabIndex = 3;
            this.bAddCommissionMemberCount.Text = "Додати";
            this.bAddCommissionMemberCount.UseVisualStyleBackColor = true;
            this.bAddCommissionMemberCount.Click += new System.EventHandler(this.bAddCommissionMemberCount_Click);
            // 
            // dgvCommissionMemberCount
            // 
            this.dgvCommissionMemberCount.AllowUserToAddRows = false;
            this.dgvCommissionMemberCount.AllowUserToDeleteRows = false;
            this.dgvCommissionMemberCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCommissionMemberCount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCommissionMemberCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommissionMemberCount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.count_cm_id,
            this.count_cm_pib,
            this.count_cm_is_head_text});
            this.dgvCommissionMemberCount.ContextMenuStrip = this.cmsCommissionMemberCount;
            this.dgvCommissionMemberCount.Location = new System.Drawing.Point(6, 48);
            this.dgvCommissionMemberCount.Name = "dgvCommissionMemberCount";
            this.dgvCommissionMemberCount.ReadOnly = true;
            this.dgvCommissionMemberCount.RowHeadersWidth = 20;
            this.dgvCommissionMemberCount.Size = new System.Drawing.Size(435, 139);
            this.dgvCommissionMemberCount.TabIndex = 1;
            this.dgvCommissionMemberCount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommissionMemberCount_CellDoubleClick);
            // 
            // count_cm_id
            // 
            this.count_cm_id.HeaderText = "cm_id";
            this.count_cm_id.Name = "count_cm_id";
            this.count_cm_id.ReadOnly = true;
            this.count_cm_id.Visible = false;
            // 
            // count_cm_pib
            // 
            this.count_cm_pib.HeaderText = "Прізвище, ім\'я, по батькові";
            this.count_cm_pib.Name = "count_cm_pib";
            this.count_cm_pib.ReadOnly = true;
            // 
            // count_cm_is_head_text
            // 
            this.count_cm_is_head_text.HeaderText = "Є головою Комісії";
            this.count_cm_is_head_text.Name = "count_cm_is_head_text";
            this.count_cm_is_head_text.ReadOnly = true;
            // 
            // cmsCommissionMemberCount
            // 
            this.cmsCommissionMemberCount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddCommissionMemberCount,
            this.smiEditCommissionMemberCount,
            this.smiDeleteCommissionMemberCount,
            this.smiHeadMinutesCount,
            this.smiMinutesCount});
            this.cmsCommissionMemberCount.Name = "cmsDecision";
            this.cmsCommissionMemberCount.Size = new System.Drawing.Size(247, 114);
            // 
            // smiAddCommissionMemberCount
            // 
            this.smiAddCommissionMemberCount.Name = "smiAddCommissionMemberCount";
            this.smiAddCommissionMemberCount.Size = new System.Drawing.Size(246, 22);
            this.smiAddCommissionMemberCount.Text = "Додати...";
            this.smiAddCommissionMemberCount.Click += new System.EventHandler(this.bAddCommissionMemberCount_Click);
            // 
            // smiEditCommissionMemberCount
            // 
            this.smiEditCommissionMemberCount.Enabled = false;
            this.smiEditCommissionMemberCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditCommissionMemberCount.Name = "smiEditCommissionMemberCount";
            this.smiEditCommissionMemberCount.Size = new System.Drawing.Size(246, 22);
            this.smiEditCommissionMemberCount.Text = "Редагувати...";
            this.smiEditCommissionMemberCount.Click += new System.EventHandler(this.bEditCommissionMemberCount_Click);
            // 
            // smiDeleteCommissionMemberCount
            // 
            this.smiDeleteCommissionMemberCount.Enabled = false;
            this.smiDeleteCommissionMemberCount.Name = "smiDeleteCommissionMemberCount";
            this.smiDeleteCommissionMemberCount.Size = new System.Drawing.Size(246, 22);
            this.smiDeleteCommissionMemberCount.Text = "Видалити...";
            this.smiDeleteCommissionMemberCount.Click += new System.EventHandler(this.bDeleteCommissionMemberCount_Click);
            // 
            // smiHeadMinutesCount
            // 
            this.smiHeadMinutesCount.Name = "smiHeadMinutesCount";
            this.smiHeadMinutesCount.Size = new System.Drawing.Size(246, 22);
            this.smiHeadMinutesCount.Text = "Протокол про обрання Голови";
            this.smiHeadMinutesCount.Click += new System.EventHandler(this.bCommissionHeadCountReport_Click);
            // 
            // smiMinutesCount
            // 
            this.smiMinutesCount.Name = "smiMinutesCount";
            this.smiMinutesCount.Size = new System.Drawing.Size(246, 22);
            this.smiMinutesCount.Text = "Протокол";
            this.smiMinutesCount.Click += new System.EventHandler(this.smiMinutesCount_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox7.Controls.Add(this.bCommissionHeadRegReport);
            this.groupBox7.Controls.Add(this.bEditCommissionMemberReg);
            this.groupBox7.Controls.Add(this.bDeleteCommissionMemberReg);
            this.groupBox7.Controls.Add(this.bAddCommissionMemberReg);
            this.groupBox7.Controls.Add(this.dgvCommissionMemberReg);
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(447, 594);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Реєстраційна комісія";
            // 
            // bCommissionHeadRegReport
            // 
            this.bCommissionHeadRegReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCommissionHeadRegReport.Location = new System.Drawing.Point(6, 565);
            this.bCommissionHeadRegReport.Name = "bCommissionHeadRegReport";
            this.bCommissionHeadRegReport.Size = new System.Drawing.Size(173, 23);
            this.bCommissionHeadRegReport.TabIndex = 2;
            this.bCommissionHeadRegReport.Text = "Протокол про обрання Голови";
            this.bCommissionHeadRegReport.UseVisualStyleBackColor = true;
            this.bCommissionHeadRegReport.Click += new System.EventHandler(this.bCommissionHeadRegReport_Click);
            // 
            // bEditCommissionMemberReg
            // 
            this.bEditCommissionMemberReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditCommissionMemberReg.Enabled = false;
            this.bEditCommissionMemberReg.Location = new System.Drawing.Point(279, 565);
            this.bEditCommissionMemberReg.Name = "bEditCommissionMemberReg";
            this.bEditCommissionMemberReg.Size = new System.Drawing.Size(78, 23);
            this.bEditCommissionMemberReg.TabIndex = 4;
            this.bEditCommissionMemberReg.Text = "Редагувати";
            this.bEditCommissionMemberReg.UseVisualStyleBackColor = true;
            this.bEditCommissionMemberReg.Click += new System.EventHandler(this.bEditCommissionMemberReg_Click);
            // 
            // bDeleteCommissionMemberReg
            // 
            this.bDeleteCommissionMemberReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteCommissionMemberReg.Enabled = false;
            this.bDeleteCommissionMemberReg.Location = new System.Drawing.Point(363, 565);
            this.bDeleteCommissionMemberReg.Name = "bDeleteCommissionMemberReg";
            this.bDeleteCommissionMemberReg.Size = new System.Drawing.Size(78, 23);
            this.bDeleteCommissionMemberReg.TabIndex = 0;
            this.bDeleteCommissionMemberReg.Text = "Видалити";
            this.bDeleteCommissionMemberReg.UseVisualStyleBackColor = true;
            this.bDeleteCommissionMemberReg.Click += new System.EventHandler(this.bDeleteCommissionMemberReg_Click);
            // 
            // bAddCommissionMemberReg
            // 
            this.bAddCommissionMemberReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddCommissionMemberReg.Location = new System.Drawing.Point(195, 565);
            this.bAddCommissionMemberReg.Name = "bAddCommissionMemberReg";
            this.bAddCommissionMemberReg.Size = new System.Drawing.Size(78, 23);
            this.bAddCommissionMemberReg.TabIndex = 3;
            this.bAddCommissionMemberReg.Text = "Додати";
            this.bAddCommissionMemberReg.UseVisualStyleBackColor = true;
            this.bAddCommissionMemberReg.Click += new System.EventHandler(this.bAddCommissionMemberReg_Click);
            // 
            // dgvCommissionMemberReg
            // 
            this.dgvCommissionMemberReg.AllowUserToAddRows = false;
            this.dgvCommissionMemberReg.AllowUserToDeleteRows = false;
            this.dgvCommissionMemberReg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCommissionMemberReg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCommissionMemberReg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommissionMemberReg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cm_id,
            this.cm_pib,
            this.cm_is_head_text});
            this.dgvCommissionMemberReg.ContextMenuStrip = this.cmsCommissionMemberReg;
            this.dgvCommissionMemberReg.Location = new System.Drawing.Point(6, 19);
            this.dgvCommissionMemberReg.Name = "dgvCommissionMemberReg";
            this.dgvCommissionMemberReg.ReadOnly = true;
            this.dgvCommissionMemberReg.RowHeadersWidth = 20;
            this.dgvCommissionMemberReg.Size = new System.Drawing.Size(435, 540);
            this.dgvCommissionMemberReg.TabIndex = 0;
            this.dgvCommissionMemberReg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommissionMemberReg_CellDoubleClick);
            // 
            // cm_id
            // 
            this.cm_id.HeaderText = "cm_id";
            this.cm_id.Name = "cm_id";
            this.cm_id.ReadOnly = true;
            this.cm_id.Visible = false;
            // 
            // cm_pib
            // 
            this.cm_pib.HeaderText = "Прізвище, ім\'я, по батькові";
            this.cm_pib.Name = "cm_pib";
            this.cm_pib.ReadOnly = true;
            // 
            // cm_is_head_text
            // 
            this.cm_is_head_text.HeaderText = "Є головою Комісії";
            this.cm_is_head_text.Name = "cm_is_head_text";
            this.cm_is_head_text.ReadOnly = true;
            // 
            // cmsCommissionMemberReg
            // 
            this.cmsCommissionMemberReg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddCommissionMemberReg,
            this.smiEditCommissionMemberReg,
            this.smiDeleteCommissionMemberReg,
            this.smiHeadMinutesReg,
            this.smiMinutesReg});
            this.cmsCommissionMemberReg.Name = "cmsDecision";
            this.cmsCommissionMemberReg.Size = new System.Drawing.Size(247, 114);
            // 
            // smiAddCommissionMemberReg
            // 
            this.smiAddCommissionMemberReg.Name = "smiAddCommissionMemberReg";
            this.smiAddCommissionMemberReg.Size = new System.Drawing.Size(246, 22);
            this.smiAddCommissionMemberReg.Text = "Додати...";
            this.smiAddCommissionMemberReg.Click += new System.EventHandler(this.bAddCommissionMemberReg_Click);
            // 
            // smiEditCommissionMemberReg
            // 
            this.smiEditCommissionMemberReg.Enabled = false;
            this.smiEditCommissionMemberReg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditCommissionMemberReg.Name = "smiEditCommissionMemberReg";
            this.smiEditCommissionMemberReg.Size = new System.Drawing.Size(246, 22);
            this.smiEditCommissionMemberReg.Text = "Редагувати...";
            this.smiEditCommissionMemberReg.Click += new System.EventHandler(this.bEditCommissionMemberReg_Click);
            // 
            // smiDeleteCommissionMemberReg
            // 
            this.smiDeleteCommissionMemberReg.Enabled = false;
            this.smiDeleteCommissionMemberReg.Name = "smiDeleteCommissionMemberReg";
            this.smiDeleteCommissionMemberReg.Size = new System.Drawing.Size(246, 22);
            this.smiDeleteCommissionMemberReg.Text = "Видалити";
            this.smiDeleteCommissionMemberReg.Click += new System.EventHandler(this.bDeleteCommissionMemberReg_Click);
            // 
            // smiHeadMinutesReg
            // 
            this.smiHeadMinutesReg.Name = "smiHeadMinutesReg";
            this.smiHeadMinutesReg.Size = new System.Drawing.Size(246, 22);
            this.smiHeadMinutesReg.Text = "Протокол про обрання Голови";
            this.smiHeadMinutesReg.Click += new System.EventHandler(this.bCommissionHeadRegReport_Click);
            // 
            // smiMinutesReg
            // 
            this.smiMinutesReg.Name = "smiMinutesReg";
            this.smiMinutesReg.Size = new System.Drawing.Size(246, 22);
            this.smiMinutesReg.Text = "Протокол";
            this.smiMinutesReg.Click += new System.EventHandler(this.smiMinutesReg_Click);
            // 
            // tpDocuments
            // 
            this.tpDocuments.Controls.Add(this.groupBox9);
            this.tpDocuments.Location = new System.Drawing.Point(4, 22);
            this.tpDocuments.Name = "tpDocuments";
            this.tpDocuments.Padding = new System.Windows.Forms.Padding(3);
            this.tpDocuments.Size = new System.Drawing.Size(907, 600);
            this.tpDocuments.TabIndex = 7;
            this.tpDocuments.Tag = "access";
            this.tpDocuments.Text = "Документи";
            this.tpDocuments.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.bDeleteDocument);
            this.groupBox9.Controls.Add(this.bShowDocument);
            this.groupBox9.Controls.Add(this.bAddDocument);
            this.groupBox9.Controls.Add(this.dgvDocuments);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(901, 594);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            // 
            // bDeleteDocument
            // 
            this.bDeleteDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteDocument.Enabled = false;
            this.bDeleteDocument.Location = new System.Drawing.Point(817, 565);
            this.bDeleteDocument.Name = "bDeleteDocument";
            this.bDeleteDocument.Size = new System.Drawing.Size(78, 23);
            this.bDeleteDocument.TabIndex = 4;
            this.bDeleteDocument.Text = "Видалити";
            this.bDeleteDocument.UseVisualStyleBackColor = true;
            this.bDeleteDocument.Click += new System.EventHandler(this.bDeleteDocument_Click);
            // 
            // bShowDocument
            // 
            this.bShowDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bShowDocument.Enabled = false;
            this.bShowDocument.Location = new System.Drawing.Point(6, 565);
            this.bShowDocument.Name = "bShowDocument";
            this.bShowDocument.Size = new System.Drawing.Size(85, 23);
            this.bShowDocument.TabIndex = 1;
            this.bShowDocument.Text = "Переглянути";
            this.bShowDocument.UseVisualStyleBackColor = true;
            this.bShowDocument.Click += new System.EventHandler(this.bShowDocument_Click);
            // 
            // bAddDocument
            // 
            this.bAddDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddDocument.Location = new System.Drawing.Point(733, 565);
            this.bAddDocument.Name = "bAddDocument";
            this.bAddDocument.Size = new System.Drawing.Size(78, 23);
            this.bAddDocument.TabIndex = 2;
            this.bAddDocument.Text = "Додати";
            this.bAddDocument.UseVisualStyleBackColor = true;
            this.bAddDocument.Click += new System.EventHandler(this.bAddDocument_Click);
            // 
            // dgvDocuments
            // 
            this.dgvDocuments.AllowUserToAddRows = false;
            this.dgvDocuments.AllowUserToDeleteRows = false;
            this.dgvDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocuments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDocuments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocuments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.d_id,
            this.d_file,
            this.dt_caption,
            this.f_name,
            this.d_is_active_text,
            this.d_create_datetime,
            this.d_update_datetime});
            this.dgvDocuments.ContextMenuStrip = this.cmsDocuments;
            this.dgvDocuments.Location = new System.Drawing.Point(6, 12);
            this.dgvDocuments.Name = "dgvDocuments";
            this.dgvDocuments.ReadOnly = true;
            this.dgvDocuments.RowHeadersWidth = 20;
            this.dgvDocuments.Size = new System.Drawing.Size(889, 547);
            this.dgvDocuments.TabIndex = 0;
            this.dgvDocuments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocuments_CellDoubleClick);
            // 
            // d_id
            // 
            this.d_id.HeaderText = "d_id";
            this.d_id.Name = "d_id";
            this.d_id.ReadOnly = true;
            this.d_id.Visible = false;
            // 
            // d_file
            // 
            this.d_file.HeaderText = "d_file";
            this.d_file.Name = "d_file";
            this.d_file.ReadOnly = true;
            this.d_file.Visible = false;
            // 
            // dt_caption
            // 
            this.dt_caption.HeaderText = "Тип";
            this.dt_caption.Name = "dt_caption";
            this.dt_caption.ReadOnly = true;
            this.dt_caption.Width = 150;
            // 
            // f_name
            // 
            this.f_name.HeaderText = "Назва файлу";
            this.f_name.Name = "f_name";
            this.f_name.ReadOnly = true;
            // 
            // d_is_active_text
            // 
            this.d_is_active_text.HeaderText = "Діючий документ";
            this.d_is_active_text.Name = "d_is_active_text";
            this.d_is_active_text.ReadOnly = true;
            // 
            // d_create_datetime
            // 
            this.d_create_datetime.HeaderText = "Дата створення";
            this.d_create_datetime.Name = "d_create_datetime";
            this.d_create_datetime.ReadOnly = true;
            this.d_create_datetime.Width = 300;
            // 
            // d_update_datetime
            // 
            this.d_update_datetime.HeaderText = "Дата оновлення";
            this.d_update_datetime.Name = "d_update_datetime";
            this.d_update_datetime.ReadOnly = true;
            // 
            // cmsDocuments
            // 
            this.cmsDocuments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAddDocument,
            this.smiDeleteDocument,
            this.smiShowDocument});
            this.cmsDocuments.Name = "cmsDecision";
            this.cmsDocuments.Size = new System.Drawing.Size(150, 70);
            // 
            // smiAddDocument
            // 
            this.smiAddDocument.Name = "smiAddDocument";
            this.smiAddDocument.Size = new System.Drawing.Size(149, 22);
            this.smiAddDocument.Text = "Додати...";
            this.smiAddDocument.Click += new System.EventHandler(this.bAddDocument_Click);
            // 
            // smiDeleteDocument
            // 
            this.smiDeleteDocument.Enabled = false;
            this.smiDeleteDocument.Name = "smiDeleteDocument";
            this.smiDeleteDocument.Size = new System.Drawing.Size(149, 22);
            this.smiDeleteDocument.Text = "Видалити";
            this.smiDeleteDocument.Click += new System.EventHandler(this.bDeleteDocument_Click);
            // 
            // smiShowDocument
            // 
            this.smiShowDocument.Enabled = false;
            this.smiShowDocument.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.smiShowDocument.Name = "smiShowDocument";
            this.smiShowDocument.Size = new System.Drawing.Size(149, 22);
            this.smiShowDocument.Text = "Переглянути";
            this.smiShowDocument.Click += new System.EventHandler(this.bShowDocument_Click);
            // 
            // tpResults
            // 
            this.tpResults.Controls.Add(this.groupBox12);
            this.tpResults.Controls.Add(this.groupBox11);
            this.tpResults.Location = new System.Drawing.Point(4, 22);
            this.tpResults.Name = "tpResults";
            this.tpResults.Padding = new System.Windows.Forms.Padding(3);
            this.tpResults.Size = new System.Drawing.Size(907, 600);
            this.tpResults.TabIndex = 5;
            this.tpResults.Tag = "access";
            this.tpResults.Text = "Результати";
            this.tpResults.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.Controls.Add(this.bCreateZZAReportProject);
            this.groupBox12.Controls.Add(this.bCreateZZAResultReport);
            this.groupBox12.Controls.Add(this.bCreateZZAReport);
            this.groupBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.groupBox12.Location = new System.Drawing.Point(3, 63);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(901, 83);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Документи";
            // 
            // bCreateZZAReportProject
            // 
            this.bCreateZZAReportProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bCreateZZAReportProject.ForeColor = System.Drawing.Color.Black;
            this.bCreateZZAReportProject.Location = new System.Drawing.Point(6, 48);
            this.bCreateZZAReportProject.Name = "bCreateZZAReportProject";
            this.bCreateZZAReportProject.Size = new System.Drawing.Size(225, 23);
            this.bCreateZZAReportProject.TabIndex = 2;
            this.bCreateZZAReportProject.Text = "Проект протоколу загальних зборів";
            this.bCreateZZAReportProject.UseVisualStyleBackColor = true;
            this.bCreateZZAReportProject.Click += new System.EventHandler(this.bCreateZZAReportProject_Click);
            // 
            // bCreateZZAResultReport
            // 
            this.bCreateZZAResultReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bCreateZZAResultReport.ForeColor = System.Drawing.Color.Black;
            this.bCreateZZAResultReport.Location = new System.Drawing.Point(237, 19);
            this.bCreateZZAResultReport.Name = "bCreateZZAResultReport";
            this.bCreateZZAResultReport.Size = new System.Drawing.Size(225, 23);
            this.bCreateZZAResultReport.TabIndex = 1;
            this.bCreateZZAResultReport.Text = "Повідомлення про підсумки голосування";
            this.bCreateZZAResultReport.UseVisualStyleBackColor = true;
            this.bCreateZZAResultReport.Click += new System.EventHandler(this.bCreateZZAResultReport_Click);
            // 
            // bCreateZZAReport
            // 
            this.bCreateZZAReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bCreateZZAReport.ForeColor = System.Drawing.Color.Black;
            this.bCreateZZAReport.Location = new System.Drawing.Point(6, 19);
            this.bCreateZZAReport.Name = "bCreateZZAReport";
            this.bCreateZZAReport.Size = new System.Drawing.Size(225, 23);
            this.bCreateZZAReport.TabIndex = 0;
            this.bCreateZZAReport.Text = "Протокол загальних зборів";
            this.bCreateZZAReport.UseVisualStyleBackColor = true;
            this.bCreateZZAReport.Click += new System.EventHandler(this.bCreateZZAReport_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.bStartCount);
            this.groupBox11.Controls.Add(this.bStartRegistration);
            this.groupBox11.Controls.Add(this.bExportToXml);
            this.groupBox11.Controls.Add(this.bImportFromXml);
            this.groupBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.groupBox11.Location = new System.Drawing.Point(3, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(901, 54);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Проведення зборів";
            // 
            // bStartCount
            // 
            this.bStartCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bStartCount.Location = new System.Drawing.Point(237, 19);
            this.bStartCount.Name = "bStartCount";
            this.bStartCount.Size = new System.Drawing.Size(225, 23);
            this.bStartCount.TabIndex = 1;
            this.bStartCount.Text = "Підрахунок кількості голосів";
            this.bStartCount.UseVisualStyleBackColor = true;
            this.bStartCount.Click += new System.EventHandler(this.bStartCount_Click);
            // 
            // bStartRegistration
            // 
            this.bStartRegistration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bStartRegistration.Location = new System.Drawing.Point(6, 19);
            this.bStartRegistration.Name = "bStartRegistration";
            this.bStartRegistration.Size = new System.Drawing.Size(225, 23);
            this.bStartRegistration.TabIndex = 0;
            this.bStartRegistration.Text = "Реєстрація акціонерів";
            this.bStartRegistration.UseVisualStyleBackColor = true;
            this.bStartRegistration.Click += new System.EventHandler(this.bStartRegistration_Click);
            // 
            // bExportToXml
            // 
            this.bExportToXml.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bExportToXml.Location = new System.Drawing.Point(468, 19);
            this.bExportToXml.Name = "bExportToXml";
            this.bExportToXml.Size = new System.Drawing.Size(200, 23);
            this.bExportToXml.TabIndex = 2;
            this.bExportToXml.Text = "Експорт в xml-файл";
            this.bExportToXml.UseVisualStyleBackColor = true;
            this.bExportToXml.Click += new System.EventHandler(this.bExportToXml_Click);
            // 
            // bImportFromXml
            // 
            this.bImportFromXml.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bImportFromXml.Location = new System.Drawing.Point(674, 19);
            this.bImportFromXml.Name = "bImportFromXml";
            this.bImportFromXml.Size = new System.Drawing.Size(200, 23);
            this.bImportFromXml.TabIndex = 3;
            this.bImportFromXml.Text = "Імпорт з xml-файлу";
            this.bImportFromXml.UseVisualStyleBackColor = true;
            this.bImportFromXml.Click += new System.EventHandler(this.bImportFromXml_Click);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(749, 635);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 1;
            this.bSave.Tag = "access";
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(833, 635);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // sh_id
            // 
            this.sh_id.HeaderText = "sh_id";
            this.sh_id.Name = "sh_id";
            this.sh_id.ReadOnly = true;
            this.sh_id.Visible = false;
            // 
            // r_date
            // 
            this.r_date.HeaderText = "Дата складення переліку";
            this.r_date.Name = "r_date";
            this.r_date.ReadOnly = true;
            // 
            // sh_name
            // 
            this.sh_name.HeaderText = "Найменування або прізвище, ім\'я, по батькові";
            this.sh_name.Name = "sh_name";
            this.sh_name.ReadOnly = true;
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
            // sh_vote_share
            // 
            this.sh_vote_share.HeaderText = "Кількість голосуючих акцій";
            this.sh_vote_share.Name = "sh_vote_share";
            this.sh_vote_share.ReadOnly = true;
            // 
            // sh_obt
            // 
            this.sh_obt.HeaderText = "Кількість акцій, обтяжених зобов\'язаннями";
            this.sh_obt.Name = "sh_obt";
            this.sh_obt.ReadOnly = true;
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
            // fZZA
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(920, 662);
            this.Controls.Add(this.tcZZA);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(936, 700);
            this.Name = "fZZA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Загальні збори акціонерів";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.fZZA_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fZZA_FormClosing);
            this.tcZZA.ResumeLayout(false);
            this.tpOptions.ResumeLayout(false);
            this.tpOptions.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tpAgenda.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgenda)).EndInit();
            this.cmsAgenda.ResumeLayout(false);
            this.tpPhase.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhase)).EndInit();
            this.cmsPhase.ResumeLayout(false);
            this.tpShareholders.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShareholders)).EndInit();
            this.cmsShareholders.ResumeLayout(false);
            this.tpBulletin.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBulletins)).EndInit();
            this.cmsBulletins.ResumeLayout(false);
            this.tpRegCommission.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionMemberTempCount)).EndInit();
            this.cmsCommissionMemberTempCount.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionMemberCount)).EndInit();
            this.cmsCommissionMemberCount.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionMemberReg)).EndInit();
            this.cmsCommissionMemberReg.ResumeLayout(false);
            this.tpDocuments.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocuments)).EndInit();
            this.cmsDocuments.ResumeLayout(false);
            this.tpResults.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
