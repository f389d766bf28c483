/*
 * Records one shareholder's registration for the meeting given by fMain.zza_id, or a refusal to
 * register, as a row in t_shareholder_registered. The public fields sh_id, sr_id and sr_edit are
 * read from the Shown handler onward, so they must be set before the form is shown. Shown loads
 * defaults from the database: the remaining votes, the labels for the shareholder type, whether
 * annulment is available and the printing options. Control events keep dependent controls in step
 * and re-enable Save after any edit. Save validates the input and inserts or updates the row, then
 * can print ballots, a registration form or a refusal decision. Annul deletes the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Holds the registration record's key and mode, and reads the remembered registration-form
    /// choice from fRegistration.registrationFormCount.
    /// </summary>
    public class fShareholderRegistered : System.Windows.Forms.Form
    {
        public fShareholderRegistered()
        {
            InitializeComponent();
        }

        /// <summary>
        /// False makes Save insert a new row. Save sets it to true after the insert, so a second
        /// Save on the same form updates that row instead.
        /// </summary>
        public bool sr_edit;
        /// <summary>
        /// Key of the edited row. 0 means no row exists yet: the annul button stays hidden, and the
        /// vote-sum check in Save does not exclude any row.
        /// </summary>
        public int sr_id;
        /// <summary>
        /// Shareholder whose registration is edited. Every lookup in this form filters on it.
        /// </summary>
        public int sh_id;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox sh_address;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox sh_name;
        private System.Windows.Forms.Label lSh_name;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox sh_inn;
        private System.Windows.Forms.TextBox sh_identification;
        private System.Windows.Forms.Label lSh_identification;
        private System.Windows.Forms.TextBox s_name_long;
        private System.Windows.Forms.GroupBox gbRepresentative;
        private System.Windows.Forms.TextBox sr_representative;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker sr_register_date;
        private System.Windows.Forms.GroupBox gbRegDisc;
        private System.Windows.Forms.TextBox sr_refuse_reason;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbPrintBulletins;
        private System.Windows.Forms.Button bAnnul_registration;
        private System.Windows.Forms.TextBox sh_vote_share;
        private System.Windows.Forms.TextBox sr_kl_share;
        private System.Windows.Forms.Label label2;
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
        
        /// <summary>
        /// Several controls share this handler (see InitializeComponent): the vote count, the
        /// representative, the time picker and the refusal reason. Any edit to them makes Save
        /// available again.
        /// </summary>
        private void sr_representative_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void fShareholderRegistered_Shown(object sender, EventArgs e)
        {
            // Starts at the minimum size. sr_refuse_reason_list_TextChanged may later raise the
            // minimum height and grow the form to match.
            this.Size = this.MinimumSize;

            // ParseExact throws if the stored start time is not in the "dd.MM.yyyy H:mm:ss"
            // layout. The hour may have one digit.
            var RegisterStartTime = DateTime.ParseExact(cMisc.SelectFieldValue("v_zza", "zza_register_start_datetime", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy H:mm:ss", null); 
            if (DateTime.Now < RegisterStartTime)
            {
                bAnnul_registration.Enabled = false;
            }
            // Annulment is offered only when the issuer attribute equals "1" and a saved row
            // exists (sr_id is not 0).
            if (cMisc.SelectFieldValue("v_emitent_attributes", "ea_can_annul_registration", "where ea_id = " + fMain.Ea_id) == "1" && sr_id!=0)
            {
                bAnnul_registration.Visible = true;
            }
            else
            {
                bAnnul_registration.Visible = false;
            }
            // When editing, a stored refusal reason is selected in the list. If no item matches,
            // the drop-down list's Text stays empty and "Інше" is chosen instead. Save is disabled
            // only after these steps, because setting the text raises events that would enable it
            // again.
            if (sr_edit == true)
            {
                if (sr_refuse_reason.Text != "")
                {
                    sr_refuse_reason_list.Enabled = true;
                    sr_refuse_reason_list.Text = sr_refuse_reason.Text;
                    if (sr_refuse_reason_list.Text == "")
                        sr_refuse_reason_list.Text = "Інше";
                }
                bSave.Enabled = false;
            }
            else
            {
                // For a new record, the vote count defaults to the votes not yet registered. For
                // example, 1000 voting shares with 600 already in other rows gives 400. An empty
                // sum (no rows yet) gives the full vote share.
                if (cMisc.SelectFieldValue("t_shareholder_registered", "sum(sr_kl_share)", "where sh_id = " + sh_id) != "")
                    sr_kl_share.Text = (Convert.ToDouble(cMisc.SelectFieldValue("v_shareholder", "sh_vote_share", "where sh_id = " + sh_id)) - Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder_registered", "sum(sr_kl_share)", "where sh_id = " + sh_id))).ToString();
                else
                    sr_kl_share.Text = cMisc.SelectFieldValue("v_shareholder", "sh_vote_share", "where sh_id = " + sh_id);
            }
            // Applies the reason list's state to the text box and the form height once, whatever
            // the branch above did.
            sr_refuse_reason_list_TextChanged(this, new EventArgs());

            // sh_type "0" gets the labels for a person's name and identity document. Any other
            // value gets the labels for an organisation's name and identification code.
            if (cMisc.SelectFieldValue("v_shareholder_registered", "sh_type", "where sh_id = " + sh_id) == "0")
            {
                lSh_name.Text = "Прізвище, ім'я, по батькові";
                lSh_identification.Text = "Найменування документа, що посвідчує особу, серія, номер, ким виданий, дата видачі";
            }
            else
            {
                lSh_name.Text = "Найменування";
                lSh_identification.Text = "Ідентифікаційний код";
            }
            
            // -1 means no registration form, 0 means preview it, and a positive value is the
            // number of printed copies. Save writes this value back, so the choice carries over to
            // the next opening.
            if (fRegistration.registrationFormCount == -1)
                cbUseRegistrationForm.Checked = false;
            else if (fRegistration.registrationFormCount == 0)
                rbShowRegistrationForm.Checked = true;
            else
            {
                rbPrintRegistrationForm.Checked = true;
                udRegistrationFormCount.Value = fRegistration.registrationFormCount;
            }

            int s_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder", "s_id", "where sh_id = " + sh_id));
            // Counts the quorum records linked to this meeting's bulletins for the shareholder's
            // security issue s_id. If the count is zero, there is no ballot to print and the
            // default vote count is forced to "0".
            int agenda_quorum_count = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_bulletin b, t_bulletin_subagenda bs, t_agenda_share_quorum asq, t_agenda_quorum aq", 
                "count(*)", 
                "where b.b_id = bs.b_id and bs.sa_id=aq.sa_id and asq.aq_id = aq.aq_id and zza_id = " + fMain.zza_id + " and s_id = " + s_id));

            // The check is a string comparison with "0". A vote share written any other way, for
            // example "0.0", still counts as non-zero.
            cbPrintBulletins.Checked = (agenda_quorum_count > 0 && sh_vote_share.Text != "0");
            cbPrintBulletins.Enabled = (agenda_quorum_count > 0 && sh_vote_share.Text != "0");

            if (agenda_quorum_count == 0)
                sr_kl_share.Text = "0";
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // If either precondition check fails, Save stops before anything is validated or
            // written.
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZARegistrationFinished(true, 1)) return;

            var RegisterStartTime = DateTime.ParseExact(cMisc.SelectFieldValue("v_zza", "zza_register_start_datetime", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy H:mm:ss", null); 
            if (DateTime.Now < RegisterStartTime)
            {
                MessageBox.Show("Час, відведений на реєстрацію, ще не почався.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string err="";
            // A representative is required only for shareholders whose sh_type is 1.
            // Convert.ToInt32 throws if the lookup returns an empty string.
            if (sr_representative.Text == "")
            {
                int type = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder", "sh_type", "where sh_id = " + sh_id));
                if (type == 1) err += "Не зазначено представника акціонера - юридичної особи.\n";
            }
            if (sr_register_date.Checked == false)
                err += "Не зазначено час реєстрації.\n";

            // A stored reason is cleared whenever registration is not refused, so an accepted
            // record never keeps an old reason.
            if (sr_registration_refused.Checked == false)
                sr_refuse_reason.Text = "";
            else
            {
                if (sr_refuse_reason.Text == "")
                    err += "Не зазначено причину відмови в реєстрації.\n";
            }

            double sum_kl_share = 0;
            // Total = votes in this shareholder's other rows (the current row is excluded when
            // editing) + the entered votes. For example, 1000 owned, 700 elsewhere and 400 entered
            // gives 1100, which exceeds 1000 and raises the error.
            if (cMisc.SelectFieldValue("t_shareholder_registered", "sum(sr_kl_share)", "where sh_id = " + sh_id + (sr_id != 0 ? " and sr_id <> " + sr_id : "")) != "")
                sum_kl_share = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder_registered", "sum(sr_kl_share)", "where sh_id = " + sh_id + (sr_id != 0 ? " and sr_id <> " + sr_id : ""))) + cMisc.ToDoubleSafe(sr_kl_share.Text);
            else
                sum_kl_share = cMisc.ToDoubleSafe(sr_kl_share.Text);
            if (cMisc.ToDoubleSafe(cMisc.SelectFieldValue("v_shareholder", "sh_vote_share", "where sh_id = " + sh_id)) < sum_kl_share)
                err += "Кількість цінних паперів, зазначена при реєстрації, перевищує кількість голосуючих цінних паперів, що належать акціонеру.";

            // All problems are collected and shown in one message. Nothing is written if any were
            // found.
            if (err != "")
            {
                MessageBox.Show(err, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<cSQL.myFieldValue> l_source = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> l_condition = new List<cSQL.myFieldValue>();
            cSQL.AddToList(l_source, "sh_id", sh_id.ToString());            
            cSQL.AddToList(l_source, "sr_kl_share", sr_kl_share.Text);
            cSQL.AddToList(l_source, "sr_representative", sr_representative.Text);
            // The picker shows only HH:mm, so today's date is combined with the chosen time. For
            // example, 14:05 becomes "yyyyMMdd 14:05:00".
            cSQL.AddToList(l_source, "sr_register_date", String.Format("{0:yyyyMMdd}", DateTime.Now) + " " + String.Format("{0:HH:mm:ss}", sr_register_date.Value));
            cSQL.AddToList(l_source, "sr_registration_refused", sr_registration_refused.Checked?"1":"0");
            cSQL.AddToList(l_source, "sr_refuse_reason", sr_refuse_reason.Text);
            cSQL.AddToList(l_source, "sr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}",DateTime.Now));
            cSQL.AddToList(l_source, "sr_operator", fAutorization.u_id.ToString());

            // After the insert, the new key is taken as the highest sr_id for this shareholder.
            // Switching sr_edit here makes a later Save update this row.
            if (sr_edit == false)
            { //новая запись
                cSQL.AddToList(l_source, "sr_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.mModify("INSERT", "t_shareholder_registered", l_source, l_condition);
                sr_edit = true;
                sr_id = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder_registered", "max(sr_id)", "where sh_id = " + sh_id));
            }
            else
            {
                cSQL.AddToList(l_condition, "sr_id", sr_id.ToString());
                cSQL.mModify("UPDATE", "t_shareholder_registered", l_source, l_condition);
            }

            // Save stays disabled until the next edit.
            bSave.Enabled = false;
            int pr_bulletin = 0;
            // Ballots are printed only for an accepted registration. The number printed is added
            // to the meeting's given-bulletin counter by reading and then writing it: a counter of
            // 12 plus 3 printed becomes 15.
            if (cbPrintBulletins.Checked && !sr_registration_refused.Checked)
            {//печатать бюллетени
                pr_bulletin = fNotificationDocument.PrintShareholderBallot(fMain.zza_id, sh_id, sr_id, cMisc.ToDoubleSafe(sr_kl_share.Text));

                l_source.Clear();
                l_condition.Clear();
                int given_b_count = Convert.ToInt32(cMisc.SelectFieldValue("t_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id));

                cSQL.AddToList(l_source, "zza_given_bulletin_count", (given_b_count + pr_bulletin).ToString());
                cSQL.AddToList(l_condition, "zza_id", fMain.zza_id.ToString());
                cSQL.mModify("UPDATE", "t_zza", l_source, l_condition);
            }

            // Passes the copy count when printing is selected and 0 when preview is selected.
            if (cbUseRegistrationForm.Checked && !sr_registration_refused.Checked)
            {
                fNotificationDocument.RegistrationFormWrite(sr_id, rbPrintRegistrationForm.Checked ? udRegistrationFormCount.Value : 0, false, "");
            }
            if (cbPrintRefuseDecision.Checked && sr_registration_refused.Checked)
            {
                fNotificationDocument.RefuseDecisionWrite(sh_name.Text, sr_representative.Text, sh_identification.Text, sr_refuse_reason.Text);
            }

            // Stores the form choice with the same encoding that Shown reads.
            if (!cbUseRegistrationForm.Checked)
                fRegistration.registrationFormCount = -1;
            else if (rbShowRegistrationForm.Checked)
                fRegistration.registrationFormCount = 0;
            else
                fRegistration.registrationFormCount = udRegistrationFormCount.Value;

            this.Close();
        }

        /// <summary>
        /// Refusal enables the reason list and the refusal decision, and disables ballot and
        /// registration-form output. Acceptance reverses this, but ballots are re-enabled only when
        /// the vote share text is not "0". Both paths then refresh the reason state and enable
        /// Save.
        /// </summary>
        private void sr_registration_refused_CheckedChanged(object sender, EventArgs e)
        {
            if (sr_registration_refused.Checked == true)
            {
                sr_refuse_reason_list.Enabled = true;
                cbPrintRefuseDecision.Enabled = true;
                cbPrintBulletins.Enabled = false;
                cbUseRegistrationForm.Enabled = false;
                gbRegistrationFormOptions.Enabled = false;
            }
            else
            {
                sr_refuse_reason_list.Enabled = false;
                cbPrintRefuseDecision.Enabled = false;
                cbPrintBulletins.Enabled = sh_vote_share.Text!="0";
                cbUseRegistrationForm.Enabled = true;
                gbRegistrationFormOptions.Enabled = true;
            }
            sr_refuse_reason_list_TextChanged(sender, e);
            bSave.Enabled = true;
        }

        /// <summary>
        /// After confirmation, deletes the row by sr_id and closes the form. Nothing else is
        /// changed here, including the given-bulletin counter.
        /// </summary>
        private void bAnnul_registration_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZARegistrationFinished(true, 3)) return;

            if (MessageBox.Show("Ви дійсно бажаєте скасувати реєстрацію даного акціонера?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> l_source = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> l_condition = new List<cSQL.myFieldValue>();
                cSQL.AddToList(l_condition, "sr_id", sr_id.ToString());
                cSQL.mModify("DELETE", "t_shareholder_registered", l_source, l_condition);
                this.Close();
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbUseRegistrationForm_CheckedChanged(object sender, EventArgs e)
        {
            // The show/print options are usable only while the registration form is selected.
            this.gbRegistrationFormOptions.Enabled = cbUseRegistrationForm.Checked;
        }

        private void sr_kl_share_KeyPress(object sender, KeyPressEventArgs e)
        {
            cMisc.CheckNumberPress(e, sr_kl_share, false);
        }

        /// <summary>
        /// "Інше" unlocks the text box for free text and clears a reason copied from the list. Any
        /// other item copies its text into the box and locks it.
        /// </summary>
        private void sr_refuse_reason_list_TextChanged(object sender, EventArgs e)
        {
            if (sr_refuse_reason_list.Text != "")
            {
                if (sr_refuse_reason_list.Text == "Інше")
                {
                    sr_refuse_reason.Enabled = true;
                    // Clears the text only when it holds one of the list's own items. A typed
                    // free-text reason survives a re-selection of "Інше".
                    if (sr_refuse_reason_list.FindStringExact(sr_refuse_reason.Text) >= 0)
                    {
                        sr_refuse_reason.Text = "";
                    }
                    this.MinimumSize = new Size(this.MinimumSize.Width, 660);
                }
                else
                {
                    sr_refuse_reason.Enabled = false;
                    sr_refuse_reason.Text = sr_refuse_reason_list.Text;
                    this.MinimumSize = new Size(this.MinimumSize.Width, 660);
                }
            }
            // Grows the form if its height is now below the raised minimum.
            if (this.Size.Height < this.MinimumSize.Height)
            {
                this.Size = this.MinimumSize;
            }
        }

        /// <summary>
        /// Rebuilds the menu on every click. Clearing the items first discards the old ones with
        /// their handlers. The menu has one item per template, tagged with poa_id, then a separator
        /// if any exist, then an edit item tagged -1. It opens just below the button.
        /// </summary>
        private void bPoaTemplate_Click(object sender, EventArgs e)
        {
            List<List<cSQL.myFieldValue>> poa_template = new List<List<cSQL.myFieldValue>>();
            poa_template = cSQL.SelectToList("select poa_id, poa_short_name from t_rb_poa_template order by poa_id");


            cmsPoaTemplate.Items.Clear();
            for (int i = 0; i < poa_template.Count; i++)
            {
                cmsPoaTemplate.Items.Add(cSQL.GetFieldValue(poa_template[i], "poa_short_name"));
                cmsPoaTemplate.Items[cmsPoaTemplate.Items.Count - 1].Tag = cSQL.GetFieldValue(poa_template[i], "poa_id");
                cmsPoaTemplate.Items[cmsPoaTemplate.Items.Count - 1].Click += cmsPoaTemplateItem_Click;
            }

            if (poa_template.Count > 0)
            {
                ToolStripSeparator sep = new ToolStripSeparator();
                sep.Alignment = ToolStripItemAlignment.Right;
                cmsPoaTemplate.Items.Add(sep);
            }
            cmsPoaTemplate.Items.Add("Редагувати перелік...");
            cmsPoaTemplate.Items[cmsPoaTemplate.Items.Count - 1].Tag = -1;
            cmsPoaTemplate.Items[cmsPoaTemplate.Items.Count - 1].Click += cmsPoaTemplateItem_Click;

            Point locate = new Point(0, bPoaTemplate.Height);
            cmsPoaTemplate.Show(this.bPoaTemplate.PointToScreen(locate));
        }

        /// <summary>
        /// A tag of -1 opens the template list as a modal dialog. The menu picks up any changes
        /// only on its next rebuild. A tag of 0 is ignored.
        /// </summary>
        private void cmsPoaTemplateItem_Click(object sender, EventArgs e)
        {
            ToolStripItem menuItem = sender as ToolStripItem;
            int poa_id = cMisc.ToInt32Safe(menuItem.Tag);
            
            if (poa_id == -1)
            {
                fPoaList poaForm = new fPoaList();
                poaForm.ShowDialog();
                return;
            }
            if (poa_id == 0)
                return;
            // Adds the template's full name in parentheses. An empty field becomes "(P)", and an
            // existing text "X" becomes "X (P)". Nothing is added when the field already equals
            // the name exactly.
            string poa_name = cMisc.SelectFieldValue("t_rb_poa_template", "poa_name", "where poa_id = " + poa_id);
            if (sr_representative.Text == "")
                sr_representative.Text = "(" + poa_name + ")";
            else
            {
                if (sr_representative.Text != poa_name)
                    sr_representative.Text += " (" + poa_name + ")";
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, before the
        /// base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The reason list reacts through
        /// SelectedIndexChanged. The vote count, representative, time picker and reason box share
        /// one handler that enables Save. The options group and both option radio buttons start
        /// hidden, and the reason controls start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fShareholderRegistered));
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sh_identification = new System.Windows.Forms.TextBox();
            this.lSh_identification = new System.Windows.Forms.Label();
            this.sh_inn = new System.Windows.Forms.TextBox();
            this.sh_address = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sh_name = new System.Windows.Forms.TextBox();
            this.lSh_name = new System.Windows.Forms.Label();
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
            this.sr_kl_share = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sr_representative = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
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
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbRepresentative.SuspendLayout();
            this.gbRegDisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRegistrationFormCount)).BeginInit();
            this.gbRegistrationFormOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "ІПН";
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.sh_identification);
            this.groupBox1.Controls.Add(this.lSh_identification);
            this.groupBox1.Controls.Add(this.sh_inn);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.sh_address);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.sh_name);
            this.groupBox1.Controls.Add(this.lSh_name);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 175);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // sh_identification
            // 
            this.sh_identification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sh_identification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sh_identification.Location = new System.Drawing.Point(156, 45);
            this.sh_identification.Multiline = true;
            this.sh_identification.Name = "sh_identification";
            this.sh_identification.ReadOnly = true;
            this.sh_identification.Size = new System.Drawing.Size(405, 52);
            this.sh_identification.TabIndex = 3;
            // 
            // lSh_identification
            // 
            this.lSh_identification.Location = new System.Drawing.Point(6, 45);
            this.lSh_identification.Name = "lSh_identification";
            this.lSh_identification.Size = new System.Drawing.Size(144, 52);
            this.lSh_identification.TabIndex = 2;
            this.lSh_identification.Text = "Найменування документа, що посвідчує особу, серія, номер, ким виданий, дата видачі";
            // 
            // sh_inn
            // 
            this.sh_inn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sh_inn.Location = new System.Drawing.Point(156, 103);
            this.sh_inn.Name = "sh_inn";
            this.sh_inn.ReadOnly = true;
            this.sh_inn.Size = new System.Drawing.Size(98, 20);
            this.sh_inn.TabIndex = 5;
            // 
            // sh_address
            // 
            this.sh_address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sh_address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sh_address.Location = new System.Drawing.Point(156, 129);
            this.sh_address.Multiline = true;
            this.sh_address.Name = "sh_address";
            this.sh_address.ReadOnly = true;
            this.sh_address.Size = new System.Drawing.Size(405, 39);
            this.sh_address.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Адреса";
            // 
            // sh_name
            // 
            this.sh_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sh_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sh_name.Location = new System.Drawing.Point(156, 19);
            this.sh_name.Name = "sh_name";
            this.sh_name.ReadOnly = true;
            this.sh_name.Size = new System.Drawing.Size(405, 20);
            this.sh_name.TabIndex = 1;
            // 
            // lSh_name
            // 
            this.lSh_name.AutoSize = true;
            this.lSh_name.Location = new System.Drawing.Point(6, 22);
            this.lSh_name.Name = "lSh_name";
            this.lSh_name.Size = new System.Drawing.Size(144, 13);
            this.lSh_name.TabIndex = 0;
            this.lSh_name.Text = "Прізвище, ім'я, по батькові";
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
            this.bSave.Location = new System.Drawing.Point(418, 593);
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
            this.bCancel.Location = new System.Drawing.Point(502, 593);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 8;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.sh_kl_share);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.sh_vote_share);
            this.groupBox3.Controls.Add(this.s_name_long);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(7, 184);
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
            this.s_name_long.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.s_name_long.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.s_name_long.Location = new System.Drawing.Point(156, 19);
            this.s_name_long.Name = "s_name_long";
            this.s_name_long.ReadOnly = true;
            this.s_name_long.Size = new System.Drawing.Size(405, 20);
            this.s_name_long.TabIndex = 1;
            // 
            // gbRepresentative
            // 
            this.gbRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRepresentative.Controls.Add(this.bPoaTemplate);
            this.gbRepresentative.Controls.Add(this.sr_kl_share);
            this.gbRepresentative.Controls.Add(this.label2);
            this.gbRepresentative.Controls.Add(this.sr_representative);
            this.gbRepresentative.Controls.Add(this.label7);
            this.gbRepresentative.Location = new System.Drawing.Point(7, 263);
            this.gbRepresentative.Name = "gbRepresentative";
            this.gbRepresentative.Size = new System.Drawing.Size(570, 93);
            this.gbRepresentative.TabIndex = 2;
            this.gbRepresentative.TabStop = false;
            // 
            // bPoaTemplate
            // 
            this.bPoaTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bPoaTemplate.Location = new System.Drawing.Point(435, 61);
            this.bPoaTemplate.Name = "bPoaTemplate";
            this.bPoaTemplate.Size = new System.Drawing.Size(126, 23);
            this.bPoaTemplate.TabIndex = 6;
            this.bPoaTemplate.Text = "Шаблон довіреності";
            this.bPoaTemplate.UseVisualStyleBackColor = true;
            this.bPoaTemplate.Click += new System.EventHandler(this.bPoaTemplate_Click);
            // 
            // sr_kl_share
            // 
            this.sr_kl_share.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sr_kl_share.Location = new System.Drawing.Point(105, 64);
            this.sr_kl_share.Name = "sr_kl_share";
            this.sr_kl_share.Size = new System.Drawing.Size(96, 20);
            this.sr_kl_share.TabIndex = 3;
            this.sr_kl_share.TextChanged += new System.EventHandler(this.sr_representative_TextChanged);
            this.sr_kl_share.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sr_kl_share_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Кількість голосів";
            // 
            // sr_representative
            // 
            this.sr_representative.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sr_representative.Location = new System.Drawing.Point(105, 19);
            this.sr_representative.Multiline = true;
            this.sr_representative.Name = "sr_representative";
            this.sr_representative.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sr_representative.Size = new System.Drawing.Size(456, 39);
            this.sr_representative.TabIndex = 1;
            this.sr_representative.TextChanged += new System.EventHandler(this.sr_representative_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Представник";
            // 
            // sr_register_date
            // 
            this.sr_register_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sr_register_date.CustomFormat = "HH:mm";
            this.sr_register_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.sr_register_date.Location = new System.Drawing.Point(112, 362);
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
            this.label5.Location = new System.Drawing.Point(13, 366);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Час реєстрації";
            // 
            // gbRegDisc
            // 
            this.gbRegDisc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gbRegDisc.Location = new System.Drawing.Point(7, 383);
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
            this.sr_refuse_reason_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.sr_refuse_reason.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.bAnnul_registration.Location = new System.Drawing.Point(7, 593);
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
            // fShareholderRegistered
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(584, 622);
            this.Controls.Add(this.bAnnul_registration);
            this.Controls.Add(this.sr_register_date);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.gbRegDisc);
            this.Controls.Add(this.gbRepresentative);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 660);
            this.Name = "fShareholderRegistered";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Акціонер";
            this.Shown += new System.EventHandler(this.fShareholderRegistered_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbRepresentative.ResumeLayout(false);
            this.gbRepresentative.PerformLayout();
            this.gbRegDisc.ResumeLayout(false);
            this.gbRegDisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRegistrationFormCount)).EndInit();
            this.gbRegistrationFormOptions.ResumeLayout(false);
            this.gbRegistrationFormOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
