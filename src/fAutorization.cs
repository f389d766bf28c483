using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Login form. Program.Main runs it as the first message loop and reads the static u_id
    /// afterwards (0 = no login); fMain.smiChangeUser_Click shows it as a dialog and reads u_id_new
    /// (0 = cancelled).
    /// </summary>
    public partial class fAutorization : Form
    {
        /// <summary>
        /// Id of the logged-in user (t_user.u_id), written to every *_operator column.
        /// </summary>
        public static int u_id = 0;
        /// <summary>
        /// Id of the user who logged in through this instance; stays 0 when the form is closed
        /// without a successful login.
        /// </summary>
        public int u_id_new = 0;

        public fAutorization()
        {
            InitializeComponent();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                // The password is compared the way cSQL.mModify stores it: HashBytes('MD5', '...')
                // over a varchar literal, so the parameter is sent as varchar, not nvarchar.
                using (SqlCommand command = new SqlCommand(
                    "select u_id from t_user where u_login = @login and u_password = HashBytes('MD5', @password) and u_is_active = 1",
                    cSQL.GetConnection()))
                {
                    command.Parameters.Add("@login", SqlDbType.NVarChar, Math.Max(1, u_login.Text.Length)).Value = u_login.Text;
                    command.Parameters.Add("@password", SqlDbType.VarChar, Math.Max(1, tbPassword.Text.Length)).Value = tbPassword.Text;
                    object result = command.ExecuteScalar();
                    if (result != null && result != DBNull.Value)
                        id = Convert.ToInt32(result);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Неможливо з'єднатися з базою даних.\n" + (exc.InnerException != null ? exc.InnerException.Message : exc.Message),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (id == 0)
            {
                MessageBox.Show("Невірне ім'я користувача або пароль", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPassword.Text = "";
                tbPassword.Focus();
                return;
            }

            u_id_new = id;
            u_id = id;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // As the main form of Application.Run a DialogResult alone does not close the window.
            Close();
        }
    }
}
