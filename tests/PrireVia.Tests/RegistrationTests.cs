/*
 * Tests of shareholder registration that drive the program's forms through Ui. Meeting builds a
 * fresh meeting with its issuer, one agenda question and decision, ballots, a csv register of four
 * holders and, optionally, a commission member. Registration opens the registration window from
 * the meeting card, Select picks a grid row, and Register clicks a button and fills the dialog
 * when it appears. Results are read back from database rows (Value, Registered), from the RTF
 * documents the program writes (Document) and from QuorumCalc. Meeting must run first, since it
 * sets the shareholder ids, card and mdi that the other helpers use.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace PrireVia.Tests
{
    /// <summary>
    /// Registration of shareholders for a meeting: the meeting card's "Реєстрація
    /// акціонерів", the fRegistration window, its dialogs and the documents they write.
    /// </summary>
    public class RegistrationTests
    {
        /// <summary>
        /// A single Ui serves all of a test's calls, so a handler registered with On for a form
        /// name stays active across later Run calls until another On for the same name replaces it.
        /// </summary>
        readonly Ui ui = new Ui();
        /// <summary>
        /// Container for the meeting card; Registration looks for the registration window among its
        /// MdiChildren.
        /// </summary>
        Form mdi;
        /// <summary>
        /// Meeting card whose bStartRegistration_Click opens the registration window.
        /// </summary>
        fZZA card;
        // Shareholders of the imported register: a person (300 votes), a company (400) and two
        // co-owners of one account (150 each).
        int person, company, coowner1, coowner2;

        static T Get<T>(object f, string name) { return Ui.Get<T>(f, name); }

        /// <summary>
        /// The tests treat an empty result as no matching row, e.g. a registration that was refused
        /// by a message or was cancelled.
        /// </summary>
        static string Value(string table, string field, string where) { return cMisc.SelectFieldValue(table, field, where); }

        /// <summary>
        /// The text of a document the program wrote (code page 1251, as its header says): the
        /// template's \'xx characters read, paragraphs as new lines, other control words dropped.
        /// </summary>
        static string Document(string name)
        {
            // The same code page decodes both the raw file and each escaped byte below.
            Encoding cp1251 = Encoding.GetEncoding(1251);
            string rtf = File.ReadAllText(cMisc.zzaDocumentsFolder + name, cp1251);
            // Each \'xx escape is one byte of the document's code page, so \'c0 becomes byte 0xC0,
            // decoded with 1251; only lowercase hex is matched.
            rtf = Regex.Replace(rtf, @"\\'([0-9a-f]{2})", m => cp1251.GetString(new[] { Convert.ToByte(m.Groups[1].Value, 16) }));
            // \par and \row become new lines and \cell becomes "|", so a table row reads like
            // "1|name|300|30|". The \b after the word keeps \pard from matching, and the optional
            // space is the control word's delimiter.
            rtf = Regex.Replace(Regex.Replace(rtf, @"\\(par|row)\b ?", "\n"), @"\\cell\b ?", "|");
            // Runs last so that \par and \cell have already been turned into text; any other
            // control word with an optional signed number (e.g. \fs24, \li-360) and every brace is
            // dropped.
            return Regex.Replace(rtf, @"\\[a-z]+-?[0-9]* ?|[{}]", "");
        }

        /// <summary>
        /// A meeting of a new issuer held today, registration open all day, one agenda question
        /// voted by ballot, its ballot, and the register imported from a csv file, all through
        /// the program's own code; the registration commission when asked. The issuer's capital
        /// and annulment permission are a direct row update (the test's input: fEmitent keeps
        /// attribute versions and would take much longer).
        /// </summary>
        void Meeting(bool commission = true)
        {
            Db.NewIssuer();
            var capital = new System.Collections.Generic.List<cSQL.myFieldValue>();
            var where = new System.Collections.Generic.List<cSQL.myFieldValue>();
            // The register below holds 300 + 400 + 150 + 150 = 1000 votes, which is the base the
            // report and list tests check percentages against (550 votes show as 55 %).
            cSQL.AddToList(capital, "ea_capital", "10000");
            // The annulment test expects the registration dialog's annul button to be visible with
            // this value set.
            cSQL.AddToList(capital, "ea_can_annul_registration", "1");
            cSQL.AddToList(where, "ea_id", fMain.Ea_id.ToString());
            cSQL.mModify("UPDATE", "t_emitent_attributes", capital, where);
            // Run inside ui.Run so that any message boxes it opens are answered; the type is found
            // by name and called by reflection.
            ui.Run(() => Ui.Call(Activator.CreateInstance(typeof(fMain).Assembly.GetType("PrireVia.VersionControl")), "UpdatePrireVia"));

            var wizard = new fZZANew1();
            wizard.Show();
            Ui.Text(wizard, "zza_town", "Київ");
            // 23.9 hours after midnight is 23:54 today, so the meeting itself is later the same
            // day.
            Get<DateTimePicker>(wizard, "zza_date").Value = DateTime.Today.AddHours(23.9);
            Get<DateTimePicker>(wizard, "zza_time").Value = DateTime.Today.AddHours(23.9);
            // Registration runs from midnight to 23:57 (0.95 h = 57 min), so it is open while the
            // tests run.
            Get<DateTimePicker>(wizard, "zza_register_start").Value = DateTime.Today;
            Get<DateTimePicker>(wizard, "zza_register_end").Value = DateTime.Today.AddHours(23.95);
            // Record date four days back; Import writes the same date into each csv row.
            Get<DateTimePicker>(wizard, "zza_reestr_date").Value = DateTime.Today.AddDays(-4);
            Get<DateTimePicker>(wizard, "zza_reestr_date").Checked = true;
            // Inside Run, so the wizard's message boxes and dialogs do not block the test.
            ui.Run(() => Ui.Call(wizard, "bNext_Click"));
            // Closes whatever fZZANew3 windows the wizard left open.
            Application.OpenForms.OfType<fZZANew3>().ToList().ForEach(f => f.Close());

            var agenda = new fAgenda();
            agenda.Show();
            Ui.Text(agenda, "a_text", "Затвердження річного звіту товариства");
            ui.Run(() => Ui.Call(agenda, "bSave_Click"));
            agenda.Close();
            // The meeting has a single question, so the lookup by zza_id returns its sa_id.
            var decision = new fAgendaDecision { sa_id = Convert.ToInt32(Value("v_subagenda", "sa_id", "where zza_id = " + fMain.zza_id)) };
            decision.Show();
            Ui.Text(decision, "ad_text", "Затвердити річний звіт");
            ui.Run(() => Ui.Call(decision, "bSave_Click"));
            decision.Close();

            var ballots = new fBulletinsAutoCreate();
            ballots.Show();
            ui.Run(() => Ui.Call(ballots, "bCreate_Click"));

            // Each row's {0} becomes the record date. The last two rows share account 1003, which
            // the co-owner test expects to register as one account of 300 votes.
            Import(Value("t_share", "s_isin", "where e_id = " + fMain.e_id),
                "\"{0}\";\"1\";\"ДУ\";\"1001\";\"Ф\";\"Коваленко Олена Миколаївна\";\"паспорт СО 123456\";\"м. Київ\";\"2345678901\";\"\";\"300\";\"\";\"300\";\"\";\"\";\"\";\"\"",
                "\"{0}\";\"1\";\"ДУ\";\"1002\";\"Ю\";\"ТОВ Агроінвест\";\"12345678\";\"м. Львів\";\"\";\"\";\"400\";\"\";\"400\";\"\";\"\";\"\";\"\"",
                "\"{0}\";\"1\";\"ДУ\";\"1003\";\"Ф\";\"Шевченко Тарас Григорович\";\"паспорт СН 111222\";\"м. Київ\";\"1111111111\";\"\";\"150\";\"\";\"150\";\"\";\"\";\"\";\"\"",
                "\"{0}\";\"1\";\"ДУ\";\"1003\";\"Ф\";\"Шевченко Марія Іванівна\";\"паспорт СН 333444\";\"м. Київ\";\"2222222222\";\"\";\"150\";\"\";\"150\";\"\";\"\";\"\";\"\"");
            // The register just imported is the one with the highest r_id for this meeting; names
            // are matched by prefix with like.
            string shareholders = "where r_id = (select max(r_id) from t_reestr where zza_id = " + fMain.zza_id + ") and sh_name like ";
            person = Convert.ToInt32(Value("t_shareholder", "sh_id", shareholders + "'Коваленко%'"));
            company = Convert.ToInt32(Value("t_shareholder", "sh_id", shareholders + "'ТОВ%'"));
            coowner1 = Convert.ToInt32(Value("t_shareholder", "sh_id", shareholders + "'Шевченко Т%'"));
            coowner2 = Convert.ToInt32(Value("t_shareholder", "sh_id", shareholders + "'Шевченко М%'"));
            // The first test starts without a commission to check the message it gets.
            if (commission) Commission();

            mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            // The card is an MDI child of mdi, and the registration window it opens is later found
            // among mdi's children.
            card = new fZZA { MdiParent = mdi };
            card.Show();
            // Clears messages from setup, so each test's assertions see only its own.
            ui.Messages.Clear();
        }

        /// <summary>A register of the given share issue on the meeting's record date, by ReestrCsvImport.</summary>
        void Import(string isin, params string[] rows)
        {
            string date = DateTime.Today.AddDays(-4).ToString("dd.MM.yyyy");
            // One file per share issue and meeting, in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), isin + "_" + fMain.zza_id + ".csv");
            File.WriteAllLines(file, rows.Select(r => string.Format(r, date)));
            var importer = Activator.CreateInstance(typeof(fMain).Assembly.GetType("PrireVia.ReestrCsvImport"));
            // Importer found by name; the ProgressBar is never shown.
            ui.Run(() => Ui.Call(importer, "Import", file, new ProgressBar()));
            ui.Messages.Clear();
        }

        /// <summary>
        /// Adds one commission member, marked as its head.
        /// </summary>
        void Commission()
        {
            var member = new fCommissionMember();
            member.Show();
            Ui.Text(member, "cm_pib", "Мельник Андрій Петрович");
            Get<CheckBox>(member, "cm_is_head").Checked = true;
            ui.Run(() => Ui.Call(member, "bSave_Click"));
            member.Close();
        }

        /// <summary>
        /// Returns null when the card refused to open a window. SingleOrDefault throws if there are
        /// two, which lets the first test check that repeated clicks leave exactly one window.
        /// </summary>
        fRegistration Registration()
        {
            ui.Run(() => Ui.Call(card, "bStartRegistration_Click"));
            return mdi.MdiChildren.OfType<fRegistration>().SingleOrDefault();
        }

        /// <summary>
        /// Makes the shareholder's grid row (the one of the given representative, if given) the
        /// current and only selected one.
        /// </summary>
        static void Select(fRegistration r, int sh_id, string representative = null)
        {
            DataGridView grid = Get<DataGridView>(r, "dgvShareholders");
            // Cell 0 holds sh_id and cell 3 the representative's name; First throws when no row
            // matches.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(x => x.Cells[0].Value.ToString() == sh_id.ToString() &&
                (representative == null || x.Cells[3].Value.ToString() == representative));
            // Setting the current cell also selects it, so the selection is cleared afterwards and
            // only the whole row is selected.
            grid.CurrentCell = row.Cells[2];
            grid.ClearSelection();
            row.Selected = true;
        }

        /// <summary>
        /// Clicks a button of the registration window that opens fShareholderRegistered, fills the
        /// dialog and saves; a dialog that a message kept open is closed.
        /// </summary>
        void Register(fRegistration r, string button, Action<Form> fill)
        {
            // When a validation message keeps the dialog open after bSave_Click, it is closed so
            // that its modal loop ends and Run returns.
            Action<Form> save = f => { fill(f); Ui.Call(f, "bSave_Click"); if (f.Visible) f.Close(); };
            // Both dialog variants get the same handler, the JO one being the one the co-owner
            // account opens; this replaces any earlier handler for these names.
            ui.On("fShareholderRegistered", save).On("fShareholderRegisteredJO", save);
            ui.Run(() => Ui.Call(r, button));
        }

        static string Registered(int sh_id, string field)
        {
            // Latest registration of the shareholder (highest sr_id), or an empty string when
            // there is none.
            return Value("t_shareholder_registered", field, "where sh_id = " + sh_id + " order by sr_id desc");
        }

        static QuorumCalcItem Quorum(string key)
        {
            // A fresh QuorumCalc on each call, so it reflects the registrations saved so far. The
            // tests use key "0" for the common shares and "1A" for the preferred class added in
            // the quorum test.
            var qc = new QuorumCalc();
            qc.Initialize();
            return qc.m_items[key];
        }

        [Fact]
        public void Registration_needs_the_registration_commission_and_opens_one_window()
        {
            Meeting(false);
            // Without a commission no window opens, and a message says the commission information
            // is missing.
            Assert.Null(Registration());
            Assert.Equal("Інформація про реєстраційну комісію не заповнена", ui.AllMessages);

            Commission();
            Assert.NotNull(Registration());
            // A second click must not open a second window, or the SingleOrDefault in Registration
            // would throw.
            Assert.NotNull(Registration());
            Assert.Equal("Не зареєстровано жодного акціонера", Get<Label>(Registration(), "lRegistrationStatistics").Text);
        }

        [Fact]
        public void Registers_a_person_and_a_company_through_its_representative_and_writes_the_forms()
        {
            Meeting();
            fRegistration r = Registration();
            Select(r, person);
            // An empty fill saves the dialog's defaults, here the person's 300 votes.
            Register(r, "bRegister_Click", f => { });
            Assert.Equal("300", Registered(person, "sr_kl_share"));
            Assert.Contains("Зареєстровано голосів: 300", Document("registration_form.rtf"));

            Select(r, company);
            Register(r, "bRegister_Click", f => { });
            // A company cannot be saved without a representative; the message is shown and nothing
            // is stored.
            Assert.Equal("Не зазначено представника акціонера - юридичної особи.\n", ui.AllMessages);
            Assert.Equal("", Registered(company, "sr_id"));
            Register(r, "bRegister_Click", f => Ui.Text(f, "sr_representative", "Гнатюк Віктор Олегович"));
            Assert.Contains("Гнатюк Віктор Олегович", Document("registration_form.rtf"));
            // Two registrations times one ballot gives 2 ballots given out.
            Assert.Equal("2", Value("t_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id));
            // 300 (person) + 400 (company) = 700 registered votes.
            Assert.Equal(700, Quorum("0").m_registered_shares);
            Assert.Equal(System.Drawing.Color.Green, Color(r, company));
        }

        static System.Drawing.Color Color(fRegistration r, int sh_id)
        {
            return Get<DataGridView>(r, "dgvShareholders").Rows.Cast<DataGridViewRow>().First(x => x.Cells[0].Value.ToString() == sh_id.ToString()).DefaultCellStyle.ForeColor;
        }

        [Fact]
        public void Refusal_needs_a_reason_from_the_list_writes_the_decision_and_keeps_the_votes_out_of_the_quorum()
        {
            Meeting();
            fRegistration r = Registration();
            Select(r, person);
            // Refusal without a reason is rejected with a message, and the handler closes the
            // dialog.
            Register(r, "bRegister_Click", f => Get<RadioButton>(f, "sr_registration_refused").Checked = true);
            Assert.Equal("Не зазначено причину відмови в реєстрації.\n", ui.AllMessages);

            Register(r, "bRegister_Click", f =>
            {
                Get<RadioButton>(f, "sr_registration_refused").Checked = true;
                Get<ComboBox>(f, "sr_refuse_reason_list").SelectedIndex = 0;
            });
            Assert.Equal("1", Registered(person, "sr_registration_refused"));
            Assert.Equal("Не надано документи, які ідентифікують особу акціонера", Registered(person, "sr_refuse_reason"));
            string decision = Document("refuse_decision.rtf");
            Assert.Contains("вирішила відмовити в реєстрації для участі у загальних зборах Коваленко Олена Миколаївна", decision);
            Assert.Contains("Причина відмови: Не надано документи, які ідентифікують особу акціонера", decision);
            QuorumCalcItem common = Quorum("0");
            // The refused person adds nothing to the registered votes but counts as 1 refused
            // holder with 300 refused votes.
            Assert.Equal(new double[] { 0, 1, 300 }, new double[] { common.m_registered_shares, common.m_refused_sh, common.m_refused_shares });
            Assert.Equal(System.Drawing.Color.Red, Color(r, person));

            Select(r, coowner1);
            Register(r, "bRegister_Click", f =>
            {
                // Joint account: a voter must be chosen before the refusal is saved.
                Get<ComboBox>(f, "cbVotingSh").SelectedIndex = 0;
                Get<RadioButton>(f, "sr_registration_refused").Checked = true;
                Get<ComboBox>(f, "sr_refuse_reason_list").SelectedIndex = 0;
            });
            bool refused = false;
            // Replaces the JO handler that Register set: it only records whether the refusal box
            // is checked when the second co-owner's registration is opened, then closes the
            // dialog.
            ui.On("fShareholderRegisteredJO", f => { refused = Get<RadioButton>(f, "sr_registration_refused").Checked; f.Close(); });
            Select(r, coowner2);
            ui.Run(() => Ui.Call(r, "bCancelRegistration_Click"));
            Assert.True(refused);
            // Refusing through one co-owner stored a refusal for both.
            Assert.Equal(new[] { "1", "1" }, new[] { Registered(coowner1, "sr_registration_refused"), Registered(coowner2, "sr_registration_refused") });
        }

        [Fact]
        public void Cancels_a_registration_after_the_question_is_confirmed()
        {
            Meeting();
            fRegistration r = Registration();
            Select(r, person);
            Register(r, "bRegister_Click", f => { });
            bool visible = false;
            // Replaces Register's handler: it records whether the annul button is visible, presses
            // it and closes the dialog if the No answer left it open.
            ui.On("fShareholderRegistered", f => { visible = Get<Button>(f, "bAnnul_registration").Visible; Ui.Call(f, "bAnnul_registration_Click"); if (f.Visible) f.Close(); });
            // The confirmation is answered No, so the registration must stay.
            ui.Answer = DialogResult.No;
            Select(r, person);
            ui.Run(() => Ui.Call(r, "bCancelRegistration_Click"));
            Assert.True(visible);
            Assert.Equal("300", Registered(person, "sr_kl_share"));

            ui.Answer = DialogResult.Yes;
            // No close here: with Yes the annul must close the dialog itself, or the modal call
            // would not return.
            ui.On("fShareholderRegistered", f => Ui.Call(f, "bAnnul_registration_Click"));
            Select(r, person);
            ui.Run(() => Ui.Call(r, "bCancelRegistration_Click"));
            Assert.Equal("", Registered(person, "sr_id"));
            // One confirmation per attempt, two attempts in all.
            Assert.Equal("Ви дійсно бажаєте скасувати реєстрацію даного акціонера?\nВи дійсно бажаєте скасувати реєстрацію даного акціонера?", ui.AllMessages);
        }

        [Fact]
        public void Co_owners_register_their_account_once_and_their_consent_names_the_chosen_voter()
        {
            Meeting();
            fRegistration r = Registration();
            Select(r, coowner1);
            Register(r, "bRegister_Click", f => { });
            // Saving a joint account without a chosen voter gives this message.
            Assert.Equal("Не зазначено акціонера, який голосуватиме на загальних зборах.\n", ui.AllMessages);

            string shares = null;
            // The consent that bVotingAgr_Click produces opens in this dialog; its text file is
            // written and the dialog closed.
            ui.On("fNotificationDocument", f => { Ui.Call(f, "bCreateText_file_Click"); f.Close(); });
            Register(r, "bRegister_Click", f =>
            {
                // The dialog offers the whole account, 150 + 150 = 300.
                shares = Get<TextBox>(f, "sh_vote_share").Text;
                // Index 1 picks the second co-owner as the voter.
                Get<ComboBox>(f, "cbVotingSh").SelectedIndex = 1;
                Ui.Call(f, "bVotingAgr_Click");
            });
            Assert.Equal("300", shares);
            // All 300 votes are stored on the chosen voter and 0 on the other co-owner.
            Assert.Equal(new[] { "0", "300" }, new[] { Registered(coowner1, "sr_kl_share"), Registered(coowner2, "sr_kl_share") });
            Assert.Contains("від нашого імені голосуватиме Шевченко Марія Іванівна.", Document("coowners_vote_consent.rtf"));
            string form = Document("registration_form_coowners.rtf");
            Assert.Contains("Шевченко Тарас Григорович\nШевченко Марія Іванівна", form);
            Assert.Contains("Акцій на рахунку: 300 (прості іменні акції), з них голосуючих: 300", form);
            Assert.Contains("Зареєстровано голосів: 300", form);
            Assert.Contains("Підпис акціонера (представника) ____________  Шевченко Марія Іванівна", Document("bulletin.rtf"));
            Assert.Equal(300, Quorum("0").m_registered_shares);
        }

        [Fact]
        public void A_second_representative_is_offered_the_votes_not_yet_registered_and_no_more()
        {
            Meeting();
            fRegistration r = Registration();
            Select(r, company);
            // The first representative takes 250 of the company's 400 votes.
            Register(r, "bRegister_Click", f => { Ui.Text(f, "sr_representative", "Гнатюк"); Ui.Text(f, "sr_kl_share", "250"); });
            Select(r, company);
            Register(r, "bAddNewRegistered_Click", f => { Ui.Text(f, "sr_representative", "Олійник"); Ui.Text(f, "sr_kl_share", "200"); });
            // 200 more would exceed the 150 still unregistered, so the save is refused.
            Assert.Equal("Кількість цінних паперів, зазначена при реєстрації, перевищує кількість голосуючих цінних паперів, що належать акціонеру.", ui.AllMessages);

            string offered = null;
            Register(r, "bAddNewRegistered_Click", f => { offered = Get<TextBox>(f, "sr_kl_share").Text; Ui.Text(f, "sr_representative", "Олійник"); });
            // A new representative is offered the remainder, 400 - 250 = 150, which is saved.
            Assert.Equal("150", offered);
            // 250 + 150 = 400, the company's full vote count.
            Assert.Equal(400, Quorum("0").m_registered_shares);

            string shown = null;
            ui.On("fShareholderRegistered", f => { shown = Get<TextBox>(f, "sr_representative").Text + " " + Get<TextBox>(f, "sr_kl_share").Text; f.Close(); });
            // The representative's name picks out the second of the company's two grid rows.
            Select(r, company, "Олійник");
            ui.Run(() => Ui.Call(r, "bCancelRegistration_Click"));
            Assert.Equal("Олійник 150", shown);
        }

        [Fact]
        public void Registration_documents_list_the_ballots_and_the_form_and_show_the_form_of_the_selected_shareholder()
        {
            Meeting();
            fRegistration r = Registration();
            Select(r, person);
            Register(r, "bRegister_Click", f => { });
            // Removing the file ensures the check below reads the copy that bShow_Click writes in
            // this run.
            File.Delete(cMisc.filePath + "registration_form0.rtf");
            string[] rows = null;
            ui.On("fNotification", f =>
            {
                DataGridView grid = Get<DataGridView>(f, "dgvDocuments");
                // Column 2 holds a document code and column 4 its title.
                rows = grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[2].Value + " " + x.Cells[4].Value).ToArray();
                grid.ClearSelection();
                // The last row is the registration form, the one bShow_Click is asked to show.
                grid.Rows[grid.RowCount - 1].Selected = true;
                Ui.Call(f, "bShow_Click");
                f.Close();
            });
            Select(r, person);
            ui.Run(() => Ui.Call(r, "bNotification_Click"));
            Assert.Equal(new[] { "b Бюлетень № 1", "reg_form Форма реєстрації" }, rows);
            Assert.Contains("Акціонер: Коваленко Олена Миколаївна", Document("registration_form0.rtf"));
        }

        [Fact]
        public void The_commission_report_and_the_list_count_the_registered_votes()
        {
            Meeting();
            // The issuer's list columns (t_reg_report_field) are the test's input rows.
            foreach (string[] field in new[] { new[] { "1", "sr_kl_share", "Голосів" }, new[] { "2", "sh_percent_vote", "%" } })
            {
                var values = new System.Collections.Generic.List<cSQL.myFieldValue>();
                cSQL.AddToList(values, "ea_id", fMain.Ea_id.ToString());
                cSQL.AddToList(values, "rf_num", field[0]);
                cSQL.AddToList(values, "rf_name", field[1]);
                cSQL.AddToList(values, "rf_caption", field[2]);
                cSQL.mModify("INSERT", "t_reg_report_field", values, new System.Collections.Generic.List<cSQL.myFieldValue>());
            }
            fRegistration r = Registration();
            Select(r, person);
            Register(r, "bRegister_Click", f => { });
            Select(r, company);
            Register(r, "bRegister_Click", f => { Ui.Text(f, "sr_representative", "Гнатюк"); Ui.Text(f, "sr_kl_share", "250"); });
            ui.On("fNotificationDocument", f => { Ui.Call(f, "bCreateText_file_Click"); f.Close(); });
            ui.Run(() => Ui.Call(r, "bCreateReport_Click"));
            string report = Document("registration_report.rtf");
            // 300 (person) + 250 (company's representative) = 550 of the 1000 votes in the
            // register, hence 55 %.
            Assert.Contains("зареєструвалися 2 (дві) особи, яким належить 550 (", report);
            Assert.Contains("що становить 55 % голосуючих акцій", report);
            Assert.Contains("мають кворум", report);

            ui.On("fNotificationDocument", f => { Ui.Call(f, "bCreateText_file_Click"); f.Close(); });
            ui.Run(() => Ui.Call(r, "bShareholderRegisteredList_Click"));
            string list = Document("shareholders_registered.rtf");
            // Rows are number|name|votes|percent|, as Document turns table cells into "|".
            Assert.Contains("1|Коваленко Олена Миколаївна|300|30|", list);
            Assert.Contains("2|ТОВ Агроінвест (представник: Гнатюк)|250|25|", list);
            Assert.Contains("|Загалом|550|55|", list);
        }

        [Fact]
        public void The_ballots_given_out_are_saved_up_to_the_registrations_times_the_ballots()
        {
            Meeting();
            fRegistration r = Registration();
            Select(r, person);
            Register(r, "bRegister_Click", f => { });
            // One registration times one ballot is 1.
            Assert.Equal("1", Value("t_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id));
            NumericUpDown given = Get<NumericUpDown>(r, "zza_given_bulletin_count");
            given.Value = 2;
            ui.Run(() => Ui.Call(r, "bSaveGiven_bulletin_count_Click"));
            // 2 exceeds 1 × 1, so the value is refused with this message.
            Assert.Equal("Зазначена кількість виданих бюлетенів перевищує кількість зареєстрованих акціонерів, помножену на кількість бюлетенів", ui.AllMessages);
            // Zero is accepted and saved.
            given.Value = 0;
            ui.Run(() => Ui.Call(r, "bSaveGiven_bulletin_count_Click"));
            Assert.Equal("0", Value("t_zza", "zza_given_bulletin_count", "where zza_id = " + fMain.zza_id));
        }

        [Fact]
        public void Quorum_needs_more_than_half_of_a_class_votes_and_is_counted_per_share_class()
        {
            Meeting();
            // A preferred class of the issuer is the test's input row (share issues come from the
            // licence file); its holder comes in through the csv import.
            var share = new System.Collections.Generic.List<cSQL.myFieldValue>();
            // A second ISIN for the same issuer, built from its code.
            string isin = "UA4001" + fMain.e_edrpou.Substring(2);
            // Class A of type 1 with 100 shares, which the quorum calculation reports under the
            // key "1A".
            foreach (string[] v in new[] { new[] { "e_id", fMain.e_id.ToString() }, new[] { "s_isin", isin }, new[] { "s_type", "1" }, new[] { "s_class", "A" }, new[] { "s_number", "100" }, new[] { "s_face_value", "10" } })
                cSQL.AddToList(share, v[0], v[1]);
            cSQL.mModify("INSERT", "t_share", share, new System.Collections.Generic.List<cSQL.myFieldValue>());
            Import(isin, "\"{0}\";\"1\";\"ДУ\";\"2001\";\"Ф\";\"Бойко Іван\";\"паспорт\";\"м. Київ\";\"\";\"\";\"100\";\"\";\"100\";\"\";\"\";\"\";\"\"");
            // The csv holder is found in the meeting's latest register, the one this import just
            // created.
            int preferred = Convert.ToInt32(Value("t_shareholder", "sh_id", "where sh_name = 'Бойко Іван' and r_id = (select max(r_id) from t_reestr where zza_id = " + fMain.zza_id + ")"));

            fRegistration r = Registration();
            Select(r, person);
            Register(r, "bRegister_Click", f => { });
            Select(r, company);
            // 300 + 200 = 500 is exactly half of the 1000 common votes, which is not enough for a
            // quorum.
            Register(r, "bRegister_Click", f => { Ui.Text(f, "sr_representative", "Гнатюк"); Ui.Text(f, "sr_kl_share", "200"); });
            Assert.False(Quorum("0").HasQuorum());

            Select(r, company);
            // Opening the company's registration and saving 201 gives 300 + 201 = 501, just over
            // half.
            Register(r, "bCancelRegistration_Click", f => Ui.Text(f, "sr_kl_share", "201"));
            Select(r, preferred);
            Register(r, "bRegister_Click", f => { });
            QuorumCalcItem common = Quorum("0"), privileged = Quorum("1A");
            Assert.True(common.HasQuorum());
            Assert.Equal(501, common.m_registered_shares);
            // The preferred holder counts as one registered holder with no registered votes, and
            // the class has no quorum.
            Assert.Equal(new double[] { 1, 0 }, new double[] { privileged.m_registered_sh, privileged.m_registered_shares });
            Assert.False(privileged.HasQuorum());
            // No message box appeared during the quorum steps.
            Assert.Equal("", ui.AllMessages);
        }

        [Fact]
        public void Registration_is_refused_before_its_start_and_after_its_end()
        {
            Meeting();
            fRegistration r = Registration();
            // First the start is moved an hour ahead, then the end an hour back; the start stays
            // moved during the second pass. The format matches what the update sends to the
            // database.
            foreach (string[] window in new[] { new[] { "zza_register_start", DateTime.Now.AddHours(1).ToString("yyyyMMdd HH:mm:ss") }, new[] { "zza_register_end", DateTime.Now.AddHours(-1).ToString("yyyyMMdd HH:mm:ss") } })
            {
                // The registration hours are moved by a direct row update, the test's input.
                var hours = new System.Collections.Generic.List<cSQL.myFieldValue>();
                var where = new System.Collections.Generic.List<cSQL.myFieldValue>();
                cSQL.AddToList(hours, window[0], window[1]);
                cSQL.AddToList(where, "zza_id", fMain.zza_id.ToString());
                cSQL.mModify("UPDATE", "t_zza", hours, where);
                Select(r, person);
                Register(r, "bRegister_Click", f => { });
            }
            // One message per pass: not yet started, then already ended with a question that is
            // answered Yes.
            Assert.Equal("Час, відведений на реєстрацію, ще не почався.\nЧас, відведений на реєстрацію, вже закінчився. Зареєструвати даного акціонера?", ui.AllMessages);
            // Neither pass stored a registration.
            Assert.Equal("", Registered(person, "sr_id"));
        }
    }
}
