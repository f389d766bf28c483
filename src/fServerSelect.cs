using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Program settings: the database server stored in the app setting "DataBase:Server", which
    /// Program.Main uses to build cMisc.connectionString.
    /// </summary>
    public partial class fServerSelect : Form
    {
        private const string ServerKey = "DataBase:Server";

        public fServerSelect()
        {
            InitializeComponent();
            // Read from the file rather than ConfigurationManager.AppSettings, which may still hold
            // the value loaded at start-up after an earlier save.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement setting = config.AppSettings.Settings[ServerKey];
            server_name.Text = setting != null ? setting.Value : "";
        }

        private void server_name_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void fServerSelect_Shown(object sender, EventArgs e)
        {
            bSave.Enabled = false;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (server_name.Text.Trim() == "")
            {
                MessageBox.Show("Не вказаний сервер бази даних", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string server = server_name.Text.Trim();
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (config.AppSettings.Settings[ServerKey] != null)
                    config.AppSettings.Settings[ServerKey].Value = server;
                else
                    config.AppSettings.Settings.Add(ServerKey, server);
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception exc)
            {
                MessageBox.Show("Неможливо зберегти налаштування програми.\n" + (exc.InnerException != null ? exc.InnerException.Message : exc.Message),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Built the same way as in Program.Main.
            cMisc.connectionString = "Data Source=" + server +
              ";Initial Catalog=PrireVia;Integrated Security=True; Connection Timeout=5";
            // cSQL keeps one shared connection and only applies cMisc.connectionString when it
            // reopens it, so it is closed here to make the next query use the new server.
            SqlConnection connection = cSQL.GetConnection();
            if (connection != null)
                connection.Close();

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
