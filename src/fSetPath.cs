using System;
using System.IO;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Asks for the xml-file with the meeting data to import. On "Гаразд" the chosen path is in
    /// SelectedFile and DialogResult is OK.
    /// </summary>
    public partial class fSetPath : Form
    {
        public string SelectedFile = "";

        public fSetPath()
        {
            InitializeComponent();
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "xml-файли (*.xml)|*.xml|Усі файли (*.*)|*.*";
                ofd.Title = "Оберіть файл";
                try
                {
                    // The dialog opens in the folder of the path already entered, if it exists.
                    if (tbPath.Text.Trim() != "" && Directory.Exists(Path.GetDirectoryName(tbPath.Text.Trim())))
                    {
                        ofd.InitialDirectory = Path.GetDirectoryName(tbPath.Text.Trim());
                    }
                }
                catch (ArgumentException)
                {
                }
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    tbPath.Text = ofd.FileName;
                }
            }
        }

        private void tbPath_TextChanged(object sender, EventArgs e)
        {
            bOk.Enabled = tbPath.Text.Trim() != "";
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbPath.Text.Trim()))
            {
                MessageBox.Show("Файла '" + tbPath.Text.Trim() + "' не існує", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SelectedFile = tbPath.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
