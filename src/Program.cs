/*
 * Starts the application by building the SQL Server connection string from app settings, showing a
 * splash banner for a second and running the authorization form. After a successful login it runs
 * the update step, then checks the database schema and version before opening the main form. Any
 * exception ends the program with a message box.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Threading;

namespace PrireVia
{
    static class Program
    {
        /// <summary>
        /// Головна точка входу програми.
        /// </summary>
        [STAThread]
		static void Main()
		{
            try
            {
                // The connection uses Windows authentication and a 5-second timeout on the
                // PrireVia catalog. A missing "DataBase:Server" setting joins as empty text.
                cMisc.connectionString = "Data Source=" + ConfigurationManager.AppSettings["DataBase:Server"] +
                  ";Initial Catalog=PrireVia;Integrated Security=True; Connection Timeout=5";

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

                fBanner banner = new fBanner();
                banner.Show();
                // Sleep blocks this thread for one second while the banner is visible, before any
                // message loop starts.
                Thread.Sleep(1000);
                banner.Close();

				Application.Run(new fAutorization());
				// A zero u_id ends Main without opening the main window.
				if (fAutorization.u_id != 0)
				{
				    VersionControl vc = new VersionControl();
                    vc.UpdatePrireVia();
 					// The t_options table's existence is checked first, so the version lookup
 					// below runs only once that table exists.
 					if (!cMisc.QueryHasRows("SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[t_options]') AND type in (N'U')"))
					{
					    MessageBox.Show("Перед запуском програмного забезпечення необхідно оновити базу даних до версії 1.1",
					    Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Warning);                    
					}
                    else if (Options.GetOption("version", "all", "") != "1.5")
					{
					    MessageBox.Show("Перед запуском програмного забезпечення необхідно оновити базу даних до версії 1.5",
					    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);                    
					}
					else
					{
					    Application.Run(new fMain());					            
					}

				}		             
			}
			catch (Exception ex)
			{
                // For wrapped exceptions the inner message is shown instead of the outer one.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
			}
		}
    }
}
