/*
 * Lists the members of the regular Counting commission and lets the user add, edit or delete them.
 * FormRefresh fills the grid when the form is shown and again after each action. Adding and
 * editing go through the fCommissionMember dialog, which writes the row itself; deleting is done
 * here. Edit and delete read the member from the row of the first selected cell: the hidden column
 * 0 holds cm_id, and for deletion column 1 holds the full name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Members of the Counting commission (cm_commission_type 1, cm_count_commission_type 0) of
    /// the meeting fMain.zza_id, head first, with add, edit and delete through fCommissionMember.
    /// Opened from the counting screen (fCounting, "Склад лічильної комісії").
    /// </summary>
    public partial class fCountCommissionList : Form
    {
        public fCountCommissionList()
        {
            InitializeComponent();
        }

        private void FormRefresh(int selectedIndex)
        {
            // Column 0 of v_commission_member is cm_id, so the edited member is reselected.
            cMisc.FillGrid("select * from v_commission_member where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type = 0 order by cm_is_head desc, cm_id", dgvCommissionMember, "", selectedIndex, false, null, true);
            // Edit and Delete read SelectedCells[0], so they are enabled only while the grid has
            // at least one row.
            bEdit.Enabled = dgvCommissionMember.RowCount >= 1;
            bDelete.Enabled = bEdit.Enabled;
        }

        private void fCountCommissionList_Shown(object sender, EventArgs e)
        {
            FormRefresh(0);
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;
            using (fCommissionMember f = new fCommissionMember())
            {
                f.ShowInTaskbar = false;
                // Type 1 with count type 0 makes fCommissionMember save a regular Counting member
                // and hide the position-in-body field.
                f.cm_commission_type = 1;
                f.cm_count_commission_type = 0;
                f.ShowDialog();
                // The grid is refreshed whether the dialog was saved or cancelled.
                FormRefresh(0);
            }
        }

        private void bEdit_Click(object sender, EventArgs e)
        {
            using (fCommissionMember f = new fCommissionMember())
            {
                f.ShowInTaskbar = false;
                f.cm_edit = true;
                f.cm_commission_type = 1;
                f.cm_count_commission_type = 0;
                // Column 0 is the hidden cm_id column.
                f.cm_id = Convert.ToInt32(dgvCommissionMember.Rows[dgvCommissionMember.SelectedCells[0].RowIndex].Cells[0].Value);

                // The controls are filled before ShowDialog. The dialog's Shown handler then
                // disables Save, so the change events raised by this filling do not count as
                // edits.
                cMisc.SetControlsValues("select * from v_commission_member where cm_id = " + f.cm_id, f);

                f.ShowDialog();
                // Passing the member's cm_id reselects that member after the refresh.
                FormRefresh(f.cm_id);
            }
        }

        private void dgvCommissionMember_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            bEdit_Click(sender, e);
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;
            if (MessageBox.Show("Ви дійсно бажаєте виключити зі складу Лічильної комісії " + dgvCommissionMember.Rows[dgvCommissionMember.SelectedCells[0].RowIndex].Cells[1].Value.ToString() + "?",
                                Application.ProductName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> fV = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> cF = new List<cSQL.myFieldValue>();

                // Only a condition on cm_id is given, with an empty value list, so the delete
                // removes just this member's row.
                cSQL.AddToList(cF, "cm_id", dgvCommissionMember.Rows[dgvCommissionMember.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_commission_member", fV, cF);

                FormRefresh(0);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
