/*
 * Registers for a meeting all shareholder rows that share one account number, registrar and share
 * type with the shareholder the form opens for. Before showing it, the caller sets sh_id, and for
 * an existing registration also sr_edit and sr_id. The Shown handler loads those rows into the
 * grid, fills cbVotingSh and sh_ids in the same order, and when editing also fills sr_ids. Saving
 * writes one t_shareholder_registered row per holder, giving the full vote total to the chosen
 * voter (or to the first row when a representative votes). It then prints ballots, a registration
 * form or a refusal decision as selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace PrireVia
{
    public partial class fShareholderRegisteredJO : Form
    {
        public fShareholderRegisteredJO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller; true makes Shown load the existing registration rows and makes Save
        /// update them instead of inserting.
        /// </summary>
        public bool sr_edit = false;
        /// <summary>
        /// Registration row of the voting holder; 0 for a new registration, and after inserts it
        /// takes the id of the row that received the votes.
        /// </summary>
        public int sr_id = 0;
        /// <summary>
        /// The shareholder the form was opened for; its account, r_id and s_id define which rows
        /// form the group.
        /// </summary>
        public int sh_id = 0;
        public int r_id = 0;
        public int s_id = 0;
        public string m_acc = "";
        /// <summary>
        /// Kept in step with cbVotingSh items, so combo index j selects sh_ids[j] and the matching
        /// sr_ids[j].
        /// </summary>
        public List<int> sh_ids = new List<int>();
        /// <summary>
        /// When editing, filled at Shown with each holder's latest registration id; on a new save,
        /// each inserted id is appended in holder order.
        /// </summary>
        public List<int> sr_ids = new List<int>();

        /// <summary>
        /// Shared by the representative box, the time picker and the refuse reason box, so any of
        /// these edits re-enables Save.
        /// </summary>
        private void sr_representative_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void fShareholderRegistered_Shown(object sender, EventArgs e)
        {
            // Starts the form at its designer minimum of 600 by 725.
            Size = MinimumSize;

            // ParseExact throws if the stored start time does not match "dd.MM.yyyy H:mm:ss";
            // before the start time, annulling is disabled.
            if (DateTime.Now < DateTime.ParseExact(cMisc.SelectFieldValue("v_zza", "zza_register_start_datetime", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy H:mm:ss", null))
            {
                bAnnul_registration.Enabled = false;
            }
            // The annul button appears only when the emitter attribute reads "1" and an existing
            // registration is open (sr_id is not 0).
            if (cMisc.SelectFieldValue("v_emitent_attributes", "ea_can_annul_registration", "where ea_id = " + fMain.Ea_id) == "1" && sr_id != 0)
            {
                bAnnul_registration.Visible = true;
            }
            else
            {
                bAnnul_registration.Visible = false;
            }

            m_acc = cMisc.SelectFieldValue("t_shareholder", "sh_account_number", "where sh_id = " + sh_id);
            r_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder", "r_id", "where sh_id = " + sh_id));
            s_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder", "s_id", "where sh_id = " + sh_id));
            // This subquery is built into every later filter, so rows match the account of sh_id
            // without the account text being quoted.
            string acc_sql = "(select sh_account_number from t_shareholder where sh_id = " + sh_id + ")";

            List<cMisc.myColorConditionField> mycfcl = new List<cMisc.myColorConditionField>();
            cMisc.FillGrid("select sh_name, sh_identification, sh_address, sh_inn from t_shareholder where r_id = " + r_id + " and s_id = " + s_id + " and sh_account_number = " + acc_sql, dgvShareholders, "", 0, false, mycfcl, false);

            if (sr_edit)
            {
                // For a DropDownList, Text set to a value that matches no item reads back empty,
                // so a custom stored reason selects "Інше" and stays in the free-text box.
                if (sr_refuse_reason.Text != "")
                {
                    sr_refuse_reason_list.Enabled = true;
                    sr_refuse_reason_list.Text = sr_refuse_reason.Text;
                    if (sr_refuse_reason_list.Text == "")
                    {
                        sr_refuse_reason_list.Text = "Інше";
                    }
                }
                bSave.Enabled = false;
            }
            
            s_name_long.Text = cMisc.SelectFieldValue("v_shareholder_registered", "s_name_long", "where sh_id = " + sh_id);
            // Both totals span every row of the account; the vote total is the value later stored
            // as sr_kl_share and passed to ballot printing.
            sh_kl_share.Text = cMisc.SelectFieldValue("t_shareholder", "sum(sh_kl_share)", "where sh_account_number = " + acc_sql + " and r_id = " + r_id + " and s_id = " + s_id);
            sh_vote_share.Text = cMisc.SelectFieldValue("v_shareholder", "sum(sh_vote_share)", "where sh_account_number = " + acc_sql + " and r_id = " + r_id + " and s_id = " + s_id);

            List<List<cSQL.myFieldValue>> mylfl = new List<List<cSQL.myFieldValue>>();
            // Rows come back in query order and fill the combo, sh_ids and, when editing, sr_ids
            // at the same index.
            mylfl = cSQL.SelectToList("select sh_id, sh_name from t_shareholder where sh_account_number = " + acc_sql + " and r_id=" + r_id + " and s_id = " + s_id);

            for (int i = 0; i < mylfl.Count; i++)
            {
                cbVotingSh.Items.Add(cSQL.GetFieldValue(mylfl[i], "sh_name"));
                sh_ids.Add(cMisc.ToInt32Safe(cSQL.GetFieldValue(mylfl[i], "sh_id")));
                if (sr_edit)
                {
                    // max(sr_id) takes each holder's most recent registration row as the one to
                    // update.
                    sr_ids.Add(cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder_registered", "max(sr_id)", "where sh_id = " + cSQL.GetFieldValue(mylfl[i], "sh_id"))));
                }
            }
            

            if (sr_edit)
            {
                // An empty stored representative means a shareholder voted; otherwise
                // representative mode is restored with its text.
                String repres = cMisc.SelectFieldValue("t_shareholder_registered", "sr_representative", "where sr_id = " + sr_id);
                if (repres == "")
                {
                    sr_sh_voting.Checked = true;
                }
                else
                {
                    sr_repr_voting.Checked = true;
                    sr_representative.Text = repres;
                }
            }
            
            // Called directly so the reason controls and form height match the loaded state before
            // any user action.
            sr_refuse_reason_list_TextChanged(this, new EventArgs());


            // registrationFormCount carries the last choice between openings: -1 means no form, 0
            // means show only, and a positive value means print that many copies, e.g. 2.
            if (fRegistration.registrationFormCount == -1)
            {
                cbUseRegistrationForm.Checked = false;
            }
            else if (fRegistration.registrationFormCount == 0)
            {
                rbShowRegistrationForm.Checked = true;
            }
            else
            {
                rbPrintRegistrationForm.Checked = true;
                udRegistrationFormCount.Value = fRegistration.registrationFormCount;
            }
            // Ballots are offered only when the meeting has a bulletin count above zero and the
            // vote total is not the text "0".
            cbPrintBulletins.Checked = (fRegistration.bulletinCount > 0 && sh_vote_share.Text != "0");
            cbPrintBulletins.Enabled = (fRegistration.bulletinCount > 0 && sh_vote_share.Text != "0");
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZARegistrationFinished(true, 1)) return;

            // Same start-time check as in Shown, repeated because the form may stay open until the
            // start passes.
            if (DateTime.Now < DateTime.ParseExact(cMisc.SelectFieldValue("v_zza", "zza_register_start_datetime", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy H:mm:ss", null))
            {
                MessageBox.Show("Час, відведений на реєстрацію, ще не почався.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string err = "";

            // Validation errors accumulate so that all of them appear in one message.
            if (sr_sh_voting.Checked && cbVotingSh.SelectedIndex == -1)
            {
                err += "Не зазначено акціонера, який голосуватиме на загальних зборах.\n";
            }
            if (sr_repr_voting.Checked && sr_representative.Text == "")
            {
                err += "Не зазначено представника акціонерів.\n";
            }
            if (!sr_register_date.Checked)
            {
                err += "Не зазначено час реєстрації.\n";
            }
            // Clears any reason when not refusing, so a successful registration is stored with an
            // empty reason.
            if (!sr_registration_refused.Checked)
            {
                sr_refuse_reason.Text = "";
            }
            else
            {
                if (sr_refuse_reason.Text == "")
                {
                    err += "Не зазначено причину відмови в реєстрації.\n";
                }
            }


            if (err != "")
            {
                MessageBox.Show(err, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<cSQL.myFieldValue> mylfl = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> mylflw = new List<cSQL.myFieldValue>();

            // Example: three holders, shareholder voting, combo index 1: rows 0 and 2 get "0" and
            // row 1 gets the whole vote total; in representative mode row 0 gets it.
            for (int j = 0; j < sh_ids.Count; j++)
            {
                mylfl.Clear();
                mylflw.Clear();

                cSQL.AddToList(mylfl, "sh_id", sh_ids[j].ToString());
                if ((sr_sh_voting.Checked && j == cbVotingSh.SelectedIndex) || (sr_repr_voting.Checked && j == 0))
                {
                    cSQL.AddToList(mylfl, "sr_kl_share", sh_vote_share.Text);
                }
                else
                {
                    cSQL.AddToList(mylfl, "sr_kl_share", "0");
                }

                cSQL.AddToList(mylfl, "sr_representative", sr_representative.Text);
                // Date comes from today and time from the picker, which shows HH:mm but
                // contributes seconds from its Value.
                cSQL.AddToList(mylfl, "sr_register_date", String.Format("{0:yyyyMMdd}", DateTime.Now) + " " + String.Format("{0:HH:mm:ss}", sr_register_date.Value));
                cSQL.AddToList(mylfl, "sr_registration_refused", sr_registration_refused.Checked ? "1" : "0");
                cSQL.AddToList(mylfl, "sr_refuse_reason", sr_refuse_reason.Text);
                cSQL.AddToList(mylfl, "sr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(mylfl, "sr_operator", fAutorization.u_id.ToString());

                if (!sr_edit)
                {
                    cSQL.AddToList(mylfl, "sr_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    // After the insert, max(sr_id) for the holder is read back to learn the new
                    // row id.
                    cSQL.mModify("INSERT", "t_shareholder_registered", mylfl, mylflw);
                    int maxsr_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder_registered", "max(sr_id)", "where sh_id = " + sh_ids[j]));
                    sr_ids.Add(maxsr_id);
                    // Points sr_id at the row holding the votes, so ballot printing below uses
                    // that row.
                    if (((sr_sh_voting.Checked && j == cbVotingSh.SelectedIndex) || (sr_repr_voting.Checked && j == 0)))
                    {
                        sr_id = maxsr_id;
                    }
                }
                else
                {
                    // Each update is keyed by sr_ids[j], relying on its order matching sh_ids.
                    cSQL.AddToList(mylflw, "sr_id", sr_ids[j].ToString());
                    cSQL.mModify("UPDATE", "t_shareholder_registered", mylfl, mylflw);
                }
            }

            bSave.Enabled = false;

            int prnt_ballcount = 0;
            // Ballots are printed only for an accepted registration; the returned count is added
            // to the meeting's given-bulletin counter by reading it and writing back the sum.
            if (cbPrintBulletins.Checked && !sr_registration_refused.Checked)
            {
                prnt_ballcount = fNotificationDocument.PrintShareholderBallot(fMain.zza_id, cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder_registered", "sh_id", "where sr_id = " + sr_id)), sr_id, cMisc.ToDoubleSafe(sh_vote_share.Text));

                mylfl.Clear();
                mylflw.Clear();
                int given_bulletin_count_old = Convert.ToInt32(cMisc.SelectFieldValue("t_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id));
                cSQL.AddToList(mylfl, "zza_given_bulletin_count", (given_bulletin_count_old + prnt_ballcount).ToString());
                cSQL.AddToList(mylflw, "zza_id", fMain.zza_id.ToString());
                cSQL.mModify("UPDATE", "t_zza", mylfl, mylflw);
            }

            if (cbUseRegistrationForm.Checked && !sr_registration_refused.Checked)
            {
                // The form is written for the first registration row; 0 copies selects show-only
                // mode.
                fNotificationDocument.RegistrationFormWriteJO(sr_ids[0], rbPrintRegistrationForm.Checked ? udRegistrationFormCount.Value : 0, false, "");
            }

            if (cbPrintRefuseDecision.Checked && sr_registration_refused.Checked)
            {
                fNotificationDocument.RefuseDecisionWrite(cMisc.GetShName(sh_id), sr_representative.Text, "", sr_refuse_reason.Text);
            }

            // Stores the choice back for the next time the form opens, using the same -1/0/count
            // encoding as Shown.
            if (!cbUseRegistrationForm.Checked)
            {
                fRegistration.registrationFormCount = -1;
            }
            else
            {
                if (rbShowRegistrationForm.Checked)
                {
                    fRegistration.registrationFormCount = 0;
                }
                else
                {
                    fRegistration.registrationFormCount = udRegistrationFormCount.Value;
                }
            }

            Close();
        }

        private void sr_registration_refused_CheckedChanged(object sender, EventArgs e)
        {
            // Refusal disables ballots and the registration form and enables the reason list and
            // decision print; acceptance reverses this, offering ballots again only if the vote
            // total is not "0".
            if (sr_registration_refused.Checked)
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
                cbPrintBulletins.Enabled = (sh_vote_share.Text != "0");

                cbUseRegistrationForm.Enabled = true;
                gbRegistrationFormOptions.Enabled = true;
            }
            // Reapplies the reason-list state so the free-text box and form height follow the new
            // choice.
            sr_refuse_reason_list_TextChanged(sender, e);
            bSave.Enabled = true;
        }

        private void bAnnul_registration_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZARegistrationFinished(true, 3)) return;

            if (MessageBox.Show("Ви дійсно бажаєте скасувати реєстрацію даних акціонерів?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // mylfl stays empty because DELETE needs only the where list of each sr_id.
                List<cSQL.myFieldValue> mylfl = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> mylflw = new List<cSQL.myFieldValue>();
                // Deletes every row in sr_ids, which covers all holders only when it was filled at
                // Shown or by a save.
                for (int j = 0; j < sr_ids.Count; j++)
                {
                    mylflw.Clear();
                    cSQL.AddToList(mylflw, "sr_id", sr_ids[j].ToString());
                    cSQL.mModify("DELETE", "t_shareholder_registered", mylfl, mylflw);
                }
                Close();
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbUseRegistrationForm_CheckedChanged(object sender, EventArgs e)
        {
            // The print/show options follow the checkbox; they are also disabled on refusal.
            gbRegistrationFormOptions.Enabled = cbUseRegistrationForm.Checked;
        }

        /// <summary>
        /// "Інше" unlocks free text and clears a reason copied from the list. Any other item is copied
        /// in verbatim as the stored reason. Both cases set the minimum height to 660, and the form
        /// is grown if it is smaller.
        /// </summary>
        private void sr_refuse_reason_list_TextChanged(object sender, EventArgs e)
        {
            if (sr_refuse_reason_list.Text != "")
            {
                if (sr_refuse_reason_list.Text == "Інше")
                {
                    sr_refuse_reason.Enabled = true;
                    if (sr_refuse_reason_list.FindStringExact(sr_refuse_reason.Text) >= 0)
                    {
                        sr_refuse_reason.Text = "";
                    }
                    MinimumSize = new Size(MinimumSize.Width, 660);
                }
                else
                {
                    sr_refuse_reason.Enabled = false;
                    sr_refuse_reason.Text = sr_refuse_reason_list.Text;
                    MinimumSize = new Size(MinimumSize.Width, 660);
                }
            }
            // Runs even when nothing is selected, then only growing the form if it is below the
            // current minimum.
            if (Size.Height < MinimumSize.Height)
            {
                Size = MinimumSize;
            }
        }

        private void bPoaTemplate_Click(object sender, EventArgs e)
        {
            List<List<cSQL.myFieldValue>> mylflst = new List<List<cSQL.myFieldValue>>();
            // The menu is rebuilt on every click from the template table; each item's Tag holds
            // its poa_id.
            mylflst = cSQL.SelectToList("select poa_id, poa_short_name from t_rb_poa_template order by poa_id");

            cmsPoaTemplate.Items.Clear();

            for (int i = 0; i < mylflst.Count; i++)
            {
                cmsPoaTemplate.Items.Add(cSQL.GetFieldValue(mylflst[i], "poa_short_name"));
                cmsPoaTemplate.Items[cmsPoaTemplate.Items.Count - 1].Tag = cSQL.GetFieldValue(mylflst[i], "poa_id");
                cmsPoaTemplate.Items[cmsPoaTemplate.Items.Count - 1].Click += cmsPoaTemplateItem_Click;
            }
            // The separator is added only when at least one template exists.
            if (mylflst.Count > 0)
            {
                ToolStripSeparator tss = new ToolStripSeparator();
                tss.Alignment = ToolStripItemAlignment.Right;
                cmsPoaTemplate.Items.Add(tss);
            }

            cmsPoaTemplate.Items.Add("Редагувати перелік...");
            // Tag -1 marks the list-editing entry, which the item handler treats apart from
            // template ids.
            cmsPoaTemplate.Items[cmsPoaTemplate.Items.Count - 1].Tag = -1;
            cmsPoaTemplate.Items[cmsPoaTemplate.Items.Count - 1].Click += cmsPoaTemplateItem_Click;

            // Opens the menu just below the button's bottom-left corner.
            Point p = new Point(0, bPoaTemplate.Height);
            cmsPoaTemplate.Show(bPoaTemplate.PointToScreen(p));
        }

        void cmsPoaTemplateItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tsi = (ToolStripItem)sender;
            // A tag of 0, from a missing or non-numeric id, does nothing.
            int tag = cMisc.ToInt32Safe(tsi.Tag);
            if (tag == -1)
            {
                fPoaList fpl = new fPoaList();
                fpl.ShowDialog();
            }
            else if (tag != 0)
            {
                string str = cMisc.SelectFieldValue("t_rb_poa_template", "poa_name", "where poa_id = " + tag);

                // Appends the full template name in parentheses, e.g. empty gives "(T)" and "X"
                // gives "X (T)"; text exactly equal to the name is left as is.
                if (sr_representative.Text == "")
                {
                    sr_representative.Text = "(" + str + ")";
                }
                else if (sr_representative.Text != str)
                {
                    sr_representative.Text += " (" + str + ")";
                }
            }
        }

        /// <summary>
        /// Switching to shareholder voting clears the representative text, so a typed
        /// representative is discarded.
        /// </summary>
        private void sr_sh_voting_CheckedChanged(object sender, EventArgs e)
        {
            cbVotingSh.Enabled = true;
            bVotingAgr.Enabled = true;

            sr_representative.Enabled = false;
            bPoaTemplate.Enabled = false;
            sr_representative.Text = "";
        }

        private void sr_rerp_voting_CheckedChanged(object sender, EventArgs e)
        {
            cbVotingSh.Enabled = false;
            bVotingAgr.Enabled = false;

            sr_representative.Enabled = true;
            bPoaTemplate.Enabled = true;
        }

        private void bVotingAgr_Click(object sender, EventArgs e)
        {
            using (fNotificationDocument fnd = new fNotificationDocument())
            {
                fnd.cvc_sh_ids = sh_ids;
                // Falls back to the form's own sh_id when no voting shareholder is selected.
                fnd.cvc_sh_id = cbVotingSh.SelectedIndex >= 0 ? sh_ids[cbVotingSh.SelectedIndex] : sh_id;
                fnd.d_type = "coowners_vote_consent";
                fnd.ShowDialog();
            }
        }
    }
}
