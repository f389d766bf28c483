/*
 * Drives the main window and the dialogs it opens by calling their click handlers directly, then
 * checks the database, fMain's static fields and the window state. Each test makes its own data
 * through Db and through the helpers here, which fill a form's fields and press its buttons as a
 * user would: a meeting, a user, a login. For a dialog that a handler opens, the test passes ui.On
 * that form's name and an action before the call that opens it, and the action fills that form and
 * presses its buttons. The tests share static state, above all fMain.e_id, fMain.zza_id,
 * fAutorization.u_id and the connection string, so several of them put it back before they end.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrireVia.Tests
{
    /// <summary>
    /// The main window's jobs: issuer choice, change of user, exit, issuer requisites,
    /// licences, the list of meetings, users, settings, manual and about box; then the login
    /// check, the one-off licence date check and cMisc's text rules.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>The main window as Program.Main opens it; fill answers its issuer list.</summary>
        static fMain Main(Ui ui, Action<Form> fill)
        {
            fMain m = null;
            // The fEmitentList action is passed in before fMain is built and shown, because
            // opening the main window brings up the issuer list. m is assigned inside the lambda
            // and returned once Run is done.
            ui.On("fEmitentList", fill).Run(() => { m = new fMain(); m.Show(); });
            return m;
        }

        static fMain Main(Ui ui)
        {
            // Cancelling the issuer list makes no choice. The tests that use this overload rely on
            // the issuer made by Db.NewIssuer staying current.
            return Main(ui, f => Ui.Call(f, "bCancel_Click"));
        }

        static DataGridViewRow Row(Form f, string grid, int column, string value)
        {
            // First throws when no row matches, which fails the test. Convert.ToString turns a
            // null cell into an empty string, so an int cell compares by its text.
            return Ui.Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        /// <summary>Selects the row whose cell in column holds value, as a click on it does.</summary>
        static void Select(Form f, string grid, int column, string value)
        {
            DataGridViewRow row = Row(f, grid, column, value);
            // A cell in a hidden column can't be made current, so the first visible column is
            // used. Setting CurrentCell moves the grid's current row, which is what a click on the
            // row does.
            row.DataGridView.CurrentCell = row.Cells[row.DataGridView.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
        }

        static string Value(string table, string field, string where)
        {
            // The tests in this file expect an empty string when no row matches or the field is
            // empty, as the licence and requisites tests assert.
            return cMisc.SelectFieldValue(table, field, where);
        }

        /// <summary>A new meeting of the current issuer through the first page of the wizard.</summary>
        static int NewMeeting(Ui ui, string town)
        {
            fZZANew1 f = new fZZANew1();
            f.Show();
            // Only the town is filled. The other fields of the first wizard page keep the values
            // the form gives them.
            Ui.Text(f, "zza_town", town);
            ui.Run(() => Ui.Call(f, "bNext_Click"));
            // The fZZANew3 page the wizard opened is closed so that it doesn't stay open. ToList
            // copies the matches first, because closing a form changes Application.OpenForms while
            // it is being walked.
            Application.OpenForms.Cast<Form>().Where(x => x.Name == "fZZANew3").ToList().ForEach(x => x.Close());
            // The wizard sets fMain.zza_id, and it is returned as the new meeting's id.
            return fMain.zza_id;
        }

        /// <summary>A new user through fUser, as "Адміністрування → Користувачі → Додати..." makes one.</summary>
        static int NewUser(Ui ui, string login, string password)
        {
            fUser f = new fUser();
            f.Show();
            Ui.Text(f, "u_login", login);
            Ui.Text(f, "u_pib", "Тестовий " + login);
            Ui.Text(f, "tbPassword", password);
            // The password is also typed into the confirmation, since the users test shows a save
            // without a matching confirmation is refused.
            Ui.Text(f, "tbPasswordConfirm", password);
            ui.Run(() => Ui.Call(f, "bSave_Click"));
            // After saving, f.u_id is read as the new user's id.
            return f.u_id;
        }

        static bool Login(Ui ui, string login, string password)
        {
            // fAutorization.u_id is static and shared by every test, so its value is kept here and
            // put back after the login attempt.
            int before = fAutorization.u_id;
            fAutorization f = new fAutorization();
            f.Show();
            Ui.Text(f, "u_login", login);
            Ui.Text(f, "tbPassword", password);
            ui.Run(() => Ui.Call(f, "bOk_Click"));
            // A login counts as accepted only when u_id_new is non-zero. The form is then closed
            // and the earlier user restored, so later steps still run as that user.
            bool ok = f.u_id_new != 0;
            f.Close();
            fAutorization.u_id = before;
            return ok;
        }

        [Fact]
        public void Issuer_is_chosen_at_start_up_and_from_the_menu_where_the_working_one_stays_selected()
        {
            Ui ui = new Ui();
            int first = Db.NewIssuer();
            Db.NewIssuer();
            fMain m = Main(ui, f =>
            {
                // A double click on the header row (index -1) comes first. Then the first issuer's
                // row is selected and double clicked, and the assertion that follows checks that
                // first ends up current.
                Ui.Call(f, "dgvEmitents_CellDoubleClick", null, new DataGridViewCellEventArgs(1, -1));
                Select(f, "dgvEmitents", 0, first.ToString());
                Ui.Call(f, "dgvEmitents_CellDoubleClick", null, new DataGridViewCellEventArgs(1, Row(f, "dgvEmitents", 0, first.ToString()).Index));
            });
            Assert.Equal(first, fMain.e_id);
            // The window caption must hold the chosen issuer's EDRPOU, as read back from
            // t_emitent.
            Assert.Contains(Value("t_emitent", "e_edrpou", "where e_id = " + first), m.Text);

            int chosen = 0;
            ui.On("fEmitentList", f =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, "dgvEmitents");
                // The last row is made current, and the id in its first cell is kept as chosen
                // before the select button is pressed.
                g.CurrentCell = g.Rows[g.RowCount - 1].Cells[1];
                chosen = Convert.ToInt32(g.Rows[g.RowCount - 1].Cells[0].Value);
                Ui.Call(f, "bSelect_Click");
            }).Run(() => Ui.Call(m, "smiEmitentSelect_Click"));
            Assert.Equal(chosen, fMain.e_id);
            Assert.Equal(EmitentName(chosen), fMain.e_name);
            Assert.Contains(fMain.e_edrpou, m.Text);
            // The list is opened again and select is pressed without moving the selection. chosen
            // must stay current, so the list opens with the working issuer already selected.
            ui.On("fEmitentList", f => Ui.Call(f, "bSelect_Click")).Run(() => Ui.Call(m, "smiEmitentSelect_Click"));
            Assert.Equal(chosen, fMain.e_id);
            m.Close();
        }

        static string EmitentName(int e_id)
        {
            return Value("t_emitent_attributes", "ea_name", "where e_id = " + e_id);
        }

        [Fact]
        public void Change_user_closes_the_windows_keeps_the_user_when_cancelled_and_switches_on_login()
        {
            Ui ui = new Ui();
            Db.Connect();
            // The user is made before the main window, so that change of user has a second account
            // to switch to.
            int id = NewUser(ui, "j03user", "j03pass");
            fMain m = Main(ui);
            // The user list is opened as an MDI child so that change of user has a window to
            // close.
            ui.Run(() => Ui.Call(m, "smiUserList_Click"));
            Assert.Single(m.MdiChildren);

            // The login dialog is first given a wrong password and then cancelled. The refusal
            // message must appear once, the MDI children must be gone, and user 1 must still be
            // the one logged in.
            ui.On("fAutorization", f => { Ui.Text(f, "u_login", "j03user"); Ui.Text(f, "tbPassword", "wrong"); Ui.Call(f, "bOk_Click"); Ui.Call(f, "bCancel_Click"); })
                .Run(() => Ui.Call(m, "smiChangeUser_Click"));
            Assert.Equal("Невірне ім'я користувача або пароль", ui.AllMessages);
            Assert.Empty(m.MdiChildren);
            Assert.Equal(1, fAutorization.u_id);

            // With the right password the program switches fAutorization.u_id to the new user.
            ui.On("fAutorization", f => { Ui.Text(f, "u_login", "j03user"); Ui.Text(f, "tbPassword", "j03pass"); Ui.Call(f, "bOk_Click"); })
                .Run(() => Ui.Call(m, "smiChangeUser_Click"));
            Assert.Equal(id, fAutorization.u_id);
            m.Close();
            // Db.Connect sets u_id back to 1 for the tests that follow.
            Db.Connect();
        }

        [Fact]
        public void Exit_closes_the_main_window_and_deletes_the_files_of_the_temporary_folder_only()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            fMain m = Main(ui);
            // A file and a subfolder are put in cMisc.filePath. Exit must delete the file and
            // leave the folder.
            string file = cMisc.filePath + "j04.rtf", folder = cMisc.filePath + "j04";
            File.WriteAllText(file, "{\\rtf1}");
            Directory.CreateDirectory(folder);
            ui.Run(() => Ui.Call(m, "smiExit_Click"));
            Assert.False(m.Visible);
            Assert.False(File.Exists(file));
            Assert.True(Directory.Exists(folder));
            // Exit leaves the folder behind, so the test removes it itself.
            Directory.Delete(folder);
        }

        [Fact]
        public void Issuer_requisites_refuse_an_empty_name_then_save_and_list_the_positions_of_each_governing_body()
        {
            Ui ui = new Ui();
            int e_id = Db.NewIssuer();
            fMain m = Main(ui);
            ui.Run(() => Ui.Call(m, "smiEmitentParams_Click"));
            Form f = m.MdiChildren.Single(x => x.Name == "fEmitent");
            // A name of a single space must count as empty. The capital uses a space between digit
            // groups and a comma before the decimals.
            Ui.Text(f, "ea_name", " ");
            Ui.Text(f, "ea_capital", "1 500,25");
            ui.Run(() => Ui.Call(f, "bSave_Click"));
            Assert.Equal("Не вказане повне найменування емітента\n", ui.AllMessages);
            Ui.Text(f, "ea_name", "Приватне акціонерне товариство \"Джерело\"");
            ui.Run(() => Ui.Call(f, "bSave_Click"));
            Assert.Equal("Приватне акціонерне товариство \"Джерело\"", EmitentName(e_id));
            // The saved capital is read back as text, its comma is turned into a dot, and it is
            // parsed with the invariant culture. "1 500,25" must come back as 1500.25 to two
            // decimal places.
            Assert.Equal(1500.25, double.Parse(Value("t_emitent_attributes", "ea_capital", "where e_id = " + e_id).Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture), 2);

            // The messages are cleared so the next assertion sees only the warning from the
            // positions button.
            ui.Messages.Clear();
            ui.Run(() => Ui.Call(m, "smiEmitentParams_Click"));
            f = m.MdiChildren.Single(x => x.Name == "fEmitent");
            ui.Run(() => Ui.Call(f, "bPositions_Click"));
            // While the issuer has no governing body, asking for positions is refused.
            Assert.StartsWith("Не зазначено жодного органу управління", ui.AllMessages);
            // Two governing bodies are made through fOrgan, so the position list has two to choose
            // between.
            foreach (string name in new[] { "Наглядова рада", "Ревізійна комісія" })
            {
                fOrgan o = new fOrgan();
                o.Show();
                Ui.Text(o, "o_name", name);
                ui.Run(() => Ui.Call(o, "bSave_Click"));
            }

            List<int> shown = new List<int>();
            // The position dialog opened by Add gets a name and saves. The list action records the
            // grid's row count after adding, after picking the second body and after going back to
            // the first.
            ui.On("fPublicServantPosition", p => { Ui.Text(p, "psp_name", "Голова"); Ui.Call(p, "bSave_Click"); })
                .On("fPublicServantPositionList", l =>
                {
                    ComboBox organ = Ui.Get<ComboBox>(l, "ps_organ");
                    DataGridView grid = Ui.Get<DataGridView>(l, "dgvPSPositions");
                    Ui.Call(l, "bAdd_Click");
                    shown.Add(grid.RowCount);
                    organ.SelectedIndex = 1;
                    shown.Add(grid.RowCount);
                    organ.SelectedIndex = 0;
                    shown.Add(grid.RowCount);
                    l.Close();
                })
                .Run(() => Ui.Call(f, "bPositions_Click"));
            // The counts 1, 0, 1 mean the position added under the first body is listed only while
            // that body is selected in ps_organ.
            Assert.Equal(new[] { 1, 0, 1 }, shown);
            m.Close();
        }

        [Fact]
        public void Requisites_from_a_meeting_card_keep_the_set_another_meeting_uses_and_repoint_this_meeting()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            // The attribute set in use before the edit; both meetings made next point to it, as
            // the later assertion on the other meeting shows.
            int ea_id = fMain.Ea_id;
            int other = NewMeeting(ui, "Харків"), zza_id = NewMeeting(ui, "Суми");
            fZZA card = new fZZA();
            card.Show();
            // The requisites are edited from the card of the meeting made last, which fMain.zza_id
            // now holds, and a phone is saved.
            ui.On("fEmitent", f => { Ui.Text(f, "ea_phone", "0441234567"); Ui.Call(f, "bSave_Click"); })
                .Run(() => Ui.Call(card, "bEmitentAttributes_Click"));
            card.Close();
            // A new attribute set must have been made: fMain.Ea_id changes and this meeting points
            // to the new set. The other meeting keeps the old set, whose phone stays empty.
            Assert.NotEqual(ea_id, fMain.Ea_id);
            Assert.Equal(fMain.Ea_id.ToString(), Value("t_zza", "ea_id", "where zza_id = " + zza_id));
            Assert.Equal(ea_id.ToString(), Value("t_zza", "ea_id", "where zza_id = " + other));
            Assert.Equal("", Value("t_emitent_attributes", "ea_phone", "where ea_id = " + ea_id));
            Assert.Equal("0441234567", Value("t_emitent_attributes", "ea_phone", "where ea_id = " + fMain.Ea_id));
        }

        [Fact]
        public void Licence_file_that_fails_its_check_is_refused_and_nothing_is_written()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            string file = Path.GetTempFileName();
            // The file is built to be refused by the licence check. The issuer code it names is
            // looked up at the end to show that no issuer was added.
            File.WriteAllText(file, "<prirevia_license id=\"901\" hash=\"0\" type=\"2\" name=\"Річна\" gms_date=\"\" gms_first=\"01.01.2026\" gms_last=\"31.12.2027\" gms_available=\"0\">" +
                "<registered_user id=\"7\"/><issuer id=\"34567890\" name=\"ПАТ Обрій\" shc=\"101-1000\"/>" +
                "<issuer_shares authority=\"\" registered_date=\"\" given_date=\"\" isin=\"UA4000034567\" shares=\"2000\" par_value=\"0.25\"/>" +
                "<prirevia_supported_versions><version name=\"1.5\"/></prirevia_supported_versions></prirevia_license>");
            // The licence count is kept as text, to compare with the count after the refusal.
            string licences = Value("t_licence", "count(*)", "");
            fLicenceList list = new fLicenceList();
            list.Show();
            ui.On("fEmitentAdd", f => { Ui.Text(f, "tbFilePath", file); Ui.Call(f, "bSave_Click"); })
                .Run(() => Ui.Call(list, "bAdd_Click"));
            list.Close();
            // The temporary file is deleted before the assertions, so a failing assertion doesn't
            // leave it on disk.
            File.Delete(file);
            Assert.Equal("Даний файл ліцензії некоректний", ui.AllMessages);
            Assert.Equal(licences, Value("t_licence", "count(*)", ""));
            Assert.Equal("", Value("t_emitent", "e_id", "where e_edrpou = '34567890'"));
        }

        [Fact]
        public void Licence_is_deleted_only_when_confirmed()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            // The first issuer's code is kept so the test can check that deleting the second
            // issuer's licence leaves the first one alone.
            string kept = fMain.e_edrpou;
            Db.NewIssuer();
            fLicenceList list = new fLicenceList();
            list.Show();
            Select(list, "dgvLicences", 1, fMain.e_edrpou);
            // Answered No, the licence must stay. Answered Yes, it goes. The confirmation question
            // is asserted twice, once for each press.
            ui.Answer = DialogResult.No;
            ui.Run(() => Ui.Call(list, "bDelete_Click"));
            Assert.Equal("1", Value("t_licence", "count(*)", "where issuer_edrpou = '" + fMain.e_edrpou + "'"));
            ui.Answer = DialogResult.Yes;
            ui.Run(() => Ui.Call(list, "bDelete_Click"));
            Assert.Equal("Ви дійсно бажаєте видалити дану ліцензію?\nВи дійсно бажаєте видалити дану ліцензію?", ui.AllMessages);
            Assert.Equal("0", Value("t_licence", "count(*)", "where issuer_edrpou = '" + fMain.e_edrpou + "'"));
            Assert.Equal("1", Value("t_licence", "count(*)", "where issuer_edrpou = '" + kept + "'"));
            // The grid must no longer list a row with the deleted issuer's code.
            Assert.DoesNotContain(Ui.Get<DataGridView>(list, "dgvLicences").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[1].Value) == fMain.e_edrpou);
            list.Close();
        }

        [Fact]
        public void Meeting_list_opens_the_chosen_meeting_and_no_other_while_its_card_is_open()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            fMain m = Main(ui);
            int lviv = NewMeeting(ui, "Львів"), odesa = NewMeeting(ui, "Одеса");
            ui.Run(() => Ui.Call(m, "smiZZAList_Click"));
            // Application.DoEvents handles the pending window messages before the list's grid is
            // counted.
            Application.DoEvents();
            Form list = m.MdiChildren.Single(x => x.Name == "fZZAList");
            // There are two rows because the new issuer has only the two meetings made in this
            // test.
            Assert.Equal(2, Ui.Get<DataGridView>(list, "dgvZZA").RowCount);
            Select(list, "dgvZZA", 0, lviv.ToString());
            ui.Run(() => Ui.Call(list, "bOpen_Click"));
            Assert.Equal(lviv, fMain.zza_id);
            Form card = m.MdiChildren.Single(x => x.Name == "fZZA");
            Assert.Equal("Львів", Ui.Get<Control>(card, "zza_town").Text);

            // Opening a second meeting while the first meeting's card is open is refused, and
            // fMain.zza_id stays at lviv.
            Select(list, "dgvZZA", 0, odesa.ToString());
            ui.Run(() => Ui.Call(list, "bOpen_Click"));
            Assert.Equal("Спочатку закрийте вікна інших Загальних зборів акціонерів", ui.AllMessages);
            Assert.Equal(lviv, fMain.zza_id);
            m.Close();
        }

        [Fact]
        public void Users_are_added_checked_edited_and_made_inactive_but_not_the_one_logged_in()
        {
            Ui ui = new Ui();
            Db.Connect();
            fMain m = Main(ui);
            // One fUser dialog is saved three times. The first try uses the existing login admin
            // and has no confirmation. The second uses a new login, still unconfirmed. The third
            // fills the confirmation.
            ui.On("fUser", f =>
            {
                Ui.Text(f, "u_login", "admin");
                Ui.Text(f, "u_pib", "Коваль Олена Петрівна");
                Ui.Text(f, "tbPassword", "j10pass");
                Ui.Call(f, "bSave_Click");
                Ui.Text(f, "u_login", "j10user");
                Ui.Call(f, "bSave_Click");
                Ui.Text(f, "tbPasswordConfirm", "j10pass");
                Ui.Call(f, "bSave_Click");
            }).Run(() => Ui.Call(m, "smiUserAdd_Click"));
            // Two refusals are expected: the first names both faults and the second only the
            // mismatch. The third save passes and adds no message.
            Assert.Equal("Користувач з таким ім'ям (логіном) вже існує\nПароль та підтвердження паролю не збігаються\n\n" +
                "Пароль та підтвердження паролю не збігаються\n", ui.AllMessages);
            // The stored password value is read as it is and must not be empty.
            string id = Value("t_user", "u_id", "where u_login = 'j10user'"), hash = Value("t_user", "u_password", "where u_id = " + id);
            Assert.NotEqual("", hash);

            ui.Messages.Clear();
            ui.Run(() => Ui.Call(m, "smiUserList_Click"));
            Form list = m.MdiChildren.Single(x => x.Name == "fUserList");
            Select(list, "dgvUsers", 0, id);
            ui.On("fUser", f => { Ui.Text(f, "u_phone", "0501234567"); Ui.Call(f, "bSave_Click"); }).Run(() => Ui.Call(list, "bEdit_Click"));
            Assert.Equal("0501234567", Value("t_user", "u_phone", "where u_id = " + id));
            // Editing only the phone must leave the stored password value unchanged.
            Assert.Equal(hash, Value("t_user", "u_password", "where u_id = " + id));

            // User 1, the one logged in, can't be deleted. The new user is deleted after the
            // confirmation question.
            Select(list, "dgvUsers", 0, "1");
            ui.Run(() => Ui.Call(list, "bDelete_Click"));
            Select(list, "dgvUsers", 0, id);
            ui.Run(() => Ui.Call(list, "bDelete_Click"));
            Assert.StartsWith("Неможливо видалити користувача, під яким виконано вхід до програми\nВи дійсно бажаєте видалити", ui.AllMessages);
            // Deleting only sets u_is_active to 0. The row stays in the grid with "Ні" in its
            // sixth column.
            Assert.Equal("1", Value("t_user", "u_is_active", "where u_id = 1"));
            Assert.Equal("0", Value("t_user", "u_is_active", "where u_id = " + id));
            Assert.Equal("Ні", Row(list, "dgvUsers", 0, id).Cells[5].Value);
            m.Close();
        }

        [Fact]
        public void Settings_refuse_an_empty_server_and_save_the_database_server_the_program_then_uses()
        {
            Ui ui = new Ui();
            Db.Connect();
            string server = ConfigurationManager.AppSettings["DataBase:Server"];
            // When the configured server is localhost, this gives a different name for the same
            // machine. The setting then changes while the database stays reachable.
            string other = server.Replace("localhost", "127.0.0.1");
            fMain m = Main(ui);
            ui.On("fServerSelect", f =>
            {
                Ui.Text(f, "server_name", " ");
                Ui.Call(f, "bSave_Click");
                Ui.Text(f, "server_name", other);
                Ui.Call(f, "bSave_Click");
            }).Run(() => Ui.Call(m, "smiSettings_Click"));
            Assert.Equal("Не вказаний сервер бази даних", ui.AllMessages);
            // The new server must appear in cMisc.connectionString and in the exe configuration
            // file. A query through the new connection must still return user 1's login.
            Assert.Contains("Data Source=" + other + ";", cMisc.connectionString);
            Assert.Equal(other, ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["DataBase:Server"].Value);
            Assert.Equal("admin", Value("t_user", "u_login", "where u_id = 1"));
            // The original server is saved back so that later tests connect as before.
            ui.On("fServerSelect", f => { Ui.Text(f, "server_name", server); Ui.Call(f, "bSave_Click"); }).Run(() => Ui.Call(m, "smiSettings_Click"));
            m.Close();
        }

        [Fact]
        public void Manual_link_fails_with_a_warning_only_and_about_box_shows_the_version()
        {
            Ui ui = new Ui();
            Db.NewIssuer();
            fMain m = Main(ui);
            ui.Run(() => Ui.Call(m, "smiHelp_Click"));
            // Either no message or only the load warning is accepted, so the outcome of opening
            // the manual doesn't decide the test.
            Assert.True(ui.Messages.Count == 0 || ui.AllMessages == "Неможливо завантажити файл http://docs.example/files/EcKsManual.pdf.");
            ui.Run(() => Ui.Call(m, "smiAbout_Click"));
            // The about box is looked for among all open forms, not among the MDI children.
            Form about = Application.OpenForms.Cast<Form>().Single(x => x.Name == "abAbout");
            Assert.StartsWith("Версія ", Ui.Get<Control>(about, "lVersion").Text);
            about.Close();
            m.Close();
        }

        [Fact]
        public void Login_check_takes_a_password_with_quotes_and_cyrillic_and_refuses_an_inactive_user()
        {
            Ui ui = new Ui();
            Db.Connect();
            // Both the login and the password contain apostrophes, and the password contains
            // Cyrillic text. The login check has to match them as typed.
            int id = NewUser(ui, "o'neil", "Пароль 'тест'");
            Assert.True(Login(ui, "o'neil", "Пароль 'тест'"));
            // Only the case of the first Cyrillic letter differs here, and the login must fail.
            Assert.False(Login(ui, "o'neil", "пароль 'тест'"));
            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>(), where = new List<cSQL.myFieldValue>();
            cSQL.AddToList(values, "u_is_active", "0");
            cSQL.AddToList(where, "u_id", id.ToString());
            // u_is_active is set to 0 directly in the table, and after that even the right
            // password must be refused.
            cSQL.mModify("UPDATE", "t_user", values, where);
            Assert.False(Login(ui, "o'neil", "Пароль 'тест'"));
        }

        [Fact]
        public void One_off_licence_covers_its_own_meeting_date_only()
        {
            Ui ui = new Ui();
            // NewIssuer gives a yearly licence. A one-off licence of type 1, bound to a single
            // meeting date, is added for the same issuer.
            Db.NewIssuer(DateTime.Today.AddYears(1));
            DateTime day = new DateTime(2027, 3, 15);
            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            cSQL.AddToList(values, "licence_id", "990");
            cSQL.AddToList(values, "licence_type", "1");
            cSQL.AddToList(values, "licence_gms_date", day.ToString("dd.MM.yyyy"));
            cSQL.AddToList(values, "licence_gms_first", DateTime.Today.ToString("dd.MM.yyyy"));
            cSQL.AddToList(values, "licence_gms_last", DateTime.Today.AddYears(2).ToString("dd.MM.yyyy"));
            cSQL.AddToList(values, "issuer_edrpou", fMain.e_edrpou);
            cSQL.mModify("INSERT", "t_licence", values, new List<cSQL.myFieldValue>());
            bool sameDay = false, otherDay = true;
            Type licence = typeof(fMain).Assembly.GetType("PrireVia.EcKSLicence");
            ui.Run(() =>
            {
                // Ten hours into the meeting day passes, so the time of day is ignored. The next
                // day is refused.
                sameDay = (bool)Ui.Call(licence, "CheckLicenceZzaDate", day.AddHours(10));
                otherDay = (bool)Ui.Call(licence, "CheckLicenceZzaDate", day.AddDays(1));
            });
            Assert.True(sameDay);
            Assert.False(otherDay);
            // The refusal names the rejected day in dd.MM.yyyy form.
            Assert.Equal("Немає ліцензії на збори акціонерів від 16.03.2027 року для даного емітента", ui.AllMessages);
        }

        [Fact]
        public void Text_rules_shorten_names_agree_nouns_with_numbers_and_spell_billions()
        {
            // A full three-part name becomes the surname with initials. Text that doesn't take
            // that form, such as a company name, comes back unchanged.
            Assert.Equal("Іваненко І.П.", cMisc.PibToShort("Іваненко Іван Петрович"));
            Assert.Equal("ТОВ Зоря", cMisc.PibToShort("ТОВ Зоря"));
            // 1 and 101 take the singular, 3 takes the second form, and 11 and 25 take the third
            // form.
            Assert.Equal("особа особи осіб осіб особа", string.Join(" ", new[] { 1, 3, 11, 25, 101 }.Select(cMisc.PersonToString)));
            // 21 gives голос, 1000004 gives голоси, and 112 and 1000000 give голосів.
            Assert.Equal("голос голоси голосів голосів", string.Join(" ", new double[] { 21, 1000004, 112, 1000000 }.Select(cMisc.SharesToString)));
            Assert.Equal("рік роки років бюлетень бюлетені бюлетенів", cMisc.YearToString(1) + " " + cMisc.YearToString(2) + " " + cMisc.YearToString(14) + " " +
                cMisc.BallotsToString(31) + " " + cMisc.BallotsToString(42) + " " + cMisc.BallotsToString(12));
            // AddDot appends a final dot and RemoveDot strips one.
            Assert.Equal("Київ. Київ", cMisc.AddDot("Київ") + " " + cMisc.RemoveDot("Київ."));
            // 2000101000 is spelled as billions plus one hundred one thousand, with the feminine
            // forms for thousand.
            Assert.Equal("два мільярди сто одна тисяча", cMisc.NumberToString(2000101000, "f"));
            // The money format spells out the hryvnias and writes the kopecks as digits:
            // 1000000021.5 gives 50 kopecks.
            Assert.Equal("один мільярд двадцять одна гривна 50 коп.", cMisc.NumberToString(1000000021.5, "money"));
        }
    }
}
