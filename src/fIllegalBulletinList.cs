/*
 * Loads the list into a read-only grid whose hidden first column holds ib_id, and reloads it after
 * every dialog or delete. Add and edit open fIllegalBulletin modally and then reselect the row by
 * the dialog's ib_id. Delete removes the t_illegal_bulletin row itself, recounts its ballot's
 * totals and raises the callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Lists the invalid (not counted) ballots of the meeting fMain.zza_id (v_illegal_bulletin),
    /// or, when m_sa_id is set, only those of the ballot that carries that question. Add and edit
    /// go through fIllegalBulletin; every change recounts the ballot's invalid totals in
    /// t_agenda_decision_results (fIllegalBulletin.UpdateIllegalBulletinCount).
    /// </summary>
    public partial class fIllegalBulletinList : Form
    {
        /// <summary>0 = every ballot of the meeting; otherwise the sa_id of one question.</summary>
        public int m_sa_id;

        public fIllegalBulletinList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// selectedIndex is an ib_id, not a row position, so add and edit pass the dialog's ib_id
        /// to keep the saved row selected.
        /// </summary>
        private void FormRefresh(int selectedIndex)
        {
            // With m_sa_id set, the subquery finds the ballot on which that question is printed;
            // the = comparison expects it to yield a single b_id.
            string cond = m_sa_id == 0
                ? "zza_id = " + fMain.zza_id
                : "b_id = (select b_id from t_bulletin_subagenda where sa_id = " + m_sa_id + ")";
            // Column 0 must be ib_id: FillGrid selects the row whose first value equals selectedIndex.
            cMisc.FillGrid("select ib_id, b_num, sh_name, sr_kl_share, ibr_text from v_illegal_bulletin where " + cond + " order by b_num, sh_name",
                dgvIllegalBulletins, "", selectedIndex, false, null, false);
            // An empty grid leaves selected_ib_id no row to read, so edit and delete are disabled
            // on both the buttons and the context menu.
            bEdit.Enabled = dgvIllegalBulletins.RowCount >= 1;
            bDelete.Enabled = bEdit.Enabled;
            smiEdit.Enabled = bEdit.Enabled;
            smiDelete.Enabled = bEdit.Enabled;
        }

        private void fIllegalBulletinList_Shown(object sender, EventArgs e)
        {
            FormRefresh(0);
        }

        private int selected_ib_id()
        {
            // Reads the hidden ib_id of the row holding the first selected cell; callers check
            // SelectedCells.Count first, because indexing an empty selection throws.
            return Convert.ToInt32(dgvIllegalBulletins.Rows[dgvIllegalBulletins.SelectedCells[0].RowIndex].Cells[0].Value);
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAStarted())
                return;
            if (!cMisc.ZZAFinished())
                return;
            using (fIllegalBulletin f = new fIllegalBulletin())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
                // f.ib_id stays 0 if the dialog closes unsaved; after a save it holds the new
                // row's id.
                FormRefresh(f.ib_id);
            }
        }

        private void bEdit_Click(object sender, EventArgs e)
        {
            if (dgvIllegalBulletins.SelectedCells.Count == 0)
                return;
            using (fIllegalBulletin f = new fIllegalBulletin())
            {
                f.ShowInTaskbar = false;
                f.ib_edit = true;
                // Must be set before ShowDialog, because the dialog's Shown handler loads the row
                // by ib_id.
                f.ib_id = selected_ib_id();
                f.ShowDialog();
                FormRefresh(f.ib_id);
            }
        }

        private void dgvIllegalBulletins_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex >= 0)
                bEdit_Click(sender, e);
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (dgvIllegalBulletins.SelectedCells.Count == 0)
                return;
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAStarted())
                return;
            if (!cMisc.ZZAFinished())
                return;

            int ib_id = selected_ib_id();
            // b_id is read before the DELETE because the recount needs the ballot and the row will
            // then be gone.
            int b_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_illegal_bulletin", "b_id", "where ib_id = " + ib_id));
            if (fIllegalBulletin.BulletinCountingBlocked(b_id))
                return;

            if (MessageBox.Show("Ви дійсно бажаєте видалити обраний неврахований бюлетень?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<cSQL.myFieldValue> fvNULL = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> fvCWhere = new List<cSQL.myFieldValue>();
                cSQL.AddToList(fvCWhere, "ib_id", ib_id.ToString());
                cSQL.mModify("DELETE", "t_illegal_bulletin", fvNULL, fvCWhere);
                // Runs after the DELETE so the recount no longer includes this row.
                fIllegalBulletin.UpdateIllegalBulletinCount(b_id);
                try
                {
                    // Lets fCounting refresh its grids.
                    CallBackMy.callbackEventHandler(0);
                }
                catch { }
                FormRefresh(0);
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
