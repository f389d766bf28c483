using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Search and display settings of a shareholder grid (fZZA, fRegistration). The caller keeps
    /// one instance as a field and shows it again with ShowDialog, so the values live in fields
    /// and the controls are reloaded from them every time the form is shown. Only OK stores the
    /// controls back; Cancel leaves the previous values.
    /// </summary>
    public partial class fShareholderSearchSettings : Form
    {
        private string m_show_rows = "50";
        private bool m_search_name = true;
        private bool m_search_passport = true;
        private bool m_search_address = false;
        private bool m_search_immediately = true;
        private bool m_sort_by_name = true;

        /// <summary>
        /// Number of grid rows as text. The callers parse it themselves (empty text gives 0 rows)
        /// and keep it in the user options.
        /// </summary>
        public string Show_rows
        {
            get { return m_show_rows; }
            set { m_show_rows = value ?? ""; }
        }

        /// <summary>Search the text in sh_name.</summary>
        public bool Search_name
        {
            get { return m_search_name; }
        }

        /// <summary>Search the text in sh_identification and sh_inn.</summary>
        public bool Search_passport
        {
            get { return m_search_passport; }
        }

        /// <summary>Search the text in sh_address.</summary>
        public bool Search_address
        {
            get { return m_search_address; }
        }

        /// <summary>Refresh the grid on every change of the search text.</summary>
        public bool Search_immediately
        {
            get { return m_search_immediately; }
        }

        /// <summary>Order the grid by sh_name.</summary>
        public bool Sort_by_name
        {
            get { return m_sort_by_name; }
        }

        public fShareholderSearchSettings()
        {
            InitializeComponent();
        }

        private void fShareholderSearchSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Load fires only on the first showing, so the controls are refreshed here each time
            // the dialog becomes visible.
            if (!Visible) return;

            tbRows.Text = m_show_rows;
            cbSearchName.Checked = m_search_name;
            cbSearchPassport.Checked = m_search_passport;
            cbSearchAddress.Checked = m_search_address;
            cbSearchImmediately.Checked = m_search_immediately;
            cbSortByName.Checked = m_sort_by_name;
        }

        private void tbRows_KeyPress(object sender, KeyPressEventArgs e)
        {
            cMisc.CheckNumberPress(e, tbRows, false);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            m_show_rows = tbRows.Text.Trim();
            m_search_name = cbSearchName.Checked;
            m_search_passport = cbSearchPassport.Checked;
            m_search_address = cbSearchAddress.Checked;
            m_search_immediately = cbSearchImmediately.Checked;
            m_sort_by_name = cbSortByName.Checked;

            DialogResult = DialogResult.OK;
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
