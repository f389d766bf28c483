using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Lists the general meetings of the current issuer fMain.e_id, newest first. "Відкрити" makes
    /// the chosen meeting current (fMain.zza_id) and opens its card fZZA as an MDI child.
    /// </summary>
    public partial class fZZAList : Form
    {
        /// <summary>
        /// MDI windows that work on fMain.zza_id. They all read the one static id, so a different
        /// meeting must not be made current while any of them is open.
        /// </summary>
        private static readonly string[] zzaForms = { "fZZA", "fRegistration", "fCounting", "fZZANew1", "fZZANew3", "fZZANew4" };

        public fZZAList()
        {
            InitializeComponent();
        }

        private int SelectedZzaId()
        {
            if (dgvZZA.RowCount < 1 || dgvZZA.SelectedCells.Count < 1) return 0;
            return Convert.ToInt32(dgvZZA.Rows[dgvZZA.SelectedCells[0].RowIndex].Cells[0].Value);
        }

        private void FormRefresh(int selectedIndex)
        {
            // v_zza gives the date as dd.MM.yyyy text, so the order comes from t_zza.zza_date.
            cMisc.FillGrid("select v.* from v_zza as v inner join t_zza as t on t.zza_id = v.zza_id where v.e_id = " + fMain.e_id + " order by t.zza_date desc, v.zza_id desc", dgvZZA, "", selectedIndex, false, null, true);
            // Open reads the row of the first selected cell, so they need a row.
            bOpen.Enabled = dgvZZA.RowCount >= 1;
            smiOpen.Enabled = bOpen.Enabled;
        }

        /// <summary>
        /// Reloads whenever the window becomes active, so meetings created by the wizard and a
        /// change of issuer in the main menu show up; the selected meeting stays selected.
        /// </summary>
        private void fZZAList_Activated(object sender, EventArgs e)
        {
            FormRefresh(SelectedZzaId());
        }

        private bool ZzaFormsOpen()
        {
            foreach (Form f in this.MdiParent.MdiChildren)
            {
                if (Array.IndexOf(zzaForms, f.Name) >= 0) return true;
            }
            return false;
        }

        private void bOpen_Click(object sender, EventArgs e)
        {
            int zza_id = SelectedZzaId();
            if (zza_id == 0) return;

            if (zza_id != fMain.zza_id && ZzaFormsOpen())
            {
                MessageBox.Show("Спочатку закрийте вікна інших Загальних зборів акціонерів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The card of this meeting, if already open, is only brought to the front.
            if (fMain.checkFormExists("fZZA", this.MdiParent)) return;

            // fZZA reads the current meeting from fMain.zza_id in its constructor.
            fMain.zza_id = zza_id;
            Form frm = new fZZA();
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void dgvZZA_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which must not open the card.
            if (e.RowIndex >= 0)
            {
                bOpen_Click(sender, e);
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
