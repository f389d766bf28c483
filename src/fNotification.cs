/*
 * Shows the documents and ballots attached to the current meeting (fMain.zza_id) and lets the user
 * add, delete, view or print them for the shareholders whose ids the caller puts into
 * selected_sh_id and selected_sr_id. FormRefresh fills the grid when the form is shown and after
 * each add, edit or delete, then enables Delete, Print and Show only when the grid has rows. Every
 * grid row carries a hidden id, file id and kind ('d' document, 'b' ballot, 'reg_form'
 * registration template), and each handler branches on that kind. The caller must set both id
 * arrays and for_registration before showing the form, because FormRefresh and the print and show
 * handlers index them directly.
 */
namespace PrireVia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class fNotification : Form
    {
        private IContainer components = null;
        private GroupBox groupBox5;
        private Button bAdd;
        /// <summary>
        /// Public so the caller can reach the grid; the handlers read its cells by position, so
        /// column order matters.
        /// </summary>
        public DataGridView dgvDocuments;
        private Button bDelete;
        private Button bOk;
        private Button bShow;
        private Button bPrint;
        /// <summary>
        /// Columns are read by index throughout: 0 is the record id, 1 the file id, 2 the row kind,
        /// 3 the caption and 4 the file name. The first three are hidden, and reordering the
        /// AddRange call below would break every handler.
        /// </summary>
        private DataGridViewTextBoxColumn d_id;
        private DataGridViewTextBoxColumn d_file;
        private DataGridViewTextBoxColumn d_type;
        private DataGridViewTextBoxColumn dt_caption;
        private DataGridViewTextBoxColumn f_name;
        private ContextMenuStrip cmsDocuments;
        private ToolStripMenuItem smiAdd;
        private ToolStripMenuItem smiDelete;
        private ToolStripMenuItem smiPrint;
        private ToolStripMenuItem smiShow;
        /// <summary>
        /// Shareholders the output is produced for. It must be non-null before Print or Show is
        /// clicked, since Count is called on it directly. An empty array makes both handlers stop
        /// with a warning.
        /// </summary>
        public int[] selected_sh_id;
        /// <summary>
        /// Indexed in step with selected_sh_id, so it needs at least as many entries. A 0 entry
        /// makes the ballot share come from t_shareholder, and the registration form is skipped for
        /// that shareholder.
        /// </summary>
        public int[] selected_sr_id;
        /// <summary>
        /// When true, FormRefresh lists only ballots plus at most one registration form row instead
        /// of the meeting's full document list.
        /// </summary>
        public bool for_registration;

        public fNotification()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releasing the container also disposes the context menu, which was created with it as
        /// owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Delete, Print and Show and their menu items start disabled until FormRefresh finds rows.
        /// bOk is both AcceptButton and CancelButton, so Enter and Escape both close the form. The
        /// context menu items reuse the button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(fNotification));
            this.groupBox5 = new GroupBox();
            this.bPrint = new Button();
            this.bShow = new Button();
            this.bDelete = new Button();
            this.dgvDocuments = new DataGridView();
            this.d_id = new DataGridViewTextBoxColumn();
            this.d_file = new DataGridViewTextBoxColumn();
            this.d_type = new DataGridViewTextBoxColumn();
            this.dt_caption = new DataGridViewTextBoxColumn();
            this.f_name = new DataGridViewTextBoxColumn();
            this.cmsDocuments = new ContextMenuStrip(this.components);
            this.smiAdd = new ToolStripMenuItem();
            this.smiDelete = new ToolStripMenuItem();
            this.smiPrint = new ToolStripMenuItem();
            this.smiShow = new ToolStripMenuItem();
            this.bAdd = new Button();
            this.bOk = new Button();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize) this.dgvDocuments).BeginInit();
            this.cmsDocuments.SuspendLayout();
            base.SuspendLayout();
            this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.bPrint);
            this.groupBox5.Controls.Add(this.bShow);
            this.groupBox5.Controls.Add(this.bDelete);
            this.groupBox5.Controls.Add(this.dgvDocuments);
            this.groupBox5.Controls.Add(this.bAdd);
            this.groupBox5.Location = new Point(7, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(583, 190);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.bPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bPrint.Enabled = false;
            this.bPrint.Location = new Point(6, 0xa1);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new Size(0x56, 0x17);
            this.bPrint.TabIndex = 1;
            this.bPrint.Text = "Надрукувати";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new EventHandler(this.bPrint_Click);
            this.bShow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bShow.Enabled = false;
            this.bShow.Location = new Point(0x62, 0xa1);
            this.bShow.Name = "bShow";
            this.bShow.Size = new Size(0x54, 0x17);
            this.bShow.TabIndex = 2;
            this.bShow.Text = "Переглянути";
            this.bShow.UseVisualStyleBackColor = true;
            this.bShow.Click += new EventHandler(this.bShow_Click);
            this.bDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bDelete.Enabled = false;
            this.bDelete.Location = new Point(0x1f6, 0xa1);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new Size(0x4b, 0x17);
            this.bDelete.TabIndex = 5;
            this.bDelete.Text = "Видалити";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new EventHandler(this.bDelete_Click);
            this.dgvDocuments.AllowUserToAddRows = false;
            this.dgvDocuments.AllowUserToDeleteRows = false;
            this.dgvDocuments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style.ForeColor = SystemColors.WindowText;
            style.Padding = new Padding(5, 0, 0, 0);
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvDocuments.ColumnHeadersDefaultCellStyle = style;
            this.dgvDocuments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocuments.Columns.AddRange(new DataGridViewColumn[] { this.d_id, this.d_file, this.d_type, this.dt_caption, this.f_name });
            this.dgvDocuments.ContextMenuStrip = this.cmsDocuments;
            this.dgvDocuments.Location = new Point(6, 12);
            this.dgvDocuments.Name = "dgvDocuments";
            this.dgvDocuments.ReadOnly = true;
            this.dgvDocuments.RowHeadersWidth = 20;
            this.dgvDocuments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDocuments.Size = new Size(0x23b, 0x8f);
            this.dgvDocuments.TabIndex = 0;
            this.dgvDocuments.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDocuments_CellDoubleClick);
            this.d_id.HeaderText = "d_id";
            this.d_id.Name = "d_id";
            this.d_id.ReadOnly = true;
            this.d_id.Visible = false;
            this.d_file.HeaderText = "d_file";
            this.d_file.Name = "d_file";
            this.d_file.ReadOnly = true;
            this.d_file.Visible = false;
            this.d_type.HeaderText = "d_type";
            this.d_type.Name = "d_type";
            this.d_type.ReadOnly = true;
            this.d_type.Visible = false;
            this.dt_caption.HeaderText = "Тип документа";
            this.dt_caption.Name = "dt_caption";
            this.dt_caption.ReadOnly = true;
            this.f_name.HeaderText = "Назва файлу";
            this.f_name.Name = "f_name";
            this.f_name.ReadOnly = true;
            this.f_name.Resizable = DataGridViewTriState.True;
            this.cmsDocuments.Items.AddRange(new ToolStripItem[] { this.smiAdd, this.smiDelete, this.smiPrint, this.smiShow });
            this.cmsDocuments.Name = "cmsDecision";
            this.cmsDocuments.Size = new Size(0x99, 0x72);
            this.smiAdd.Name = "smiAdd";
            this.smiAdd.Size = new Size(0x98, 0x16);
            this.smiAdd.Text = "Додати...";
            this.smiAdd.Click += new EventHandler(this.bAdd_Click);
            this.smiDelete.Enabled = false;
            this.smiDelete.Name = "smiDelete";
            this.smiDelete.Size = new Size(0x98, 0x16);
            this.smiDelete.Text = "Видалити";
            this.smiDelete.Click += new EventHandler(this.bDelete_Click);
            this.smiPrint.Enabled = false;
            this.smiPrint.Name = "smiPrint";
            this.smiPrint.Size = new Size(0x98, 0x16);
            this.smiPrint.Text = "Надрукувати";
            this.smiPrint.Click += new EventHandler(this.bPrint_Click);
            this.smiShow.Enabled = false;
            this.smiShow.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.smiShow.Name = "smiShow";
            this.smiShow.Size = new Size(0x98, 0x16);
            this.smiShow.Text = "Переглянути";
            this.smiShow.Click += new EventHandler(this.bShow_Click);
            this.bAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bAdd.Location = new Point(0x1a5, 0xa1);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new Size(0x4b, 0x17);
            this.bAdd.TabIndex = 3;
            this.bAdd.Text = "Додати";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new EventHandler(this.bAdd_Click);
            this.bOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bOk.DialogResult = DialogResult.Cancel;
            this.bOk.Location = new Point(0x203, 0xc7);
            this.bOk.Name = "bOk";
            this.bOk.Size = new Size(0x4b, 0x17);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "Закрити";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new EventHandler(this.bOk_Click);
            base.AcceptButton = this.bOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xf9, 0xf4, 0xff);
            base.CancelButton = this.bOk;
            base.ClientSize = new Size(0x254, 0xe2);
            base.Controls.Add(this.bOk);
            base.Controls.Add(this.groupBox5);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            this.MinimumSize = new Size(0x25c, 260);
            base.Name = "fNotification";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Перелік документів";
            base.Shown += new EventHandler(this.fNotification_Shown);
            this.groupBox5.ResumeLayout(false);
            ((ISupportInitialize) this.dgvDocuments).EndInit();
            this.cmsDocuments.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs only when the licence check passes. It opens the editor with d_id 0 and type
        /// "notification" as a new record, then reloads the grid with 0 whatever the dialog
        /// returned.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            if (EcKSLicence.CheckLicenceDate())
            {
                using (fNotificationDocument document = new fNotificationDocument())
                {
                    document.ShowInTaskbar = false;
                    document.d_id = 0;
                    document.d_type = "notification";
                    document.ShowDialog();
                }
                this.FormRefresh(0);
            }
        }

        /// <summary>
        /// Needs both the licence check and a Yes answer. It reads the first selected cell, so at
        /// least one cell must be selected.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            if (EcKSLicence.CheckLicenceDate() && 
                (MessageBox.Show("Ви дійсно бажаєте видалити даний документ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                // listCondition is passed empty; only listWhere receives the key of the row to
                // remove.
                List<cSQL.myFieldValue> listCondition = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> listWhere = new List<cSQL.myFieldValue>();
                // Only the row of the first selected cell is deleted, even when several rows are
                // selected. A 'd' row removes from t_document by d_id, and a 'b' row removes
                // from t_bulletin by b_id.
                if (this.dgvDocuments.Rows[this.dgvDocuments.SelectedCells[0].RowIndex].Cells[2].Value.ToString() == "d")
                {
                    cSQL.AddToList(listWhere, "d_id", this.dgvDocuments.Rows[this.dgvDocuments.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    cSQL.mModify("DELETE", "t_document", listCondition, listWhere);
                }
                else if (this.dgvDocuments.Rows[this.dgvDocuments.SelectedCells[0].RowIndex].Cells[2].Value.ToString() == "b")
                {
                    cSQL.AddToList(listWhere, "b_id", this.dgvDocuments.Rows[this.dgvDocuments.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    cSQL.mModify("DELETE", "t_bulletin", listCondition, listWhere);
                }
                // The grid is refreshed even for a 'reg_form' row, which matches neither branch
                // above and so deletes nothing.
                this.FormRefresh(0);
            }
        }

        /// <summary>
        /// For a 'd' row it opens the editor in edit mode on that row's d_id and preloads its
        /// controls from v_document. Any other row kind only gets a message pointing to the ballots
        /// tab.
        /// </summary>
        private void bEdit_Click(object sender, EventArgs e)
        {
            if (this.dgvDocuments.Rows[this.dgvDocuments.SelectedCells[0].RowIndex].Cells[2].Value.ToString() == "d")
            {
                using (fNotificationDocument document = new fNotificationDocument())
                {
                    document.ShowInTaskbar = false;
                    document.d_edit = true;
                    document.d_type = "notification";
                    document.d_id = Convert.ToInt32(this.dgvDocuments.Rows[this.dgvDocuments.SelectedCells[0].RowIndex].Cells[0].Value);
                    // The query is built from document.d_id, so d_id has to be assigned on the
                    // line above first.
                    cMisc.SetControlsValues("select * from v_document where d_id = " + document.d_id, document);
                    document.ShowDialog();
                    // The edited id, not a row position, is passed on as selectedIndex.
                    this.FormRefresh(document.d_id);
                }
            }
            else
            {
                MessageBox.Show("Для редагування бюлетеня перейдіть на вкладинку \"Бюлетені\" вікна \"Загальні збори акціонерів\"", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After the printer dialog, selected rows are walked from last to first. With three rows
        /// selected, index 0, 1 and 2 read SelectedRows[2], [1] and [0]. It calls the same writers
        /// as bShow_Click, with 1 and false where that one passes 0 and true.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            if (this.selected_sh_id.Count<int>() == 0)
            {
                MessageBox.Show("Не обрано жодного акціонера", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                PrintDialog dialog = new PrintDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen printer is connected and made the default before any output is
                    // produced.
                    string printer = dialog.PrinterSettings.PrinterName;
                    cFile.AddPrinterConnection(printer);
                    cFile.SetDefaultPrinter(printer);
                    int selectedCount = this.dgvDocuments.SelectedRows.Count;
                    int index = 0;
                    while (index < this.dgvDocuments.SelectedRows.Count)
                    {
                        // For a 'd' row the id taken is the file id from column 1, and the
                        // document is looked up by d_file. Ballot rows use column 0 (b_id)
                        // instead.
                        int id = Convert.ToInt32(this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[1].Value);
                        if (this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[2].Value.ToString() == "d")
                        {
                            // Four dt_name values go to generated writers that take all selected
                            // shareholders at once; any other kind prints the stored file by id.
                            string dtName = cMisc.SelectFieldValue("v_document", "dt_name", "where d_file = " + id);
                            if (dtName == "envelope")
                            {
                                fNotificationDocument.envelopeWrite(this.selected_sh_id, id, "", new decimal(1), false);
                            }
                            else if (dtName == "enclosure_list")
                            {
                                fNotificationDocument.enclosure_listWrite(this.selected_sh_id, id, "", new decimal(1), false);
                            }
                            else if (dtName == "delivery_msg")
                            {
                                fNotificationDocument.delivery_msgWrite(this.selected_sh_id, id, "", new decimal(1), false);
                            }
                            else if (dtName == "shareholders_info")
                            {
                                fNotificationDocument.ShareholdersInfoWrite(this.selected_sh_id, id, "", new decimal(1), false);
                            }
                            else
                            {
                                // Errors are swallowed, so one file that fails to print does not
                                // stop the remaining selected rows.
                                try
                                {
                                    cFile.PrintById(id);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        else if (this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[2].Value.ToString() == "b")
                        {
                            // One ballot per shareholder, but only when v_agenda_share_quorum has
                            // a row for one of the ballot's subagenda items together with that
                            // shareholder's s_id.
                            for (int i = 0; i < this.selected_sh_id.Count<int>(); i++)
                            {
                                if (cMisc.QueryHasRows("select * from v_agenda_share_quorum where sa_id in (select sa_id from t_bulletin_subagenda where b_id = " + this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[0].Value + ") and s_id = " + cMisc.SelectFieldValue("t_shareholder", "s_id", "where sh_id = " + this.selected_sh_id[i])))
                                {
                                    double srKlShare = 0.0;
                                    // A shareholder with no registered record (sr id 0) uses
                                    // sh_kl_share from t_shareholder; otherwise sr_kl_share comes
                                    // from the registered record.
                                    if (this.selected_sr_id[i] == 0)
                                    {
                                        srKlShare = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sh_kl_share", "where sh_id = " + this.selected_sh_id[i]));
                                    }
                                    else
                                    {
                                        srKlShare = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder_registered", "sr_kl_share", "where sr_id = " + this.selected_sr_id[i]));
                                    }
                                    // The last argument joins the shareholder position and row
                                    // position as text; i = 2 and index = 1 give "21".
                                    fNotificationDocument.PrintSingleBallot(Convert.ToInt32(this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[0].Value), this.selected_sh_id[i], this.selected_sr_id[i], srKlShare, i.ToString() + index.ToString());
                                }
                            }
                        }
                        else if (this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[2].Value.ToString() == "reg_form")
                        {
                            // The joint-owner check uses only the sh_id behind the first
                            // registered record, and the writer it chooses is applied to every
                            // shareholder. Entries with sr id 0 are skipped.
                            int sh_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder_registered", "sh_id", "where sr_id = " + this.selected_sr_id[0]));
                            if (!cMisc.HasJointOwners(sh_id))
                            {
                                for (int i = 0; i < this.selected_sh_id.Count<int>(); i++)
                                {
                                    if (this.selected_sr_id[i] > 0)
                                    {
                                        fNotificationDocument.RegistrationFormWrite(this.selected_sr_id[i], new decimal(1), false, i.ToString());
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < this.selected_sh_id.Count<int>(); i++)
                                {
                                    if (this.selected_sr_id[i] > 0)
                                    {
                                        fNotificationDocument.RegistrationFormWriteJO(this.selected_sr_id[i], new decimal(1), false, i.ToString());
                                    }
                                }
                            }
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors bPrint_Click row by row, but with no printer dialog. It uses the show variants,
        /// with 0 and true, and cFile.Show for stored files.
        /// </summary>
        private void bShow_Click(object sender, EventArgs e)
        {
            if (this.selected_sh_id.Count<int>() == 0)
            {
                MessageBox.Show("Не обрано жодного акціонера", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                int selectedCount = this.dgvDocuments.SelectedRows.Count;
                int index = 0;
                while (index < this.dgvDocuments.SelectedRows.Count)
                {
                    int id = Convert.ToInt32(this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[1].Value);
                    if (this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[2].Value.ToString() == "d")
                    {
                        string dtName = cMisc.SelectFieldValue("v_document", "dt_name", "where d_file = " + id);
                        if (dtName == "envelope")
                        {
                            fNotificationDocument.envelopeWrite(this.selected_sh_id, id, "", new decimal(0), true);
                        }
                        else if (dtName == "enclosure_list")
                        {
                            fNotificationDocument.enclosure_listWrite(this.selected_sh_id, id, "", new decimal(0), true);
                        }
                        else if (dtName == "delivery_msg")
                        {
                            fNotificationDocument.delivery_msgWrite(this.selected_sh_id, id, "", new decimal(0), true);
                        }
                        else if (dtName == "shareholders_info")
                        {
                            fNotificationDocument.ShareholdersInfoWrite(this.selected_sh_id, id, "", new decimal(0), true);
                        }
                        else
                        {
                            try
                            {
                                // As in printing, a failure to open one file is swallowed and the
                                // loop moves on.
                                cFile.Show(id);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else if (this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[2].Value.ToString() == "b")
                    {
                        for (int i = 0; i < this.selected_sh_id.Count<int>(); i++)
                        {
                            if (cMisc.QueryHasRows("select * from v_agenda_share_quorum where sa_id in (select sa_id from t_bulletin_subagenda where b_id = " + this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[0].Value + ") and s_id = " + cMisc.SelectFieldValue("t_shareholder", "s_id", "where sh_id = " + this.selected_sh_id[i])))
                            {
                                double srKlShare = 0.0;
                                if (this.selected_sr_id[i] == 0)
                                {
                                    srKlShare = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder", "sh_kl_share", "where sh_id = " + this.selected_sh_id[i]));
                                }
                                else
                                {
                                    srKlShare = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder_registered", "sr_kl_share", "where sr_id = " + this.selected_sr_id[i]));
                                }
                                // The key is built the same way as in bPrint_Click, from
                                // shareholder position then row position.
                                fNotificationDocument.ShowSingleBallot(Convert.ToInt32(this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[0].Value), this.selected_sh_id[i], this.selected_sr_id[i], srKlShare, i.ToString() + index.ToString());
                            }
                        }
                    }
                    else if (this.dgvDocuments.SelectedRows[(selectedCount - 1) - index].Cells[2].Value.ToString() == "reg_form")
                    {
                        // Again only the first registered record decides between the plain and the
                        // joint-owner form.
                        int sh_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder_registered", "sh_id", "where sr_id = " + this.selected_sr_id[0]));
                        if (!cMisc.HasJointOwners(sh_id))
                        {
                            for (int i = 0; i < this.selected_sh_id.Count<int>(); i++)
                            {
                                if (this.selected_sr_id[i] > 0)
                                {
                                    fNotificationDocument.RegistrationFormWrite(this.selected_sr_id[i], new decimal(0), true, i.ToString());
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < this.selected_sh_id.Count<int>(); i++)
                            {
                                if (this.selected_sr_id[i] > 0)
                                {
                                    fNotificationDocument.RegistrationFormWriteJO(this.selected_sr_id[i], new decimal(0), true, i.ToString());
                                }
                            }
                        }
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The header row (RowIndex -1) and non-'d' rows are ignored. The kind check reads the row
        /// of the first selected cell rather than e.RowIndex, and bShow_Click then processes every
        /// selected row.
        /// </summary>
        private void dgvDocuments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (this.dgvDocuments.Rows[this.dgvDocuments.SelectedCells[0].RowIndex].Cells[2].Value.ToString() == "d"))
            {
                this.bShow_Click(sender, e);
            }
        }

        /// <summary>
        /// Filling happens on Shown rather than in the constructor, because the caller sets
        /// for_registration and the id arrays after construction.
        /// </summary>
        private void fNotification_Shown(object sender, EventArgs e)
        {
            this.FormRefresh(0);
        }

        /// <summary>
        /// Has two modes chosen by for_registration. Both end by enabling the action controls from
        /// the final row count.
        /// </summary>
        private void FormRefresh(int selectedIndex)
        {
            if (!this.for_registration)
            {
                // 'd' rows from v_document for seven dt_name values are combined by union with 'b'
                // ballot rows. The column names come from the first select, so ORDER BY d_type
                // desc puts 'd' rows before 'b' rows, then sorts by id.
                cMisc.FillGrid("select d_id, d_file, 'd' as d_type, dt_caption, f_name from v_document where dt_purpose = 't_zza' and table_id = " + fMain.zza_id + " and (dt_name = 'notification' or dt_name = 'second_notification' or dt_name = 'envelope' or dt_name = 'enclosure_list' or dt_name = 'delivery_msg' or dt_name = 'zza_result_report' or dt_name = 'shareholders_info') union select b_id, f_id, 'b', 'Бюлетень', 'Бюлетень № '+ CAST(b_num as nvarchar(10)) from v_bulletin where zza_id = " + fMain.zza_id + " order by d_type desc, d_id", this.dgvDocuments, "", selectedIndex, false, null, true);
            }
            else
            {
                // Registration mode lists only the meeting's ballots, using the same aliases so
                // the column positions still match.
                cMisc.FillGrid("select b_id as d_id, f_id as d_file, 'b' as d_type, 'Бюлетень' as dt_caption, 'Бюлетень № '+ CAST(b_num as nvarchar(10)) as f_name from v_bulletin where zza_id = " + fMain.zza_id + " order by d_type desc, d_id", this.dgvDocuments, "", selectedIndex, false, null, true);
                // A registration form row is added only when there is more than one registered id
                // or the first one is non-zero.
                if ((this.selected_sr_id.Count<int>() > 1) || (this.selected_sr_id[0] != 0))
                {
                    List<List<cSQL.myFieldValue>> listTemplate = new List<List<cSQL.myFieldValue>>();
                    // The first shareholder alone decides between the co-owner template and the
                    // plain one. Rows for fMain.e_id sort ahead of rows with a null e_id, then
                    // default templates come first, and only the top row is used.
                    if (cMisc.HasJointOwners(this.selected_sh_id[0]))
                    {
                        listTemplate = cSQL.SelectToList("select * from v_template where tt_name = 'registration_form_coowners' and (e_id = " + fMain.e_id + " or e_id is null) order by e_id desc, t_is_default desc");
                    }
                    else
                    {
                        listTemplate = cSQL.SelectToList("select * from v_template where tt_name = 'registration_form' and (e_id = " + fMain.e_id + " or e_id is null) order by e_id desc, t_is_default desc");
                    }
                    if (listTemplate.Count > 0)
                    {
                        // The row is appended by hand after FillGrid. Column 0 holds t_id, column
                        // 1 f_id and the kind is 'reg_form', but the print and show branches for
                        // this kind use neither id.
                        this.dgvDocuments.RowCount++;
                        this.dgvDocuments.Rows[this.dgvDocuments.RowCount - 1].Cells[0].Value = cSQL.GetFieldValue(listTemplate[0], "t_id");
                        this.dgvDocuments.Rows[this.dgvDocuments.RowCount - 1].Cells[1].Value = cSQL.GetFieldValue(listTemplate[0], "f_id");
                        this.dgvDocuments.Rows[this.dgvDocuments.RowCount - 1].Cells[2].Value = "reg_form";
                        this.dgvDocuments.Rows[this.dgvDocuments.RowCount - 1].Cells[3].Value = cSQL.GetFieldValue(listTemplate[0], "tt_caption");
                        this.dgvDocuments.Rows[this.dgvDocuments.RowCount - 1].Cells[4].Value = cSQL.GetFieldValue(listTemplate[0], "t_caption");
                        this.dgvDocuments.AutoResizeColumns();
                    }
                }
            }
            // Delete, Print and Show and their three menu items share one flag: at least one row
            // in the grid.
            this.bDelete.Enabled = this.dgvDocuments.RowCount >= 1;
            this.bPrint.Enabled = this.bDelete.Enabled;
            this.bShow.Enabled = this.bDelete.Enabled;
            this.smiDelete.Enabled = this.bDelete.Enabled;
            this.smiPrint.Enabled = this.bDelete.Enabled;
            this.smiShow.Enabled = this.bDelete.Enabled;
        }
    }
}
