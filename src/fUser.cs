using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Adds or edits a row of t_user. Called without
    /// arguments to add (fMain, fPhase); fUserList sets u_edit, u_id and fills the controls with
    /// SetControlsValues from t_user before showing it to edit.
    /// </summary>
    public partial class fUser : Form
    {
        /// <summary>
        /// When false, saving inserts a new user; when true, it updates u_id.
        /// </summary>
        public bool u_edit;
        public int u_id;

        public fUser()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs a one-value query that takes the login as the parameter @login; null when the
        /// query fails (like cSQL, errors are not shown here).
        /// </summary>
        private static object SelectScalarByLogin(string queryString, string login)
        {
            try
            {
                using (SqlCommand command = new SqlCommand(queryString, cSQL.GetConnection()))
                {
                    command.Parameters.Add("@login", SqlDbType.NVarChar, Math.Max(1, login.Length)).Value = login;
                    return command.ExecuteScalar();
                }
            }
            catch
            {
                return null;
            }
        }

        private void fUser_Shown(object sender, EventArgs e)
        {
            lPasswordHint.Visible = u_edit;
            // Change events fired while the form is being filled also enable Save. Disabling it
            // here leaves it enabled only after a user edit.
            bSave.Enabled = false;
        }

        private void u_login_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            string sError = "";

            if (u_login.Text.Trim() == "")
                sError += "Не вказане ім'я користувача (логін)\n";
            else if (cMisc.ToInt32Safe(SelectScalarByLogin("select count(*) from t_user where u_login = @login and u_id <> " + u_id, u_login.Text.Trim())) > 0)
                sError += "Користувач з таким ім'ям (логіном) вже існує\n";

            if (u_pib.Text.Trim() == "")
                sError += "Не вказане прізвище, ім'я та по батькові користувача\n";

            // When editing, an empty password keeps the stored one.
            if (!u_edit && tbPassword.Text == "")
                sError += "Не вказаний пароль\n";

            if (tbPassword.Text != tbPasswordConfirm.Text)
                sError += "Пароль та підтвердження паролю не збігаються\n";

            if (sError != "")
            {
                MessageBox.Show(sError, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<cSQL.myFieldValue> lfv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lpk = new List<cSQL.myFieldValue>();

            cSQL.AddToList(lfv, "u_login", u_login.Text.Trim());
            cSQL.AddToList(lfv, "u_pib", u_pib.Text.Trim());
            // cSQL.mModify stores u_password as HashBytes('MD5', '<password>').
            if (tbPassword.Text != "")
                cSQL.AddToList(lfv, "u_password", tbPassword.Text);
            cSQL.AddToList(lfv, "u_phone", u_phone.Text.Trim());
            cSQL.AddToList(lfv, "u_email", u_email.Text.Trim());
            cSQL.AddToList(lfv, "u_is_active", u_is_active.Checked ? "1" : "0");
            cSQL.AddToList(lfv, "u_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lfv, "u_operator", fAutorization.u_id.ToString());

            if (!u_edit)
            {
                cSQL.AddToList(lfv, "u_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.mModify("INSERT", "t_user", lfv, lpk);
                // Logins are unique, so the new row is found again by its login; nothing is found
                // when the insert failed.
                int new_id = cMisc.ToInt32Safe(SelectScalarByLogin("select max(u_id) from t_user where u_login = @login", u_login.Text.Trim()));
                if (new_id == 0)
                    return;
                u_edit = true;
                u_id = new_id;
            }
            else
            {
                cSQL.AddToList(lpk, "u_id", u_id.ToString());
                cSQL.mModify("UPDATE", "t_user", lfv, lpk);
            }

            bSave.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
