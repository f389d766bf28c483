/*
 * Fills a grid from t_user and opens the fUser dialog to add or edit a user. After every change
 * FormRefresh reloads the grid, passing the affected user's id, and turns the edit and delete
 * commands on only when the grid has rows. Delete updates the row through cSQL.mModify, stamping
 * the time and the logged-in operator. It refuses the account held in fAutorization.u_id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// MDI list of the program's users (t_user), active ones first, with add, edit and delete.
    /// Delete marks the user inactive (u_is_active = 0): the user ids stay referenced by the
    /// *_operator columns and phase executors.
    /// </summary>
    public partial class fUserList : Form
    {
        public fUserList()
        {
            InitializeComponent();
            FormRefresh(0);
        }

        private void FormRefresh(int selectedIndex)
        {
            // The aliases must match the grid column names; column 0 is u_id.
            cMisc.FillGrid("select u_id, u_login, u_pib, u_phone, u_email, (case when u_is_active = 1 then 'Так' else 'Ні' end) as u_is_active_text from t_user order by u_is_active desc, u_pib",
                dgvUsers, "", selectedIndex, false, null, true);
            // Edit and delete read the row of the first selected cell, so they are disabled while
            // the grid is empty.
            bEdit.Enabled = dgvUsers.RowCount >= 1;
            bDelete.Enabled = bEdit.Enabled;
            smiEdit.Enabled = bEdit.Enabled;
            smiDelete.Enabled = bEdit.Enabled;
        }

        private int SelectedUserId()
        {
            // Column 0 holds u_id because the query in FormRefresh selects it first.
            return Convert.ToInt32(dgvUsers.Rows[dgvUsers.SelectedCells[0].RowIndex].Cells[0].Value);
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            int new_id = 0;
            using (fUser fUser_ = new fUser())
            {
                fUser_.ShowInTaskbar = false;
                fUser_.ShowDialog();
                // The id is read after the dialog closes, so FormRefresh can keep the user just
                // saved selected.
                new_id = fUser_.u_id;
            }
            FormRefresh(new_id);
        }

        private void bEdit_Click(object sender, EventArgs e)
        {
            using (fUser fUser_ = new fUser())
            {
                fUser_.ShowInTaskbar = false;
                // u_edit and u_id are set before the row is loaded and the dialog shown, so fUser
                // works on the existing user rather than a new one.
                fUser_.u_edit = true;
                fUser_.u_id = SelectedUserId();
                // u_password has no control of that name, so the stored hash is not shown.
                cMisc.SetControlsValues("select * from t_user where u_id = " + fUser_.u_id, fUser_);
                fUser_.ShowDialog();
                FormRefresh(fUser_.u_id);
            }
        }

        private void dgvUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                bEdit_Click(sender, e);
            }
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            int id = SelectedUserId();
            // A user cannot deactivate the account the program is logged in under.
            if (id == fAutorization.u_id)
            {
                MessageBox.Show("Неможливо видалити користувача, під яким виконано вхід до програми", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("Ви дійсно бажаєте видалити даного користувача?\nКористувач стане недіючим і не зможе увійти до програми.", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                List<cSQL.myFieldValue> lfv = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> lpk = new List<cSQL.myFieldValue>();
                cSQL.AddToList(lfv, "u_is_active", "0");
                // The timestamp is written as text in yyyyMMdd HH:mm:ss form.
                cSQL.AddToList(lfv, "u_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(lfv, "u_operator", fAutorization.u_id.ToString());
                cSQL.AddToList(lpk, "u_id", id.ToString());
                cSQL.mModify("UPDATE", "t_user", lfv, lpk);
                // The user stays selected after the reload, although the order now places them
                // among the inactive users.
                FormRefresh(id);
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
