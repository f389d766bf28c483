/*
 * Shows a meeting's vote-counting results in two grids, both filled by FormRefresh from database
 * views filtered by fMain.zza_id: agenda decisions with their vote totals, and the individual
 * processed bulletins. Most buttons open modal dialogs (counting entry, barcode reading, reports,
 * commission list), then call FormRefresh to reload both grids and reset which buttons are
 * enabled. Editing can chain from one agenda row to the next: bEditAgenda_Click calls itself and
 * carries the dialog position in the SC fields. Deleting a bulletin removes its rows from
 * t_agenda_decision_sr_results and has DecisionQuorumCalc recalculate the affected decision
 * totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace PrireVia
{
    /// <summary>
    /// Підсумки голосування.
    /// </summary>
    public class fCounting : Form
    {
        /// <summary>
        /// Container for the context menus and tooltip created in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Група питань порядку денного.
        /// </summary>
        private GroupBox groupBox5;

        /// <summary>
        /// Список питань порядку денного.
        /// </summary>
        private DataGridView dgvAgenda;

        /// <summary>
        /// Кнопка для друку протоколу.
        /// </summary>
        private Button bCreateReport;

        /// <summary>
        /// Чек-бокс для друку протоколу по обраних питаннях порядку денного.
        /// </summary>
        private CheckBox cbSelectedAgenda;

        /// <summary>
        /// Друк бюлетеня.
        /// </summary>
        private Button bPrintFromBulletinsr_id;

        /// <summary>
        /// Пояснення до коду бюлетеня.
        /// </summary>
        private Label label1;

        /// <summary>
        /// Код бюлетеня.
        /// </summary>
        private TextBox bulletinsr_id;

        /// <summary>
        /// Склад лічильної комісії.
        /// </summary>
        private Button bCountCommissionList;

        /// <summary>
        /// Внесення кількості голосів.
        /// </summary>
        private Button bGetCountFromBarcodeText;

        /// <summary>
        /// Група результатів голосування.
        /// </summary>
        private GroupBox groupBox1;

        /// <summary>
        /// Таблиця оброблених бюлетенів.
        /// </summary>
        private DataGridView dgvAgendaSrResults;
        /// <summary>
        /// Columns of the processed-bulletin grid; the res_ prefix is the one FormRefresh passes to
        /// FillGrid for this grid, and res_adsr_id and res_b_code are read by name in the delete
        /// and search handlers.
        /// </summary>
        private DataGridViewTextBoxColumn res_adsr_id;
        private DataGridViewTextBoxColumn res_a_sa_num;
        private DataGridViewTextBoxColumn res_ad_text;
        private DataGridViewTextBoxColumn res_b_code;
        private DataGridViewTextBoxColumn res_result;

        /// <summary>
        /// Кнопка видалення обробленого бюлетеню.
        /// </summary>
        private Button bDeleteAgendaSrResults;

        /// <summary>
        /// Кнопка редагування питань порядку денного.
        /// </summary>
        private Button bEditAgenda;

        /// <summary>
        /// Контекстне меню питань порядку денного.
        /// </summary>
        private ContextMenuStrip cmsAgenda;

        /// <summary>
        /// Пункт контекстного меню "Редагувати питання порядку денного".
        /// </summary>
        private ToolStripMenuItem smiEditAgenda;

        /// <summary>
        /// Контекстне меню підсумків голосування.
        /// </summary>
        private ContextMenuStrip cmsAgendaSrResults;

        /// <summary>
        /// Пункт контекстного меню "Видалити бюлетень".
        /// </summary>
        private ToolStripMenuItem smiDeleteAgendaSrResults;
        /// <summary>
        /// Умови кольорового виділення рядків таблиці питань.
        /// </summary>
        private List<cMisc.myColorConditionField> colorCondition = new List<cMisc.myColorConditionField>();

        /// <summary>
        /// Кнопка створення списку акціонерів, які мають право на обов'язковий викуп акцій
        /// </summary>
        private Button bCreateBuyoutList;
        /// <summary>
        /// Shows the hint text on the mandatory-buyout button.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Код бюлетеня для фільтрації відображення результатів голосування
        /// </summary>
        private TextBox adr_bulletinsr_id;
        /// <summary>
        /// Друк акта опечатування
        /// </summary>
        private Button bBulletinSealReport;

        /// <summary>
        /// Невраховані бюлетені
        /// </summary>
        private Button bIllegalBulletins;

        /// <summary>
        /// Columns of the agenda grid; the hidden id columns come first, and bEditAgenda_Click
        /// reads Cells[0] (adr_id) and Cells[1] (ad_id) by position, so reordering them changes
        /// which values that handler uses.
        /// </summary>
        private DataGridViewTextBoxColumn adr_id;
        private DataGridViewTextBoxColumn ad_id;
        private DataGridViewTextBoxColumn aq_id;
        private DataGridViewTextBoxColumn sa_id;
        private DataGridViewTextBoxColumn a_sa_num;
        private DataGridViewTextBoxColumn a_order;
        private DataGridViewTextBoxColumn sa_text;
        private DataGridViewTextBoxColumn ad_text_short;
        private DataGridViewTextBoxColumn q_name_long;
        private DataGridViewTextBoxColumn s_name_long;
        private DataGridViewTextBoxColumn adr_positive;
        private DataGridViewTextBoxColumn adr_negative;
        private DataGridViewTextBoxColumn adr_abstain;
        private DataGridViewTextBoxColumn adr_accepted_text;

        /// <summary>
        /// Кнопка видалення підсумків голосування.
        /// </summary>
        private Button bClearResults;

        /// <summary>
        /// Автоматична нумерація протоколів.
        /// </summary>
        private CheckBox cbMinutesAutoNum;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrireVia.fCounting"/> class.
        /// </summary>
        public fCounting()
        {
            //
            // Required for Windows Form Designer support
            //
            CallBackMy.callbackEventHandler = new CallBackMy.callbackEvent(this.FormRefresh);
            // The grids must exist before the colour rules are used and before the FormRefresh
            // call below fills them.
            InitializeComponent();

            // Заповнення умов кольорового виділення
            cMisc.myColorConditionField wk;

            // Agenda rows whose adr_accepted equals "1" are coloured green; FormRefresh passes
            // this list to FillGrid for dgvAgenda only.
            wk = new cMisc.myColorConditionField();
            wk.fName = "adr_accepted";
            wk.fValue = "1";
            wk.fColor = Color.Green;
            this.colorCondition.Add(wk);

            // Rows with adr_accepted "0" are coloured red; any other value gets no rule from this
            // list.
            wk = new cMisc.myColorConditionField();
            wk.fName = "adr_accepted";
            wk.fValue = "0";
            wk.fColor = Color.Red;
            this.colorCondition.Add(wk);

            // Column widths are set only on the first fill; the FormRefresh call below clears the
            // flag, so the later refresh from fCounting_Shown keeps the widths.
            this.m_bcolumnresize = true;
            this.SCNextCalled = false;
            this.FormRefresh(0);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Lets the base Form release its own handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Перезавантаження форми.
        /// </summary>
        /// <param name="selectedIndex">Класифікаційний код рядка, який буде обраний після перезавантаження форми.
        /// Якщо класифікаційний код рядане задано, обирається перший рядок таблиці</param>
        private void FormRefresh(int selectedIndex)
        {
            // Перелік питань
            cMisc.FillGrid("select * from v_agenda_decision_results where zza_id = " + fMain.zza_id + " and a_is_active = 1 and ad_is_active = 1 order by a_order, sa_num, ad_id", this.dgvAgenda, "", selectedIndex, true, this.colorCondition, this.m_bcolumnresize);
            // зворотній перелік обраних бюлетенів
            cMisc.FillGrid("select * from v_agenda_decision_sr_results where zza_id = " + fMain.zza_id + " order by a_sa_num, ad_num", this.dgvAgendaSrResults, "res_", 0, true, null, this.m_bcolumnresize);
            // Cleared after the first fill so later refreshes keep any column widths the user has
            // changed.
            this.m_bcolumnresize = false;
            // Delete, edit and clear actions read SelectedCells[0] of their grid, so they are
            // enabled only when that grid has at least one row.
            bDeleteAgendaSrResults.Enabled = dgvAgendaSrResults.RowCount >= 1;
            smiDeleteAgendaSrResults.Enabled = bDeleteAgendaSrResults.Enabled;
            bEditAgenda.Enabled = dgvAgenda.RowCount >= 1;
            smiEditAgenda.Enabled = bEditAgenda.Enabled;
            this.bClearResults.Enabled = dgvAgenda.RowCount >= 1;
            // The buyout list is enabled only when some agenda item of this meeting has
            // sa_obligatory_buyout = 1, whatever the grids contain.
            this.bCreateBuyoutList.Enabled = cMisc.QueryHasRows("select * from v_subagenda where zza_id = " + fMain.zza_id + " and sa_obligatory_buyout = 1");
        }

        /// <summary>
        /// Обробник події натиснення кнопки "Редагувати".
        /// Виклик форми введення даних по питанню порядку денного.
        /// </summary>
        private void bEditAgenda_Click(Object sender, EventArgs e)
        {
            // Перевіряємо чи є кворум акціонерів по даному питанню
            int sa_id = Convert.ToInt32(dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells["sa_id"].Value);
            Convert.ToInt32(dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells["aq_id"].Value);
            // Quorum is computed fresh on each edit; when Validate returns false the handler stops
            // with no message of its own.
            QuorumCalc qc = new QuorumCalc();
            qc.Initialize();
            if (!qc.Validate()) return;
            // Counting cannot be entered for an item whose holders lack quorum; the check uses the
            // selected row's sa_id.
            if (!qc.HasQuorum(sa_id))
            {
                MessageBox.Show("По даному питанню немає кворуму власників цінних паперів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Редагуємо питання
            if (cMisc.SelectFieldValue("t_subagenda", "o_id", "where sa_id = " + dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells["sa_id"].Value) == "")
            {
                // Змінюємо звичайне питання
                using (fSetCounting fSetCountingDialog = new fSetCounting())
                {
                    // An empty o_id for the item's subagenda selects the ordinary-vote dialog; the
                    // else branch handles cumulative voting with fSetCountingCum.
                    fSetCountingDialog.ShowInTaskbar = false;
                    fSetCountingDialog.minutes_auto_id = this.cbMinutesAutoNum.Checked;
                    // The adr_id in Cells[0] is handed to FormRefresh after the dialog closes so
                    // the same row stays selected.
                    int RowIndex = cMisc.ToInt32Safe(dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells[0].Value);
                    fSetCountingDialog.m_ad_id = Convert.ToInt32(dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells[1].Value);
                    // Set only when this call came from the previous dialog's next/previous step,
                    // so the new dialog opens where the user left the old one.
                    if (this.SCNextCalled)
                    {
                        fSetCountingDialog.StartPosition = FormStartPosition.Manual;
                        fSetCountingDialog.Location = this.SCLocation;
                        fSetCountingDialog.Size = this.SCSize;
                    }

                    fSetCountingDialog.ShowDialog();
                    // Reloading before the next/previous search gives the grid the totals just
                    // entered in the dialog.
                    FormRefresh(RowIndex);
                    // попередня/наступна
                    if (fSetCountingDialog.m_ad_id_next_result != 0)
                    {
                        // Finds the row whose ad_id (Cells[1]) matches the id the dialog asked
                        // for; with no match the loop ends and no dialog reopens.
                        for (int i = 0; i < dgvAgenda.RowCount; i++)
                        {
                            if (Convert.ToInt32(dgvAgenda.Rows[i].Cells[1].Value) == fSetCountingDialog.m_ad_id_next_result)
                            {
                                // Moving the selection makes SelectedCells[0] point at the target
                                // row, which the recursive call reads as its current row.
                                dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Selected = false;
                                dgvAgenda.Rows[i].Selected = true;
                                this.SCNextCalled = true;
                                this.SCLocation = fSetCountingDialog.Location;
                                this.SCSize = fSetCountingDialog.Size;
                                // Recursion opens the next item's dialog and repeats the quorum
                                // check for it; each step adds one call level until the user
                                // closes a dialog without asking for another item.
                                bEditAgenda_Click(sender, e);
                                break;
                            }
                        }
                    }

                }
            
            }
            else
            {
                // Змінюємо кумулятивне голосування
                using (fSetCountingCum fSetCountingDialog = new fSetCountingCum())
                {
                    // Same flow as the ordinary branch, except that this dialog reports the next
                    // item through ad_id_next_result.
                    int RowIndex = cMisc.ToInt32Safe(dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells[0].Value);
                    fSetCountingDialog.ShowInTaskbar = false;
                    fSetCountingDialog.minutes_auto_id = this.cbMinutesAutoNum.Checked;
                    fSetCountingDialog.m_ad_id = Convert.ToInt32(dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells[1].Value);
                    if (this.SCNextCalled)
                    {
                        fSetCountingDialog.StartPosition = FormStartPosition.Manual;
                        fSetCountingDialog.Location = this.SCLocation;
                        fSetCountingDialog.Size = this.SCSize;
                    }
                    fSetCountingDialog.ShowDialog();
                    FormRefresh(RowIndex);
                    // попередня/наступна
                    if (fSetCountingDialog.ad_id_next_result != 0)
                    {
                        for (int i = 0; i < dgvAgenda.RowCount; i++)
                        {
                            if (Convert.ToInt32(dgvAgenda.Rows[i].Cells[1].Value) == fSetCountingDialog.ad_id_next_result)
                            {
                                dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Selected = false;
                                dgvAgenda.Rows[i].Selected = true;
                                this.SCNextCalled = true;
                                this.SCLocation = fSetCountingDialog.Location;
                                this.SCSize = fSetCountingDialog.Size;
                                bEditAgenda_Click(sender, e);
                                break;
                            }
                        }
                    }
                }
            }
            // Cleared after the chain unwinds, so an edit started by the user later opens the
            // dialog at its default position.
            this.SCNextCalled = false;

        }

        /// <summary>
        /// State passed between recursive bEditAgenda_Click calls: whether the call is a
        /// next/previous step, and the last dialog's location and size.
        /// </summary>
        private bool SCNextCalled;
        private Point SCLocation;
        private Size SCSize;
        /// <summary>
        /// Обробник події подвійного натиснення мишею на комірку таблиці питань порядку денного.
        /// Виклик форми введення даних по питанню порядку денного.
        /// </summary>
        private void dgvAgenda_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was double-clicked; only data rows open the
            // editor.
            if (e.RowIndex >= 0)
                bEditAgenda_Click(sender, e);
        }

        // Ширина колонок таблиці не встановлена в конструкторі класу, де таблиці створюються.
        // Тому вони встановлюються при першому відображенні таблиць і повторно не встановлюються.
        // Ця властивість вказує, чи потрібно встановлювати ширину таблиць у даний момент.
        private bool m_bcolumnresize;

        /// <summary>
        /// Обробник події натиснення кнопки "Внести результати зі штрихкодів".
        /// Виклик служби читання штрихкодів для внесення даних голосування.
        /// </summary>
        private void bGetCountFromBarcodeText_Click(Object sender, EventArgs e)
        {
            // Each gate returns false to abort; the licence date is checked first, then that the
            // meeting has started and finished.
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZAStarted()) return;
            if (!cMisc.ZZAFinished()) return;
            using (fBarcodeReader fBarcodeReaderDialog = new fBarcodeReader())
            {
                fBarcodeReaderDialog.ShowInTaskbar = false;
                // Setting Owner ties the reader dialog to this form while it is open.
                fBarcodeReaderDialog.Owner = (Form)this;
                fBarcodeReaderDialog.ShowDialog();
            }
            // Reloads both grids after the barcode results are stored and selects the first agenda
            // row.
            FormRefresh(0);
        }

        /// <summary>
        /// Обробник події натиснення кнопки "Протокол".
        /// Створення документу з протоколом підсумків голосування.
        /// </summary>
        private void bCreateReport_Click(Object sender, EventArgs e)
        {
            using (fNotificationDocument fnd = new fNotificationDocument())
            {
                fnd.ShowInTaskbar = false;
                fnd.d_id = 0;

                // "0" selects commission members with cm_count_commission_type = 0; any other
                // value selects members with a nonzero type.
                String CountCommissionType = "0";
                if (this.cbSelectedAgenda.Checked)
                {
                    // Builds a comma-separated id list, e.g. ids 5 and 9 give "5, 9";
                    // CountCommissionType keeps the value read for the last selected row.
                    for (int i = 0; i < this.dgvAgenda.SelectedRows.Count; i++)
                    {
                        String sa_id = this.dgvAgenda.SelectedRows[i].Cells["sa_id"].Value.ToString();
                        CountCommissionType = cMisc.SelectFieldValue("v_subagenda", "sa_count_commission_type", "where sa_id = " + sa_id);
                        if (fnd.selected_sa_id != "") fnd.selected_sa_id += ", ";
                        fnd.selected_sa_id += sa_id;
                    }
                }
                else
                    fnd.selected_sa_id = "";

                // Перевіряємо наявність інформації про лічильну комісію
                if (!cMisc.QueryHasRows(String.Format("select cm_id from t_commission_member where zza_id = {0} and cm_commission_type = 1 and cm_count_commission_type {1}", fMain.zza_id, (CountCommissionType == "0" ? "= 0" : "<> 0"))))
                {
                    // Both commission checks only warn; the report dialog below opens whether or
                    // not they pass.
                    MessageBox.Show("Інформація про лічильну комісію не заповнена", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {   // Перевіряємо кількісний склад комісії
                    QuorumCalc qc = new QuorumCalc();
                    qc.Initialize();
                    // The three-member minimum is checked only when the shareholder count exceeds
                    // 100; for 100 or fewer no size check runs.
                    if (qc.GetTotalShareholders() > 100)
                    {
                        Decimal cm_id = Convert.ToInt32(cMisc.SelectFieldValue("v_commission_member", "count(*)", "where zza_id = " + fMain.zza_id + " and cm_commission_type = 1 and cm_count_commission_type " + (CountCommissionType == "0" ? "= 0" : "<> 0")));
                        if (cm_id < 3)
                            MessageBox.Show("Оскільки кількість акціонерів перевищує 100 осіб, кількісний склад лічильної комісії не може бути меншим ніж три особи",
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                
                // The report type is set after the checks, and the dialog's numbering follows the
                // auto-numbering checkbox.
                fnd.d_type = "count_commission_report";
                fnd.minutes_auto_id = this.cbMinutesAutoNum.Checked;
                fnd.ShowDialog();
            }
        }

        /// <summary>
        /// Обробник події натиснення кнопки "Надрукувати бюлетень".
        /// Друк бюлетеня за введеним кодом.
        /// </summary>
        private void bPrintFromBulletinsr_id_Click(Object sender, EventArgs e)
        {
            // Printing needs a valid licence and a finished meeting; unlike the other gates,
            // whether the meeting started is not checked here.
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!cMisc.ZZAFinished()) return;
            if (this.bulletinsr_id.Text == "")
            {
                MessageBox.Show("Необхідно ввести код бюлетеня в поле, яке знаходиться в лівому нижньому кутку форми", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    // The code is split on spaces: the first part must start with "4" followed by
                    // d_id; in the second part, a leading "1" means the rest is sh_id, and any
                    // other first character means the rest is sr_id. E.g. "412 1305" gives d_id
                    // 12, sh_id 305; "412 2077" gives sr_id 77.
                    string[] ssplit = this.bulletinsr_id.Text.Split(" ".ToCharArray());
                    if (ssplit[0].Substring(0, 1) == "4")
                    {
                        Int32 d_id = Convert.ToInt32(ssplit[0].Substring(1));
                        Int32 sh_id = 0;
                        Int32 sr_id = 0;
                        if (ssplit[1].Substring(0, 1) == "1")
                        {   // registered shareholder's owner
                            sh_id = Convert.ToInt32(ssplit[1].Substring(1));
                            // A shareholder id without a t_shareholder_registered row cannot be
                            // printed; the message names the shareholder from t_shareholder.
                            if (cMisc.SelectFieldValue("t_shareholder_registered", "sr_id", "where sh_id = " + sh_id) == "")
                            {
                                MessageBox.Show("Акціонер " + cMisc.SelectFieldValue("t_shareholder", "sh_name", "where sh_id = " + sh_id) + " не зареєстрований для участі в загальних зборах", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            else
                                sr_id = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder_registered", "sr_id", "where sh_id = " + sh_id));
                        }
                        else
                        {   // registered shareholder
                            sr_id = Convert.ToInt32(ssplit[1].Substring(1));
                            sh_id = Convert.ToInt32(cMisc.SelectFieldValue("t_shareholder_registered", "sh_id", "where sr_id = " + sr_id));
                        }

                        // sr_kl_share is read for the resolved sr_id and passed to
                        // PrintSingleBallot with the ids.
                        Double kl_share = Convert.ToDouble(cMisc.SelectFieldValue("t_shareholder_registered", "sr_kl_share", "where sr_id = " + sr_id));
                        fNotificationDocument.PrintSingleBallot(d_id, sh_id, sr_id, kl_share, "");
                        return;


                    }
                    else
                    {
                        MessageBox.Show("Введено некоректний код бюлетеня", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                catch
                {
                    // Any parse or conversion failure, such as a missing second part or
                    // non-numeric digits, lands here with the same message as a wrong prefix.
                    MessageBox.Show("Введено некоректний код бюлетеня", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Обробник події натиснення кнопки "Склад лічильної комісії".
        /// Виклик форми з переліком членів лічильної комісії.
        /// </summary>
        private void bCountCommissionList_Click(object sender, EventArgs e)
        {
            // Opens the commission member list modally; this form is not refreshed afterwards.
            using (fCountCommissionList fCountCommissionListDialog = new fCountCommissionList())
            {
                fCountCommissionListDialog.ShowInTaskbar = false;
                fCountCommissionListDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Обробник події натиснення кнопки "Видалити бюлетень".
        /// </summary>
        private void bDeleteAgendaSrResults_Click(Object sender, EventArgs e)
        {
            // Deletion has the same gates as barcode entry: licence, meeting started, meeting
            // finished.
            if (!EcKSLicence.CheckLicenceDate()) return;

            if (!cMisc.ZZAStarted())
            {
                return;
            }

            if (!cMisc.ZZAFinished())
            {
                return;
            }

            if (MessageBox.Show("Ви дійсно бажаєте видалити обраний результат?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // DecisionQuorumCalc is built on a freshly initialised QuorumCalc so recalculated
                // totals use current quorum data.
                QuorumCalc qc = new QuorumCalc();
                qc.Initialize();
                DecisionQuorumCalc dqc = new DecisionQuorumCalc(qc);

                List<cSQL.myFieldValue> fields = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> keys = new List<cSQL.myFieldValue>();

                // The selected bulletin row gives adsr_id, and its adr_id and sr_id are looked up
                // from t_agenda_decision_sr_results.
                String adsr_id = this.dgvAgendaSrResults.Rows[this.dgvAgendaSrResults.SelectedCells[0].RowIndex].Cells["res_adsr_id"].Value.ToString();
                String adr_id = cMisc.SelectFieldValue("t_agenda_decision_sr_results", "adr_id", "where adsr_id = " + adsr_id);
                String sr_id = cMisc.SelectFieldValue("t_agenda_decision_sr_results", "sr_id", "where adsr_id = " + adsr_id);

                // An empty o_id on the decision means ordinary voting: only this one result row is
                // deleted and its decision recalculated.
                if (cMisc.SelectFieldValue("v_agenda_decision_results", "o_id", "where adr_id = " + adr_id) == "")
                {   // Звичайне голосування
                    cSQL.AddToList(keys, "adsr_id", adsr_id);
                    cSQL.mModify("DELETE", "t_agenda_decision_sr_results", fields, keys);
                    // Перерахунок підсумків голосування
                    dqc.UpdateDecisionResults(Convert.ToInt32(adr_id));
                }
                else
                {   // Кумулятивне голосування: видаляємо результати акціонера по всіх кандидатах питання
                    // In cumulative voting every candidate of the same subagenda is a separate
                    // decision, so this shareholder's results are deleted and totals recalculated
                    // for each adr_id with that sa_id.
                    List<List<cSQL.myFieldValue>> adrList = cSQL.SelectToList("select adr_id from v_agenda_decision_results where sa_id = " + cMisc.SelectFieldValue("v_agenda_decision_results", "sa_id", "where adr_id = " + adr_id));
                    for (int i = 0; i < adrList.Count; i++)
                    {
                        // DELETE uses only key conditions, so fields stays empty; both lists are
                        // cleared so each pass keys on one adr_id plus the sr_id.
                        fields.Clear();
                        keys.Clear();
                        cSQL.AddToList(keys, "adr_id", cSQL.GetFieldValue(adrList[i], "adr_id"));
                        cSQL.AddToList(keys, "sr_id", sr_id);
                        cSQL.mModify("DELETE", "t_agenda_decision_sr_results", fields, keys);
                        dqc.UpdateDecisionResults(Convert.ToInt32(cSQL.GetFieldValue(adrList[i], "adr_id")));
                    }
                } 
                // Reload after all deletions so both grids and the button states match the
                // recalculated totals.
                FormRefresh(0);
            }
        }

        private void fCounting_Shown(Object sender, EventArgs e)
        {
            // Reloads when the form is first shown; column widths are not reset because the
            // constructor already cleared the flag.
            this.FormRefresh(0);
        }

        private void bCreateBuyoutList_Click(Object sender, EventArgs e)
        {
            // The buyout list needs at least one processed bulletin; the grid row count is
            // checked, not whether anyone voted against.
            if (this.dgvAgendaSrResults.RowCount < 1)
            {
                MessageBox.Show("Інформація про те, хто з акціонерів голосував проти по питаннях порядку денного, які надають право вимагати здійснення обов'язкового викупу акцій, відсутня", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Формування переліку акціонерів для обов'язкового викупу
            using (fNotificationDocument fnd = new fNotificationDocument())
            {
                fnd.ShowInTaskbar = false;
                fnd.d_type = "obligatory_buyout_list";
                fnd.ShowDialog();
            }
        }

        /// <summary>
        /// Searches only when Enter is pressed; other keys are typed normally.
        /// </summary>
        private void adr_bulletinsr_id_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') return;
            for (int i = 0; i < this.dgvAgendaSrResults.Rows.Count; i++)
            {
                // Each res_b_code is expected as text followed by a bracketed part, e.g. "AB 12
                // (34)" gives "AB 12" and "34", and the input matches if it equals either one.
                String res_bChar = this.dgvAgendaSrResults.Rows[i].Cells["res_b_code"].Value.ToString();
                String res_bInt = res_bChar;
                res_bChar = res_bChar.Substring(0, res_bChar.IndexOf('(')).Trim();
                res_bInt = res_bInt.Substring(res_bInt.IndexOf('(') + 1).TrimEnd(")".ToCharArray());
                if (this.adr_bulletinsr_id.Text == res_bChar || this.adr_bulletinsr_id.Text == res_bInt)
                {// Бюлетень знайдено
                    // The first matching row is selected and scrolled to the top of the grid;
                    // later matches are not visited.
                    this.dgvAgendaSrResults.ClearSelection();
                    this.dgvAgendaSrResults.Rows[i].Selected = true;
                    this.dgvAgendaSrResults.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the seal-report document dialog; nothing is refreshed afterwards.
        /// </summary>
        private void bBulletinSealReport_Click(object sender, EventArgs e)
        {
            // Перелік акціонерів, які голосували бюлетенями
            using (fNotificationDocument fnd = new fNotificationDocument())
            {
                fnd.ShowInTaskbar = false;
                fnd.d_type = "bulletin_seal_report";
                fnd.ShowDialog();
            }
        }

        private void bIllegalBulletins_Click(object sender, EventArgs e)
        {
            // Список неврахованих бюлетенів
            using (fIllegalBulletinList fIllegalBulletinListDialog = new fIllegalBulletinList())
            {
                fIllegalBulletinListDialog.ShowInTaskbar = false;
                // m_sa_id 0 is passed instead of a specific agenda item id.
                fIllegalBulletinListDialog.m_sa_id  = 0;
                fIllegalBulletinListDialog.ShowDialog();
            }
        }

        private void dgvAgenda_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Vote totals are compared as numbers via cMisc.CompareDouble, so "9" sorts before
            // "10"; other columns use String.Compare, where "10" sorts before "9".
            if (e.Column.Name == "adr_positive" || e.Column.Name == "adr_negative" || e.Column.Name == "adr_abstain")
            {
                e.SortResult = cMisc.CompareDouble(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else
            {
                e.SortResult = System.String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            // Handled = true makes the grid use SortResult instead of its default comparison.
            e.Handled = true;

        }

        private void bClearResults_Click(object sender, EventArgs e)
        {
            // Clears the results of the selected row's agenda item; the grid reloads only when
            // ClearSaResults returns true.
            int sa_id = cMisc.ToInt32Safe(dgvAgenda.Rows[dgvAgenda.SelectedCells[0].RowIndex].Cells["sa_id"].Value);
            if (cMisc.ClearSaResults(sa_id))
                this.FormRefresh(0);
        }

        /// <summary>
        /// Builds the layout and wires events; both context-menu items reuse the button handlers,
        /// dgvAgenda allows one selected row at a time, and cbSelectedAgenda starts checked,
        /// disabled and hidden, so the report takes its selected-rows branch unless code changes
        /// the checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCounting));
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.bClearResults = new System.Windows.Forms.Button();
            this.bEditAgenda = new System.Windows.Forms.Button();
            this.dgvAgenda = new System.Windows.Forms.DataGridView();
            this.adr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ad_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aq_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_sa_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sa_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ad_text_short = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_name_long = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_name_long = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adr_positive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adr_negative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adr_abstain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adr_accepted_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsAgenda = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiEditAgenda = new System.Windows.Forms.ToolStripMenuItem();
            this.bGetCountFromBarcodeText = new System.Windows.Forms.Button();
            this.bCreateReport = new System.Windows.Forms.Button();
            this.cbSelectedAgenda = new System.Windows.Forms.CheckBox();
            this.bPrintFromBulletinsr_id = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bulletinsr_id = new System.Windows.Forms.TextBox();
            this.bCountCommissionList = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bIllegalBulletins = new System.Windows.Forms.Button();
            this.adr_bulletinsr_id = new System.Windows.Forms.TextBox();
            this.bDeleteAgendaSrResults = new System.Windows.Forms.Button();
            this.dgvAgendaSrResults = new System.Windows.Forms.DataGridView();
            this.res_adsr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_a_sa_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_ad_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_b_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsAgendaSrResults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiDeleteAgendaSrResults = new System.Windows.Forms.ToolStripMenuItem();
            this.bCreateBuyoutList = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bBulletinSealReport = new System.Windows.Forms.Button();
            this.cbMinutesAutoNum = new System.Windows.Forms.CheckBox();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgenda)).BeginInit();
            this.cmsAgenda.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgendaSrResults)).BeginInit();
            this.cmsAgendaSrResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.bClearResults);
            this.groupBox5.Controls.Add(this.bEditAgenda);
            this.groupBox5.Controls.Add(this.dgvAgenda);
            this.groupBox5.Controls.Add(this.bGetCountFromBarcodeText);
            this.groupBox5.Location = new System.Drawing.Point(7, 34);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(761, 450);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // bClearResults
            // 
            this.bClearResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClearResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bClearResults.Location = new System.Drawing.Point(490, 421);
            this.bClearResults.Name = "bClearResults";
            this.bClearResults.Size = new System.Drawing.Size(184, 23);
            this.bClearResults.TabIndex = 2;
            this.bClearResults.Text = "Видалити підсумки голосування";
            this.bClearResults.UseVisualStyleBackColor = true;
            this.bClearResults.Click += new System.EventHandler(this.bClearResults_Click);
            // 
            // bEditAgenda
            // 
            this.bEditAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditAgenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bEditAgenda.Location = new System.Drawing.Point(680, 421);
            this.bEditAgenda.Name = "bEditAgenda";
            this.bEditAgenda.Size = new System.Drawing.Size(75, 23);
            this.bEditAgenda.TabIndex = 3;
            this.bEditAgenda.Text = "Редагувати";
            this.bEditAgenda.UseVisualStyleBackColor = true;
            this.bEditAgenda.Click += new System.EventHandler(this.bEditAgenda_Click);
            // 
            // dgvAgenda
            // 
            this.dgvAgenda.AllowUserToAddRows = false;
            this.dgvAgenda.AllowUserToDeleteRows = false;
            this.dgvAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAgenda.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAgenda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAgenda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.adr_id,
            this.ad_id,
            this.aq_id,
            this.sa_id,
            this.a_sa_num,
            this.a_order,
            this.sa_text,
            this.ad_text_short,
            this.q_name_long,
            this.s_name_long,
            this.adr_positive,
            this.adr_negative,
            this.adr_abstain,
            this.adr_accepted_text});
            this.dgvAgenda.ContextMenuStrip = this.cmsAgenda;
            this.dgvAgenda.Location = new System.Drawing.Point(6, 12);
            this.dgvAgenda.MultiSelect = false;
            this.dgvAgenda.Name = "dgvAgenda";
            this.dgvAgenda.ReadOnly = true;
            this.dgvAgenda.RowHeadersWidth = 20;
            this.dgvAgenda.Size = new System.Drawing.Size(749, 403);
            this.dgvAgenda.TabIndex = 0;
            this.dgvAgenda.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvAgenda_SortCompare);
            this.dgvAgenda.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgenda_CellDoubleClick);
            // 
            // adr_id
            // 
            this.adr_id.HeaderText = "adr_id";
            this.adr_id.Name = "adr_id";
            this.adr_id.ReadOnly = true;
            this.adr_id.Visible = false;
            // 
            // ad_id
            // 
            this.ad_id.HeaderText = "ad_id";
            this.ad_id.Name = "ad_id";
            this.ad_id.ReadOnly = true;
            this.ad_id.Visible = false;
            // 
            // aq_id
            // 
            this.aq_id.HeaderText = "aq_id";
            this.aq_id.Name = "aq_id";
            this.aq_id.ReadOnly = true;
            this.aq_id.Visible = false;
            // 
            // sa_id
            // 
            this.sa_id.HeaderText = "sa_id";
            this.sa_id.Name = "sa_id";
            this.sa_id.ReadOnly = true;
            this.sa_id.Visible = false;
            // 
            // a_sa_num
            // 
            this.a_sa_num.HeaderText = "№";
            this.a_sa_num.Name = "a_sa_num";
            this.a_sa_num.ReadOnly = true;
            // 
            // a_order
            // 
            this.a_order.HeaderText = "Черговість розгляду";
            this.a_order.Name = "a_order";
            this.a_order.ReadOnly = true;
            // 
            // sa_text
            // 
            this.sa_text.HeaderText = "Текст";
            this.sa_text.Name = "sa_text";
            this.sa_text.ReadOnly = true;
            // 
            // ad_text_short
            // 
            this.ad_text_short.HeaderText = "Проект рішення";
            this.ad_text_short.Name = "ad_text_short";
            this.ad_text_short.ReadOnly = true;
            this.ad_text_short.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // q_name_long
            // 
            this.q_name_long.HeaderText = "Кворум для прийняття рішення";
            this.q_name_long.Name = "q_name_long";
            this.q_name_long.ReadOnly = true;
            // 
            // s_name_long
            // 
            this.s_name_long.HeaderText = "Тип, класс цінних паперів";
            this.s_name_long.Name = "s_name_long";
            this.s_name_long.ReadOnly = true;
            // 
            // adr_positive
            // 
            this.adr_positive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.adr_positive.DefaultCellStyle = dataGridViewCellStyle2;
            this.adr_positive.HeaderText = "За";
            this.adr_positive.Name = "adr_positive";
            this.adr_positive.ReadOnly = true;
            // 
            // adr_negative
            // 
            this.adr_negative.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.adr_negative.DefaultCellStyle = dataGridViewCellStyle3;
            this.adr_negative.HeaderText = "Проти";
            this.adr_negative.Name = "adr_negative";
            this.adr_negative.ReadOnly = true;
            // 
            // adr_abstain
            // 
            this.adr_abstain.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.adr_abstain.DefaultCellStyle = dataGridViewCellStyle4;
            this.adr_abstain.HeaderText = "Утримався";
            this.adr_abstain.Name = "adr_abstain";
            this.adr_abstain.ReadOnly = true;
            // 
            // adr_accepted_text
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.adr_accepted_text.DefaultCellStyle = dataGridViewCellStyle5;
            this.adr_accepted_text.HeaderText = "Рішення прийняте";
            this.adr_accepted_text.Name = "adr_accepted_text";
            this.adr_accepted_text.ReadOnly = true;
            // 
            // cmsAgenda
            // 
            this.cmsAgenda.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiEditAgenda});
            this.cmsAgenda.Name = "cmsDecision";
            this.cmsAgenda.Size = new System.Drawing.Size(154, 26);
            // 
            // smiEditAgenda
            // 
            this.smiEditAgenda.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiEditAgenda.Name = "smiEditAgenda";
            this.smiEditAgenda.Size = new System.Drawing.Size(153, 22);
            this.smiEditAgenda.Text = "Редагувати...";
            this.smiEditAgenda.Click += new System.EventHandler(this.bEditAgenda_Click);
            // 
            // bGetCountFromBarcodeText
            // 
            this.bGetCountFromBarcodeText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bGetCountFromBarcodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bGetCountFromBarcodeText.Location = new System.Drawing.Point(6, 421);
            this.bGetCountFromBarcodeText.Name = "bGetCountFromBarcodeText";
            this.bGetCountFromBarcodeText.Size = new System.Drawing.Size(225, 23);
            this.bGetCountFromBarcodeText.TabIndex = 1;
            this.bGetCountFromBarcodeText.Text = "Внести результати зі штрихкодів";
            this.bGetCountFromBarcodeText.UseVisualStyleBackColor = true;
            this.bGetCountFromBarcodeText.Click += new System.EventHandler(this.bGetCountFromBarcodeText_Click);
            // 
            // bCreateReport
            // 
            this.bCreateReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCreateReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bCreateReport.Location = new System.Drawing.Point(768, 490);
            this.bCreateReport.Name = "bCreateReport";
            this.bCreateReport.Size = new System.Drawing.Size(75, 23);
            this.bCreateReport.TabIndex = 8;
            this.bCreateReport.Text = "Протокол";
            this.bCreateReport.UseVisualStyleBackColor = true;
            this.bCreateReport.Click += new System.EventHandler(this.bCreateReport_Click);
            // 
            // cbSelectedAgenda
            // 
            this.cbSelectedAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSelectedAgenda.AutoSize = true;
            this.cbSelectedAgenda.Checked = true;
            this.cbSelectedAgenda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSelectedAgenda.Enabled = false;
            this.cbSelectedAgenda.Location = new System.Drawing.Point(629, 494);
            this.cbSelectedAgenda.Name = "cbSelectedAgenda";
            this.cbSelectedAgenda.Size = new System.Drawing.Size(133, 17);
            this.cbSelectedAgenda.TabIndex = 7;
            this.cbSelectedAgenda.Text = "По обраних питаннях";
            this.cbSelectedAgenda.UseVisualStyleBackColor = true;
            this.cbSelectedAgenda.Visible = false;
            // 
            // bPrintFromBulletinsr_id
            // 
            this.bPrintFromBulletinsr_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bPrintFromBulletinsr_id.Location = new System.Drawing.Point(197, 490);
            this.bPrintFromBulletinsr_id.Name = "bPrintFromBulletinsr_id";
            this.bPrintFromBulletinsr_id.Size = new System.Drawing.Size(134, 23);
            this.bPrintFromBulletinsr_id.TabIndex = 5;
            this.bPrintFromBulletinsr_id.Text = "Надрукувати бюлетень";
            this.bPrintFromBulletinsr_id.UseVisualStyleBackColor = true;
            this.bPrintFromBulletinsr_id.Click += new System.EventHandler(this.bPrintFromBulletinsr_id_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 495);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Код бюлетеня";
            // 
            // bulletinsr_id
            // 
            this.bulletinsr_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bulletinsr_id.Location = new System.Drawing.Point(91, 492);
            this.bulletinsr_id.Name = "bulletinsr_id";
            this.bulletinsr_id.Size = new System.Drawing.Size(100, 20);
            this.bulletinsr_id.TabIndex = 4;
            // 
            // bCountCommissionList
            // 
            this.bCountCommissionList.Location = new System.Drawing.Point(7, 7);
            this.bCountCommissionList.Name = "bCountCommissionList";
            this.bCountCommissionList.Size = new System.Drawing.Size(134, 23);
            this.bCountCommissionList.TabIndex = 0;
            this.bCountCommissionList.Text = "Склад лічильної комісії";
            this.bCountCommissionList.UseVisualStyleBackColor = true;
            this.bCountCommissionList.Click += new System.EventHandler(this.bCountCommissionList_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.bIllegalBulletins);
            this.groupBox1.Controls.Add(this.adr_bulletinsr_id);
            this.groupBox1.Controls.Add(this.bDeleteAgendaSrResults);
            this.groupBox1.Controls.Add(this.dgvAgendaSrResults);
            this.groupBox1.Location = new System.Drawing.Point(774, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 450);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // bIllegalBulletins
            // 
            this.bIllegalBulletins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bIllegalBulletins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bIllegalBulletins.Location = new System.Drawing.Point(193, 420);
            this.bIllegalBulletins.Name = "bIllegalBulletins";
            this.bIllegalBulletins.Size = new System.Drawing.Size(173, 23);
            this.bIllegalBulletins.TabIndex = 3;
            this.bIllegalBulletins.Text = "Невраховані бюлетені";
            this.bIllegalBulletins.UseVisualStyleBackColor = true;
            this.bIllegalBulletins.Click += new System.EventHandler(this.bIllegalBulletins_Click);
            // 
            // adr_bulletinsr_id
            // 
            this.adr_bulletinsr_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adr_bulletinsr_id.Location = new System.Drawing.Point(6, 423);
            this.adr_bulletinsr_id.Name = "adr_bulletinsr_id";
            this.adr_bulletinsr_id.Size = new System.Drawing.Size(100, 20);
            this.adr_bulletinsr_id.TabIndex = 1;
            this.adr_bulletinsr_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.adr_bulletinsr_id_KeyPress);
            // 
            // bDeleteAgendaSrResults
            // 
            this.bDeleteAgendaSrResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteAgendaSrResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bDeleteAgendaSrResults.Location = new System.Drawing.Point(112, 421);
            this.bDeleteAgendaSrResults.Name = "bDeleteAgendaSrResults";
            this.bDeleteAgendaSrResults.Size = new System.Drawing.Size(75, 23);
            this.bDeleteAgendaSrResults.TabIndex = 2;
            this.bDeleteAgendaSrResults.Text = "Видалити";
            this.bDeleteAgendaSrResults.UseVisualStyleBackColor = true;
            this.bDeleteAgendaSrResults.Click += new System.EventHandler(this.bDeleteAgendaSrResults_Click);
            // 
            // dgvAgendaSrResults
            // 
            this.dgvAgendaSrResults.AllowUserToAddRows = false;
            this.dgvAgendaSrResults.AllowUserToDeleteRows = false;
            this.dgvAgendaSrResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAgendaSrResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAgendaSrResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAgendaSrResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.res_adsr_id,
            this.res_a_sa_num,
            this.res_ad_text,
            this.res_b_code,
            this.res_result});
            this.dgvAgendaSrResults.ContextMenuStrip = this.cmsAgendaSrResults;
            this.dgvAgendaSrResults.Location = new System.Drawing.Point(6, 12);
            this.dgvAgendaSrResults.Name = "dgvAgendaSrResults";
            this.dgvAgendaSrResults.ReadOnly = true;
            this.dgvAgendaSrResults.RowHeadersWidth = 20;
            this.dgvAgendaSrResults.Size = new System.Drawing.Size(360, 403);
            this.dgvAgendaSrResults.TabIndex = 0;
            // 
            // res_adsr_id
            // 
            this.res_adsr_id.HeaderText = "adsr_id";
            this.res_adsr_id.Name = "res_adsr_id";
            this.res_adsr_id.ReadOnly = true;
            this.res_adsr_id.Visible = false;
            // 
            // res_a_sa_num
            // 
            this.res_a_sa_num.HeaderText = "№";
            this.res_a_sa_num.Name = "res_a_sa_num";
            this.res_a_sa_num.ReadOnly = true;
            // 
            // res_ad_text
            // 
            this.res_ad_text.HeaderText = "Рішення";
            this.res_ad_text.Name = "res_ad_text";
            this.res_ad_text.ReadOnly = true;
            this.res_ad_text.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // res_b_code
            // 
            this.res_b_code.HeaderText = "Код бюлетеня";
            this.res_b_code.Name = "res_b_code";
            this.res_b_code.ReadOnly = true;
            // 
            // res_result
            // 
            this.res_result.HeaderText = "Результат";
            this.res_result.Name = "res_result";
            this.res_result.ReadOnly = true;
            // 
            // cmsAgendaSrResults
            // 
            this.cmsAgendaSrResults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiDeleteAgendaSrResults});
            this.cmsAgendaSrResults.Name = "cmsDecision";
            this.cmsAgendaSrResults.Size = new System.Drawing.Size(130, 26);
            // 
            // smiDeleteAgendaSrResults
            // 
            this.smiDeleteAgendaSrResults.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.smiDeleteAgendaSrResults.Name = "smiDeleteAgendaSrResults";
            this.smiDeleteAgendaSrResults.Size = new System.Drawing.Size(129, 22);
            this.smiDeleteAgendaSrResults.Text = "Видалити";
            this.smiDeleteAgendaSrResults.Click += new System.EventHandler(this.bDeleteAgendaSrResults_Click);
            // 
            // bCreateBuyoutList
            // 
            this.bCreateBuyoutList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCreateBuyoutList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bCreateBuyoutList.Location = new System.Drawing.Point(849, 490);
            this.bCreateBuyoutList.Name = "bCreateBuyoutList";
            this.bCreateBuyoutList.Size = new System.Drawing.Size(122, 23);
            this.bCreateBuyoutList.TabIndex = 9;
            this.bCreateBuyoutList.Text = "Обов\'язковий викуп";
            this.toolTip1.SetToolTip(this.bCreateBuyoutList, "Перелік акціонерів, які мають право на обов\'язковий викуп акцій");
            this.bCreateBuyoutList.UseVisualStyleBackColor = true;
            this.bCreateBuyoutList.Click += new System.EventHandler(this.bCreateBuyoutList_Click);
            // 
            // bBulletinSealReport
            // 
            this.bBulletinSealReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bBulletinSealReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bBulletinSealReport.Location = new System.Drawing.Point(977, 490);
            this.bBulletinSealReport.Name = "bBulletinSealReport";
            this.bBulletinSealReport.Size = new System.Drawing.Size(163, 23);
            this.bBulletinSealReport.TabIndex = 10;
            this.bBulletinSealReport.Text = "Акт опечатування бюлетенів";
            this.bBulletinSealReport.UseVisualStyleBackColor = true;
            this.bBulletinSealReport.Click += new System.EventHandler(this.bBulletinSealReport_Click);
            // 
            // cbMinutesAutoNum
            // 
            this.cbMinutesAutoNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMinutesAutoNum.AutoSize = true;
            this.cbMinutesAutoNum.Location = new System.Drawing.Point(558, 494);
            this.cbMinutesAutoNum.Name = "cbMinutesAutoNum";
            this.cbMinutesAutoNum.Size = new System.Drawing.Size(204, 17);
            this.cbMinutesAutoNum.TabIndex = 6;
            this.cbMinutesAutoNum.Text = "Автоматична нумерація протоколів";
            this.cbMinutesAutoNum.UseVisualStyleBackColor = true;
            // 
            // fCounting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1152, 519);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bCountCommissionList);
            this.Controls.Add(this.cbMinutesAutoNum);
            this.Controls.Add(this.bBulletinSealReport);
            this.Controls.Add(this.bCreateBuyoutList);
            this.Controls.Add(this.bulletinsr_id);
            this.Controls.Add(this.bPrintFromBulletinsr_id);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.bCreateReport);
            this.Controls.Add(this.cbSelectedAgenda);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(782, 462);
            this.Name = "fCounting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Результати розгляду питань порядку денного";
            this.Shown += new System.EventHandler(this.fCounting_Shown);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgenda)).EndInit();
            this.cmsAgenda.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgendaSrResults)).EndInit();
            this.cmsAgendaSrResults.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
