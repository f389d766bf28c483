/*
 * Shows and edits the cumulative-voting results of one agenda sub-item: votes per candidate, plus
 * the rows for uncounted, non-voted and total votes and ballots. FormRefresh loads the sub-item
 * from the database into m_sa_cum_results and the grid, and ChangeCounts redraws the figures from
 * that object. Edits go through child dialogs into m_sa_cum_results and enable Save; save() then
 * writes one result row per candidate. The form can also clear results, mark counting as finished,
 * open the count-commission report, or move on to the next decision that has a quorum.
 */
namespace PrireVia {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Windows.Forms;
    using clFilePanel;


    /// <summary>
    /// Modal form bound to one decision (m_ad_id) and, through it, to its sub-item (m_sa_id).
    /// FormRefresh, which is also registered as a callback, keeps the fields, the grid and the
    /// button states in step with the database.
    /// </summary>
    public class fSetCountingCum: Form {

        /// <summary>
        /// Designer container for the form's components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button bSave;

        private System.Windows.Forms.Button bCancel;

        private System.Windows.Forms.GroupBox groupBox2;

        private System.Windows.Forms.TextBox sa_text_num;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.GroupBox gbCandidates;

        private System.Windows.Forms.Button bIllegalBulletins;

        private System.Windows.Forms.Button bGetCountFromBarcodeText;

        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.Label lResult;

        private System.Windows.Forms.Label label14;

        private System.Windows.Forms.Button bCreateReport;

        private System.Windows.Forms.Button bNextCounting;

        private System.Windows.Forms.DataGridView dgvCandidates;

        private System.Windows.Forms.Label lO_ps_count;

        private System.Windows.Forms.Button bSetPositive;

        private System.Windows.Forms.DataGridViewTextBoxColumn cum_ad_id;

        private System.Windows.Forms.DataGridViewTextBoxColumn cum_ad_text;

        private System.Windows.Forms.DataGridViewTextBoxColumn cum_adr_positive;

        private System.Windows.Forms.CheckBox cbCountingBlocked;

        private System.Windows.Forms.Button bClearResults;

        /// <summary>
        /// Decision the form is showing. FormRefresh replaces it only when it is given a non-zero
        /// id.
        /// </summary>
        public int m_ad_id;

        public int m_sa_id;

        public int m_aq_id;

        /// <summary>
        /// Number of candidate rows at the top of the grid. Every summary-row index is counted from
        /// it.
        /// </summary>
        public int m_candidates_count = 0;

        /// <summary>
        /// Next decision chosen by bNextCounting_Click when the form closes to hand it on; 0 when
        /// there is none.
        /// </summary>
        public int ad_id_next_result = 0;

        private QuorumCalc m_qc;

        /// <summary>
        /// Working copy of the sub-item's cumulative results that every edit changes and that
        /// save() persists.
        /// </summary>
        private DecisionQuorumCalc.SACumulativeResults m_sa_cum_results;

        /// <summary>
        /// True only when no uncounted-ballot record exists for this sub-item's ballot and the
        /// results are not derived from sr rows.
        /// </summary>
        private bool m_illegal_bulletin_edit_enabled = false;

        /// <summary>
        /// True when results for this sub-item come from t_agenda_decision_sr_results rows, or
        /// while a clear is running. It blocks editing and saving.
        /// </summary>
        private bool m_recalc_from_sr = false;

        /// <summary>
        /// Set while FormRefresh updates the checkbox from the database, so
        /// cbCountingBlocked_CheckedChanged does not write that value back.
        /// </summary>
        private bool m_is_refreshing = false;

        /// <summary>
        /// Raised only during the first of the two refreshes in bClearResults_Click, to force
        /// results to reload.
        /// </summary>
        private bool m_is_clearing = false;

