/*
 * Each test drives the program's own forms: it makes a fresh issuer with Db.NewIssuer, usually a
 * meeting through MeetingSetup, opens a form, and calls its private handlers by name with Ui.Call.
 * Dialogs that a handler opens modally inside ui.Run are filled by the callbacks registered
 * beforehand with ui.On under the form's name, and the texts shown meanwhile are checked through
 * ui.Messages or ui.AllMessages. Results are read back from the database with Value. Setup order
 * matters, because fMain.e_id and fMain.zza_id are static and set by setup: NewIssuer first, then
 * NewMeeting, then Card or NewAgendaItem.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PrireVia.Tests
{
    /// <summary>
    /// A meeting from the program's start: the new-meeting wizard, the card's characteristics,
    /// agenda items, sub-questions with their decisions, candidates and thresholds, the
    /// commissions, their questions and minutes, and the meeting's documents.
    /// </summary>
    public class MeetingTests
    {
        /// <summary>
        /// Returns the field as text, so counts and flags are compared as strings such as "2" or
        /// "1".
        /// </summary>
        static string Value(string table, string field, string where)
        {
            return cMisc.SelectFieldValue(table, field, where);
        }

        /// <summary>
        /// The file is written into the folder named by the Temp environment variable, replacing
        /// any file of that name. Tests expect its name without the extension to come back as the
        /// stored f_name, for example "rishennia".
        /// </summary>
        static string TempFile(string name, string text)
        {
            string path = Path.Combine(Environment.GetEnvironmentVariable("Temp"), name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Runs a handler that writes a document and then opens it with the shell (an opener that
        /// fails after the document is written is let pass).
        /// </summary>
        static void Writing(Action handler)
        {
            // Only Win32Exception is swallowed, so any other failure of the handler still fails
            // the test.
            try { handler(); }
            catch (Win32Exception) { }
        }

        /// <summary>
        /// Saves a dialog as its button does; a save that the dialog refuses leaves it open, so
        /// it is closed here for the test to go on and fail rather than wait.
        /// </summary>
        static void Save(Form dialog)
        {
            Ui.Call(dialog, "bSave_Click");
            dialog.Close();
        }

        [Fact]
        public void Wizard_refuses_a_meeting_without_a_town_then_creates_it_with_its_stages_and_a_stage_for_a_user_added_on_the_way()
        {
            // A new Ui per test, so messages and handlers from earlier tests are not counted here.
            Ui ui = new Ui();
            Db.NewIssuer();
            Form main = null;
            // fMain is constructed under ui.Run, so the fEmitentList form that comes up during
            // construction is closed by this handler.
            ui.On("fEmitentList", f => f.Close());
            ui.Run(() => main = new fMain());
            main.Show();
            Ui.Call(main, "smiZZAAdd_Click");
            // The wizard's first page opens as an MDI child of main; Single fails the test if it
            // is missing or opened twice.
            Form page1 = main.MdiChildren.Single(f => f.Name == "fZZANew1");
            // The town is left empty so that the first Next is refused.
            Ui.Get<DateTimePicker>(page1, "zza_date").Value = DateTime.Today.AddDays(30);
            ui.Run(() => Ui.Call(page1, "bNext_Click"));
            // The expected text keeps its trailing newline exactly as the page builds it.
            Assert.Equal("Не вказаний населений пункт, в якому будуть проводитись ЗЗА\n", ui.AllMessages);

            Ui.Text(page1, "zza_town", "м. Львів");
            Ui.Call(page1, "bNext_Click");
            Form page3 = MeetingSetup.Find("fZZANew3");
            Ui.Text(page3, "zza_head_name", "Іваненко Іван Іванович");
            Ui.Call(page3, "bNext_Click");
            Form page4 = MeetingSetup.Find("fZZANew4");
            // fPhase adds its executor through bAddUser_Click, which opens fUser; the fUser
            // handler saves the new user, and fPhase then picks that user by name in u_pib before
            // saving the stage.
            ui.On("fPhase", p =>
            {
                Ui.Call(p, "bAddUser_Click");
                Ui.Get<ComboBox>(p, "u_pib").Text = "Виконавець Етапу";
                Ui.Text(p, "p_name", "Зустріч з аудитором");
                Save(p);
            })
            .On("fUser", u =>
            {
                // zza_id differs for every meeting, so each run creates a login that does not
                // exist yet.
                Ui.Text(u, "u_login", "executor" + fMain.zza_id);
                Ui.Text(u, "u_pib", "Виконавець Етапу");
                Ui.Text(u, "tbPassword", "secret");
                Ui.Text(u, "tbPasswordConfirm", "secret");
                Save(u);
            });
            ui.Run(() => Ui.Call(page4, "bAdd_Click"));
            // Next on page 4 ends the wizard and opens the meeting card fZZA in main.
            Ui.Call(page4, "bNext_Click");

            Assert.Contains(main.MdiChildren, f => f.Name == "fZZA");
            string zza = "where zza_id = " + fMain.zza_id;
            Assert.Equal("м. Львів", Value("t_zza", "zza_town", zza));
            Assert.Equal("Іваненко Іван Іванович", Value("t_zza", "zza_head_name", zza));
            // The nine stages of the annual meeting's template, and the one added.
            Assert.Equal("10", Value("t_phase_executor", "count(*)", zza));
            // The added stage must be assigned to the user created during the wizard, matched by
            // u_id.
            Assert.Equal(Value("t_user", "u_id", "where u_login = 'executor" + fMain.zza_id + "'"),
                Value("v_phase_executor", "pe_executor", zza + " and p_name = 'Зустріч з аудитором'"));
            main.Close();
        }

        [Fact]
        public void Card_refuses_a_malformed_stock_price_then_saves_an_extraordinary_meeting_with_its_reason_file()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            string reason = TempFile("rishennia.txt", "Рішення наглядової ради");
            Form card = MeetingSetup.Card("tpOptions");
            // A minus in the middle of the number passes the key filter but is refused on save.
            Ui.Text(card, "zza_stock_price", "12-5");
            ui.Run(() => Ui.Call(card, "bSave_Click"));
            Assert.Equal("Ринкова вартість акцій має невірний формат\n", ui.AllMessages);

            Ui.Text(card, "zza_stock_price", "15,75");
            // zza_type1 is set before zza_type2, because the "2" option of zza_type2 is offered
            // only after it; the assertion below checks that the selection stuck.
            Ui.Get<ComboBox>(card, "zza_type1").SelectedValue = "2";
            // "Скликання зі скороченим строком повідомлення" is offered for an extraordinary meeting only.
            ComboBox type2 = Ui.Get<ComboBox>(card, "zza_type2");
            type2.SelectedValue = "2";
            Assert.Equal("2", type2.SelectedValue);
            clFilePanel.ucFilePanel file = Ui.Get<clFilePanel.ucFilePanel>(card, "ucfpZza_reason_file");
            file.FilePath = reason;
            // Changed is set together with FilePath, as these tests do for every file panel they
            // fill, so that the card stores the file.
            file.Changed = true;
            Ui.Call(card, "bSave_Click");
            card.Close();

            string zza = "where zza_id = " + fMain.zza_id;
            Assert.Equal("2", Value("t_zza", "zza_type1", zza));
            Assert.Equal("2", Value("t_zza", "zza_type2", zza));
            Assert.Equal(15.75, Convert.ToDouble(Value("t_zza", "zza_stock_price", zza)));
            Assert.Equal("rishennia", Value("v_document", "f_name", "where table_id = " + fMain.zza_id + " and dt_name = 'zza_reason'"));
            // Opened again, the card writes the stored file back under its own name.
            card = MeetingSetup.Card("tpOptions");
            // Only the end of the path is checked, since the folder the card writes into is its
            // own.
            Assert.EndsWith("rishennia.txt", Ui.Get<clFilePanel.ucFilePanel>(card, "ucfpZza_reason_file").FilePath);
            card.Close();
        }

        [Fact]
        public void Agenda_item_refuses_an_empty_text_then_gets_the_next_number_a_sub_question_and_the_default_threshold()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            Form card = MeetingSetup.Card("tpAgenda");
            string reason = TempFile("propozytsiia.txt", "Пропозиція акціонера");
            ui.On("fAgenda", a =>
            {
                // The first save has an empty text and produces the only message the test expects.
                Ui.Call(a, "bSave_Click");
                // The text has surrounding spaces and trailing dots; it is stored as "Затвердження
                // річного звіту", without them.
                Ui.Text(a, "a_text", " Затвердження річного звіту.. ");
                clFilePanel.ucFilePanel file = Ui.Get<clFilePanel.ucFilePanel>(a, "ucfpA_change_reason_file");
                file.FilePath = reason;
                file.Changed = true;
                Ui.Call(a, "bSave_Click");
                a.Close();
            });
            ui.Run(() => Ui.Call(card, "bAddAgenda_Click"));
            int second = MeetingSetup.NewAgendaItem(ui, "Обрання членів наглядової ради");
            // AllMessages holds just the one refusal, so neither of the two later saves raised a
            // message.
            Assert.Equal("Не вказаний текст питання порядку денного Загальних зборів акціонерів\n", ui.AllMessages);

            string zza = "where zza_id = " + fMain.zza_id;
            Assert.Equal("Затвердження річного звіту", Value("t_agenda", "a_text", zza + " and a_num = 1"));
            Assert.Equal("2", Value("t_agenda", "a_num", "where a_id = " + second));
            // Two sub-questions, one for each item.
            Assert.Equal("2", Value("v_subagenda", "count(*)", zza));
            // Each first sub-question is decided by a simple majority of the common shares.
            Assert.Equal("2", Value("v_agenda_share_quorum", "count(*)", "where sa_id in (select sa_id from v_subagenda " + zza +
                ") and q_id in (select q_id from t_quorum where q_percent = 50 and q_percent_from = 0) and s_id in (select s_id from t_share where s_type = 0)"));

            // FormRefresh reloads the agenda grid with row 0 selected, so the edit below opens
            // item 1.
            Ui.Call(card, "FormRefresh", 0);
            DataGridView items = Ui.Get<DataGridView>(card, "dgvAgenda");
            // The item's change-reason file is kept when the item is edited.
            ui.On("fAgenda", a =>
            {
                Ui.Text(a, "a_change_reason", "Пропозиція акціонера");
                Ui.Call(a, "bSave_Click");
                a.Close();
            });
            ui.Run(() => Ui.Call(card, "bEditAgenda_Click"));
            // The file saved with the item's first version still belongs to it after the edit.
            Assert.Equal("propozytsiia", Value("t_file", "f_name", "where f_id = (select a_change_reason_file from t_agenda " + zza + " and a_num = 1)"));
            // Row 1 is the second item, which the delete removes, leaving one.
            items.CurrentCell = items.Rows[1].Cells[1];
            ui.Run(() => Ui.Call(card, "bDeleteAgenda_Click"));
            Assert.Equal("1", Value("t_agenda", "count(*)", zza));
            card.Close();
        }

        [Fact]
        public void Draft_decisions_need_their_text_keep_their_documents_and_numbers_and_preferred_shares_get_a_threshold_of_their_own()
        {
            Ui ui = new Ui();
            int e_id = Db.NewIssuer();
            // The preferred issue is added before the meeting, so the meeting's sub-questions can
            // get thresholds for both share types.
            MeetingSetup.AddPreferredShares(e_id);
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            MeetingSetup.NewAgendaItem(ui, "Затвердження звіту наглядової ради");
            // The meeting has one item with a single sub-question, so this is its sa_id.
            string sa = Value("v_subagenda", "sa_id", "where zza_id = " + fMain.zza_id);
            string report = TempFile("zvit.txt", "Звіт наглядової ради");
            int decisions = 0;
            bool thresholdsCanBeAdded = false;
            string documentName = "";
            Form card = MeetingSetup.Card("tpAgenda");
            // The chain runs card edit, then fAgenda, then fSubAgenda, which opens decision,
            // document and threshold dialogs in the order its handler calls them.
            ui.On("fAgenda", a => { Ui.Call(a, "bEditSubAgenda_Click"); a.Close(); })
            .On("fSubAgenda", s =>
            {
                // Read before anything is added, to check that the threshold button is enabled on
                // opening.
                thresholdsCanBeAdded = Ui.Get<Button>(s, "bAddAgendaQuorum").Enabled;
                Ui.Call(s, "bAddAgendaDecision_Click");
                // Read between the two additions, when the newest decision is the first one, so it
                // finds the document attached to that decision.
                documentName = Value("v_document", "f_name", "where dt_purpose = 't_agenda_decision' and table_id = " + Value("t_agenda_decision", "max(ad_id)", "where sa_id = " + sa));
                Ui.Call(s, "bAddAgendaDecision_Click");
                DataGridView grid = Ui.Get<DataGridView>(s, "dgvAgendaDecision");
                // Row 0 is the first decision, the one carrying the document; deleting it asks the
                // confirmation that is the second message.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Ui.Call(s, "bDeleteAgendaDecision_Click");
                Ui.Call(s, "bAddAgendaQuorum_Click");
                s.Close();
            })
            .On("fAgendaDecision", d =>
            {
                // decisions is 0 only for the first dialog, whose empty save gives the first
                // message; after the increment it is 1 for the first dialog and 2 for the second,
                // which picks the text.
                if (decisions++ == 0) Ui.Call(d, "bSave_Click");
                Ui.Text(d, "ad_text", decisions == 1 ? "Затвердити звіт." : "Не затверджувати звіт.");
                Ui.Call(d, "bSave_Click");
                if (decisions == 1) Ui.Call(d, "bAddDocument_Click");
                d.Close();
            })
            .On("fDocument", f =>
            {
                clFilePanel.ucFilePanel file = Ui.Get<clFilePanel.ucFilePanel>(f, "ucfpFile");
                file.FilePath = report;
                file.Changed = true;
                Save(f);
            })
            .On("fAgendaQuorum", q =>
            {
                Ui.Call(q, "bQuorumAdd_Click");
                Ui.Get<ComboBox>(q, "q_name_long").Text = "Більш як 66% голосів від загальної кількості голосів акціонерів";
                // Item 1 is checked; the final assertion expects the new rule on the preferred
                // issue (s_type 1).
                Ui.Get<CheckedListBox>(q, "s_name_long").SetItemChecked(1, true);
                Save(q);
            })
            .On("fQuorum", r =>
            {
                Ui.Call(r, "bSave_Click");
                Ui.Get<NumericUpDown>(r, "q_percent").Value = 66;
                // Index 1 of q_percent_from is stored as q_percent_from = 1, as checked at the
                // end.
                Ui.Get<ComboBox>(r, "q_percent_from").SelectedIndex = 1;
                Save(r);
            });
            ui.Run(() => Ui.Call(card, "bEditAgenda_Click"));
            card.Close();

            Assert.Equal(new[] { "Не вказане Формулювання проекту рішення\n", "Ви дійсно бажаєте виключити з переліку даний проект рішення?",
                "Таке правило прийняття рішення вже є в переліку" }, ui.Messages);
            Assert.Equal("zvit", documentName);
            // The first decision went with its document; the second is numbered 1 in its place.
            Assert.Equal("0", Value("t_file", "count(*)", "where f_name = 'zvit'"));
            // The remaining decision now has ad_num 1, and its trailing dot is dropped.
            Assert.Equal("Не затверджувати звіт", Value("t_agenda_decision", "ad_text", "where sa_id = " + sa + " and ad_num = 1"));
            Assert.True(thresholdsCanBeAdded);
            // Two thresholds: the 50 % default that fAgenda added and the 66 % one.
            Assert.Equal("2", Value("t_agenda_quorum", "count(*)", "where sa_id = " + sa));
            Assert.Equal("1", Value("v_agenda_share_quorum", "count(*)", "where sa_id = " + sa +
                " and q_id in (select q_id from t_quorum where e_id = " + e_id + " and q_percent = 66 and q_percent_from = 1) and s_id in (select s_id from t_share where s_type = 1)"));
        }

        [Fact]
        public void Cumulative_voting_asks_for_the_governing_body_and_its_candidates_get_their_questionnaires()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            MeetingSetup.NewAgendaItem(ui, "Обрання членів наглядової ради");
            string sa = Value("v_subagenda", "sa_id", "where zza_id = " + fMain.zza_id);
            bool bodyPicker = false;
            Form card = MeetingSetup.Card("tpAgenda");
            // fSubAgenda first edits the existing threshold and then adds a decision, so the
            // candidate is added after the voting is cumulative.
            ui.On("fAgenda", a => { Ui.Call(a, "bEditSubAgenda_Click"); a.Close(); })
            .On("fSubAgenda", s => { Ui.Call(s, "bEditAgendaQuorum_Click"); Ui.Call(s, "bAddAgendaDecision_Click"); s.Close(); })
            .On("fAgendaQuorum", q =>
            {
                Ui.Get<ComboBox>(q, "q_name_long").Text = "Кумулятивне голосування";
                bodyPicker = Ui.Get<ComboBox>(q, "o_name").Visible;
                // This save is refused, because the issuer has no governing body yet; that is the
                // first message.
                Ui.Call(q, "bSave_Click");
                // bOrganAdd_Click opens fOrganList, whose Add opens fOrgan; there the empty save
                // gives the second message and then a body with three seats is saved, after which
                // Save(q) stores the threshold with that body.
                Ui.Call(q, "bOrganAdd_Click");
                Save(q);
            })
            .On("fOrganList", l => { Ui.Call(l, "bAdd_Click"); l.Close(); })
            .On("fOrgan", o =>
            {
                Ui.Call(o, "bSave_Click");
                Ui.Text(o, "o_name", "Наглядова рада");
                Ui.Get<NumericUpDown>(o, "o_ps_count").Value = 3;
                Save(o);
            })
            .On("fAgendaDecision", d => { Ui.Text(d, "ad_text", "Коваленко"); Ui.Call(d, "bSave_Click"); Ui.Call(d, "bEditCandidateInfo_Click"); d.Close(); })
            .On("fCandidateInfo", c =>
            {
                // The name is emptied so that the first save is refused, which is the third
                // message.
                Ui.Text(c, "ci_name", "");
                Ui.Call(c, "bSave_Click");
                Ui.Text(c, "ci_name", "Коваленко Андрій Петрович");
                Ui.Text(c, "ci_birth_year", "1975");
                Save(c);
            });
            ui.Run(() => Ui.Call(card, "bEditAgenda_Click"));
            card.Close();

            Assert.True(bodyPicker);
            Assert.StartsWith("У властивостях емітента не зазначено жодного органу управління", ui.Messages[0]);
            Assert.Equal(new[] { "Не вказане найменування органу управління Товариством\n", "Не вказане прізвище, ім'я, по батькові кандидата\n" }, ui.Messages.Skip(1));
            Assert.Equal(Value("t_organ", "o_id", "where o_name = 'Наглядова рада' and e_id = " + fMain.e_id), Value("t_subagenda", "o_id", "where sa_id = " + sa));
            Assert.Equal("1", Value("t_quorum", "q_is_cumulative", "where q_id in (select q_id from t_agenda_quorum where sa_id = " + sa + ")"));
            // The candidate's questionnaire names the decision voted on.
            Assert.Equal("Коваленко Андрій Петрович", Value("t_agenda_decision", "ad_text", "where sa_id = " + sa));
            Assert.Equal("1975", Value("t_candidate_info", "ci_birth_year", "where ad_id in (select ad_id from t_agenda_decision where sa_id = " + sa + ")"));
        }

        /// <summary>
        /// Registers the member dialog's handler and then presses the card's button. With
        /// refuseFirst an empty save comes first to produce a refusal; each member added here is
        /// marked as head.
        /// </summary>
        static void AddMember(Ui ui, Form card, string button, string name, bool refuseFirst)
        {
            ui.On("fCommissionMember", m =>
            {
                if (refuseFirst) Ui.Call(m, "bSave_Click");
                Ui.Text(m, "cm_pib", name);
                Ui.Get<CheckBox>(m, "cm_is_head").Checked = true;
                Save(m);
            });
            ui.Run(() => Ui.Call(card, button));
        }

        [Fact]
        public void Commissions_take_members_and_the_temporary_one_its_credentials_or_the_registration_commission()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            Form card = MeetingSetup.Card("tpRegCommission");
            AddMember(ui, card, "bAddCommissionMemberReg_Click", "Мельник Ольга Степанівна", true);
            AddMember(ui, card, "bAddCommissionMemberCount_Click", "Коваль Петро Андрійович", false);
            ComboBox type = Ui.Get<ComboBox>(card, "cm_count_commission_type_text");
            // Index 0 picks the temporary counting commission; saving it without credentials is
            // refused, which is the second message.
            type.SelectedIndex = 0;
            ui.Run(() => Ui.Call(card, "bSaveCommissionTempCount_Click"));
            Ui.Text(card, "cm_temp_count_commission_credentials", "рішення наглядової ради № 3");
            Ui.Call(card, "bSaveCommissionTempCount_Click");
            // The temporary commission's Add button is enabled once its credentials are saved.
            Assert.True(Ui.Get<Button>(card, "bAddCommissionMemberTempCount").Enabled);
            AddMember(ui, card, "bAddCommissionMemberTempCount_Click", "Гнатюк Сергій Васильович", false);

            Assert.Equal(new[] { "Не вказано прізвище, ім'я, по батькові члена комісії",
                "Не вказано, згідно чого здійснює свої повноваження з підрахунку голосів Тимчасова лічильна комісія\n" }, ui.Messages);
            string zza = "where zza_id = " + fMain.zza_id;
            Assert.Equal("Мельник Ольга Степанівна", Value("t_commission_member", "cm_pib", zza + " and cm_commission_type = 0 and cm_is_head = 1"));
            // The counting commission's member is stored with cm_count_commission_type 0, and the
            // temporary one's with 1.
            Assert.Equal("Коваль Петро Андрійович", Value("t_commission_member", "cm_pib", zza + " and cm_commission_type = 1 and cm_count_commission_type = 0"));
            Assert.Equal("рішення наглядової ради № 3", Value("t_commission_member", "cm_temp_count_commission_credentials", zza + " and cm_pib = 'Гнатюк Сергій Васильович' and cm_count_commission_type = 1"));

            // The registration commission takes the temporary commission's powers: its members
            // replace the temporary ones.
            type.SelectedIndex = 1;
            Ui.Call(card, "bSaveCommissionTempCount_Click");
            card.Close();
            Assert.Equal("Мельник Ольга Степанівна", Value("t_commission_member", "cm_pib", zza + " and cm_commission_type = 1 and cm_count_commission_type = 2"));
            // Only one member with a non-zero count type is left, so the temporary member was
            // replaced by the registration head.
            Assert.Equal("1", Value("t_commission_member", "count(*)", zza + " and cm_commission_type = 1 and cm_count_commission_type <> 0"));
        }

        [Fact]
        public void Questions_given_to_the_temporary_counting_commission_leave_the_others_with_the_counting_commission()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            MeetingSetup.NewAgendaItem(ui, "Затвердження річного звіту");
            int second = MeetingSetup.NewAgendaItem(ui, "Обрання членів наглядової ради");
            Form card = MeetingSetup.Card("tpRegCommission");
            // Item 1, the second item's sub-question, is given to the temporary commission.
            ui.On("fCountCommissionSubAgenda", f => { Ui.Get<CheckedListBox>(f, "lbSubAgenda").SetItemChecked(1, true); Save(f); });
            ui.Run(() => Ui.Call(card, "bTempCountCommissionSubAgenda_Click"));
            bool[] counting = null;
            ui.On("fCountCommissionSubAgenda", f =>
            {
                CheckedListBox list = Ui.Get<CheckedListBox>(f, "lbSubAgenda");
                // Reopened for the counting commission, the dialog shows which questions that
                // commission still has.
                counting = new[] { list.GetItemChecked(0), list.GetItemChecked(1) };
                f.Close();
            });
            ui.Run(() => Ui.Call(card, "bCountCountCommissionSubAgenda_Click"));
            card.Close();

            Assert.Equal("1", Value("t_subagenda", "sa_count_commission_type", "where a_id = " + second));
            // The first question stays with the counting commission and the second is not offered
            // to it.
            Assert.Equal(new[] { true, false }, counting);
        }

        [Fact]
        public void Head_minutes_are_refused_without_a_head_and_name_the_head_chosen_and_the_general_minutes_are_kept_as_a_document()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            // Templates are installed before any document is written.
            MeetingSetup.InstallTemplates();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            Form card = MeetingSetup.Card("tpRegCommission");
            // With no members yet, the temporary commission head's minutes are refused; this
            // message has no trailing newline.
            ui.Run(() => Ui.Call(card, "bCommissionHeadTempCountReport_Click"));
            Assert.Equal("Не зазначено Голову тимчасової лічильної комісії", ui.AllMessages);

            AddMember(ui, card, "bAddCommissionMemberReg_Click", "Мельник Ольга Степанівна", false);
            AddMember(ui, card, "bAddCommissionMemberCount_Click", "Коваль Петро Андрійович", false);
            // Each report is written to zzaDocumentsFolder and then opened by the shell, whose
            // failure Writing lets pass.
            ui.Run(() => Writing(() => Ui.Call(card, "bCommissionHeadRegReport_Click")));
            ui.Run(() => Writing(() => Ui.Call(card, "bCommissionHeadCountReport_Click")));
            // The notification dialog writes its text file, which Save then stores as the
            // meeting's registration minutes.
            ui.On("fNotificationDocument", f => { Writing(() => Ui.Call(f, "bCreateText_file_Click")); Save(f); });
            ui.Run(() => Ui.Call(card, "smiMinutesReg_Click"));
            card.Close();

            Encoding cp1251 = Encoding.GetEncoding(1251);
            // The reports are read as Windows-1251 text; "_1" ends the file name of each.
            Assert.Contains("обрати Головою реєстраційної комісії Мельник Ольга Степанівна", File.ReadAllText(cMisc.zzaDocumentsFolder + "reg_commission_report_1.rtf", cp1251));
            Assert.Contains("обрати Головою лічильної комісії Коваль Петро Андрійович", File.ReadAllText(cMisc.zzaDocumentsFolder + "count_commission_report_1.rtf", cp1251));
            Assert.Equal("reg_commission_report", Value("v_document", "f_name", "where table_id = " + fMain.zza_id + " and dt_name = 'registration_commission_minutes'"));
        }

        [Fact]
        public void Meeting_document_needs_a_file_and_stays_until_it_is_deleted()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            string notice = TempFile("povidomlennia.txt", "Повідомлення про проведення зборів");
            Form card = MeetingSetup.Card("tpDocuments");
            ui.On("fDocument", d =>
            {
                // Saving before a file is chosen gives the only message.
                Ui.Call(d, "bSave_Click");
                clFilePanel.ucFilePanel file = Ui.Get<clFilePanel.ucFilePanel>(d, "ucfpFile");
                file.FilePath = notice;
                file.Changed = true;
                // Index 1 of dt_caption is stored with dt_name "second_notification".
                Ui.Get<ComboBox>(d, "dt_caption").SelectedIndex = 1;
                Save(d);
            });
            ui.Run(() => Ui.Call(card, "bAddDocument_Click"));
            Assert.Equal("Не вказаний файл документа\n", ui.AllMessages);
            string documents = "where dt_purpose = 't_zza' and table_id = " + fMain.zza_id;
            Assert.Equal("second_notification", Value("v_document", "dt_name", documents + " and f_name = 'povidomlennia'"));

            // One row, the document just saved; the delete removes it.
            Assert.Equal(1, Ui.Get<DataGridView>(card, "dgvDocuments").RowCount);
            ui.Run(() => Ui.Call(card, "bDeleteDocument_Click"));
            card.Close();
            Assert.Equal("0", Value("v_document", "count(*)", documents));
        }

        [Fact]
        public void Three_days_stage_deadline_falls_on_a_weekday_before_the_meeting()
        {
            Db.NewIssuer();
            // The loop finds the first Wednesday at least 30 days ahead.
            DateTime wednesday = DateTime.Today.AddDays(30);
            while (wednesday.DayOfWeek != DayOfWeek.Wednesday) wednesday = wednesday.AddDays(1);
            // Wednesday goes back to Friday, Sunday to Wednesday.
            foreach (DateTime date in new[] { wednesday, wednesday.AddDays(4) })
            {
                Form page1 = MeetingSetup.Page1(date, "м. Київ");
                // Both types are "2", and the stage's term is checked against that combination.
                Ui.Get<ComboBox>(page1, "zza_type1").SelectedValue = "2";
                Ui.Get<ComboBox>(page1, "zza_type2").SelectedValue = "2";
                Ui.Call(page1, "bNext_Click");
                Ui.Call(MeetingSetup.Find("fZZANew3"), "bNext_Click");
                MeetingSetup.Find("fZZANew4").Close();
                Assert.Equal("2", Value("t_zza", "zza_type2", "where zza_id = " + fMain.zza_id));
                // For a Wednesday meeting the term is five days earlier, for the Sunday after it
                // four days earlier.
                Assert.Equal(date.AddDays(date == wednesday ? -5 : -4).ToString("dd.MM.yyyy"), Value("v_phase_executor", "pe_term",
                    "where zza_id = " + fMain.zza_id + " and p_name = 'Складання переліку акціонерів, які мають право на участь у загальних зборах'"));
            }
        }

        [Fact]
        public void Agenda_closes_three_days_after_the_meeting_and_the_card_thirteen_days_after()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            Form card = MeetingSetup.Card("tpOptions");
            DateTimePicker date = Ui.Get<DateTimePicker>(card, "zza_date");
            bool agendaOpened = false;
            ui.On("fAgenda", a => { agendaOpened = true; a.Close(); });
            // Three days after the meeting the agenda still opens.
            date.Value = DateTime.Today.AddDays(-3);
            Ui.Call(card, "bSave_Click");
            ui.Run(() => Ui.Call(card, "bAddAgenda_Click"));
            Assert.True(agendaOpened);

            // At four days after, adding an agenda item is refused.
            date.Value = DateTime.Today.AddDays(-4);
            Ui.Call(card, "bSave_Click");
            ui.Run(() => Ui.Call(card, "bAddAgenda_Click"));
            Assert.Equal("Час, відведений на проведення зборів, вже закінчився. Редагування цих даних заборонено.", ui.AllMessages);

            // This save runs outside ui.Run and is let through; only the second save, after the
            // messages are cleared, must give the refusal.
            date.Value = DateTime.Today.AddDays(-14);
            Ui.Call(card, "bSave_Click");
            ui.Messages.Clear();
            ui.Run(() => Ui.Call(card, "bSave_Click"));
            card.Close();
            Assert.Equal("Час, відведений на складення протоколу загальних зборів, вже закінчився. Редагування цих даних заборонено.", ui.AllMessages);
        }

        [Fact]
        public void Stock_price_takes_digits_a_minus_and_one_decimal_separator_after_a_digit()
        {
            Db.NewIssuer();
            MeetingSetup.NewMeeting(DateTime.Today.AddDays(30));
            Form card = MeetingSetup.Card("tpOptions");
            TextBox price = Ui.Get<TextBox>(card, "zza_stock_price");
            // Returns true when the key handler leaves Handled false, that is when the key is
            // taken.
            Func<string, char, bool> takes = (text, key) =>
            {
                price.Text = text;
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                Ui.Call(card, "zza_stock_price_KeyPress", price, e);
                return !e.Handled;
            };
            // A digit or a minus on empty text, one comma after digits, and backspace are taken.
            Assert.True(takes("", '7') && takes("", '-') && takes("12", ',') && takes("12,5", '\b'));
            // A comma first, a second comma, a letter and a dot are refused.
            Assert.False(takes("", ',') || takes("12,5", ',') || takes("12", 'a') || takes("12", '.'));
            card.Close();
        }
    }
}
