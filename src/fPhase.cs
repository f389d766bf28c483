/*
 * Saves one stage row in t_phase_executor for the meeting given by fMain.zza_id. On save it checks
 * the name, term date and executor. If the typed stage name is not yet in t_rb_phase, it first
 * inserts it there, storing the term as a day offset from the meeting date, and re-reads its p_id.
 * It then inserts or updates t_phase_executor, as chosen by p_edit, with pe_id as the update key.
 * Most input changes enable bSave, and Shown disables it again, so values set before display leave
 * it off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace PrireVia
{
    public partial class fPhase : Form
    {
        /// <summary>
        /// False makes the next save insert a new t_phase_executor row; true updates the row pe_id.
        /// It is set to true after the first insert.
        /// </summary>
        public bool p_edit;
        /// <summary>
        /// The key used for updates. After an insert it is taken as the highest pe_id written by
        /// the current operator.
        /// </summary>
        public int pe_id;


        public fPhase()
        {
            InitializeComponent();

            // Executors are active users other than u_id 1. Stage names are limited to reference
            // rows whose p_zza_type equals the current meeting's zza_type2.
            cMisc.BuildCBList("t_user where u_is_active = 1 and u_id <> 1", u_pib);
            cMisc.BuildCBList("t_rb_phase where p_zza_type = " +
                cMisc.SelectFieldValue("t_zza", "zza_type2", "where zza_id = " + fMain.zza_id), p_name);
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the number, reminder, executor, term and completion-date controls, so any edit
        /// makes saving possible.
        /// </summary>
        private void p_num_ValueChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
          
            string sError = "";

            // All problems are collected into one message and shown together.
            if (p_name.Text == "")
                sError += "Не вказана назва етапу проведення Загальних зборів акціонерів\n";

            if (!pe_term.Checked)
                sError += "Не вказана дата, до якої необхідно закінчити етап\n";

            if (u_pib.SelectedIndex == -1)
                sError += "Не вказаний виконавець даного етапу проведення Загальних зборів акціонерів\n";

            if (sError != "")
            {
                MessageBox.Show(sError,Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }


            List<cSQL.myFieldValue> lfv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lpk = new List<cSQL.myFieldValue>();

            // Single quotes are doubled for the SQL literal. An empty result means the name is not
            // in the reference table.
            String p_id = cMisc.SelectFieldValue("t_rb_phase", "p_id", "where p_name = '" + p_name.Text.Replace("'", "''") + "'");


            if (p_id == "")
            {

                DateTime z_date = Convert.ToDateTime(cMisc.SelectFieldValue("t_zza", "zza_date", "where zza_id = " + fMain.zza_id));
                string zza_type2 = cMisc.SelectFieldValue("t_zza", "zza_type2", "where zza_id = " + fMain.zza_id);

                // Meeting date minus term, counted in whole days. For example, a meeting on the
                // 20th with a term of the 10th gives 10. Partial days from the time of day are
                // dropped.
                TimeSpan diff1 = z_date - pe_term.Value;
                int days = diff1.Days;

                cSQL.AddToList(lfv, "p_zza_type", zza_type2);
                cSQL.AddToList(lfv, "p_name", p_name.Text);
                cSQL.AddToList(lfv, "p_term",days.ToString());
                cSQL.AddToList(lfv, "p_term_before_phase",cMisc.SelectFieldValue("t_rb_phase","p_id","where p_term = 0"));
                cSQL.AddToList(lfv, "p_num", p_num.Value.ToString());
                cSQL.AddToList(lfv, "p_default_executor", u_pib.SelectedValue.ToString());

                cSQL.mModify("INSERT", "t_rb_phase", lfv, lpk);

                // The new row's p_id is read back by name, because the insert returns nothing
                // here.
                p_id = cMisc.SelectFieldValue("t_rb_phase", "p_id", "where p_name = '" + p_name.Text.Replace("'", "''") + "'");

            }

            lfv.Clear();
            lpk.Clear();

            cSQL.AddToList(lfv, "zza_id", fMain.zza_id.ToString());
            cSQL.AddToList(lfv, "p_id", p_id);
            // Dates are stored as yyyyMMdd strings. An unchecked completion date is saved as an
            // empty string.
            cSQL.AddToList(lfv, "pe_term", String.Format("{0:yyyyMMdd}", pe_term.Value));
            cSQL.AddToList(lfv, "pe_executor", u_pib.SelectedValue.ToString());
            cSQL.AddToList(lfv, "pe_reminder", pe_reminder.Checked ? "1" : "0");
            cSQL.AddToList(lfv, "pe_phase_ended", pe_phase_ended.Checked ? String.Format("{0:yyyyMMdd}", pe_phase_ended.Value) : "");
            cSQL.AddToList(lfv, "pe_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lfv, "pe_operator", fAutorization.u_id.ToString());

            if (!p_edit)
            {
                cSQL.AddToList(lfv, "pe_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.mModify("INSERT", "t_phase_executor", lfv, lpk);
                // Switching to edit mode means a later save updates this row instead of inserting
                // again.
                p_edit = true;
                pe_id = Convert.ToInt32(cMisc.SelectFieldValue("t_phase_executor", "max(pe_id)", "where pe_operator = " + fAutorization.u_id));
            }
            else
            {
                cSQL.AddToList(lpk, "pe_id", pe_id.ToString());
                cSQL.mModify("UPDATE", "t_phase_executor", lfv, lpk);
            }

            bSave.Enabled = false;
            this.Close();
        }

        private void fPhase_Shown(object sender, EventArgs e)
        {
            bSave.Enabled = false;
        }

        private void bAddUser_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            
            using (fUser m = new fUser())
            {
                m.ShowInTaskbar = false;
                m.ShowDialog();
            }
            // Rebuilt so that a user added in the dialog can be chosen as the executor.
            cMisc.BuildCBList("t_user where u_is_active = 1 and u_id <> 1", u_pib);
        }

        private void bCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        
    }
}
