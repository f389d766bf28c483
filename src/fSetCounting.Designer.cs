using System.ComponentModel;

namespace PrireVia
{
	public partial class fSetCounting
	{
		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSetCounting));
			this.bSave = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.edDecisionMakingOrder = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.ad_text = new System.Windows.Forms.TextBox();
			this.lAd_text = new System.Windows.Forms.Label();
			this.sa_text_num = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.bClearResults = new System.Windows.Forms.Button();
			this.bSetPositive = new System.Windows.Forms.Button();
			this.dgvResults = new System.Windows.Forms.DataGridView();
			this.countres_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.count_rescommon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.count_rescommon_perc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bGetCountFromBarcodeText = new System.Windows.Forms.Button();
			this.bIllegalBulletins = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lResult = new System.Windows.Forms.Label();
			this.bCreateReport = new System.Windows.Forms.Button();
			this.bNextCounting = new System.Windows.Forms.Button();
			this.cbCountingBlocked = new System.Windows.Forms.CheckBox();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// bSave
			// 
			this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bSave.Enabled = false;
			this.bSave.Location = new System.Drawing.Point(281, 587);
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
			this.bCancel.Location = new System.Drawing.Point(365, 587);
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
			this.groupBox2.Controls.Add(this.edDecisionMakingOrder);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.ad_text);
			this.groupBox2.Controls.Add(this.lAd_text);
			this.groupBox2.Controls.Add(this.sa_text_num);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(7, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(570, 167);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// edDecisionMakingOrder
			// 
			this.edDecisionMakingOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.edDecisionMakingOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
			this.edDecisionMakingOrder.Location = new System.Drawing.Point(107, 116);
			this.edDecisionMakingOrder.Multiline = true;
			this.edDecisionMakingOrder.Name = "edDecisionMakingOrder";
			this.edDecisionMakingOrder.ReadOnly = true;
			this.edDecisionMakingOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edDecisionMakingOrder.Size = new System.Drawing.Size(455, 45);
			this.edDecisionMakingOrder.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(5, 116);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(87, 32);
			this.label2.TabIndex = 4;
			this.label2.Text = "Рішення приймається";
			// 
			// ad_text
			// 
			this.ad_text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ad_text.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
			this.ad_text.Location = new System.Drawing.Point(107, 68);
			this.ad_text.Multiline = true;
			this.ad_text.Name = "ad_text";
			this.ad_text.ReadOnly = true;
			this.ad_text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ad_text.Size = new System.Drawing.Size(455, 45);
			this.ad_text.TabIndex = 3;
			// 
			// lAd_text
			// 
			this.lAd_text.AutoSize = true;
			this.lAd_text.Location = new System.Drawing.Point(7, 68);
			this.lAd_text.Name = "lAd_text";
			this.lAd_text.Size = new System.Drawing.Size(87, 13);
			this.lAd_text.TabIndex = 2;
			this.lAd_text.Text = "Проект рішення";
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
			this.sa_text_num.Size = new System.Drawing.Size(455, 46);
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
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.bClearResults);
			this.groupBox4.Controls.Add(this.bSetPositive);
			this.groupBox4.Controls.Add(this.dgvResults);
			this.groupBox4.Controls.Add(this.bGetCountFromBarcodeText);
			this.groupBox4.Controls.Add(this.bIllegalBulletins);
			this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
			this.groupBox4.Location = new System.Drawing.Point(7, 176);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(570, 338);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Підсумки голосування";
			// 
			// bSetPositive
			// 
			this.bSetPositive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bSetPositive.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bSetPositive.Location = new System.Drawing.Point(239, 309);
			this.bSetPositive.Name = "bSetPositive";
			this.bSetPositive.Size = new System.Drawing.Size(122, 23);
			this.bSetPositive.TabIndex = 3;
			this.bSetPositive.Text = "Внести результати";
			this.bSetPositive.UseVisualStyleBackColor = true;
			this.bSetPositive.Click += new System.EventHandler(this.bSetPositive_Click);
			// 
			// dgvResults
			// 
			this.dgvResults.AllowUserToAddRows = false;
			this.dgvResults.AllowUserToDeleteRows = false;
			this.dgvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.countres_name,
            this.count_rescommon,
            this.count_rescommon_perc});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvResults.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvResults.Location = new System.Drawing.Point(10, 19);
			this.dgvResults.MultiSelect = false;
			this.dgvResults.Name = "dgvResults";
			this.dgvResults.ReadOnly = true;
			this.dgvResults.RowHeadersWidth = 20;
			this.dgvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgvResults.Size = new System.Drawing.Size(552, 284);
			this.dgvResults.TabIndex = 0;
			this.dgvResults.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResults_CellDoubleClick);
			this.dgvResults.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResults_CellEnter);
			this.dgvResults.Click += new System.EventHandler(this.dgvResults_Click);
			// 
			// countres_name
			// 
			this.countres_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.NullValue = null;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.countres_name.DefaultCellStyle = dataGridViewCellStyle3;
			this.countres_name.Frozen = true;
			this.countres_name.HeaderText = "Підсумки голосування";
			this.countres_name.Name = "countres_name";
			this.countres_name.ReadOnly = true;
			this.countres_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.countres_name.ToolTipText = "Підсумки голосування";
			this.countres_name.Width = 145;
			// 
			// count_rescommon
			// 
			this.count_rescommon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.count_rescommon.DefaultCellStyle = dataGridViewCellStyle4;
			this.count_rescommon.HeaderText = "Прості іменні акції";
			this.count_rescommon.Name = "count_rescommon";
			this.count_rescommon.ReadOnly = true;
			this.count_rescommon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.count_rescommon.ToolTipText = "Кількість голосів за простими іменними акціями";
			// 
			// count_rescommon_perc
			// 
			this.count_rescommon_perc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.count_rescommon_perc.DefaultCellStyle = dataGridViewCellStyle5;
			this.count_rescommon_perc.HeaderText = "%";
			this.count_rescommon_perc.Name = "count_rescommon_perc";
			this.count_rescommon_perc.ReadOnly = true;
			this.count_rescommon_perc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.count_rescommon_perc.ToolTipText = "Відсоток голосів";
			this.count_rescommon_perc.Width = 80;
			// 
			// bGetCountFromBarcodeText
			// 
			this.bGetCountFromBarcodeText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bGetCountFromBarcodeText.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bGetCountFromBarcodeText.Location = new System.Drawing.Point(367, 309);
			this.bGetCountFromBarcodeText.Name = "bGetCountFromBarcodeText";
			this.bGetCountFromBarcodeText.Size = new System.Drawing.Size(195, 23);
			this.bGetCountFromBarcodeText.TabIndex = 4;
			this.bGetCountFromBarcodeText.Text = "Внести результати зі штрихкодів";
			this.bGetCountFromBarcodeText.UseVisualStyleBackColor = true;
			this.bGetCountFromBarcodeText.Click += new System.EventHandler(this.bGetCountFromBarcodeText_Click);
			// 
			// bIllegalBulletins
			// 
			this.bIllegalBulletins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bIllegalBulletins.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bIllegalBulletins.Location = new System.Drawing.Point(10, 309);
			this.bIllegalBulletins.Name = "bIllegalBulletins";
			this.bIllegalBulletins.Size = new System.Drawing.Size(137, 23);
			this.bIllegalBulletins.TabIndex = 1;
			this.bIllegalBulletins.Text = "Невраховані бюлетені";
			this.bIllegalBulletins.UseVisualStyleBackColor = true;
			this.bIllegalBulletins.Click += new System.EventHandler(this.bIllegalBulletins_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.lResult);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(53)))), ((int)(((byte)(118)))));
			this.groupBox3.Location = new System.Drawing.Point(7, 520);
			this.groupBox3.MinimumSize = new System.Drawing.Size(567, 61);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(570, 61);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Результат";
			// 
			// lResult
			// 
			this.lResult.AutoSize = true;
			this.lResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lResult.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lResult.Location = new System.Drawing.Point(7, 26);
			this.lResult.Name = "lResult";
			this.lResult.Size = new System.Drawing.Size(132, 13);
			this.lResult.TabIndex = 0;
			this.lResult.Text = "Рішення не прийняте";
			// 
			// bCreateReport
			// 
			this.bCreateReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bCreateReport.Enabled = false;
			this.bCreateReport.Location = new System.Drawing.Point(7, 587);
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
			this.bNextCounting.Location = new System.Drawing.Point(446, 587);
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
			this.cbCountingBlocked.Location = new System.Drawing.Point(94, 591);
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
			this.bClearResults.Location = new System.Drawing.Point(153, 309);
			this.bClearResults.Name = "bClearResults";
			this.bClearResults.Size = new System.Drawing.Size(80, 23);
			this.bClearResults.TabIndex = 2;
			this.bClearResults.Text = "Видалити";
			this.bClearResults.UseVisualStyleBackColor = true;
			this.bClearResults.Click += new System.EventHandler(this.bClearResults_Click);
			// 
			// fSetCounting
			// 
			this.AcceptButton = this.bSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(584, 622);
			this.Controls.Add(this.cbCountingBlocked);
			this.Controls.Add(this.bNextCounting);
			this.Controls.Add(this.bCreateReport);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.bSave);
			this.Controls.Add(this.bCancel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(600, 660);
			this.Name = "fSetCounting";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Підсумки голосування";
			this.Shown += new System.EventHandler(this.fSetCounting_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSetCounting_FormClosing);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button bSave;
		private System.Windows.Forms.Button bCancel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox sa_text_num;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button bIllegalBulletins;
		private System.Windows.Forms.Button bGetCountFromBarcodeText;
		private System.Windows.Forms.TextBox ad_text;
		private System.Windows.Forms.Label lAd_text;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lResult;
		private System.Windows.Forms.Button bCreateReport;
		private System.Windows.Forms.Button bNextCounting;
		private System.Windows.Forms.TextBox edDecisionMakingOrder;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridView dgvResults;
		private System.Windows.Forms.Button bSetPositive;
		private System.Windows.Forms.DataGridViewTextBoxColumn countres_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn count_rescommon;
		private System.Windows.Forms.DataGridViewTextBoxColumn count_rescommon_perc;
		private System.Windows.Forms.CheckBox cbCountingBlocked;
		private System.Windows.Forms.Button bClearResults;
	}
} //namespace PrireVia
