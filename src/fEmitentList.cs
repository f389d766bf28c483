using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Lists the issuers (t_emitent, named by their latest attribute set) and makes the chosen one
    /// the working issuer: fMain.e_id, fMain.e_name and fMain.e_edrpou. Closing without a choice
    /// leaves them unchanged.
    /// </summary>
    public partial class fEmitentList : Form
    {
        public fEmitentList()
        {
            InitializeComponent();
            // Filled once shown: a grid filled before it is shown selects its first row again.
            Shown += delegate { FormRefresh(); };
        }

        /// <summary>
        /// The name shown for an issuer: the short name of its latest attribute set (highest
        /// ea_id), or the full name when no short name is given.
        /// </summary>
        public static string GetEmitentName(int e_id)
        {
            string ea_id = cMisc.SelectFieldValue("t_emitent_attributes", "max(ea_id)", "where e_id = " + e_id);
            if (ea_id == "")
                return "";
            string name = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name_s", "where ea_id = " + ea_id);
            if (name == "")
                name = cMisc.SelectFieldValue("v_emitent_attributes", "ea_name", "where ea_id = " + ea_id);
            return name;
        }

        private void FormRefresh()
        {
            // One row per issuer, from its latest attribute set. Column 0 is e_id, so the current
            // issuer is selected again when the list is reopened from the menu.
            cMisc.FillGrid("select e_id, e_edrpou, ea_name from v_emitent_attributes where ea_id in (select max(ea_id) from t_emitent_attributes group by e_id) order by ea_name", dgvEmitents, "", fMain.e_id, false, null, true);
            bSelect.Enabled = dgvEmitents.RowCount >= 1;
        }

        private void bSelect_Click(object sender, EventArgs e)
        {
            if (dgvEmitents.RowCount < 1)
                return;
            DataGridViewRow row = dgvEmitents.Rows[dgvEmitents.SelectedCells[0].RowIndex];
            int selected_e_id = Convert.ToInt32(row.Cells[0].Value);
            string selected_edrpou = Convert.ToString(row.Cells[1].Value);

            fMain.e_id = selected_e_id;
            fMain.e_edrpou = selected_edrpou;
            fMain.e_name = GetEmitentName(selected_e_id);
            Close();
        }

        private void dgvEmitents_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which must not choose anything.
            if (e.RowIndex >= 0)
            {
                bSelect_Click(sender, e);
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
