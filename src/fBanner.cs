using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Splash window. Program.Main shows it, sleeps for a second on the UI thread and closes it.
    /// </summary>
    public partial class fBanner : Form
    {
        public fBanner()
        {
            InitializeComponent();
            lProductName.Text = Application.ProductName;
            lVersion.Text = "Версія " + Application.ProductVersion;
        }

        /// <summary>
        /// Program.Main blocks in Thread.Sleep right after Show(), with no message loop running,
        /// so the window is painted and its pending messages handled as soon as it is shown.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value)
            {
                Refresh();
                Application.DoEvents();
            }
        }
    }
}
