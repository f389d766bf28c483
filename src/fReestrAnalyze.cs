/*
 * Shows a read-only grid that analyses one shareholder register: shareholder counts by type and
 * voting status, issued and voting share totals, holders of large stakes, and the breakdown of
 * non-voting shares, as a value and percent column pair for each item of a QuorumCalc. The
 * constructor initializes m_qc and reads the precision. The Shown handler then fills the combo
 * with the other registers of the same e_id, calls FormRefresh(false) and sets the title. Pressing
 * the compare button calls FormRefresh(true), which loads a second QuorumCalc for the selected
 * register and appends its column pairs after those of m_qc. FormRefresh lays the grid out in
 * blocks, keeping the next free row in str_hndx, and AddRAShItem and AddRAItem merge records by
 * holder name so that one row serves the same holder in every column. The other button opens
 * fReestrAnalyze2 for this form's r_id and the selected register.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace PrireVia
{
    /// <summary>
    /// Class for output quorum calculator results
    /// </summary>
    public class fReestrAnalyze : Form
    {
        /// <summary>
        /// Calculator for the register being analysed; it is initialized without an argument in the
        /// constructor, its m_r_id feeds every query, and each entry of its m_items becomes one
        /// value/percent column pair in the grid.
        /// </summary>
        private QuorumCalc m_qc = new QuorumCalc();

        /// <summary>
        /// The constructor overwrites this with cMisc.GetQuorumPrecision(5), and the value is
        /// passed to cMisc.PercentToString for most percent cells.
        /// </summary>
        private int m_precision = 5; // quorum calculator precision

        /// <summary>
        /// Public so the caller can set it; only bChangesInReestr_Click reads it, passing it to
        /// fReestrAnalyze2 as r_n_id, while the grid itself is driven by m_qc.m_r_id.
        /// </summary>
        public int r_id;

        /// <summary>
        /// Designer container released in Dispose; nothing in this class adds to it, so it stays
        /// null unless other code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn param;
        private System.Windows.Forms.DataGridViewTextBoxColumn param_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn param_perc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbR_date;
        private System.Windows.Forms.Button bCompareReestr;
        private System.Windows.Forms.Button bChangesInReestr;

        #region "Constructors"

        /// <summary>
        /// Default constructor
        /// </summary>
        public fReestrAnalyze()
        {
            // Must run first so that dgvResults and cbR_date exist before any later step can use
            // them.
            InitializeComponent();

            cWaitCursor waitCursor = new cWaitCursor();
            // Loads the primary register data before the form is shown, so m_qc.m_r_id and
            // m_qc.m_items are ready when ReestrAnalyze_Shown builds the combo query and the grid.
            m_qc.Initialize();

            // Passes 5, the same value the field is given in its declaration.
            m_precision = cMisc.GetQuorumPrecision(5);
        }

        #endregion // Constructors

        /// <summary>
        /// Runs once the form is first displayed: fills the comparison combo, draws the grid for
        /// the primary register alone, and puts the register date in the title. The combo lists
        /// registers of the emitter fMain.e_id, leaving out the one being analysed, newest first,
        /// with the date converted by SQL Server style 104 (dd.mm.yyyy).
        /// </summary>
        private void ReestrAnalyze_Shown(object sender, EventArgs e)
        {
            // fill reestr dates
            cMisc.BuildCBList2("select r_id, CONVERT(VARCHAR(10), r_date, 104) AS r_date " +
                               "from t_reestr, t_zza, t_emitent_attributes " +
                               "where t_zza.ea_id=t_emitent_attributes.ea_id and " +
                               "      t_reestr.zza_id=t_zza.zza_id and " +
                               "      r_id<>" + m_qc.m_r_id + " and " +
                               "      e_id=" + fMain.e_id + " "
                               +
                               "order by t_reestr.r_date desc", cbR_date);

            // Draws the grid with no comparison columns; the combo is already filled, but nothing
            // is read from it when the argument is false.
            FormRefresh(false);
            this.Text = "Аналіз даних реєстру станом на " +
                        cMisc.SelectFieldValue("v_reestr", "r_date", "where r_id = " + m_qc.m_r_id);
        }

        /// <summary>
        /// Rebuilds the whole grid. It removes every column but the first, resets the row count to
        /// nine, and then fills the blocks in order: shareholder counts (rows 0-8), share totals
        /// (rows 9-11), pairs of rows for large holders, three non-voting rows, and finally an
        /// optional block of undisclosed holders. Within every block the primary register's items
        /// are written first, then those of qc2 when comparing, and param_ndx advances by two for
        /// each item so both loops write into the column pairs created in the same order.
        /// </summary>
        private void FormRefresh(bool bcompare)
        {
            cWaitCursor waitCursor = new cWaitCursor();

            // v_reestr data for compare reestrs
            QuorumCalc qc2 = new QuorumCalc();
            bool bIsCompare = false;

            // Comparison happens only when the caller asks for it and the combo's selected value
            // has a non-empty string form; otherwise qc2 stays uninitialized and every bIsCompare
            // branch below is skipped.
            if (bcompare && cbR_date.SelectedValue.ToString() != "")
            {
                // Loads the second calculator for the register picked in the combo; its m_r_id is
                // then used in every query for the appended columns.
                qc2.Initialize(cMisc.ToInt32Safe(cbR_date.SelectedValue));
                bIsCompare = true;
            }

            // init dgvResults
            dgvResults.ColumnCount = m_qc.m_items.Count + 1;
            // Next free row index. Every block below starts here, and after each block it is moved
            // past the rows that block added.
            int str_hndx = 9;
            // Setting RowCount back to 9 drops any rows left over from an earlier refresh, so the
            // later RowCount increments always start from the same nine rows.
            dgvResults.RowCount = 9;

            // Shareholders            
            dgvResults.Rows[0].Cells[0].Value = "Всього акціонерів, в тому числі:";
            // The bold font is derived from the grid's default font and stored on row 0; every
            // other heading row copies it from there, so row 0 must be styled before they are.
            dgvResults.Rows[0].DefaultCellStyle.Font = new System.Drawing.Font(dgvResults.DefaultCellStyle.Font,
                                                                               System.Drawing.FontStyle.Bold);

            dgvResults.Rows[1].Cells[0].Value = "   акціонерів-фізичних осіб";
            dgvResults.Rows[2].Cells[0].Value = "   акціонерів-юридичних осіб";
            dgvResults.Rows[3].Cells[0].Value = "Всього акціонерів, власників голосуючих акцій, в тому числі:";
            dgvResults.Rows[3].DefaultCellStyle.Font = dgvResults.Rows[0].DefaultCellStyle.Font;
            dgvResults.Rows[4].Cells[0].Value = "   акціонерів-фізичних осіб";
            dgvResults.Rows[5].Cells[0].Value = "   акціонерів-юридичних осіб";
            dgvResults.Rows[6].Cells[0].Value = "Всього акціонерів, власників неголосуючих акцій, в тому числі:";
            dgvResults.Rows[7].Cells[0].Value = "   акціонерів-фізичних осіб";
            dgvResults.Rows[8].Cells[0].Value = "   акціонерів-юридичних осіб";

            // cols headers
            int param_ndx = 1;
            // Walks backwards so that removing a column does not shift the index of the ones still
            // to be removed; this also discards the designer columns param_value and param_perc
            // and leaves only the frozen label column.
            for (int i = dgvResults.Columns.Count - 1; i > 0; i--)
            {
                dgvResults.Columns.RemoveAt(i);
            }

            // One value column and one percent column are added per calculator item, named with a
            // running number. The caption is the item description with its first letter
            // upper-cased, followed by the item's m_isin; an empty description would make
            // Substring(0, 1) throw.
            foreach (KeyValuePair<string, QuorumCalcItem> item in m_qc.m_items)
            {
                string caption = item.Value.GetDescription();
                caption       = (caption.Substring(0, 1).ToUpper() + caption.Substring(1)) + ", " + item.Value.m_isin;                

                // Only in comparison mode do the primary captions get the register date, so the
                // two sets of columns can be told apart.
                if (bIsCompare)
                {
                    caption += ", станом на " +
                               cMisc.SelectFieldValue("v_reestr", "r_date", "where r_id = " + m_qc.m_r_id);
                }

                // Columns.Add returns the index of the new column, which is then used to style
                // that column.
                int ndx = dgvResults.Columns.Add("param_value" + param_ndx.ToString(), caption);
                dgvResults.Columns[ndx].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                dgvResults.Columns[ndx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvResults.Columns[ndx].Width = 100;

                ndx = dgvResults.Columns.Add("param_perc" + param_ndx.ToString(), "%");
                dgvResults.Columns[ndx].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                dgvResults.Columns[ndx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvResults.Columns[ndx].Width = 75;
                param_ndx++;
            }

            if (bIsCompare)
            {
                // These columns come after all the primary columns, because param_ndx keeps
                // counting from where the loop above stopped.
                foreach (KeyValuePair<string, QuorumCalcItem> item in qc2.m_items)
                {
                    string caption = item.Value.GetDescription();
                    caption = (caption.Substring(0, 1).ToUpper() + caption.Substring(1)) + ", " + item.Value.m_isin;
                    caption += ", станом на " + cMisc.SelectFieldValue("v_reestr", "r_date", "where r_id = " + qc2.m_r_id);

                    int ndx = dgvResults.Columns.Add("param_value" + param_ndx.ToString(), caption);
                    dgvResults.Columns[ndx].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    dgvResults.Columns[ndx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    dgvResults.Columns[ndx].Width = 100;

                    ndx = dgvResults.Columns.Add("param_perc" + param_ndx.ToString(), "%");
                    dgvResults.Columns[ndx].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    dgvResults.Columns[ndx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    dgvResults.Columns[ndx].Width = 75;
                    param_ndx++;
                }
            }

            // grid values
            param_ndx = 1;
            // Fills rows 0-8 for each primary item. Row 0 takes m_total_sh from the calculator,
            // while the other rows come from count(*) queries on t_shareholder filtered by sh_type
            // (0 for rows 1, 4 and 7, 1 for rows 2, 5 and 8) and by whether sh_vote_share is
            // non-zero (voting holders, rows 3-5) or zero (non-voting holders, rows 6-8). The
            // percent cells of these rows stay empty.
            foreach (KeyValuePair<string, QuorumCalcItem> item in m_qc.m_items)
            {
                dgvResults.Rows[0].Cells[param_ndx].Value = item.Value.m_total_sh.ToString("#,#0", CultureInfo.CurrentCulture);

                double phys    = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=0", m_qc.m_r_id, item.Value.m_s_id)));
                double unphys  = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=1", m_qc.m_r_id, item.Value.m_s_id)));

                dgvResults.Rows[1].Cells[param_ndx].Value = phys.ToString("#,#0", CultureInfo.CurrentCulture);
                dgvResults.Rows[2].Cells[param_ndx].Value = unphys.ToString("#,#0", CultureInfo.CurrentCulture);

                phys   = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=0 and sh_vote_share<>0", 
                                                    m_qc.m_r_id, item.Value.m_s_id)));
                unphys = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=1 and sh_vote_share<>0", 
                                                    m_qc.m_r_id, item.Value.m_s_id)));

                // The group total is the sum of the two type counts, so a holder whose sh_type is
                // neither 0 nor 1 is not counted in row 3 or row 6.
                dgvResults.Rows[3].Cells[param_ndx].Value = (phys + unphys).ToString("#,#0", CultureInfo.CurrentCulture);
                dgvResults.Rows[4].Cells[param_ndx].Value = phys.ToString("#,#0", CultureInfo.CurrentCulture);
                dgvResults.Rows[5].Cells[param_ndx].Value = unphys.ToString("#,#0", CultureInfo.CurrentCulture);

                phys   = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=0 and sh_vote_share=0", 
                                                    m_qc.m_r_id, item.Value.m_s_id)));
                unphys = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=1 and sh_vote_share=0", 
                                                    m_qc.m_r_id, item.Value.m_s_id)));

                dgvResults.Rows[6].Cells[param_ndx].Value = (phys + unphys).ToString("#,#0", CultureInfo.CurrentCulture);
                dgvResults.Rows[7].Cells[param_ndx].Value = phys.ToString("#,#0", CultureInfo.CurrentCulture);
                dgvResults.Rows[8].Cells[param_ndx].Value = unphys.ToString("#,#0", CultureInfo.CurrentCulture);

                // Advances by two to skip the percent column of the pair. For example, with two
                // primary items the values go to columns 1 and 3.
                param_ndx += 2;
            }
            
            // Continues with the param_ndx left by the primary loop. With two primary items and
            // two compared items, the compared values go to columns 5 and 7, matching the headers
            // added above.
            if (bIsCompare)
            {
                foreach (KeyValuePair<string, QuorumCalcItem> item in qc2.m_items)
                {
                    dgvResults.Rows[0].Cells[param_ndx].Value = item.Value.m_total_sh.ToString("#,#0", CultureInfo.CurrentCulture);

                    double phys    =
                        cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                                  string.Format("where r_id = {0} and s_id={1} and sh_type=0",
                                                                                qc2.m_r_id, item.Value.m_s_id)));
                    double unphys  =
                        cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                                  string.Format("where r_id = {0} and s_id={1} and sh_type=1",
                                                                                qc2.m_r_id, item.Value.m_s_id)));

                    dgvResults.Rows[1].Cells[param_ndx].Value = phys.ToString("#,#0", CultureInfo.CurrentCulture);
                    dgvResults.Rows[2].Cells[param_ndx].Value = unphys.ToString("#,#0", CultureInfo.CurrentCulture);

                    phys   = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=0 and sh_vote_share<>0", 
                                                    qc2.m_r_id, item.Value.m_s_id)));
                    unphys = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=1 and sh_vote_share<>0", 
                                                   qc2.m_r_id, item.Value.m_s_id)));

                    dgvResults.Rows[3].Cells[param_ndx].Value = (phys + unphys).ToString("#,#0", CultureInfo.CurrentCulture);
                    dgvResults.Rows[4].Cells[param_ndx].Value = phys.ToString("#,#0", CultureInfo.CurrentCulture);
                    dgvResults.Rows[5].Cells[param_ndx].Value = unphys.ToString("#,#0", CultureInfo.CurrentCulture);

                    phys   = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=0 and sh_vote_share=0", 
                                                        qc2.m_r_id, item.Value.m_s_id)));
                    unphys = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "count(*)",
                                                 string.Format("where r_id = {0} and s_id={1} and sh_type=1 and sh_vote_share=0", 
                                                        qc2.m_r_id, item.Value.m_s_id)));

                    dgvResults.Rows[6].Cells[param_ndx].Value = (phys + unphys).ToString("#,#0", CultureInfo.CurrentCulture);
                    dgvResults.Rows[7].Cells[param_ndx].Value = phys.ToString("#,#0", CultureInfo.CurrentCulture);
                    dgvResults.Rows[8].Cells[param_ndx].Value = unphys.ToString("#,#0", CultureInfo.CurrentCulture);

                    param_ndx += 2;
                }
            }
            
            // Shares
            dgvResults.RowCount   += 3;
            // Rows 9-11 hold the share totals and the heading for large holders, so holder rows
            // start at 12.
            str_hndx              += 3;
            dgvResults.Rows[9].Cells[0].Value = "Всього акцій у випуску";
            dgvResults.Rows[9].DefaultCellStyle.Font = dgvResults.Rows[0].DefaultCellStyle.Font;
            dgvResults.Rows[10].Cells[0].Value = "Всього голосуючих акцій у випуску";
            dgvResults.Rows[10].DefaultCellStyle.Font = dgvResults.Rows[0].DefaultCellStyle.Font;
            dgvResults.Rows[11].Cells[0].Value = "Власники великих пакетів акцій:";
            dgvResults.Rows[11].DefaultCellStyle.Font = dgvResults.Rows[0].DefaultCellStyle.Font;

            param_ndx = 1;
            // Holder name mapped to one entry per (register, issue). Both registers fill the same
            // dictionary, so a holder found in either register, or in several issues, gets a
            // single pair of rows.
            Dictionary<string, List<RAShItem>> ra_sh_items = new Dictionary<string, List<RAShItem>>();
            {
                foreach (KeyValuePair<string, QuorumCalcItem> item in m_qc.m_items)
                {
                    dgvResults.Rows[9].Cells[param_ndx].Value = item.Value.m_issued_shares.ToString("#,#0", CultureInfo.CurrentCulture);
                    dgvResults.Rows[10].Cells[param_ndx].Value = item.Value.m_voting_shares.ToString("#,#0", CultureInfo.CurrentCulture);
                    // Voting shares as a percent of issued shares. For example, 800,000 voting of
                    // 1,000,000 issued gives 80.
                    dgvResults.Rows[10].Cells[param_ndx + 1].Value = cMisc.PercentToString((item.Value.m_voting_shares * 100) / item.Value.m_issued_shares, m_precision) + "%";

                    // neccessary for totals operations at each rec
                    List<List<cSQL.myFieldValue>> rsShareholders = new List<List<cSQL.myFieldValue>>();
                    // Selects holders owning at least 10% of the voting shares or of the issued
                    // shares, largest first. For example, with 1,000,000 issued, a holder of
                    // 120,000 shares gives 0.12 and is included even if its voting stake is below
                    // the threshold.
                    rsShareholders = cSQL.SelectToList(
                        string.Format(@"select * from t_shareholder where r_id = {0} and s_id={1} and " +
                                      "((sh_vote_share/{2})>=0.1 or (sh_kl_share/{3})>=0.1) " +
                                      "order by sh_kl_share desc, sh_vote_share desc",
                                      m_qc.m_r_id,item.Value.m_s_id, item.Value.m_voting_shares, item.Value.m_issued_shares));

                    if (rsShareholders.Count > 0)
                    {
                        for (int i = 0; i < rsShareholders.Count; i++)
                        {
                            double ks = cMisc.ToDoubleSafe(cSQL.GetFieldValue(rsShareholders[i], "sh_kl_share"));
                            double vs = cMisc.ToDoubleSafe(cSQL.GetFieldValue(rsShareholders[i], "sh_vote_share"));

                            // Each holder's part is computed against its own item's totals, for
                            // example 120,000 of 1,000,000 issued gives 12, and AddRAShItem adds
                            // it to any entry already held for the same name, register and issue.
                            AddRAShItem(ref ra_sh_items, 
                                        cSQL.GetFieldValue(rsShareholders[i], "sh_name"),
                                        m_qc.m_r_id, item.Value.m_s_id, ks, (ks * 100) / item.Value.m_issued_shares, vs, (vs * 100) / item.Value.m_voting_shares);

                        }
                    }

                    param_ndx += 2;
                }
                
                // totals for reestr2
                if (bIsCompare)
                {
                    foreach (KeyValuePair<string, QuorumCalcItem> item in qc2.m_items)
                    {
                        dgvResults.Rows[9].Cells[param_ndx].Value = item.Value.m_issued_shares.ToString("#,#0", CultureInfo.CurrentCulture);
                        dgvResults.Rows[10].Cells[param_ndx].Value = item.Value.m_voting_shares.ToString("#,#0", CultureInfo.CurrentCulture);
                        dgvResults.Rows[10].Cells[param_ndx + 1].Value = cMisc.PercentToString((item.Value.m_voting_shares * 100) / item.Value.m_issued_shares, m_precision) + "%";

                        // neccessary for totals operations at each rec
                        List<List<cSQL.myFieldValue>> rsShareholders = new List<List<cSQL.myFieldValue>>();
                        rsShareholders = cSQL.SelectToList(
                            string.Format(@"select * from t_shareholder where r_id = {0} and s_id={1} and " +
                                              "((sh_vote_share/{2})>=0.1 or (sh_kl_share/{3})>=0.1) " +
                                              "order by sh_kl_share desc, sh_vote_share desc",
                                              qc2.m_r_id, item.Value.m_s_id, item.Value.m_voting_shares, item.Value.m_issued_shares));

                        if (rsShareholders.Count > 0)
                        {
                            for (int i = 0; i < rsShareholders.Count; i++)
                            {
                                double ks = cMisc.ToDoubleSafe(cSQL.GetFieldValue(rsShareholders[i], "sh_kl_share"));
                                double vs = cMisc.ToDoubleSafe(cSQL.GetFieldValue(rsShareholders[i], "sh_vote_share"));

                                AddRAShItem(ref ra_sh_items, 
                                            cSQL.GetFieldValue(rsShareholders[i], "sh_name"),
                                            qc2.m_r_id, item.Value.m_s_id, ks, (ks * 100) / item.Value.m_issued_shares, vs, (vs * 100) / item.Value.m_voting_shares);

                            }
                        }

                        param_ndx += 2;
                    }
                }
                
                // show items
                int line = 0;
                if (ra_sh_items.Count > 0)
                {
                    param_ndx = 1;
                    foreach (KeyValuePair<string, QuorumCalcItem> item in m_qc.m_items)
                    {
                        line = 0;
                        foreach (KeyValuePair<string, List<RAShItem>> ra_sh_item in ra_sh_items)
                        {
                            // Rows are added only when this holder's pair does not exist yet,
                            // which happens during the first column group; later groups reuse the
                            // same rows. For example, with holders A and B, A gets rows 12-13, B
                            // gets rows 14-15, and str_hndx becomes 16 afterwards.
                            if (str_hndx + line >= dgvResults.RowCount)
                            {
                                dgvResults.RowCount += 2;
                                dgvResults.Rows[str_hndx + line].Cells[0].Value = ra_sh_item.Key + ", акції";
                                dgvResults.Rows[str_hndx + line + 1].Cells[0].Value = "   голосуючі акції";
                            }

                            foreach (RAShItem item2 in ra_sh_item.Value)
                            {
                                // Only the entry from this register and this issue belongs in this
                                // column pair; if there is none, the cells stay empty for this
                                // holder.
                                if (item2.r_id == m_qc.m_r_id && item.Value.m_s_id == item2.s_id)
                                {
                                    dgvResults.Rows[str_hndx + line].Cells[param_ndx].Value = item2.Shares.ToString("#,#0", CultureInfo.CurrentCulture);
                                    dgvResults.Rows[str_hndx + line].Cells[param_ndx + 1].Value = cMisc.PercentToString(item2.Part, m_precision) + "%";
                                    dgvResults.Rows[str_hndx + line + 1].Cells[param_ndx].Value = item2.VotingShares.ToString("#,#0", CultureInfo.CurrentCulture);
                                    dgvResults.Rows[str_hndx + line + 1].Cells[param_ndx + 1].Value = cMisc.PercentToString(item2.VotingPart, m_precision) + "%";
                                    break;
                                }
                            }
                            
                            // Moves past the holder's two rows even when no value was written, so
                            // the row positions stay aligned across columns.
                            line += 2;
                        }
                        param_ndx += 2;
                    }

                    // totals for reestr#2
                    if (bIsCompare)
                    {
                        foreach (KeyValuePair<string, QuorumCalcItem> item in qc2.m_items)
                        {
                            line = 0;
                            foreach (KeyValuePair<string, List<RAShItem>> ra_sh_item in ra_sh_items)
                            {
                                if (str_hndx + line >= dgvResults.RowCount)
                                {
                                    dgvResults.RowCount += 2;
                                    dgvResults.Rows[str_hndx + line].Cells[0].Value = ra_sh_item.Key + ", акції";
                                    dgvResults.Rows[str_hndx + line + 1].Cells[0].Value = "   голосуючі акції";
                                }

                                foreach (RAShItem item2 in ra_sh_item.Value)
                                {
                                    if (item2.r_id == qc2.m_r_id && item.Value.m_s_id == item2.s_id)
                                    {
                                        dgvResults.Rows[str_hndx + line].Cells[param_ndx].Value = item2.Shares.ToString("#,#0", CultureInfo.CurrentCulture);
                                        dgvResults.Rows[str_hndx + line].Cells[param_ndx + 1].Value = cMisc.PercentToString(item2.Part, m_precision) + "%";
                                        dgvResults.Rows[str_hndx + line + 1].Cells[param_ndx].Value = item2.VotingShares.ToString("#,#0", CultureInfo.CurrentCulture);
                                        dgvResults.Rows[str_hndx + line + 1].Cells[param_ndx + 1].Value = cMisc.PercentToString(item2.VotingPart, m_precision) + "%";
                                        break;
                                    }
                                }
            
                                line += 2;
                            }
                            param_ndx += 2;
                        }
                    }

                    // The next block begins after the last holder row. When no large holders were
                    // found, str_hndx stays at 12 and RowCount is still 12, so the next block
                    // starts right after the share totals.
                    str_hndx = dgvResults.RowCount;
                }

                // Not voting shares
                dgvResults.RowCount += 3;
                // Three rows: non-voting total, shares on the company's account, and non-voting
                // shares held by shareholders.
                dgvResults.Rows[str_hndx].Cells[0].Value = "Всього неголосуючих акцій у випуску, в тому числі:";
                dgvResults.Rows[str_hndx].DefaultCellStyle.Font = dgvResults.Rows[0].DefaultCellStyle.Font;
                dgvResults.Rows[str_hndx + 1].Cells[0].Value = "Акції, які знаходяться на рахунку товариства в Центральному депозитарії";
                dgvResults.Rows[str_hndx + 2].Cells[0].Value = "Неголосуючі акції, які належать акціонерам";

                param_ndx = 1;

                // Starts true and is ANDed with m_all_shares_voting of every item of both
                // registers; it only decides whether the undisclosed-holders heading is bold.
                bool all_shares_voting = true;

                {
                    // Holder name mapped to one entry per (register, issue), built from unredeemed
                    // t_shares_stored records, whose names are indented with three spaces.
                    Dictionary<string, List<RAItem>> ra_items = new Dictionary<string, List<RAItem>>();
                    foreach (KeyValuePair<string, QuorumCalcItem> item in m_qc.m_items)
                    {
                        all_shares_voting = all_shares_voting && item.Value.m_all_shares_voting;

                        // Non-voting shares are derived as issued minus voting, not read from the
                        // database.
                        dgvResults.Rows[str_hndx].Cells[param_ndx].Value =
                            (item.Value.m_issued_shares - item.Value.m_voting_shares).ToString("#,#0", CultureInfo.CurrentCulture);

                        // This percent uses the literal precision 5 rather than m_precision.
                        dgvResults.Rows[str_hndx].Cells[param_ndx + 1].Value =
                            cMisc.PercentToString(((item.Value.m_issued_shares - item.Value.m_voting_shares) * 100) / item.Value.m_issued_shares, 5) + "%";
                        
                        double vs = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shares_stored", "sum(sst_kl_share)",
                                                                              string.Format(
                                                                                  "where r_id = {0} and s_id={1} and sst_redeemed=1",
                                                                                  m_qc.m_r_id, item.Value.m_s_id)));
                        dgvResults.Rows[str_hndx + 1].Cells[param_ndx].Value = vs.ToString("#,#0", CultureInfo.CurrentCulture);
                        dgvResults.Rows[str_hndx + 1].Cells[param_ndx + 1].Value = cMisc.PercentToString((vs * 100) / item.Value.m_issued_shares, m_precision) + "%";

                        // Sum of sh_kl_share for shareholders whose sh_vote_share is zero.
                        vs = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "sum(sh_kl_share)",
                                                                       string.Format(
                                                                           "where r_id = {0} and s_id={1} and sh_vote_share=0",
                                                                           m_qc.m_r_id, item.Value.m_s_id)));
                        dgvResults.Rows[str_hndx + 2].Cells[param_ndx].Value = vs.ToString("#,#0", CultureInfo.CurrentCulture);
                        dgvResults.Rows[str_hndx + 2].Cells[param_ndx + 1].Value = cMisc.PercentToString((vs * 100) / item.Value.m_issued_shares, m_precision) + "%";

                        // neccessary for totals operations at each rec
                        List<List<cSQL.myFieldValue>> rsShareholders = new List<List<cSQL.myFieldValue>>();
                        // Stored records with sst_redeemed=0 feed the undisclosed-holders block
                        // below; the redeemed ones were already summed for the row above.
                        rsShareholders = cSQL.SelectToList(
                            string.Format(
                               "select * from t_shares_stored where r_id = {0} and s_id={1} and sst_redeemed=0 order by sst_kl_share desc",
                               m_qc.m_r_id, item.Value.m_s_id));

                        if (rsShareholders.Count > 0)
                        {
                            for (int i = 0; i < rsShareholders.Count; i++)
                            {
                                double ks = cMisc.ToDoubleSafe(cSQL.GetFieldValue(rsShareholders[i], "sst_kl_share"));

                                // The three-space prefix becomes part of the dictionary key and is
                                // shown as is in the label column, indenting these rows under
                                // their heading.
                                AddRAItem(ref ra_items,
                                          "   " + cSQL.GetFieldValue(rsShareholders[i], "sst_name"),
                                          m_qc.m_r_id, item.Value.m_s_id, ks, ks * 100 / item.Value.m_issued_shares);
                            }
                        }

                        param_ndx += 2;
                    }

                    // totals for reestr2
                    if (bIsCompare)
                    {
                        foreach (KeyValuePair<string, QuorumCalcItem> item in qc2.m_items)
                        {
                            all_shares_voting = all_shares_voting && item.Value.m_all_shares_voting;

                            dgvResults.Rows[str_hndx].Cells[param_ndx].Value =
                                (item.Value.m_issued_shares - item.Value.m_voting_shares).ToString("#,#0", CultureInfo.CurrentCulture);

                            // This percent is formatted directly with up to five decimals instead
                            // of going through cMisc.PercentToString.
                            dgvResults.Rows[str_hndx].Cells[param_ndx + 1].Value = (((item.Value.m_issued_shares - item.Value.m_voting_shares) * 100) / item.Value.m_issued_shares).ToString("#,#0.#####", CultureInfo.CurrentCulture) + "%";

                            double vs = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shares_stored", "sum(sst_kl_share)",
                                                                                  string.Format(
                                                                                      "where r_id = {0} and s_id={1} and sst_redeemed=1",
                                                                                      qc2.m_r_id, item.Value.m_s_id)));
                            dgvResults.Rows[str_hndx + 1].Cells[param_ndx].Value = vs.ToString("#,#0", CultureInfo.CurrentCulture);
                            dgvResults.Rows[str_hndx + 1].Cells[param_ndx + 1].Value = cMisc.PercentToString((vs * 100) / item.Value.m_issued_shares, m_precision) + "%";

                            vs = cMisc.ToDoubleSafe(cMisc.SelectFieldValue("t_shareholder", "sum(sh_kl_share)",
                                                                           string.Format(
                                                                               "where r_id = {0} and s_id={1} and sh_vote_share=0",
                                                                               qc2.m_r_id, item.Value.m_s_id)));
                            dgvResults.Rows[str_hndx + 2].Cells[param_ndx].Value = vs.ToString("#,#0", CultureInfo.CurrentCulture);
                            dgvResults.Rows[str_hndx + 2].Cells[param_ndx + 1].Value = cMisc.PercentToString((vs * 100) / item.Value.m_issued_shares, m_precision) + "%";

                            // neccessary for totals operations at each rec
                            List<List<cSQL.myFieldValue>> rsShareholders = new List<List<cSQL.myFieldValue>>();
                            rsShareholders = cSQL.SelectToList(
                                string.Format(
                                   "select * from t_shares_stored where r_id = {0} and s_id={1} and sst_redeemed=0 order by sst_kl_share desc",
                                   qc2.m_r_id, item.Value.m_s_id));

                            if (rsShareholders.Count > 0)
                            {
                                for (int i = 0; i < rsShareholders.Count; i++)
                                {
                                    double ks = cMisc.ToDoubleSafe(cSQL.GetFieldValue(rsShareholders[i], "sst_kl_share"));

                                    AddRAItem(ref ra_items,
                                              "   " + cSQL.GetFieldValue(rsShareholders[i], "sst_name"),
                                              qc2.m_r_id, item.Value.m_s_id, ks, ks * 100 / item.Value.m_issued_shares);
                                }
                            }

                            param_ndx += 2;
                        }
                    }

                    // show items
                    str_hndx = dgvResults.RowCount;
                    // The heading row is placed at the current end of the grid, just after the
                    // three non-voting rows.
                    line     = 0;

                    // With no unredeemed stored records in any register, neither the heading nor
                    // any rows are added.
                    if (ra_items.Count > 0)
                    {
                        param_ndx = 1;
                        dgvResults.RowCount += 1;
                        dgvResults.Rows[str_hndx].Cells[0].Value = "Не розкрита інформація про акціонерів, які сукупно володіють акціями, в тому числі:";
                        // The heading is bold only when all_shares_voting held for every item;
                        // otherwise it keeps the grid's default font.
                        if (all_shares_voting)
                            dgvResults.Rows[str_hndx].DefaultCellStyle.Font = dgvResults.Rows[0].DefaultCellStyle.Font;
                        
                        // Holder rows start just below the heading, which stays reachable as
                        // str_hndx - 1 for the totals.
                        str_hndx++;
                        foreach (KeyValuePair<string, QuorumCalcItem> item in m_qc.m_items)
                        {
                            line = 0;

                            // Per column pair, summing every entry written in this group so the
                            // heading row can show the total.
                            double totals_shares = 0;
                            double totals_part   = 0;

                            foreach (KeyValuePair<string, List<RAItem>> ra_item in ra_items)
                            {
                                // As in the large-holders block, one row per key is added only the
                                // first time that key is reached, and each later column group
                                // reuses it.
                                if (str_hndx + line >= dgvResults.RowCount)
                                {
                                    dgvResults.RowCount += 1;
                                    dgvResults.Rows[str_hndx + line].Cells[0].Value = ra_item.Key;
                                }

                                foreach (RAItem item2 in ra_item.Value)
                                {
                                    // Only the entry for this register and issue is written and
                                    // added to the totals.
                                    if (item2.r_id == m_qc.m_r_id && item.Value.m_s_id == item2.s_id)
                                    {
                                        totals_shares += item2.Shares;
                                        totals_part   += item2.Part;
                                        dgvResults.Rows[str_hndx + line].Cells[param_ndx].Value = item2.Shares.ToString("#,#0", CultureInfo.CurrentCulture);
                                        dgvResults.Rows[str_hndx + line].Cells[param_ndx + 1].Value = cMisc.PercentToString(item2.Part, m_precision) + "%";
                                        break;
                                    }
                                }

                                line++;
                            }

                            // Writes the group total into the heading row. For example, entries of
                            // 300 and 200 shares of 10,000 issued give parts 3 and 2, so the
                            // heading shows 500 and 5%.
                            dgvResults.Rows[str_hndx - 1].Cells[param_ndx].Value = totals_shares.ToString("#,#0", CultureInfo.CurrentCulture);
                            dgvResults.Rows[str_hndx - 1].Cells[param_ndx + 1].Value = cMisc.PercentToString(totals_part, m_precision) + "%";

                            param_ndx += 2;
                        }

                        // totals for reestr2
                        if (bIsCompare)
                        {
                            foreach (KeyValuePair<string, QuorumCalcItem> item in qc2.m_items)
                            {
                                line = 0;

                                double totals_shares = 0;
                                double totals_part   = 0;

                                foreach (KeyValuePair<string, List<RAItem>> ra_item in ra_items)
                                {
                                    if (str_hndx + line >= dgvResults.RowCount)
                                    {
                                        dgvResults.RowCount += 1;
                                        dgvResults.Rows[str_hndx + line].Cells[0].Value = ra_item.Key;
                                    }

                                    foreach (RAItem item2 in ra_item.Value)
                                    {
                                        if (item2.r_id == qc2.m_r_id && item.Value.m_s_id == item2.s_id)
                                        {
                                            totals_shares += item2.Shares;
                                            totals_part   += item2.Part;
                                            dgvResults.Rows[str_hndx + line].Cells[param_ndx].Value = item2.Shares.ToString("#,#0", CultureInfo.CurrentCulture);
                                            dgvResults.Rows[str_hndx + line].Cells[param_ndx + 1].Value = cMisc.PercentToString(item2.Part, m_precision) + "%";
                                            break;
                                        }
                                    }

                                    line++;
                                }

                                dgvResults.Rows[str_hndx - 1].Cells[param_ndx].Value = totals_shares.ToString("#,#0", CultureInfo.CurrentCulture);
                                dgvResults.Rows[str_hndx - 1].Cells[param_ndx + 1].Value = cMisc.PercentToString(totals_part, m_precision) + "%";

                                param_ndx += 2;
                            }
                        }

                        // Moves past the last undisclosed-holder row, leaving the next free row at
                        // the end of the grid.
                        str_hndx = dgvResults.RowCount;
                    }
                    // Runs after all rows exist, so every row, including wrapped label cells, gets
                    // its height from its content.
                    dgvResults.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
                }
            }
        }
        
        /// <summary>
        /// Adds shares and a part to the entry for this name, register and issue, creating the
        /// name's list or the entry when missing. For example, two stored records both named X for
        /// the same register and issue with 100 and 50 shares end up as one entry with 150. The
        /// in-place += on a list element compiles only because RAItem is a reference type, and this
        /// method never adds a second entry for the same pair.
        /// </summary>
        private void AddRAItem(ref Dictionary<string, List<RAItem>> items, string name, int r_id, int s_id, double shares, double part)
        {
            if (items.ContainsKey(name))
            {
                bool is_finded = false;

                // There is no break, so every entry matching the pair would be updated; since
                // entries are only created when none matches, there is at most one.
                for (int i = 0; i < items[name].Count; i++)
                {
                    if (items[name][i].r_id == r_id && items[name][i].s_id == s_id)
                    {
                        items[name][i].Shares += shares;
                        items[name][i].Part   += part;
                        is_finded             = true;
                    }
                }

                // The same name from another register or issue gets its own entry, so each column
                // pair can pick out its own value.
                if (!is_finded)
                {
                    items[name].Add(new RAItem(r_id, s_id, shares, part));
                }
            }
            else
            {
                List<RAItem> rai = new List<RAItem>();
                rai.Add(new RAItem(r_id, s_id, shares, part));
                items.Add(name, rai);
            }
        }

        /// <summary>
        /// Like AddRAItem, but each entry also carries voting shares and a voting part. Calls for
        /// the same name, register and issue add all four values together, so a holder listed twice
        /// in one issue shows the combined stake.
        /// </summary>
        private void AddRAShItem(ref Dictionary<string, List<RAShItem>> items, string name, int r_id, int s_id, double shares, double part, double vshares, double vpart)
        {
            if (items.ContainsKey(name))
            {
                bool is_finded = false;

                for (int i = 0; i < items[name].Count; i++)
                {
                    if (items[name][i].r_id == r_id && items[name][i].s_id == s_id)
                    {
                        items[name][i].Shares       += shares;
                        items[name][i].Part         += part;
                        items[name][i].VotingShares += vshares;
                        items[name][i].VotingPart   += vpart;
                        is_finded                   = true;
                    }
                }

                if (!is_finded)
                {
                    items[name].Add(new RAShItem(r_id, s_id, shares, part, vshares, vpart));
                }
            }
            else
            {
                List<RAShItem> rai = new List<RAShItem>();
                rai.Add(new RAShItem(r_id, s_id, shares, part, vshares, vpart));
                items.Add(name, rai);
            }
        }

        /// <summary>
        /// Rebuilds the grid with the register chosen in the combo appended; if the selected
        /// value's string is empty, FormRefresh shows the primary register only.
        /// </summary>
        private void bCompareReestr_Click(object sender, EventArgs e)
        {
            FormRefresh(true);
        }

        private void bChangesInReestr_Click(object sender, EventArgs e)
        {
            // With an empty selection there is nothing to compare, so no dialog is opened.
            if (cbR_date.SelectedValue.ToString() == "")
                return;

            fReestrAnalyze2 f2 = new fReestrAnalyze2 ();
            // The new-register id comes from the public r_id field, not from m_qc.m_r_id, so it
            // relies on the caller having set r_id.
            f2.r_n_id = this.r_id;
            f2.r_o_id = cMisc.ToInt32Safe(cbR_date.SelectedValue);
            // Shown modally, so this form waits until the changes dialog is closed.
            f2.ShowDialog();
        }

        /// <summary>
        /// Releases the designer container if one exists, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the Shown and button click handlers. The grid is
        /// read-only with whole-row selection, and the frozen 400-pixel label column is the only
        /// designer column that FormRefresh keeps. bClose is both the AcceptButton and a
        /// DialogResult.OK button, so Enter or a click closes the form when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle paramCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle valueCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.param = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.param_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.param_perc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bClose = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.cbR_date = new System.Windows.Forms.ComboBox();
            this.bCompareReestr = new System.Windows.Forms.Button();
            this.bChangesInReestr = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResults.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.param,
            this.param_value,
            this.param_perc});
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            gridCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            gridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResults.DefaultCellStyle = gridCellStyle;
            this.dgvResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvResults.Location = new System.Drawing.Point(12, 12);
            this.dgvResults.MultiSelect = false;
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ReadOnly = true;
            this.dgvResults.RowHeadersWidth = 20;
            this.dgvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResults.Size = new System.Drawing.Size(910, 459);
            this.dgvResults.TabIndex = 0;
            // 
            // param
            // 
            this.param.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            paramCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            paramCellStyle.ForeColor = System.Drawing.Color.Black;
            paramCellStyle.NullValue = null;
            paramCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.param.DefaultCellStyle = paramCellStyle;
            this.param.Frozen = true;
            this.param.HeaderText = "Показник";
            this.param.Name = "param";
            this.param.ReadOnly = true;
            this.param.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.param.ToolTipText = "Показник";
            this.param.Width = 400;
            // 
            // param_value
            // 
            this.param_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            valueCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            valueCellStyle.ForeColor = System.Drawing.Color.Black;
            valueCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.param_value.DefaultCellStyle = valueCellStyle;
            this.param_value.HeaderText = "Значення";
            this.param_value.Name = "param_value";
            this.param_value.ReadOnly = true;
            this.param_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.param_value.ToolTipText = "Значення";
            this.param_value.Width = 150;
            // 
            // param_perc
            // 
            this.param_perc.HeaderText = "%";
            this.param_perc.Name = "param_perc";
            this.param_perc.ReadOnly = true;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bClose.Location = new System.Drawing.Point(847, 481);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 5;
            this.bClose.Text = "Закрити";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 486);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(177, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Порівняти з реєстром станом на:";
            // 
            // cbR_date
            // 
            this.cbR_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbR_date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbR_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbR_date.FormattingEnabled = true;
            this.cbR_date.Location = new System.Drawing.Point(192, 483);
            this.cbR_date.Name = "cbR_date";
            this.cbR_date.Size = new System.Drawing.Size(94, 21);
            this.cbR_date.TabIndex = 2;
            // 
            // bCompareReestr
            // 
            this.bCompareReestr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCompareReestr.Location = new System.Drawing.Point(292, 482);
            this.bCompareReestr.Name = "bCompareReestr";
            this.bCompareReestr.Size = new System.Drawing.Size(78, 23);
            this.bCompareReestr.TabIndex = 3;
            this.bCompareReestr.Text = "Порівняти";
            this.bCompareReestr.UseVisualStyleBackColor = true;
            this.bCompareReestr.Click += new System.EventHandler(this.bCompareReestr_Click);
            // 
            // bChangesInReestr
            // 
            this.bChangesInReestr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bChangesInReestr.Location = new System.Drawing.Point(376, 482);
            this.bChangesInReestr.Name = "bChangesInReestr";
            this.bChangesInReestr.Size = new System.Drawing.Size(110, 23);
            this.bChangesInReestr.TabIndex = 4;
            this.bChangesInReestr.Text = "Показати зміни";
            this.bChangesInReestr.UseVisualStyleBackColor = true;
            this.bChangesInReestr.Click += new System.EventHandler(this.bChangesInReestr_Click);
            // 
            // fReestrAnalyze
            // 
            this.AcceptButton = this.bClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 512);
            this.Controls.Add(this.bChangesInReestr);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbR_date);
            this.Controls.Add(this.bCompareReestr);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.dgvResults);
            this.Name = "fReestrAnalyze";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Аналіз даних реєстру";
            this.Shown += new System.EventHandler(this.ReestrAnalyze_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
