/*
 * Lists pairs of shareholders from v_shareholders_compare for the previous register old_r_id and
 * the current register r_id, and copies name and address details from the previous shareholder
 * onto the current one for the selected rows. Callers set r_id and old_r_id before showing the
 * form, because the Shown handler loads the grid from them. The grid is reloaded after an import.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    public partial class fShareholdersCompare : Form
    {

        public int r_id;
        public int old_r_id;


        public fShareholdersCompare()
        {
            InitializeComponent();
        }

        private void FormRefresh(int selectedIndex)
        {

            // The grid is reloaded from the view filtered by both register ids, and selectedIndex
            // is passed on to cMisc.FillGrid.
            cMisc.FillGrid("select * from v_shareholders_compare where r_id = " + r_id + " and old_r_id = " + old_r_id + "", dgvShareholdersCompare, "", selectedIndex,
                false,
                (List<cMisc.myColorConditionField>)null,
                true);

        } // FormRefresh

        private void fShareholdersCompare_Shown(object sender, EventArgs e)
        {

            FormRefresh(0);

        }

        private void bSelectAll_Click(object sender, EventArgs e)
        {

            dgvShareholdersCompare.SelectAll();

        } // bSelectAll_Click

        private void bImport_Click(object sender, EventArgs e)
        {

            // Selected rows are processed from the last index down to the first.
            int selCount = dgvShareholdersCompare.SelectedRows.Count;

            for (int i = 0; i < dgvShareholdersCompare.SelectedRows.Count; i++)
            {

                // Licence expiry is checked before each row; on failure the handler returns at
                // once, so rows already updated stay updated and neither the refresh nor the
                // message follows.
                if (!EcKSLicence.CheckLicenceDate()) return;

                int old_sh_id = Convert.ToInt32(dgvShareholdersCompare.SelectedRows[selCount - 1 - i].Cells["old_sh_id"].Value);
                int sh_id = Convert.ToInt32(dgvShareholdersCompare.SelectedRows[selCount - 1 - i].Cells["sh_id"].Value);

                // Name, address parts and post index are read from the old shareholder with one
                // query each, then written in a single UPDATE to the row with sh_id, stamped with
                // the time and the operator.
                List<cSQL.myFieldValue> fieldValues = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> whereValues = new List<cSQL.myFieldValue>();

                // імпорт адрес
                cSQL.AddToList(fieldValues, "sh_name", cMisc.SelectFieldValue("t_shareholder", "sh_name", "where sh_id = " + old_sh_id));
                cSQL.AddToList(fieldValues, "sh_address", cMisc.SelectFieldValue("t_shareholder", "sh_address", "where sh_id = " + old_sh_id));
                cSQL.AddToList(fieldValues, "sh_street", cMisc.SelectFieldValue("t_shareholder", "sh_street", "where sh_id = " + old_sh_id));
                cSQL.AddToList(fieldValues, "sh_town", cMisc.SelectFieldValue("t_shareholder", "sh_town", "where sh_id = " + old_sh_id));
                cSQL.AddToList(fieldValues, "sh_country", cMisc.SelectFieldValue("t_shareholder", "sh_country", "where sh_id = " + old_sh_id));
                cSQL.AddToList(fieldValues, "sh_post_index", cMisc.SelectFieldValue("t_shareholder", "sh_post_index", "where sh_id = " + old_sh_id));
                // операції
                cSQL.AddToList(fieldValues, "sh_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(fieldValues, "sh_operator", fAutorization.u_id.ToString());
                // where
                cSQL.AddToList(whereValues, "sh_id", sh_id.ToString());

                // updating
                cSQL.mModify("UPDATE", "t_shareholder", fieldValues, whereValues);

            } // for

            FormRefresh(0);
            // With no rows selected the loop does nothing, but the grid still reloads and this
            // message still appears.
            MessageBox.Show("Імпорт адрес акціонерів з попереднього переліку виконано", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        } // bImport_Click

    }
}
