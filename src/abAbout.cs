using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// About box, opened non-modally from the main menu ("Допомога → Про програму").
    /// </summary>
    public partial class abAbout : Form
    {
        public abAbout()
        {
            InitializeComponent();
            this.Text = "Про програму " + Application.ProductName;
            lProductName.Text = Application.ProductName;
            lVersion.Text = "Версія " + Application.ProductVersion;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
