/*
 * Declares the fields of the fZZA form, a tabbed window made of TabPage fields, data grids with
 * add, edit, delete or show buttons and matching context-menu items, and date pickers, combo boxes
 * and text boxes named after the zza_ values they hold. The form is a partial class and no event
 * handling or data access appears in this file. Every control field here is only declared, so it
 * stays null until something assigns it. Besides controls, the form keeps several boolean flags
 * and releases its component container in Dispose.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;

using clFilePanel;

namespace PrireVia
{
    public partial class fZZA : Form
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null, so the form still disposes
        /// cleanly if the container is never assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TabControl tcZZA;

        private TabPage tpOptions;
        private TabPage tpAgenda;

        private Button bSave;
        private Button bCancel;
        private GroupBox groupBox2;
        private Label label2;
        /// <summary>
        /// The date and the time are held in two separate DateTimePicker fields, zza_date here and
        /// zza_time further down, so both are needed to get the full moment.
        /// </summary>
        private DateTimePicker zza_date;
        private Label label3;
        private DateTimePicker zza_register_end;
        private Label label5;
        private DateTimePicker zza_register_start;
        private Label label4;
        private GroupBox groupBox4;
        private TextBox zza_secretary;
        private Label label11;
        private TextBox zza_head_name;
        private Label label10;
        private Label label13;
        private TabPage tpRegCommission;
        private GroupBox groupBox6;
        private DataGridView dgvPhase;

        private GroupBox groupBox5;
        private Button bAddAgenda;
        private DataGridView dgvAgenda;
        private GroupBox groupBox1;
        private TextBox zza_initiator_comment;
        private Label label14;
        /// <summary>
        /// The initiator choice is a combo box with a free-text zza_initiator_comment beside it,
        /// and the two are separate fields.
        /// </summary>
        private ComboBox zza_initiator;
        /// <summary>
        /// zza_type1 and zza_type2, declared further down, are two independent combo boxes, and
        /// neither is derived from the other here.
        /// </summary>
        private ComboBox zza_type1;
        private Label label8;
        private TextBox zza_reason;
        private Label label7;
        private Label label6;
        private DateTimePicker zza_decision_date;
        private Label label1;
        private TabPage tpResults;
        private Button bAddPhase;
        private GroupBox groupBox7;
        private Button bAddCommissionMemberReg;
        private DataGridView dgvCommissionMemberReg;
        private Button bDeletePhase;
        private TabPage tpShareholders;

        private GroupBox groupBox8;
        private Button bDeleteShareholder;
        private Button bAddShareholder;
        private Button bAddReestr;

        private Button bSelectAll;

        private TabPage tpDocuments;
        private GroupBox groupBox9;
        private Button bDeleteDocument;
        private Button bAddDocument;

        private DataGridView dgvDocuments;
        /// <summary>
        /// Grid columns are plain DataGridViewTextBoxColumn fields, so every value they show is
        /// text, including the ones suffixed _text and the datetime columns.
        /// </summary>
        private DataGridViewTextBoxColumn d_id;
        private DataGridViewTextBoxColumn d_file;
        private DataGridViewTextBoxColumn dt_caption;
        private DataGridViewTextBoxColumn f_name;
        private DataGridViewTextBoxColumn d_is_active_text;
        private DataGridViewTextBoxColumn d_create_datetime;
        private DataGridViewTextBoxColumn d_update_datetime;

        private Button bDeleteCommissionMemberReg;

        private GroupBox groupBox10;
        private Button bDeleteCommissionMemberCount;
        private Button bAddCommissionMemberCount;
        private DataGridView dgvCommissionMemberCount;
        private Button bShowDocument;

        /// <summary>
        /// Six separate boolean fields, each explicitly set to false. There are three commission
        /// grids (registration, count and temporary count) but only one commission flag, so
        /// anything it records is shared among those grids.
        /// </summary>
        private bool m_bcolumnresize_agenda = false;
        private bool m_bcolumnresize_phase = false;
        private bool m_bcolumnresize_shareholder = false;
        private bool m_bcolumnresize_bulletin = false;
        private bool m_bcolumnresize_commission = false;
        private bool m_bcolumnresize_documents = false;

        /// <summary>
        /// Follows the standard disposal pattern. When disposing is true, meaning Dispose was
        /// called explicitly rather than from finalization, it first releases the component
        /// container. Then it always calls base.Dispose so the form's own handle and child controls
        /// are freed. Leaving out the base call would keep those resources alive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps a finalizer run from touching other managed objects, which
            // may already have been finalized. The null check covers a container that was never
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call sits outside the if, so it runs on both the explicit and the finalizer
            // path.
            base.Dispose(disposing);
        }
        private Button bNotification;
        private Button bDeleteAgenda;
        private Button bStartRegistration;
        private GroupBox groupBox12;
        private Button bStartCount;
        /// <summary>
        /// The export and import buttons are separate controls, so each can be shown or enabled on
        /// its own.
        /// </summary>
        private Button bExportToXml;
        private Button bImportFromXml;
        /// <summary>
        /// The pe_ prefix keeps these column names apart from other grids' columns, because a class
        /// cannot declare two fields with the same name.
        /// </summary>
        private DataGridViewTextBoxColumn pe_id;
        private DataGridViewTextBoxColumn p_name;
        private DataGridViewTextBoxColumn pe_term;
        private DataGridViewTextBoxColumn pe_phase_ended;
        private DataGridViewTextBoxColumn pe_executor;
        private Button bCreateZZAReport;
        private DateTimePicker zza_time;
        private Label label12;
        private DataGridViewTextBoxColumn u_pib;
        private DataGridViewTextBoxColumn u_phone;
        private DataGridViewTextBoxColumn u_email;
        private TabPage tpBulletin;
        private GroupBox groupBox13;
        private DataGridView dgvShareholders;
        private Button bAddBulletin;
        private Button bAddAllBulletins;
        private Button bApprovalBulletin;
        private Button bDeleteBulletin;
        private DataGridView dgvBulletins;
        private Label label23;
        private TextBox zza_who_decided;
        private Button bShareholderList;
        private Button bShowBulletin;
        /// <summary>
        /// The folder path is a plain TextBox, and bPathOpen is a separate button next to it in the
        /// field list.
        /// </summary>
        private TextBox zza_documents_folder;
        private Label label24;
        private Button bPathOpen;
        private Button bShareholderCompare;
        /// <summary>
        /// The shareholder comparison is reachable both from a button (bShareholderCompare) and
        /// from this menu item, so two controls need the same behaviour.
        /// </summary>
        private ToolStripMenuItem smiShareholdersCompare;
        /// <summary>
        /// ucFilePanel comes from the clFilePanel namespace imported above. There are two
        /// instances, one named for the reason and one for the stock price, and each sits beside a
        /// zza_ text box with a matching name.
        /// </summary>
        private ucFilePanel ucfpZza_reason_file;
        private Button bEmitentAttributes;
        private TabPage tpPhase;
        private Button bSendEmail;
        private ComboBox zza_type2;
        private Button bCreateZZAResultReport;
        private GroupBox groupBox14;
        private ucFilePanel ucfpZza_stock_price;
        private TextBox zza_stock_price;
        private Label label9;
        private Button bImportReestr;
        /// <summary>
        /// A single ToolTip component can hold tips for many controls, so one field is enough for
        /// the whole form.
        /// </summary>
        private ToolTip toolTip1;
        private Button bDeleteReestr;
        /// <summary>
        /// cbR_date is a combo box, while zza_reestr_date is a DateTimePicker and r_date is a grid
        /// column, so the name r_date refers to three different controls.
        /// </summary>
        private ComboBox cbR_date;
        private Label label15;
        private GroupBox groupBox3;
        private Label label16;
        private Label label17;
        private Label label18;
        private DateTimePicker zza_information_time_end;
        private DateTimePicker zza_information_time_start;
        private TextBox zza_information_person;
        private TextBox zza_town;
        private Label label20;
        private TextBox zza_information_address;
        private Label label21;
        private TextBox zza_information_phone;
        private Label label22;
        private Button bEditAgenda;
        private Button bEditPhase;
        private Button bEditShareholder;
        private Button bEditBulletin;
        private Button bEditCommissionMemberReg;
        private Button bEditCommissionMemberCount;
        /// <summary>
        /// Each ContextMenuStrip mirrors the buttons of its grid. cmsDocuments has add, delete and
        /// show but no edit item, matching the document buttons, which also lack an edit button.
        /// </summary>
        private ContextMenuStrip cmsAgenda;
        private ToolStripMenuItem smiAddAgenda;
        private ToolStripMenuItem smiEditAgenda;
        private ToolStripMenuItem smiDeleteAgenda;
        private ContextMenuStrip cmsPhase;
        private ToolStripMenuItem smiAddPhase;
        private ToolStripMenuItem smiEditPhase;
        private ToolStripMenuItem smiDeletePhase;
        private ContextMenuStrip cmsShareholders;
        private ToolStripMenuItem smiAddShareholder;
        private ToolStripMenuItem smiEditShareholder;
        private ToolStripMenuItem smiDeleteShareholder;
        private ContextMenuStrip cmsBulletins;
        private ToolStripMenuItem smiAddBulletin;
        private ToolStripMenuItem smiEditBulletin;
        private ToolStripMenuItem smiDeleteBulletin;
        private ToolStripMenuItem smiShowBulletin;
        private ContextMenuStrip cmsCommissionMemberReg;
        private ToolStripMenuItem smiAddCommissionMemberReg;
        private ToolStripMenuItem smiEditCommissionMemberReg;
        private ToolStripMenuItem smiDeleteCommissionMemberReg;
        private ContextMenuStrip cmsCommissionMemberCount;
        private ToolStripMenuItem smiAddCommissionMemberCount;
        private ToolStripMenuItem smiEditCommissionMemberCount;
        private ToolStripMenuItem smiDeleteCommissionMemberCount;
        private ContextMenuStrip cmsDocuments;
        private ToolStripMenuItem smiAddDocument;
        private ToolStripMenuItem smiDeleteDocument;
        private ToolStripMenuItem smiShowDocument;
        private Button bCommissionHeadRegReport;
        private Button bCommissionHeadCountReport;
        private GroupBox groupBox15;
        private Button bEditCommissionMemberTempCount;
        private Button bDeleteCommissionMemberTempCount;
        private Button bAddCommissionMemberTempCount;
        private DataGridView dgvCommissionMemberTempCount;
        /// <summary>
        /// The commission type is picked from a combo box, while the credentials and name of the
        /// temporary count commission are free-text boxes saved through bSaveCommissionTempCount.
        /// </summary>
        private ComboBox cm_count_commission_type_text;
        private TextBox cm_temp_count_commission_credentials;
        private Label lCm_temp_count_commission_credentials;
        private Button bSaveCommissionTempCount;
        private ContextMenuStrip cmsCommissionMemberTempCount;
        private ToolStripMenuItem smiAddCommissionMemberTempCount;
        private ToolStripMenuItem smiEditCommissionMemberTempCount;
        private ToolStripMenuItem smiDeleteCommissionMemberTempCount;
        private TextBox cm_temp_count_commission_name;
        private Label label26;
        private Label label28;
        private Label lCm_temp_count_commission_name;
        /// <summary>
        /// Three column sets share the same meaning but use the prefixes count_cm_, cm_ and
        /// tcount_cm_ so their field names stay unique. Only the tcount_ set adds a position
        /// column, so those grids differ by one column.
        /// </summary>
        private DataGridViewTextBoxColumn count_cm_id;
        private DataGridViewTextBoxColumn count_cm_pib;
        private DataGridViewTextBoxColumn count_cm_is_head_text;
        private DataGridViewTextBoxColumn cm_id;
        private DataGridViewTextBoxColumn cm_pib;
        private DataGridViewTextBoxColumn cm_is_head_text;
        private DataGridViewTextBoxColumn tcount_cm_id;
        private DataGridViewTextBoxColumn tcount_cm_pib;
        private DataGridViewTextBoxColumn tcount_cm_temp_count_commission_position;
        private DataGridViewTextBoxColumn tcount_cm_is_head_text;
        private Button bTempCountCommissionSubAgenda;
        private Button bCountCountCommissionSubAgenda;
        private Button bCommissionHeadTempCountReport;
        /// <summary>
        /// Minutes items come in three pairs, head minutes and minutes, one pair each for count,
        /// temporary count and registration.
        /// </summary>
        private ToolStripMenuItem smiHeadMinutesCount;
        private ToolStripMenuItem smiMinutesCount;
        private ToolStripMenuItem smiHeadMinutesTempCount;
        private ToolStripMenuItem smiMinutesTempCount;
        private ToolStripMenuItem smiHeadMinutesReg;
        private ToolStripMenuItem smiMinutesReg;
        private Label label27;
        private TextBox tbSearch;
        private Label label29;
        /// <summary>
        /// This flag, also set to false, is declared among the control fields rather than with the
        /// column-resize flags above, but it has the same default.
        /// </summary>
        private bool m_bimportingreestr = false;
        private TextBox zza_street;
        private Label label19;
        private GroupBox groupBox11;
        private Label label25;
        private TextBox zza_www;
        private Button bSharesQuorum;
        private Button btnShareholdersSearch;
        private Button btnShareholdersSearchSettings;
        /// <summary>
        /// pbLoad is a ProgressBar, and its range and step are not set in this file.
        /// </summary>
        private ProgressBar pbLoad;
        private Button bReestrAnalyze;
        /// <summary>
        /// The a_ columns include an order column separate from the number column, so display order
        /// and number are stored in different columns.
        /// </summary>
        private DataGridViewTextBoxColumn a_id;
        private DataGridViewTextBoxColumn a_num;
        private DataGridViewTextBoxColumn a_order;
        private DataGridViewTextBoxColumn a_text;
        private DataGridViewTextBoxColumn a_is_active_text;
        /// <summary>
        /// A separator appears among the shareholder menu fields, and the enabled-editing item is a
        /// distinct ToolStripMenuItem from smiEditShareholder.
        /// </summary>
        private ToolStripMenuItem smiEditShareholderEnabled;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The b_ columns include both a break-document text column and a barcode text column, each
        /// a text column like the rest.
        /// </summary>
        private DataGridViewTextBoxColumn b_id;
        private DataGridViewTextBoxColumn b_num;
        private DataGridViewTextBoxColumn sa_text_list;
        private DataGridViewTextBoxColumn t_caption_with_version;
        private DataGridViewTextBoxColumn b_break_doc_text;
        private DataGridViewTextBoxColumn b_barcode_text;
        /// <summary>
        /// The head and the secretary each have an assign combo box and a comment box. The
        /// secretary also has a zza_secretary_differs checkbox, which the head lacks.
        /// </summary>
        private TextBox zza_head_comment;
        private ComboBox zza_head_assign;
        private TextBox zza_secretary_comment;
        private CheckBox zza_secretary_differs;
        private ComboBox zza_secretary_assign;
        private Button bCreateZZAReportProject;
        private DateTimePicker zza_reestr_date;
        /// <summary>
        /// Fifteen column fields close the class, from sh_id to sh_account_number. r_date and the
        /// three s_ columns break the sh_ prefix, so the prefix alone does not identify which grid
        /// a column belongs to.
        /// </summary>
        private DataGridViewTextBoxColumn sh_id;
        private DataGridViewTextBoxColumn r_date;
        private DataGridViewTextBoxColumn sh_name;
        private DataGridViewTextBoxColumn sh_identification;
        private DataGridViewTextBoxColumn sh_country;
        private DataGridViewTextBoxColumn sh_address;
        private DataGridViewTextBoxColumn sh_inn;
        private DataGridViewTextBoxColumn s_isin;
        private DataGridViewTextBoxColumn s_type;
        private DataGridViewTextBoxColumn s_class;
        private DataGridViewTextBoxColumn sh_kl_share;
        private DataGridViewTextBoxColumn sh_vote_share;
        private DataGridViewTextBoxColumn sh_obt;
        private DataGridViewTextBoxColumn sh_cust_name;
        private DataGridViewTextBoxColumn sh_account_number;
    }
}
