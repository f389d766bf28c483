/*
 * Compares the shareholders of two registers, r_n_id and r_o_id, which the caller assigns before
 * the form is shown; the title shows r_n_id as the register analysed and r_o_id as the one it is
 * compared with. When the form is first shown, it initializes a QuorumCalc and appends one text
 * block per entry of its m_items to the read-only-style multiline box. Each block lists accounts
 * found only in the first register, accounts found only in the second, and accounts whose name or
 * register address differ. All data comes from t_shareholder through cSQL.SelectToList, filtered
 * by register id and the entry's m_s_id.
 */
namespace PrireVia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Представляет - форма аналіза складу акціонерів в різні періоди
    /// </summary>
    public class fReestrAnalyze2 : Form
    {
        /// <summary>
        /// Идентификатор последного реестра
        /// </summary>
        public int r_n_id = 0;

        /// <summary>
        /// Идентификатор предыдущего реестра
        /// </summary>
        public int r_o_id = 0;

        /// <summary>
        /// Переменная-реквизит CLASS
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Переменная-реквизит СЛУЖБ. Кнопка
        /// </summary>
        private Button bClose;

        /// <summary>
        /// Переменная-реквизит возвращает результат
        /// </summary>
        private TextBox res_text;

        /// <summary>
        /// Инициализирует новый экземпляр класса PrireVia.fReestrAnalyze2
        /// </summary>
        public fReestrAnalyze2()
        {
            this.InitializeComponent();
            cWaitCursor wc = new cWaitCursor();
        }

        /// <summary>
        /// Функция - Событие Shown
        /// </summary>
        /// <param name="sender">Параметр: санкпт отправителя подписки </param>
        /// <param name="e">Параметр: реквизиты подписки </param>
        private void fReestrAnalyze2_Shown(object sender, EventArgs e)
        {
            // The report is built on Shown rather than in the constructor, so r_n_id and r_o_id
            // set after construction are used; left at 0, every query filters on register id 0.
            this.FormRefresh();
            // The title is set after the report, from the r_date of each register, with the ids
            // written into the where clause as text.
            this.Text = "Аналіз змін у складі акціонерів станом на " + cMisc.SelectFieldValue("v_reestr", "r_date", "where r_id = " + this.r_n_id) + " порівняно з реєстром станом на " + cMisc.SelectFieldValue("v_reestr", "r_date", "where r_id = " + this.r_o_id);
            return;
        }

        /// <summary>
        /// Форма обновляет результаты анализа по всем выпускам акций
        /// </summary>
        private void FormRefresh()
        {
            // очищаем таблицу результатов
            this.res_text.Clear();
            // создаем класс, а в нем - инициализиурем таблицу всех кворумов
            QuorumCalc quorum_calc = new QuorumCalc();
            // m_items is read only after Initialize; each entry yields one block, in the
            // dictionary's enumeration order.
            quorum_calc.Initialize();
            // перемещаемся по таблице кворумов
            foreach (KeyValuePair<string, QuorumCalcItem> quorum_iterator in quorum_calc.m_items)    // по типам акций
            {
                // All blocks go into the same text box, which FormRefresh cleared first, so a
                // repeated call does not duplicate output.
                this.RefreshByIssue(quorum_iterator.Value);
            }
        }

        /// <summary>
        /// Вывести изменения в составе акционеров по выпуску акций
        /// </summary>
        /// <param name="qci">Параметр: экземпляр кворума</param>
        private void RefreshByIssue(QuorumCalcItem qci)
        {
            // созадем выравнивнивание текста
            if (!(this.res_text.Text == string.Empty))
            {
                // The separator rule is written only when text already exists, so the first block
                // starts without one.
                this.res_text.AppendText("-----------------------------------------------------------------------");
                this.res_text.AppendText(Environment.NewLine);
                this.res_text.AppendText(Environment.NewLine);
            }

            // заполняем заголовок блока анализа
            this.res_text.AppendText(qci.m_isin + ", " + qci.GetDescription() + ":");
            this.res_text.AppendText(Environment.NewLine);
            this.res_text.AppendText(Environment.NewLine);

            // заполняем новых акционеров
            this.res_text.AppendText("Нові акціонери:");
            this.res_text.AppendText(Environment.NewLine);
            List<List<cSQL.myFieldValue>> list = new List<List<cSQL.myFieldValue>>();
            // This is an anti-join: rows of register r_n_id for this issue whose account number
            // has no row in register r_o_id for the same issue, sorted by holder type and then by
            // name.
            list = cSQL.SelectToList(string.Format("SELECT * FROM t_shareholder a WHERE a.r_id={0} and a.s_id={1} and not exists (select "
                                                 + " * from t_shareholder b where b.r_id={2} and b.s_id={3} and a.sh_account_number=b.sh_account_number) order by a.sh_type, a.sh_name", this.r_n_id, qci.m_s_id, this.r_o_id, qci.m_s_id));
            // When the query returns nothing, the section keeps its heading and is followed by one
            // blank line.
            if (list.Count > 0)
            {
                for (int index = 0; index < list.Count; index++)
                {
                    // Numbering is index + 1 because every row is printed; the share count is
                    // printed untrimmed, and only this section adds the custodian name.
                    this.res_text.AppendText((index + 1).ToString() + ") " + cSQL.GetFieldValue(list[index], "sh_name").Trim() + "; адреса: " + cSQL.GetFieldValue(list[index], "sh_address").Trim() + "; кількість акцій: " + cSQL.GetFieldValue(list[index], "sh_kl_share") + " штук; депозитарна установа: " + cSQL.GetFieldValue(list[index], "sh_cust_name").Trim());
                    this.res_text.AppendText(Environment.NewLine);
                }
            }
            this.res_text.AppendText(Environment.NewLine);

            // заполняем отсутствующих акционеров
            this.res_text.AppendText("Відсутні акціонери:");
            this.res_text.AppendText(Environment.NewLine);
            list.Clear();
            // This is the same anti-join with the register ids swapped, so it finds accounts that
            // appear only in the older register.
            list = cSQL.SelectToList(string.Format("SELECT * FROM t_shareholder a WHERE a.r_id={0} and a.s_id={1} and not exists (select "
                                                 + " * from t_shareholder b where b.r_id={2} and b.s_id={3} and a.sh_account_number=b.sh_account_number) order by a.sh_type, a.sh_name", this.r_o_id, qci.m_s_id, this.r_n_id, qci.m_s_id));
            if (list.Count > 0)
            {
                for (int index = 0; index < list.Count; index++)
                {
                    this.res_text.AppendText((index + 1).ToString() + ") " + cSQL.GetFieldValue(list[index], "sh_name").Trim() + "; адреса: " + cSQL.GetFieldValue(list[index], "sh_address").Trim() + "; кількість акцій: " + cSQL.GetFieldValue(list[index], "sh_kl_share") + " штук");
                    this.res_text.AppendText(Environment.NewLine);
                }
            }
            this.res_text.AppendText(Environment.NewLine);

            // заполняем смену имени/наименования акционера
            this.res_text.AppendText("Змінилось ім'я / найменування:");
            this.res_text.AppendText(Environment.NewLine);
            // A separate counter is used because the loop skips some pairs; with three rows where
            // the second is filtered out, the output is numbered 1) and 2).
            int spis_index = 1;
            list.Clear();
            // The join pairs rows by account number, and the SQL keeps every pair whose names
            // differ in any way, unless the newer name was already on that account (a co-owner).
            // The loop below then drops pairs that differ only in case, outer spaces or doubled
            // spaces.
            list = cSQL.SelectToList(string.Format("select "
                                                 + " a.sh_name as a_sh_name, "
                                                 + " b.sh_name as b_sh_name "
                                                 + " FROM "
                                                 + " (select * from t_shareholder WHERE r_id={0} and s_id={1}) a, " 
                                                 + " (select * from t_shareholder WHERE r_id={2} and s_id={3}) b "
                                                 + " where a.sh_account_number=b.sh_account_number and a.sh_name<>b.sh_name "
                                                 + " and not exists (select * from t_shareholder c where c.r_id={2} and c.s_id={3} and c.sh_account_number=a.sh_account_number and c.sh_name=a.sh_name) "
                                                 + " order by a.sh_type, a.sh_name", this.r_n_id, qci.m_s_id, this.r_o_id, qci.m_s_id));
            if (list.Count > 0)
            {
                for (int index = 0; index < list.Count; index++)
                {
                    // The comparison is case-insensitive and ignores outer spaces, while the
                    // printed text keeps the original casing.
                    string a_sh_name = cSQL.GetFieldValue(list[index], "a_sh_name").Trim().ToLower();
                    string b_sh_name = cSQL.GetFieldValue(list[index], "b_sh_name").Trim().ToLower();
                    // Doubled spaces are collapsed in one pass, so "Іван  Петренко" and "іван
                    // петренко" compare equal and the pair is not listed.
                    a_sh_name = a_sh_name.Replace("  ", " ");
                    b_sh_name = b_sh_name.Replace("  ", " ");
                    if (!(a_sh_name == b_sh_name))
                    {
                        // The name from register r_n_id is printed first, and the name from
                        // register r_o_id is printed as the previous one.
                        this.res_text.AppendText((spis_index++).ToString() + ") " + cSQL.GetFieldValue(list[index], "a_sh_name").Trim() + "; попереднє: " + cSQL.GetFieldValue(list[index], "b_sh_name").Trim());
                        this.res_text.AppendText(Environment.NewLine);
                    }
                }
            }

            this.res_text.AppendText(Environment.NewLine);
            // заполняем смену адреса реестра
            this.res_text.AppendText("Змінилась адреса:");
            this.res_text.AppendText(Environment.NewLine);
            list.Clear();
            // This follows the name query but uses sh_address_reestr: account pairs with different
            // addresses, excluding those where the newer address already appears on one of that
            // account's rows in register r_o_id, sorted by type and then by address.
            list = cSQL.SelectToList(string.Format("select "
                                                 + " a.sh_name as a_sh_name, "
                                                 + " a.sh_address_reestr as a_sh_address_reestr, "
                                                 + " b.sh_address_reestr as b_sh_address_reestr "
                                                 + " FROM "
                                                 + " (select * from t_shareholder WHERE r_id={0} and s_id={1}) a, "
                                                 + " (select * from t_shareholder WHERE r_id={2} and s_id={3}) b "
                                                 + " where a.sh_account_number=b.sh_account_number and a.sh_address_reestr<>b.sh_address_reestr "
                                                 + " and not exists (select * from t_shareholder c where c.r_id={2} and c.s_id={3} and c.sh_account_number=a.sh_account_number and c.sh_address_reestr=a.sh_address_reestr) "
                                                 + " order by a.sh_type, a.sh_address_reestr", this.r_n_id, qci.m_s_id, this.r_o_id, qci.m_s_id));
            // The counter restarts so the address list is numbered from 1 on its own.
            spis_index = 1;
            if (list.Count > 0)
            {
                for (int index = 0; index < list.Count; index++)
                {
                    string a_sh_address_reestr = cSQL.GetFieldValue(list[index], "a_sh_address_reestr").Trim().ToLower();
                    string b_sh_address_reestr = cSQL.GetFieldValue(list[index], "b_sh_address_reestr").Trim().ToLower();
                    // The "буд." and "кв." markers are removed wherever they occur, after
                    // lowercasing, so capitalised forms also match. For example, "вул. Х, буд. 5,
                    // кв. 2" becomes "вул. х,  5,  2" and, after the space collapse, "вул. х, 5,
                    // 2", which equals the same address written without the markers.
                    a_sh_address_reestr = a_sh_address_reestr.Replace("буд.", string.Empty);
                    b_sh_address_reestr = b_sh_address_reestr.Replace("буд.", string.Empty);
                    a_sh_address_reestr = a_sh_address_reestr.Replace("кв.", string.Empty);
                    b_sh_address_reestr = b_sh_address_reestr.Replace("кв.", string.Empty);
                    a_sh_address_reestr = a_sh_address_reestr.Replace("  ", " ");
                    b_sh_address_reestr = b_sh_address_reestr.Replace("  ", " ");
                    if (!(a_sh_address_reestr == b_sh_address_reestr))
                    {
                        // The output uses the trimmed originals and not the normalized strings, so
                        // the user sees the addresses as stored.
                        this.res_text.AppendText((spis_index++).ToString() + ") " + cSQL.GetFieldValue(list[index], "a_sh_name").Trim() + "; нова адреса: " + cSQL.GetFieldValue(list[index], "a_sh_address_reestr").Trim() + "; попередня: " + cSQL.GetFieldValue(list[index], "b_sh_address_reestr").Trim());
                        this.res_text.AppendText(Environment.NewLine);
                    }
                }
            }

            // отделяем блок пустыми строками
            this.res_text.AppendText(Environment.NewLine);
            this.res_text.AppendText(Environment.NewLine);

            // завершаем заполнение
            return;
        }

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so the
            // check avoids disposing a null container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are written in hex; for example, the button is 0x4b × 0x17 (75 × 23) and the
        /// client area is 0x2de × 0x200 (734 × 512). Because the button has DialogResult.OK and is
        /// the AcceptButton, pressing Enter or clicking it closes a modal form. Anchoring keeps the
        /// button at the bottom-right and stretches the text box on resize, and the Shown handler
        /// wired here starts the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.bClose = new Button();
            this.res_text = new TextBox();
            this.SuspendLayout();
            this.bClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bClose.DialogResult = DialogResult.OK;
            this.bClose.Location = new Point(0x287, 0x1e1);
            this.bClose.Name = "bClose";
            this.bClose.Size = new Size(0x4b, 0x17);
            this.bClose.TabIndex = 5;
            this.bClose.Text = "Закрити";
            this.bClose.UseVisualStyleBackColor = true;
            this.res_text.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.res_text.Location = new Point(12, 12);
            this.res_text.Multiline = true;
            this.res_text.Name = "res_text";
            this.res_text.ScrollBars = ScrollBars.Vertical;
            this.res_text.Size = new Size(710, 0x1ca);
            this.res_text.TabIndex = 6;
            base.AcceptButton = this.bClose;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2de, 0x200);
            base.Controls.Add(this.res_text);
            base.Controls.Add(this.bClose);
            base.Name = "fReestrAnalyze2";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Аналіз змін у складі акціонерів";
            base.Shown += new EventHandler(this.fReestrAnalyze2_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
