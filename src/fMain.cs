/*
 * Main MDI window of the program. Its constructor first shows a modal emitent picker, then uses
 * the public static e_id, e_name and e_edrpou fields to build the window title. Activated rebuilds
 * the same title. Menu handlers either open an MDI child form, reusing an open one through
 * checkFormExists, or show a modal dialog that is disposed when it closes. A working folder at
 * cMisc.filePath is created on startup and emptied of files when the window closes.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Security.Principal;
using System.IO;
using System.Diagnostics;

namespace PrireVia
{
    public partial class fMain : Form
    {
        /// <summary>
        /// The title code treats 0 as no emitent chosen and then keeps the plain title.
        /// </summary>
        public static int e_id = 0;
        public static string e_edrpou = "";
        public static string e_name = "";
        public static int zza_id;
        public static int Ea_id;

        public fMain()
        {
           
            InitializeComponent();
            
            // The picker runs modally before the main window is shown, so the emitent fields can
            // be read right after it closes.
            using (fEmitentList f = new fEmitentList())
            {
                f.ShowDialog();
            }
            if (e_id != 0)  this.Text = "Albevo: КС: Збори (" + e_name + ", ідентифікаційний код: " + e_edrpou + ")";
            // Creates the working folder only if it is absent; FormClosing later deletes the files
            // in it.
            if (!Directory.Exists(cMisc.filePath))
                Directory.CreateDirectory(cMisc.filePath);
        }
        #region Check Form exists

        /// <summary>
        /// Compares each MDI child's Name with formName and activates every match. Returns true if
        /// at least one matched. Callers create a form only on false, so, for example, a second
        /// click on the meetings list brings the open fZZAList to the front instead of opening
        /// another.
        /// </summary>
        public static bool checkFormExists(string formName, Form parentForm)
        {
            bool result = false;
            for (int i = 0; i < parentForm.MdiChildren.Length; i++)
            {
                if (parentForm.MdiChildren[i].Name == formName)
                {
                    result = true;
                    parentForm.MdiChildren[i].Activate();
                }
            }
            return result;
        }
        #endregion

        #region Menu prireVia

        private void smiAbout_Click(object sender, EventArgs e)
        {
            if (!checkFormExists("abAbout", this))
            {
                abAbout f = new abAbout();
                f.Show();
            }
        }
        #endregion

        #region Menu Emitent
        private void smiEmitentParams_Click(object sender, EventArgs e)
        {
            if (!checkFormExists("fEmitent", this))
            {
                fEmitent f = new fEmitent(0, 0);
                f.MdiParent = this;
                f.Show();
            }
        }
        private void smiEmitentSelect_Click(object sender, EventArgs e)
        {
            using (fEmitentList f = new fEmitentList())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
            // Under Mono without a window manager the main window gets no Activated when the
            // dialog closes, so the title is rebuilt here as well.
            fMain_Activated(sender, e);
        }
        private void fMain_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so the title follows an emitent changed in any dialog.
            if (e_id != 0) this.Text = "Albevo: КС: Збори (" + e_name + ", ідентифікаційний код: " + e_edrpou + ")"; ;
        }
        #endregion
        #region Menu ZZA

        private void smiZZAList_Click(object sender, EventArgs e)
        {
            if (!checkFormExists("fZZAList", this))
            {
                fZZAList f = new fZZAList();
                f.MdiParent = this;
                f.Show();
            }
        }
        private void smiZZAAdd_Click(object sender, EventArgs e)
        {
            // When the licence date check fails, the handler returns without opening the
            // new-meeting form.
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!checkFormExists("fZZANew1", this))
            {
                fZZANew1 f = new fZZANew1();
                f.MdiParent = this;
                f.Show();
            }
        }
        #endregion
        #region Menu Admin
        #region Menu Users
        private void smiUserList_Click(object sender, EventArgs e)
        {
            if (!checkFormExists("fUserList", this))
            {
                fUserList f = new fUserList();
                f.MdiParent = this;
                f.Show();
            }
        }
        private void smiUserAdd_Click(object sender, EventArgs e)
        {
            using (fUser f = new fUser())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }
        #endregion

        private void smiSettings_Click(object sender, EventArgs e)
        {
            using (fServerSelect f = new fServerSelect())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }
        #endregion

        private void smiExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void smiChangeUser_Click(object sender, EventArgs e)
        {
            int i;

            // Walks from the last child down to index 0, so the index stays valid as each Close
            // shrinks the MdiChildren array.
            for (i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                this.MdiChildren[i].Close();
            }
            // Keeps the current user id. If the dialog leaves u_id_new at 0, this id is put back.
            // For example, with user 5 logged in and the dialog closed without a new login, u_id
            // stays 5.
            int user_id = fAutorization.u_id;
            using (fAutorization f = new fAutorization())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
                if (f.u_id_new != 0)
                {
                    fAutorization.u_id = f.u_id_new;
                }
                else
                    fAutorization.u_id = user_id;
            }

        }

        private void smiZZAOptions_Click(object sender, EventArgs e)
        {
        }

        #region Menu Norms
        private void smiEmitentAdd_Click(object sender, EventArgs e)
        {
            using (fEmitentAdd f = new fEmitentAdd())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }
        #endregion

        private void smiLog_Click(object sender, EventArgs e)
        {
        }

        private void smiWindow_Click(object sender, EventArgs e)
        {
        }

        private void smiHelp_Click(object sender, EventArgs e)
        {
			try
			{
				// Hands the address to the system's default handler. Any exception is caught and
				// turned into a warning box, so the program keeps running.
				Process.Start("http://docs.example/files/EcKsManual.pdf");
			}
			catch (Exception)
			{
				MessageBox.Show("Неможливо завантажити файл http://docs.example/files/EcKsManual.pdf.", Application.ProductName, 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
        }
        private void smiLicences_Click(object sender, EventArgs e)
        {
            using (fLicenceList f = new fLicenceList())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }
        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lists every file in the working folder and deletes them one by one.
            string[] files = Directory.GetFiles(cMisc.filePath);
            foreach (string file in files)
            {
                try
                {
                    // A failed delete is ignored, so the other files are still tried and closing
                    // goes on.
                    File.Delete(file);
                }
                catch { }
            }
        }
        public static Boolean IsDemo()
        {
            // Returns true only when the current identification code is exactly eight zero digits.
            return e_edrpou == "00000000";
        }
    }
}
