using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Edits the list of power-of-attorney wordings (t_rb_poa_template) offered by the
    /// "Шаблон довіреності" menu of fShareholderRegistered / fShareholderRegisteredJO. The menu
    /// shows poa_short_name and inserts poa_name into the representative field. The selected row
    /// is edited in the fields under the grid.
    /// </summary>
    public partial class fPoaList : Form
    {
        public fPoaList()
        {
            InitializeComponent();
            FormRefresh(0);
        }

        private void FormRefresh(int selectedIndex)
        {
            // Same order as the menu in fShareholderRegistered.
            cMisc.FillGrid("select poa_id, poa_short_name, poa_name from t_rb_poa_template order by poa_id", dgvPoa, "col_", selectedIndex, true, null, false);
            bool hasRows = dgvPoa.RowCount >= 1;
            bSave.Enabled = false;
            bDelete.Enabled = hasRows;
            ShowSelected();
        }

        /// <summary>
        /// Id of the row of the first selected cell, or 0 with an empty grid.
        /// </summary>
        private int SelectedPoaId()
        {
            if (dgvPoa.RowCount < 1 || dgvPoa.SelectedCells.Count == 0) return 0;
            return cMisc.ToInt32Safe(dgvPoa.Rows[dgvPoa.SelectedCells[0].RowIndex].Cells[0].Value);
        }

        private void ShowSelected()
        {
            int poa_id = SelectedPoaId();
            if (poa_id == 0)
            {
                poa_short_name.Text = "";
                poa_name.Text = "";
            }
            else
            {
                Dictionary<string, string> row = cSQL.SelectRowToMap("select poa_short_name, poa_name from t_rb_poa_template where poa_id = " + poa_id);
                poa_short_name.Text = row.ContainsKey("poa_short_name") ? row["poa_short_name"] : "";
                poa_name.Text = row.ContainsKey("poa_name") ? row["poa_name"] : "";
            }
            // Loading the fields is not an edit.
            bSave.Enabled = false;
        }

        private void dgvPoa_SelectionChanged(object sender, EventArgs e)
        {
            ShowSelected();
        }

        private void poa_name_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = SelectedPoaId() != 0;
        }

        private string CheckFields()
        {
            string errors = "";
            if (poa_short_name.Text.Trim() == "")
                errors += "Не вказана коротка назва шаблону довіреності\n";
            if (poa_name.Text.Trim() == "")
                errors += "Не вказаний текст шаблону довіреності\n";
            return errors;
        }

        private List<cSQL.myFieldValue> FieldValues()
        {
            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            cSQL.AddToList(values, "poa_short_name", poa_short_name.Text.Trim());
            cSQL.AddToList(values, "poa_name", poa_name.Text.Trim());
            return values;
        }

        /// <summary>
        /// Adds the text in the fields as a new template.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            string errors = CheckFields();
            if (errors != "")
            {
                MessageBox.Show(errors, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            cSQL.mModify("INSERT", "t_rb_poa_template", FieldValues(), new List<cSQL.myFieldValue>());
            // The table has no operator column; the new row is the one with the largest id.
            int poa_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_rb_poa_template", "max(poa_id)", ""));
            FormRefresh(poa_id);
        }

        /// <summary>
        /// Stores the fields into the selected template.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            int poa_id = SelectedPoaId();
            if (poa_id == 0) return;

            string errors = CheckFields();
            if (errors != "")
            {
                MessageBox.Show(errors, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();
            cSQL.AddToList(where, "poa_id", poa_id.ToString());
            cSQL.mModify("UPDATE", "t_rb_poa_template", FieldValues(), where);
            FormRefresh(poa_id);
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            int poa_id = SelectedPoaId();
            if (poa_id == 0) return;

            if (MessageBox.Show("Ви дійсно бажаєте видалити даний шаблон довіреності?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();
                cSQL.AddToList(where, "poa_id", poa_id.ToString());
                cSQL.mModify("DELETE", "t_rb_poa_template", new List<cSQL.myFieldValue>(), where);
                FormRefresh(0);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
