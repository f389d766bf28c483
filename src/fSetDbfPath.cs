using System;
using System.IO;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Asks for the shareholder register file to import (.dbf, .xml or .csv). For a dbf-file the
    /// OLE DB provider that reads it and the code page to stamp into an unmarked file are chosen
    /// too. On "Імпортувати" the choices are in SelectedFile, SelectedDriver and dbfCodePage and
    /// DialogResult is OK.
    /// </summary>
    public partial class fSetDbfPath : Form
    {
        public string SelectedFile = "";
        public string SelectedDriver = "VFPOLEDB.1";
        public byte dbfCodePage = 0xC9;

        // Provider names passed to the import; "VFPOLEDB.1" is read natively, any other is opened
        // as a dBASE IV source (see fZZA.get_oledb_connection).
        private readonly string[] drivers = new string[] { "VFPOLEDB.1", "Microsoft.Jet.OLEDB.4.0" };

        // DBF header language-driver marks (byte 29): 0xC9 = Windows-1251, 0x65 = DOS-866.
        private readonly byte[] codepages = new byte[] { 0xC9, 0x65 };

        public fSetDbfPath()
        {
            InitializeComponent();
            cbDriver.SelectedIndex = 0;
            cbCodePage.SelectedIndex = 0;
            gbDbf.Enabled = false;
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Перелік акціонерів (*.dbf; *.xml; *.csv)|*.dbf;*.xml;*.csv|dbf-файли (*.dbf)|*.dbf|xml-файли (*.xml)|*.xml|csv-файли (*.csv)|*.csv";
                ofd.Title = "Оберіть файл переліку акціонерів";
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

        private string FileExtension()
        {
            try
            {
                return Path.GetExtension(tbPath.Text.Trim()).ToLower();
            }
            catch (ArgumentException)
            {
                return "";
            }
        }

        private void tbPath_TextChanged(object sender, EventArgs e)
        {
            bOk.Enabled = tbPath.Text.Trim() != "";
            // The provider and code page matter only for dbf-files.
            gbDbf.Enabled = FileExtension() == ".dbf";
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            string ext = FileExtension();
            if (ext != ".dbf" && ext != ".xml" && ext != ".csv")
            {
                MessageBox.Show("Необхідно обрати файл з розширенням dbf, xml або csv", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!File.Exists(tbPath.Text.Trim()))
            {
                MessageBox.Show("Файла '" + tbPath.Text.Trim() + "' не існує", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            SelectedFile = tbPath.Text.Trim();
            SelectedDriver = drivers[cbDriver.SelectedIndex < 0 ? 0 : cbDriver.SelectedIndex];
            dbfCodePage = codepages[cbCodePage.SelectedIndex < 0 ? 0 : cbCodePage.SelectedIndex];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
