using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Lists the governing bodies of the current issuer fMain.e_id, active ones first, with add,
    /// edit and delete through fOrgan.
    /// </summary>
    public partial class fOrganList : Form
    {
        public fOrganList()
        {
            InitializeComponent();
            FormRefresh(0);
        }

        private void FormRefresh(int selectedIndex)
        {
            // The aliases must match the grid column names; column 0 is o_id, so FillGrid can
            // re-select the edited body.
            cMisc.FillGrid("select o_id, o_name, o_ps_count, (case when o_is_active = 1 then 'Так' else 'Ні' end) as o_is_active_text from v_organ where e_id = " + fMain.e_id + " order by o_is_active desc, o_name", dgvOrgans, "", selectedIndex, false, null, true);
            // Edit and delete stay disabled on an empty grid, because they read the row of the
            // first selected cell.
            bEdit.Enabled = dgvOrgans.RowCount >= 1;
            bDelete.Enabled = bEdit.Enabled;
            smiEdit.Enabled = bEdit.Enabled;
            smiDelete.Enabled = bEdit.Enabled;
        }

        private int SelectedOrganId()
        {
            return Convert.ToInt32(dgvOrgans.Rows[dgvOrgans.SelectedCells[0].RowIndex].Cells[0].Value);
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // Adding and deleting require a valid licence date; editing is checked by fOrgan's
            // own Save.
            if (!EcKSLicence.CheckLicenceDate())
                return;
            using (fOrgan f = new fOrgan())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
                FormRefresh(f.o_id);
            }
        }

        private void bEdit_Click(object sender, EventArgs e)
        {
            using (fOrgan f = new fOrgan())
            {
                f.ShowInTaskbar = false;
                f.o_edit = true;
                f.o_id = SelectedOrganId();
                // Read from the table, because v_organ has no o_is_collective.
                cMisc.SetControlsValues("select * from t_organ where o_id = " + f.o_id, f);
                f.ShowDialog();
                FormRefresh(f.o_id);
            }
        }

        private void dgvOrgans_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which must not open the editor.
            if (e.RowIndex >= 0)
            {
                bEdit_Click(sender, e);
            }
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            int organ_id = SelectedOrganId();
            // A body that has positions or officials, or that an agenda question elects, is kept:
            // the cumulative-vote code reads its seat count by o_id.
            if (cMisc.QueryHasRows("select * from v_public_servant where o_id = " + organ_id)
                || cMisc.QueryHasRows("select * from v_public_servant_position where psp_organ = " + organ_id)
                || cMisc.QueryHasRows("select * from t_subagenda where o_id = " + organ_id))
            {
                MessageBox.Show("Неможливо видалити даний орган управління, оскільки для нього внесено посади (посадових осіб) або його склад обирається на загальних зборах", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("Ви дійсно бажаєте видалити даний орган управління?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> fvNULL = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> fvCWhere = new List<cSQL.myFieldValue>();
                cSQL.AddToList(fvCWhere, "o_id", organ_id.ToString());
                cSQL.mModify("DELETE", "t_organ", fvNULL, fvCWhere);
                FormRefresh(0);
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
