using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Lists the issuer's share issues that exist on the date of the meeting fMain.zza_id, with
    /// the meeting quorum stored for each in t_zza_shares_quorum, and opens fZzaSharesQuorum to
    /// change it.
    /// </summary>
    public partial class fZzaSharesQuorumList : Form
    {
        public fZzaSharesQuorumList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The meeting date, read from v_zza as dd.MM.yyyy text.
        /// </summary>
        private DateTime ZzaDate()
        {
            return Convert.ToDateTime(cMisc.SelectFieldValue("v_zza", "zza_date", "where zza_id = " + fMain.zza_id));
        }

        private void FormRefresh(int selectedIndex)
        {
            // Same issue filter as QuorumCalc and fAgendaQuorum: issued on or before the meeting
            // date and not annulled by then. The date is compared as yyyyMMdd text.
            string d = String.Format("{0:yyyyMMdd}", ZzaDate());
            cMisc.FillGrid("select s.s_id, s.s_type, " +
                           "(case when s.s_type = 0 then 'Прості' else 'Привілейовані' + (case when s.s_class is null or s.s_class = '' then '' else ' (клас ' + s.s_class + ')' end) end) as shares_desc, " +
                           "s.s_isin, q.zza_s_quorum " +
                           "from t_share as s left join t_zza_shares_quorum as q on q.s_id = s.s_id and q.zza_id = " + fMain.zza_id + " " +
                           "where s.e_id = " + fMain.e_id + " " +
                           "and (s.s_state_date_of_issue is null or s.s_state_date_of_issue <= '" + d + "') " +
                           "and (s.s_annuled_date is null or s.s_annuled_date > '" + d + "') " +
                           "order by s.s_type, s.s_class, s.s_id", dgvShares, "", selectedIndex, false, null, true);
            // Edit reads the row of the first selected cell, so it needs at least one row.
            bEdit.Enabled = dgvShares.RowCount >= 1;
        }

        private void fZzaSharesQuorumList_Shown(object sender, EventArgs e)
        {
            FormRefresh(0);
        }

        private void bEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dgvShares.Rows[dgvShares.SelectedCells[0].RowIndex];
            int s_id = Convert.ToInt32(row.Cells["s_id"].Value);

            // The default is the quorum QuorumCalc applies to this share type on the meeting date:
            // the "_after" limits from m_quorum_changed_date on, the older ones before it.
            QuorumCalc qc = new QuorumCalc();
            bool after = ZzaDate().Date >= DateTime.ParseExact(qc.m_quorum_changed_date, "dd.MM.yyyy", null);
            double def_value;
            if (Convert.ToString(row.Cells["s_type"].Value) == "0")
                def_value = after ? QuorumCalc.c_common_shares_quorum_after : QuorumCalc.c_common_shares_quorum;
            else
                def_value = after ? QuorumCalc.c_priv_shares_quorum_after : QuorumCalc.c_priv_shares_quorum;

            using (fZzaSharesQuorum f = new fZzaSharesQuorum())
            {
                f.ShowInTaskbar = false;
                f.m_s_id = s_id;
                f.m_shares_desc = Convert.ToString(row.Cells["shares_desc"].Value);
                f.m_def_value = def_value;
                f.ShowDialog();
            }
            FormRefresh(s_id);
        }

        private void dgvShares_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which must not open the editor.
            if (e.RowIndex >= 0)
            {
                bEdit_Click(sender, e);
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