        /// <summary>
        /// Passed unchanged to the document form that bCreateReport_Click opens.
        /// </summary>
        public bool minutes_auto_id = false;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid can only be edited from code, and Save and Protocol start
        /// disabled until there is something to save or report.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSetCountingCum));
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.sa_text_num = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gbCandidates = new System.Windows.Forms.GroupBox();
            this.bSetPositive = new System.Windows.Forms.Button();
            this.dgvCandidates = new System.Windows.Forms.DataGridView();
            this.cum_ad_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cum_ad_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cum_adr_positive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bIllegalBulletins = new System.Windows.Forms.Button();
            this.bGetCountFromBarcodeText = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lO_ps_count = new System.Windows.Forms.Label();
            this.lResult = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.bCreateReport = new System.Windows.Forms.Button();
            this.bNextCounting = new System.Windows.Forms.Button();
            this.cbCountingBlocked = new System.Windows.Forms.CheckBox();
            this.bClearResults = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.gbCandidates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCandidates)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(281, 514);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(78, 23);
            this.bSave.TabIndex = 5;
            this.bSave.Text = "Зберегти";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(365, 514);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 6;
            this.bCancel.Text = "Закрити";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.sa_text_num);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(7, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(570, 87);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // sa_text_num
            // 
            this.sa_text_num.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sa_text_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.sa_text_num.Location = new System.Drawing.Point(107, 19);
            this.sa_text_num.Multiline = true;
            this.sa_text_num.Name = "sa_text_num";
            this.sa_text_num.ReadOnly = true;
            this.sa_text_num.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sa_text_num.Size = new System.Drawing.Size(455, 61);
            this.sa_text_num.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 29);
            this.label6.TabIndex = 0;
            this.label6.Text = "Питання порядку денного";
            // 
            // gbCandidates
            // 
            this.gbCandidates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCandidates.Controls.Add(this.bClearResults);
            this.gbCandidates.Controls.Add(this.bSetPositive);
            this.gbCandidates.Controls.Add(this.dgvCandidates);
            this.gbCandidates.Controls.Add(this.bIllegalBulletins);
            this.gbCandidates.Controls.Add(this.bGetCountFromBarcodeText);
            this.gbCandidates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.gbCandidates.Location = new System.Drawing.Point(7, 96);
            this.gbCandidates.Name = "gbCandidates";
            this.gbCandidates.Size = new System.Drawing.Size(570, 324);
            this.gbCandidates.TabIndex = 1;
            this.gbCandidates.TabStop = false;
            this.gbCandidates.Text = "Підсумки голосування";
            // 
            // bSetPositive
            // 
            this.bSetPositive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSetPositive.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bSetPositive.Location = new System.Drawing.Point(239, 294);
            this.bSetPositive.Name = "bSetPositive";
            this.bSetPositive.Size = new System.Drawing.Size(122, 23);
            this.bSetPositive.TabIndex = 3;
            this.bSetPositive.Text = "Внести результати";
            this.bSetPositive.UseVisualStyleBackColor = true;
            this.bSetPositive.Click += new System.EventHandler(this.bSetPositive_Click);
            // 
            // dgvCandidates
            // 
            this.dgvCandidates.AllowUserToAddRows = false;
            this.dgvCandidates.AllowUserToDeleteRows = false;
            this.dgvCandidates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCandidates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCandidates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCandidates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCandidates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cum_ad_id,
            this.cum_ad_text,
            this.cum_adr_positive});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCandidates.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCandidates.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvCandidates.Location = new System.Drawing.Point(7, 19);
            this.dgvCandidates.MultiSelect = false;
            this.dgvCandidates.Name = "dgvCandidates";
            this.dgvCandidates.RowHeadersWidth = 20;
            this.dgvCandidates.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCandidates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCandidates.Size = new System.Drawing.Size(555, 269);
            this.dgvCandidates.TabIndex = 0;
            this.dgvCandidates.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCandidates_CellDoubleClick);
            this.dgvCandidates.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCandidates_CellClick);
            this.dgvCandidates.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCandidates_CellEnter);
            // 
            // cum_ad_id
            // 
            this.cum_ad_id.HeaderText = "cum_ad_id";
            this.cum_ad_id.Name = "cum_ad_id";
            this.cum_ad_id.Visible = false;
            // 
            // cum_ad_text
            // 
            this.cum_ad_text.HeaderText = "Кандидат";
            this.cum_ad_text.Name = "cum_ad_text";
            this.cum_ad_text.ReadOnly = true;
            this.cum_ad_text.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cum_ad_text.Width = 380;
            // 
            // cum_adr_positive
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cum_adr_positive.DefaultCellStyle = dataGridViewCellStyle3;
            this.cum_adr_positive.HeaderText = "Кількість голосів";
            this.cum_adr_positive.Name = "cum_adr_positive";
            this.cum_adr_positive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cum_adr_positive.Width = 130;
            // 
            // bIllegalBulletins
            // 
            this.bIllegalBulletins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bIllegalBulletins.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bIllegalBulletins.Location = new System.Drawing.Point(5, 294);
            this.bIllegalBulletins.Name = "bIllegalBulletins";
            this.bIllegalBulletins.Size = new System.Drawing.Size(142, 23);
            this.bIllegalBulletins.TabIndex = 1;
            this.bIllegalBulletins.Text = "Невраховані бюлетені";
            this.bIllegalBulletins.UseVisualStyleBackColor = true;
            this.bIllegalBulletins.Click += new System.EventHandler(this.bIllegalBulletins_Click);
            // 
            // bGetCountFromBarcodeText
            // 
            this.bGetCountFromBarcodeText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bGetCountFromBarcodeText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bGetCountFromBarcodeText.Location = new System.Drawing.Point(366, 294);
            this.bGetCountFromBarcodeText.Name = "bGetCountFromBarcodeText";
            this.bGetCountFromBarcodeText.Size = new System.Drawing.Size(195, 23);
            this.bGetCountFromBarcodeText.TabIndex = 4;
            this.bGetCountFromBarcodeText.Text = "Внести результати зі штрихкодів";
            this.bGetCountFromBarcodeText.UseVisualStyleBackColor = true;
            this.bGetCountFromBarcodeText.Click += new System.EventHandler(this.bGetCountFromBarcodeText_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lO_ps_count);
            this.groupBox3.Controls.Add(this.lResult);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
            this.groupBox3.Location = new System.Drawing.Point(7, 426);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(570, 82);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Результат";
            // 
            // lO_ps_count
            // 
            this.lO_ps_count.AutoSize = true;
            this.lO_ps_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lO_ps_count.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lO_ps_count.Location = new System.Drawing.Point(284, 16);
            this.lO_ps_count.Name = "lO_ps_count";
            this.lO_ps_count.Size = new System.Drawing.Size(36, 13);
            this.lO_ps_count.TabIndex = 1;
            this.lO_ps_count.Text = "5 осіб";
            // 
            // lResult
            // 
            this.lResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lResult.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lResult.Location = new System.Drawing.Point(6, 35);
            this.lResult.Name = "lResult";
            this.lResult.Size = new System.Drawing.Size(555, 41);
            this.lResult.TabIndex = 2;
            this.lResult.Text = "Обрано: ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(6, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(282, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Для обрання повного складу органу необхідно обрати";
            // 
            // bCreateReport
            // 
            this.bCreateReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCreateReport.Enabled = false;
            this.bCreateReport.Location = new System.Drawing.Point(7, 514);
            this.bCreateReport.Name = "bCreateReport";
            this.bCreateReport.Size = new System.Drawing.Size(78, 23);
            this.bCreateReport.TabIndex = 3;
            this.bCreateReport.Text = "Протокол";
            this.bCreateReport.UseVisualStyleBackColor = true;
            this.bCreateReport.Click += new System.EventHandler(this.bCreateReport_Click);
            // 
            // bNextCounting
            // 
            this.bNextCounting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bNextCounting.Location = new System.Drawing.Point(446, 514);
            this.bNextCounting.Name = "bNextCounting";
            this.bNextCounting.Size = new System.Drawing.Size(131, 23);
            this.bNextCounting.TabIndex = 7;
            this.bNextCounting.Text = "Наступне голосування";
            this.bNextCounting.UseVisualStyleBackColor = true;
            this.bNextCounting.Click += new System.EventHandler(this.bNextCounting_Click);
            // 
            // cbCountingBlocked
            // 
            this.cbCountingBlocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbCountingBlocked.AutoSize = true;
            this.cbCountingBlocked.Checked = true;
            this.cbCountingBlocked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCountingBlocked.Location = new System.Drawing.Point(91, 518);
            this.cbCountingBlocked.Name = "cbCountingBlocked";
            this.cbCountingBlocked.Size = new System.Drawing.Size(181, 17);
            this.cbCountingBlocked.TabIndex = 4;
            this.cbCountingBlocked.Text = "Підрахунок голосів завершено";
            this.cbCountingBlocked.UseVisualStyleBackColor = true;
            this.cbCountingBlocked.CheckedChanged += new System.EventHandler(this.cbCountingBlocked_CheckedChanged);
            // 
            // bClearResults
            // 
            this.bClearResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClearResults.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bClearResults.Location = new System.Drawing.Point(153, 294);
            this.bClearResults.Name = "bClearResults";
            this.bClearResults.Size = new System.Drawing.Size(80, 23);
            this.bClearResults.TabIndex = 2;
            this.bClearResults.Text = "Видалити";
            this.bClearResults.UseVisualStyleBackColor = true;
            this.bClearResults.Click += new System.EventHandler(this.bClearResults_Click);
            // 
            // fSetCountingCum
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(584, 542);
            this.Controls.Add(this.cbCountingBlocked);
            this.Controls.Add(this.bNextCounting);
            this.Controls.Add(this.bCreateReport);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gbCandidates);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 580);
            this.Name = "fSetCountingCum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Підсумки кумулятивного голосування";
            this.Shown += new System.EventHandler(this.fSetCounting_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSetCounting_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbCandidates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCandidates)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The refresh callback is registered before anything else. InitializeComponent runs only
        /// when the quorum calculator validates; otherwise the constructor returns early.
        /// </summary>
        public fSetCountingCum() {
            CallBackMy.callbackEvent2Handler = new CallBackMy.callbackEvent2(FormRefresh);

            m_qc = new QuorumCalc();
            m_qc.Initialize();
            if (!m_qc.Validate()) {
                return;
            }
            m_sa_cum_results = new DecisionQuorumCalc.SACumulativeResults();
            InitializeComponent();
        }

        /// <summary>
        /// A my_ad_id of 0 means "refresh the current decision". my_aq_id is not read here; m_aq_id
        /// is looked up again from the sub-item.
        /// </summary>
        private void FormRefresh(int my_ad_id, int my_aq_id) {
            cWaitCursor my_wc = new cWaitCursor();

            if (my_ad_id != 0) {
                m_ad_id = my_ad_id;
            }

            sa_text_num.Text = cMisc.SelectFieldValue("v_agenda_decision_results", "sa_text_num", "where ad_id = "+m_ad_id);

            // The previous sub-item is kept so the code can tell whether a different sub-item is
            // now shown, which requires rebuilding the grid.
            int i_prev_sa_id = m_sa_id;
            m_sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id));
            bool sa_changed = (m_sa_id != i_prev_sa_id);

            m_aq_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_quorum", "aq_id", "where sa_id = "+m_sa_id));
            // Any sr-result row for this sub-item makes the data derived, and so read-only. A
            // running clear forces the same path.
            m_recalc_from_sr = m_is_clearing
                || cMisc.QueryHasRows("select * from t_agenda_decision, t_agenda_decision_results, t_agenda_decision_sr_results where " +
                                                        "t_agenda_decision.ad_id = t_agenda_decision_results.ad_id and " +
                                                        "t_agenda_decision_results.adr_id = t_agenda_decision_sr_results.adr_id and " +
                                                        "sa_id = " + m_sa_id);

            DecisionQuorumCalc dqc = new DecisionQuorumCalc(m_qc);

            // Results are reloaded for a new grid, a new sub-item, or derived data. Otherwise
            // in-memory edits that are not yet saved survive a refresh.
            if (dgvCandidates.Rows.Count == 0 || sa_changed || m_recalc_from_sr) {
                m_sa_cum_results = dqc.GetSACumulativeResults(m_sa_id);
            }


            // The grid is rebuilt only on first load or a sub-item change. The seven extra rows
            // hold the summary lines. For example, with 3 candidates, rows 0 to 2 are candidates,
            // row 3 is counted votes, rows 4 and 5 are uncounted votes and ballots, rows 6 and 7
            // are not-voted votes and ballots, and rows 8 and 9 are the totals.
            if (dgvCandidates.Rows.Count == 0 || sa_changed) {
                m_candidates_count = m_sa_cum_results.m_adresults.Count;
                dgvCandidates.RowCount = m_candidates_count + 7;
                dgvCandidates.Columns[2].HeaderText = cMisc.MakeFirstLetterUppercase(m_qc.GetDescriptionBy_aq_id(m_aq_id, ""));

                int row_index = 0;
                // Column 0 (hidden) keeps each candidate's ad_id and column 1 its text, in the
                // order of the results dictionary. ChangeCounts relies on that same order.
                foreach (KeyValuePair<int, double> kvp in m_sa_cum_results.m_adresults) {
                    dgvCandidates.Rows[row_index].Cells[0].Value = kvp.Key;
                    dgvCandidates.Rows[row_index].Cells[1].Value = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + kvp.Key);
                    row_index++;
                }

                dgvCandidates.Rows[row_index++].Cells[1].Value = "Враховано";
                dgvCandidates.Rows[row_index++].Cells[1].Value = "Не враховано (голосів)";
                dgvCandidates.Rows[row_index++].Cells[1].Value = "Не враховано (бюлетенів)";
                dgvCandidates.Rows[row_index++].Cells[1].Value = "Не голосували (голосів)";
                dgvCandidates.Rows[row_index++].Cells[1].Value = "Не голосували (бюлетенів)";
                dgvCandidates.Rows[row_index++].Cells[1].Value = "Всього (голосів)";
                dgvCandidates.Rows[row_index++].Cells[1].Value = "Всього (бюлетенів)";
            }

            // Button states depend on the current cell selection and the derived-data flag.
            bSetPositive.Enabled = get_positive_enabled();
            bCreateReport.Enabled = cMisc.QueryHasRows("select * from t_agenda_decision, t_agenda_decision_results where " +
                                                       "t_agenda_decision.ad_id = t_agenda_decision_results.ad_id and " +
                                                       "sa_id = "+m_sa_id);

            m_illegal_bulletin_edit_enabled =
                !cMisc.QueryHasRows("select * from t_illegal_bulletin where b_id = (select b_id from t_bulletin_subagenda where sa_id = " + m_sa_id + ")")
                && !m_recalc_from_sr;

            lO_ps_count.Text = m_sa_cum_results.m_adresults.m_o_ps_count.ToString() + " " + cMisc.PersonToString(m_sa_cum_results.m_adresults.m_o_ps_count);

            ChangeCounts();

            // The guard flag stays raised only around the programmatic Checked change, so loading
            // the stored value does not trigger an UPDATE.
            m_is_refreshing = true;
            int i_counting_blocked = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "sa_counting_blocked", "where sa_id = " + m_sa_id));
            cbCountingBlocked.Checked = (i_counting_blocked == 1);
            // A finished count (sa_counting_blocked = 1) disables both ways of entering results,
            // whatever the selection allows.
            bSetPositive.Enabled = bSetPositive.Enabled && !cbCountingBlocked.Checked;
            bGetCountFromBarcodeText.Enabled = bGetCountFromBarcodeText.Enabled && !cbCountingBlocked.Checked;
            m_is_refreshing = false;
        }

        /// <summary>
        /// Save is disabled after the first load because nothing has been edited yet.
        /// </summary>
        private void fSetCounting_Shown(object sender, EventArgs e) {
            FormRefresh(m_ad_id, 0);
            bSave.Enabled = false;
        }

        /// <summary>
        /// Needs the grid built by FormRefresh, with the same candidate order. The validation only
        /// warns, and the counts are shown either way.
        /// </summary>
        private void ChangeCounts() {
            validate_sacr();

            int row_index = 0;
            foreach (KeyValuePair<int, double> kvp in m_sa_cum_results.m_adresults) {
                // "#,#0" gives group separators and at least one digit. For example, 1234567
                // becomes "1,234,567" under an en-US culture, and 0 becomes "0".
                dgvCandidates.Rows[row_index].Cells[2].Value = kvp.Value.ToString("#,#0", CultureInfo.CurrentCulture);
                row_index++;
            }

            // These seven writes must follow the same order as the summary labels set in
            // FormRefresh.
            dgvCandidates.Rows[row_index++].Cells[2].Value = m_sa_cum_results.GetVoted().ToString("#,#0", CultureInfo.CurrentCulture);
            dgvCandidates.Rows[row_index++].Cells[2].Value = m_sa_cum_results.m_ib_shares.ToString("#,#0", CultureInfo.CurrentCulture);
            dgvCandidates.Rows[row_index++].Cells[2].Value = m_sa_cum_results.m_ib_count.ToString("#,#0", CultureInfo.CurrentCulture);
            dgvCandidates.Rows[row_index++].Cells[2].Value = m_sa_cum_results.GetSharesLeft().ToString("#,#0", CultureInfo.CurrentCulture);
            dgvCandidates.Rows[row_index++].Cells[2].Value = m_sa_cum_results.GetBallotsLeft().ToString("#,#0", CultureInfo.CurrentCulture);
            dgvCandidates.Rows[row_index++].Cells[2].Value = m_sa_cum_results.m_adresults.m_voting_shares.ToString("#,#0", CultureInfo.CurrentCulture);
            dgvCandidates.Rows[row_index++].Cells[2].Value = m_sa_cum_results.m_b_total_count.ToString("#,#0", CultureInfo.CurrentCulture);

            // Accepted candidates are joined with ", " into the result label. An empty set gives
            // the "no candidate elected" text.
            Dictionary<int, double> dict_accepted = m_sa_cum_results.m_adresults.GetADAccepted();
            string st_accepted = "";
            string st_accepted_item;

            foreach (KeyValuePair<int, double> kvp in dict_accepted) {
            st_accepted_item = cMisc.SelectFieldValue("t_agenda_decision", "ad_text", "where ad_id = " + kvp.Key);
                if (st_accepted != "") {
                    st_accepted += ", ";
                }
                st_accepted += st_accepted_item;
            }

            if (st_accepted != "") {
                lResult.Text = "Обрано: " + st_accepted;
            } else {
                lResult.Text = "Не обрано жодного кандидата";
            }
        }

        /// <summary>
        /// Votes given to candidates (GetVoted) plus not-counted votes (m_ib_shares) must not
        /// exceed the votes held by registered participants. Returns false and shows a warning
        /// otherwise.
        /// </summary>
        private bool validate_sacr() {
            // For example, 900 votes for candidates plus 150 uncounted votes, against 1000 votes
            // held by registered participants, gives 1050 > 1000 and shows the warning.
            if (m_sa_cum_results.GetVoted() + m_sa_cum_results.m_ib_shares > m_sa_cum_results.m_adresults.m_voting_shares) {
                MessageBox.Show(
                    "Сума голосів для кумулятивного голосування, відданих за кандидатів, та голосів для кумулятивного голосування в бюлетенях, які не враховано, перевищує кількість голосів для кумулятивного голосування, які належать особам, зареєстрованим для участі у загальних зборах",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Also reached by double-clicking a cell. The licence, meeting-started and
        /// meeting-finished checks and the selection rule all have to pass before any dialog opens.
        /// </summary>
        private void bSetPositive_Click(object sender, EventArgs e) {
            if (!EcKSLicence.CheckLicenceDate()) {
                return;
            }
            if (!cMisc.ZZAStarted()) {
                return;
            }
            if (!cMisc.ZZAFinished()) {
                return;
            }
            if (!get_positive_enabled()) {
                return;
            }

            // get_positive_enabled has already confirmed that a cell is selected, so index 0
            // exists.
            int rowIndex = dgvCandidates.SelectedCells[0].RowIndex;
            int col_index = dgvCandidates.SelectedCells[0].ColumnIndex;

            if (rowIndex >= 0 && rowIndex < m_candidates_count && col_index != 0) {
                // The dialog works on a clone, so cancelling it leaves the form's results
                // untouched. Changes are read back from m_adcum whatever the dialog result is, and
                // an empty dictionary means no change.
                using (fSetVoiceCountCum svc = new fSetVoiceCountCum()) {
                    svc.ShowInTaskbar = false;
                    svc.m_adcum = m_sa_cum_results.m_adresults.Clone();
                    svc.ShowDialog();

                    bool is_changed = false;
                    if (svc.m_adcum.Count != 0) {
                        foreach (KeyValuePair<int, double> kvp in svc.m_adcum) {
                            if (m_sa_cum_results.m_adresults[kvp.Key] != kvp.Value) {
                                is_changed = true;
                            }
                            m_sa_cum_results.m_adresults[kvp.Key] = kvp.Value;
                        }
                        ChangeCounts();
                        // Save stays enabled if an earlier edit already enabled it, even when this
                        // dialog changed nothing.
                        bSave.Enabled = bSave.Enabled || is_changed;
                    }
                }
            } else if (rowIndex == m_candidates_count - 1 + 2 || rowIndex == m_candidates_count - 1 + 3) {
                // rowIndex == m_candidates_count - 1 + 2 - Невраховано (голосів)
                // rowIndex == m_candidates_count - 1 + 3 - Невраховано (бюлетенів)
                if (col_index != 0) {
                    // Edits the uncounted votes and ballots shared by the whole sub-item. The
                    // column header text is passed so the dialog shows the same unit label.
                    using (fSetIBCount sic = new fSetIBCount()) {
                        sic.ShowInTaskbar = false;
                        sic.aq_text = dgvCandidates.Columns[2].HeaderText;
                        double my_ib_shares = m_sa_cum_results.m_ib_shares;
                        int my_ib_count = m_sa_cum_results.m_ib_count;

                        sic.ib_total = my_ib_count;
                        sic.ib_shares_total = my_ib_shares;

                        sic.ShowDialog();
                        // Save is enabled only when either value differs from what was passed in.
                        if (my_ib_count != sic.ib_total || my_ib_shares != sic.ib_shares_total) {
                            m_sa_cum_results.m_ib_shares = sic.ib_shares_total;
                            m_sa_cum_results.m_ib_count = sic.ib_total;
                            ChangeCounts();
                            bSave.Enabled = true;
                        }
                    }
                }
            }
        }

        private void bIllegalBulletins_Click(object sender, EventArgs e) {
            using (fIllegalBulletinList ibl = new fIllegalBulletinList()) {
                ibl.ShowInTaskbar = false;
                ibl.m_sa_id = m_sa_id;
                ibl.ShowDialog();
            }
            // The uncounted-ballot list may have changed in the database, so the form reloads.
            FormRefresh(m_ad_id, 0);
        }

        private void bGetCountFromBarcodeText_Click(object sender, EventArgs e) {
            if (!EcKSLicence.CheckLicenceDate()) {
                return;
            }
            if (!cMisc.ZZAStarted()) {
                return;
            }
            if (!cMisc.ZZAFinished()) {
                return;
            }

            // Results read by the barcode dialog go to the database, not to m_sa_cum_results, so a
            // refresh follows.
            using (fBarcodeReader fbr = new fBarcodeReader()) {
                fbr.ShowInTaskbar = false;
                fbr.ShowDialog();
            }

            FormRefresh(m_ad_id, 0);
        }

        private void bSave_Click(object sender, EventArgs e) {
            save(false);
        }

        private void bCreateReport_Click(object sender, EventArgs e) {
            // Saves first, asking the user if there are unsaved edits. The commission checks below
            // only warn, and the document form opens in every case.
            save(true);

            //-- Перевіряємо наявність складу лічильної комісії
            if (!cMisc.QueryHasRows("select cm_id from t_commission_member where " +
                                    "zza_id = "+fMain.zza_id+" and cm_commission_type = 1 and cm_count_commission_type = 0")) {
                MessageBox.Show("Інформація про лічильну комісію не заповнена", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                QuorumCalc qc = new QuorumCalc();
                qc.Initialize();
                int countingCnt = qc.GetTotalShareholders();
                // With more than 100 shareholders, fewer than three commission members of this
                // type triggers the warning.
                if (countingCnt > 100 && Convert.ToInt32(cMisc.SelectFieldValue("v_commission_member", "count(*)",
                        "where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type = 0")) < 3)
                {
                    MessageBox.Show("Оскільки кількість акціонерів перевищує 100 осіб, кількісний склад лічильної комісії не може бути меншим ніж три особи", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            
            //-- Створюємо документ
            using (fNotificationDocument fnd = new fNotificationDocument()) {
                fnd.ShowInTaskbar = false;
                // The document form gets d_id 0, the sub-item id as text, and the
                // count_commission_report type.
                fnd.d_id = 0;
                fnd.selected_sa_id = m_sa_id.ToString();
                fnd.d_type = "count_commission_report";
                fnd.minutes_auto_id = this.minutes_auto_id;
                fnd.ShowDialog();
            }
        }

        /// <summary>
        /// Finds the next decision after the current one, in agenda order, whose sub-item has a
        /// quorum.
        /// </summary>
        private void bNextCounting_Click(object sender, EventArgs e) {
            save(true);

            List<List<cSQL.myFieldValue>> lrec_list = new List<List<cSQL.myFieldValue>>();

            // Decisions without an o_id each give a row. Those with an o_id collapse to one row
            // per sub-item, taking its lowest ad_num and ad_id. The list is sorted by a_order,
            // sa_num and ad_num.
            lrec_list = cSQL.SelectToList("select a_num, a_order, sa_num, ad_num, ad_id from v_agenda_decision_results where zza_id = " + fMain.zza_id +
                            " and a_is_active = 1 and ad_is_active = 1 and o_id is null group by a_num, a_order, sa_num, ad_num, ad_id" +
                            " union " +
                            "select a_num, a_order, sa_num, min(ad_num) as ad_num, min(ad_id) as ad_id from v_agenda_decision_results where zza_id = " + fMain.zza_id +
                            " and a_is_active = 1 and ad_is_active = 1 and o_id is not null" +
                            " group by a_num, a_order, sa_num order by a_order, sa_num, ad_num");

            //-- Визначаємо поточний ad_num
            int ad_id_next_result = 0;

            // sa_num
            int sa_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id));
            int a_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "a_id", "where sa_id = " + sa_id));
            int a_order = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda", "a_order", "where a_id = " + a_id));
            int sa_num = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_subagenda", "sa_num", "where sa_id = " + sa_id));
            // The current position uses the ad_num of the sub-item's lowest ad_id, not the ad_num
            // of m_ad_id.
            int ad_num_min = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision", "min(ad_id)", "where sa_id = " + sa_id));
            int ad_num = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_agenda_decision", "ad_num", "where ad_id = " + ad_num_min));

            QuorumCalc qc = new QuorumCalc();
            qc.Initialize();

            if (lrec_list.Count > 0) {
                for (int i = 0; i < lrec_list.Count; i++) {
                    int a_order_i = cMisc.ToInt32Safe(cSQL.GetFieldValue(lrec_list[i], "a_order"));
                    int sa_num_i = cMisc.ToInt32Safe(cSQL.GetFieldValue(lrec_list[i], "sa_num"));
                    int ad_num_i = cMisc.ToInt32Safe(cSQL.GetFieldValue(lrec_list[i], "ad_num"));

                    // Compares (a_order, sa_num, ad_num) lexicographically. For example, from (2,
                    // 1, 1), the row (2, 1, 1) is skipped and (2, 2, 1) qualifies. A qualifying
                    // row without a quorum is reset to 0 so the search goes on.
                    if (a_order_i > a_order || (a_order_i == a_order && sa_num_i > sa_num) || (a_order_i == a_order && sa_num_i == sa_num && ad_num_i > ad_num)) {
                        ad_id_next_result = cMisc.ToInt32Safe(cSQL.GetFieldValue(lrec_list[i], "ad_id"));

                        if (ad_id_next_result != 0) {
                            int sa_id_next = Convert.ToInt32(cMisc.SelectFieldValue("v_agenda_decision_results", "sa_id", "where ad_id = " + ad_id_next_result));

                            if (qc.HasQuorum(sa_id_next)) {
                                break;
                            }

                            ad_id_next_result = 0;
                        }
                    }
                }
            }

            if (ad_id_next_result != 0) {
                int my_aq_id = Convert.ToInt32(cMisc.SelectFieldValue("v_agenda_decision_results", "aq_id", "where ad_id = " + ad_id_next_result));
                int my_sa_id = Convert.ToInt32(cMisc.SelectFieldValue("v_agenda_decision_results", "sa_id", "where ad_id = " + ad_id_next_result));
                if (!qc.HasQuorum(my_sa_id)) {
                    MessageBox.Show("По наступному питанню немає кворуму власників цінних паперів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // If the next sub-item has no o_id, its id is stored and the form closes so the
                // caller can take it. Otherwise this same form reloads with the new decision.
                if (cMisc.SelectFieldValue("t_subagenda", "o_id", "where sa_id = " + my_sa_id) == "") {
                    this.ad_id_next_result = ad_id_next_result;
                    this.Close();
                } else {
                    FormRefresh(ad_id_next_result, 0);
                }
            } else {
                MessageBox.Show("Більше голосувань немає", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ad_id_next_result = 0;
            }
        }

        /// <summary>
        /// Asks to save only when there are unsaved edits, because save() returns at once when Save
        /// is disabled.
        /// </summary>
        private void fSetCounting_FormClosing(object sender, FormClosingEventArgs e) {
            save(true);
        }

        private void bCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// With bask set, the user is asked first. Nothing is written when Save is disabled, the
        /// user declines, a check fails, or the results are derived from sr rows.
        /// </summary>
        private void save(bool bask) {
            if (!bSave.Enabled) {
                return;
            }
            if (bask && MessageBox.Show("Зберегти результати розгляду даного питання?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return;
            }
            if (!EcKSLicence.CheckLicenceDate()) {
                return;
            }
            if (!cMisc.ZZAStarted()) {
                return;
            }
            if (!cMisc.ZZAFinished()) {
                return;
            }

            if (m_recalc_from_sr) {
                return;
            }

            Dictionary<int, double> dict_accepted = m_sa_cum_results.m_adresults.GetADAccepted();

            List<cSQL.myFieldValue> selectList = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> whereList = new List<cSQL.myFieldValue>();

            bool accept_val;
            // Upserts one t_agenda_decision_results row per candidate, keyed by ad_id. Each row
            // repeats the sub-item's uncounted ballot and vote counts and carries its own accepted
            // flag.
            foreach (KeyValuePair<int, double> kvp in m_sa_cum_results.m_adresults) {
                selectList.Clear();
                whereList.Clear();
                accept_val = dict_accepted.ContainsKey(kvp.Key);
                cSQL.AddToList(selectList, "ad_id", kvp.Key.ToString());
                cSQL.AddToList(selectList, "aq_id", m_aq_id.ToString());
                cSQL.AddToList(selectList, "adr_positive", kvp.Value.ToString());
                cSQL.AddToList(selectList, "adr_illegal_bulletin_count", m_sa_cum_results.m_ib_count.ToString());
                cSQL.AddToList(selectList, "adr_illegal_bulletin_share_count", m_sa_cum_results.m_ib_shares.ToString());
                cSQL.AddToList(selectList, "adr_accepted", accept_val ? "1" : "0");
                cSQL.AddToList(selectList, "adr_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(selectList, "adr_operator", fAutorization.u_id.ToString());
                // adr_create_datetime is added only on insert, so an update keeps the original
                // creation time.
                if (cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where ad_id = " + kvp.Key) == "") {
                    cSQL.AddToList(selectList, "adr_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                    cSQL.mModify("INSERT", "t_agenda_decision_results", selectList, whereList);
                } else {
                    cSQL.AddToList(whereList, "adr_id", cMisc.SelectFieldValue("t_agenda_decision_results", "adr_id", "where ad_id = " + kvp.Key));
                    cSQL.mModify("UPDATE", "t_agenda_decision_results", selectList, whereList);
                }
            }

            // After a save, a report can be made and Save is disabled until the next edit.
            bCreateReport.Enabled = true;
            bSave.Enabled = false;
        }

        /// <summary>
        /// Entry is allowed on a candidate cell outside the hidden id column, or on the
        /// uncounted-votes and uncounted-ballots rows (index n+1 and n+2). For example, with 3
        /// candidates these are rows 4 and 5.
        /// </summary>
        private bool get_positive_enabled() {
            if (m_recalc_from_sr) {
                return false;
            }

            if (dgvCandidates.SelectedCells.Count == 0) {
                return false;
            }

            int rowIndex = dgvCandidates.SelectedCells[0].RowIndex;
            int col_index = dgvCandidates.SelectedCells[0].ColumnIndex;

            if (rowIndex >= 0 && rowIndex < m_candidates_count && col_index != 0) {
                return true;
            }

            if ((rowIndex == m_candidates_count - 1 + 2 || rowIndex == m_candidates_count - 1 + 3) && col_index != 0) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The Set button follows the selection on every click and cell entry, but this does not
        /// reapply the counting-finished lock.
        /// </summary>
        private void dgvCandidates_CellClick(object sender, DataGridViewCellEventArgs e) {
            bSetPositive.Enabled = get_positive_enabled();
        }

        private void dgvCandidates_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A double-click goes straight to the entry handler, which checks the selection again
            // itself.
            bSetPositive_Click(sender, e);
        }

        private void dgvCandidates_CellEnter(object sender, DataGridViewCellEventArgs e) {
            bSetPositive.Enabled = get_positive_enabled();
        }

        /// <summary>
        /// Stores the user's choice in t_subagenda.sa_counting_blocked as 1 or 0, and then
        /// recomputes the entry buttons.
        /// </summary>
        private void cbCountingBlocked_CheckedChanged(object sender, EventArgs e) {
            if (m_is_refreshing) {
                return;
            }
            List<cSQL.myFieldValue> selectList = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> whereList = new List<cSQL.myFieldValue>();

            int sa_id = Convert.ToInt32(cMisc.SelectFieldValue("t_agenda_decision", "sa_id", "where ad_id = " + m_ad_id));
            cSQL.AddToList(whereList, "sa_id", sa_id.ToString());
            if (cbCountingBlocked.Checked) {
                cSQL.AddToList(selectList, "sa_counting_blocked", "1");
            } else {
                cSQL.AddToList(selectList, "sa_counting_blocked", "0");
            }
            cSQL.mModify("UPDATE", "t_subagenda", selectList, whereList);
            // Barcode entry is offered only when the decision's ap_name is "bulletin" and counting
            // is not marked finished.
            bGetCountFromBarcodeText.Enabled = (cMisc.SelectFieldValue("v_agenda_decision_results", "ap_name", "where ad_id = " + m_ad_id) == "bulletin");
            bSetPositive.Enabled = get_positive_enabled();
            bSetPositive.Enabled = bSetPositive.Enabled && !cbCountingBlocked.Checked;
            bGetCountFromBarcodeText.Enabled = bGetCountFromBarcodeText.Enabled && !cbCountingBlocked.Checked;
        }

        /// <summary>
        /// Does nothing if the clear fails. The first refresh, with m_is_clearing raised, forces
        /// the results to reload. The second recomputes the derived-data flag from the database so
        /// editing can resume. The final callback, passing 0, notifies the registered listener.
        /// </summary>
        private void bClearResults_Click(object sender, EventArgs e) {
            if (cMisc.ClearSaResults(m_sa_id)) {
                m_is_clearing = true;
                FormRefresh(m_ad_id, 0);
                m_is_clearing = false;
                FormRefresh(m_ad_id, 0);
                CallBackMy.callbackEventHandler(0);
            }
        }
    }
}
