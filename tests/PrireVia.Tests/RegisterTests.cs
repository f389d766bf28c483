/*
 * Drives the meeting card (fZZA) through xUnit facts, checking the results in the database and in
 * the RTF documents the card writes. Every fact calls Meeting first, because Meeting sets the
 * card, the two ISINs and the issuer fields in fMain that the helpers and queries read afterwards.
 * Register files are written to the temp folder under fresh names and imported with the card's
 * import button. For each dialog a button opens, a fact passes ui.On a lambda naming that form
 * before it invokes the button through ui.Run. Document reduces a written RTF file to plain text,
 * with '|' between cells, so that assertions can match whole table rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace PrireVia.Tests
{
    /// <summary>
    /// The register of shareholders, the mailing documents and the ballots of a meeting through
    /// the meeting card and the dialogs it opens, and the rules they rest on: csv and xml register
    /// parsing, the analysis thresholds and the ballot numbering.
    /// </summary>
    public class RegisterTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each fact, so this field, the card and the
        /// ISINs start fresh in every fact.
        /// </summary>
        readonly Ui ui = new Ui();
        /// <summary>
        /// Null until Meeting assigns it; the Grid property, Import, AllBallots and every button
        /// call on the card need Meeting to have run.
        /// </summary>
        fZZA card;
        // ISINs of the issuer's 1000 common shares and 200 preferred class A shares.
        string common, preferred;
        /// <summary>
        /// Three days before the day the class is loaded; being static, it is shared by every fact
        /// in a run. The other register dates are taken from it (AddDays(-7) for an older register,
        /// AddDays(1) for a newer one), and facts compare it in dd.MM.yyyy form with messages and
        /// the date list.
        /// </summary>
        static readonly DateTime Day = DateTime.Today.AddDays(-3);

        // A register of the common issue: a person, a company (a name quoted the register's way),
        // two co-owners of account 103, shares on the issuer's account in the depository (623)
        // and a stored row that is not on the depository's books (skipped).
        static readonly string[] CommonRows = {
            "1001|ДУ|101||Шевченко Тарас|[паспорт СН 1]|(01001, м. Київ)|1234567890||300||300",
            "1001|ДУ|102|Ю|ТОВ \"\"\"Колос\"\"\"|23456789|03150, м. Київ|23456789||400||350",
            "1001|ДУ|103||Коваль Олена|паспорт КВ 2|79000, м. Львів|2345678901||150||150",
            "1001|ДУ|103||Коваль Іван|паспорт КВ 3|79000, м. Львів|3456789012||0||0",
            "100024|НДУ|UA1000006230||Рахунок|||||50||0",
            "100024|НДУ|UA1000006231|Х|Інший|||||5||0" };

        // A register of the preferred issue: a person with 30 non-voting shares and a legal and a
        // mailing address, two co-owners of one account, a unit investment fund, and shares held
        // by a nominee (0BD) in the depository.
        const string PreferredXml = "<ShareholderRegister><RecordDate>{2:yyyy-MM-dd}T00:00:00</RecordDate><Issuer><EDRPOU>{0}</EDRPOU></Issuer>" +
            "<Issue><ISIN>{1}</ISIN></Issue><Depository><OwnerElements><OwnerElement><StockCount>20</StockCount><Owners><OwnerCompanyResident>" +
            "<Name>НДУ</Name><Account>UA0000000BD1</Account></OwnerCompanyResident></Owners></OwnerElement></OwnerElements></Depository>" +
            "<Custodians><CustodianElement><Name>ДУ</Name><MDOCode>1002</MDOCode><OwnerElements>" +
            "<OwnerElement><StockCount>100</StockCount><Restrictions><Restriction><Code>NonVoting</Code><StockCount>30</StockCount></Restriction></Restrictions>" +
            "<Owners><OwnerIndividual><Account>201</Account><Name>Бондаренко Марія</Name><Address><Address><Type>Mailing</Type><City>Одеса</City></Address>" +
            "<Address><Type>Legal</Type><Region>м. Київ</Region><City>Київ</City><Street>вул. Лісова</Street><House>12</House><Aprt>7</Aprt><PostCode>04053</PostCode></Address></Address>" +
            "<Document><DocType>паспорт</DocType><DocSerie>ТТ</DocSerie><DocNumber>777888</DocNumber><DocDate>2005-03-04T00:00:00</DocDate><DocWho>Шевченківським РВ</DocWho></Document>" +
            "</OwnerIndividual></Owners></OwnerElement><OwnerElement><StockCount>60</StockCount><Restrictions/><Owners>" +
            "<OwnerIndividual><Account>202</Account><Name>Мельник Андрій</Name><Address/></OwnerIndividual>" +
            "<OwnerIndividual><Account>202</Account><Name>Мельник Ірина</Name><Address/></OwnerIndividual></Owners></OwnerElement>" +
            "<OwnerElement><StockCount>20</StockCount><Restrictions/><Owners><OwnerUIF><Account>203</Account><Name>ПІФ</Name><Address><Address><Type>Legal</Type>" +
            "<AddInfo>м. Дніпро</AddInfo><PostCode>49000</PostCode></Address></Address><AmcEDRPOU>12345678</AmcEDRPOU><EDRICI>2331</EDRICI></OwnerUIF></Owners></OwnerElement>" +
            "</OwnerElements></CustodianElement></Custodians></ShareholderRegister>";

        static T Get<T>(object f, string name) { return Ui.Get<T>(f, name); }

        /// <summary>
        /// The where text is raw SQL appended to the table, so the table argument can itself be a
        /// join (the numbering fact passes one) and the field can be an aggregate such as count(*).
        /// A row that is not found reads as an empty string, which the delete check on Ткаченко
        /// Богдан relies on.
        /// </summary>
        static string Value(string table, string field, string where) { return cMisc.SelectFieldValue(table, field, where); }

        /// <summary>Fields of the named shareholder of the meeting's newest register, joined by '|'.</summary>
        static string Holder(string name, params string[] fields)
        {
            // Each field is a separate query, filtered by name and by the meeting's largest r_id,
            // so when a fact imports an older and a newer register it reads the newer one.
            // Example: Holder("ТОВ \"Колос\"", "sh_type", "sh_kl_share", "sh_vote_share") joins
            // three single values into "1|400|350".
            return string.Join("|", fields.Select(f => Value("t_shareholder", f, "where sh_name = '" + name + "' and r_id = (select max(r_id) from t_reestr where zza_id = " + fMain.zza_id + ")")));
        }

        static void Insert(string table, params string[] fieldsAndValues)
        {
            var values = new List<cSQL.myFieldValue>();
            // The arguments alternate name, value, name, value; the pairs (0,1), (2,3) and so on
            // become field values, so the count must be even.
            for (int i = 0; i < fieldsAndValues.Length; i += 2) cSQL.AddToList(values, fieldsAndValues[i], fieldsAndValues[i + 1]);
            // The second list is left empty for an INSERT; the capital update in the export fact
            // passes its ea_id condition in that position instead.
            cSQL.mModify("INSERT", table, values, new List<cSQL.myFieldValue>());
        }

        /// <summary>The text of a written RTF document (code page 1251): cells end in "|", rows and paragraphs in new lines.</summary>
        static string Document(string path)
        {
            Encoding cp1251 = Encoding.GetEncoding(1251);
            string rtf = File.ReadAllText(path, cp1251);
            // RTF stores each character outside ASCII as a \'hh escape of one byte in the
            // document's code page; each escape is replaced by the character that byte gives in
            // code page 1251, so Cyrillic text can be searched. This has to happen before the
            // strip below, which would otherwise drop only the backslash.
            rtf = Regex.Replace(rtf, @"\\'([0-9a-f]{2})", m => cp1251.GetString(new[] { Convert.ToByte(m.Groups[1].Value, 16) }));
            // \par and \row become new lines and \cell becomes '|' before the general strip
            // removes every other control word. The \b boundary keeps longer words such as \pard
            // or \cellx from matching, and the optional space is the delimiter RTF puts after a
            // control word.
            rtf = Regex.Replace(Regex.Replace(rtf, @"\\(par|row)\b ?", "\n"), @"\\cell\b ?", "|");
            // Every remaining control word, with an optional signed numeric parameter and a
            // trailing space, is removed, along with all braces. So "{Шевченко Тарас\cell
            // 300\cell}" ends up as "Шевченко Тарас|300|".
            return Regex.Replace(rtf, @"\\[a-z]+-?[0-9]* ?|[{}]", "");
        }

        /// <summary>
        /// A meeting 30 days ahead with its documents in the temp folder, made by the wizard, of a
        /// new issuer that also has 200 preferred class A shares (a t_share row, the test's input:
        /// issues come with the licence), with the templates installed; its card open.
        /// </summary>
        void Meeting()
        {
            // The lines below read fMain.e_id and fMain.e_edrpou as those of the issuer this call
            // sets up, so they have to come after it.
            Db.NewIssuer();
            // This is read before the preferred row is inserted, so the preferred ISIN is not
            // among the rows this query could return.
            common = Value("t_share", "s_isin", "where e_id = " + fMain.e_id);
            // The ISIN starts with UA9 and contains the issuer's EDRPOU. The xml register is
            // written with this ISIN, and the shareholder list fact searches for "UA9" to find
            // where the preferred issue begins.
            preferred = "UA9" + fMain.e_edrpou + "0";
            Insert("t_share", "e_id", fMain.e_id.ToString(), "s_isin", preferred, "s_type", "1", "s_class", "A", "s_number", "200", "s_face_value", "10");
            // UpdatePrireVia is called on a PrireVia.VersionControl instance that is created by
            // reflection from the type's name in fMain's assembly. According to the summary it
            // installs the templates that the list, mailing and ballot facts later write with.
            ui.Run(() => Ui.Call(Activator.CreateInstance(typeof(fMain).Assembly.GetType("PrireVia.VersionControl")), "UpdatePrireVia"));
            var wizard = new fZZANew1();
            wizard.Show();
            Ui.Text(wizard, "zza_town", "Київ");
            Get<DateTimePicker>(wizard, "zza_date").Value = DateTime.Today.AddDays(30);
            // Adding 23.9 hours to midnight gives 23:54 of the same day, so the register end stays
            // on today's date.
            Get<DateTimePicker>(wizard, "zza_register_end").Value = DateTime.Today.AddHours(23.9);
            ui.Run(() => Ui.Call(wizard, "bNext_Click"));
            // Single() throws unless exactly one fZZANew3 form is open at this point.
            var page3 = Application.OpenForms.OfType<fZZANew3>().Single();
            // The meeting's documents folder is set to the temp folder; the facts later read
            // written documents through cMisc.zzaDocumentsFolder.
            Ui.Text(page3, "zza_documents_folder", Path.GetTempPath());
            ui.Run(() => Ui.Call(page3, "bNext_Click"));
            // ToList takes a copy first, because closing a form changes Application.OpenForms
            // while it is being enumerated.
            Application.OpenForms.OfType<fZZANew4>().ToList().ForEach(f => f.Close());
            var mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            // WinForms accepts a form as MdiParent only if its IsMdiContainer is set, which is why
            // the container is created and shown first.
            card = new fZZA { MdiParent = mdi };
            card.Show();
            // This loads the shareholder list that Grid reads; the ballot facts switch to
            // tpBulletin later in the same way.
            Tab("tpShareholders");
        }

        /// <summary>A csv register of the issue on the date: each row's fields 1-16 given, split by '|'.</summary>
        static string Csv(string isin, DateTime date, params string[] rows)
        {
            // Six hex characters of a GUID follow the ISIN, so the same issue can be written
            // several times in one fact (the wrong-structure fact writes four common files).
            string file = Path.Combine(Path.GetTempPath(), isin + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csv");
            // Each line is the quoted date followed by the row's '|' parts, padded with empty
            // strings and cut to 16, each part quoted and joined by ';'. CommonRows[0] has 12
            // parts, so it gets four "" at the end, which makes 17 fields with the date. Quotes
            // inside a part are written as they stand, which is how the tripled quotes around
            // Колос reach the file.
            File.WriteAllLines(file, rows.Select(r => "\"" + date.ToString("dd.MM.yyyy") + "\";" +
                string.Join(";", r.Split('|').Concat(Enumerable.Repeat("", 16)).Take(16).Select(x => "\"" + x + "\""))));
            return file;
        }

        static string Xml(string edrpou, string isin, DateTime date)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // The placeholders of PreferredXml are filled as {0} EDRPOU, {1} ISIN and {2} record
            // date in yyyy-MM-dd form; the refused-issuer step passes a different EDRPOU here.
            File.WriteAllText(file, string.Format(PreferredXml, edrpou, isin, date));
            return file;
        }

        /// <summary>Imports a register file through the card's "Імпортувати" and its file dialog.</summary>
        void Import(string file)
        {
            // The handler for the file dialog types the path into tbPath and presses OK; it is
            // registered before the import button is invoked.
            ui.On("fSetDbfPath", f => { Ui.Text(f, "tbPath", file); Ui.Call(f, "bOk_Click"); });
            ui.Run(() => Ui.Call(card, "bImportReestr_Click"));
        }

        /// <summary>
        /// The control is looked up on each use, so its rows reflect whatever the card shows at
        /// that moment, for example after a search or a reload.
        /// </summary>
        DataGridView Grid { get { return Get<DataGridView>(card, "dgvShareholders"); } }

        /// <summary>Makes the shareholder's row of the card's list the current and only selected one.</summary>
        void Select(DataGridView grid, string id)
        {
            // Rows are matched by the text of the first cell, which holds the id; First throws if
            // no row has that id.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id);
            // Setting CurrentCell moves the current row. Column 1 is used, not column 0.
            grid.CurrentCell = row.Cells[1];
            // The selection is cleared so that only this row stays selected; the mailing fact adds
            // a second selected row after calling this.
            grid.ClearSelection();
            row.Selected = true;
        }

        /// <summary>Opens a tab of the card, which loads its lists.</summary>
        void Tab(string page) { Get<TabControl>(card, "tcZZA").SelectedTab = Get<TabPage>(card, page); }

        /// <summary>An agenda item (number 0: outside the agenda) voted by ballot, with a draft decision, by fAgenda and fAgendaDecision.</summary>
        void Agenda(string text, int num, int order)
        {
            var agenda = new fAgenda();
            agenda.Show();
            // DoEvents lets the form that was just shown handle its pending messages before its
            // controls are filled.
            Application.DoEvents();
            // The box is left unchecked for number 0, which the numbering fact expects to see as
            // "(поза порядком денним)".
            Get<CheckBox>(agenda, "cbInAgenda").Checked = num != 0;
            Get<NumericUpDown>(agenda, "a_num").Value = num;
            Get<NumericUpDown>(agenda, "a_order").Value = order;
            Ui.Text(agenda, "a_text", text);
            ui.Run(() => Ui.Call(agenda, "bSave_Click"));
            // After saving, a_id is read from the open form, and the sa_id of its sub-item is
            // looked up from it, which is why the form is closed only after this line.
            var decision = new fAgendaDecision { sa_id = Convert.ToInt32(Value("t_subagenda", "sa_id", "where a_id = " + Ui.Get<int>(agenda, "a_id"))) };
            agenda.Close();
            decision.Show();
            Ui.Text(decision, "ad_text", "Затвердити: " + text);
            ui.Run(() => Ui.Call(decision, "bSave_Click"));
            decision.Close();
        }

        /// <summary>Personal ballots with barcodes for all questions, by "Сформувати".</summary>
        void AllBallots()
        {
            // Barcodes are turned on before "Сформувати" is pressed; the handler is registered
            // before the card's button is invoked.
            ui.On("fBulletinsAutoCreate", f => { Get<CheckBox>(f, "cbBarcode").Checked = true; Ui.Call(f, "bCreate_Click"); });
            ui.Run(() => Ui.Call(card, "bAddAllBulletins_Click"));
        }

        [Fact]
        public void A_register_date_is_added_once_and_deleted()
        {
            Meeting();
            // The handler picks Day in the date dialog and saves; the card's date list then shows
            // that date.
            ui.On("fReestrAdd", f => { Get<DateTimePicker>(f, "r_date").Value = Day; Ui.Call(f, "bSave_Click"); });
            ui.Run(() => Ui.Call(card, "bAddReestr_Click"));
            Assert.Equal(Day.ToString("dd.MM.yyyy"), Get<ComboBox>(card, "cbR_date").Text);

            // The same date is given again and is refused with a message; this handler also closes
            // the dialog itself.
            ui.On("fReestrAdd", f => { Get<DateTimePicker>(f, "r_date").Value = Day; Ui.Call(f, "bSave_Click"); f.Close(); });
            ui.Run(() => Ui.Call(card, "bAddReestr_Click"));
            Assert.Equal("Перелік акціонерів станом на " + Day.ToString("dd.MM.yyyy") + " вже існує", ui.AllMessages);
            // The refused attempt adds no row, so the meeting still has one register.
            Assert.Equal("1", Value("t_reestr", "count(*)", "where zza_id = " + fMain.zza_id));

            // Deleting the register leaves the meeting with none.
            ui.Run(() => Ui.Call(card, "bDeleteReestr_Click"));
            Assert.Equal("0", Value("t_reestr", "count(*)", "where zza_id = " + fMain.zza_id));
        }

        [Fact]
        public void Csv_and_xml_registers_are_imported_and_another_issuers_register_is_refused()
        {
            Meeting();
            // The csv gives four shareholders (accounts 101 and 102, and the two co-owners of
            // 103). The 623 account row goes to t_shares_stored and the row marked Х is skipped.
            Import(Csv(common, Day, CommonRows));
            // The xml gives four more (Бондаренко, the two Мельник co-owners and the fund); the
            // nominee's 20 shares go to t_shares_stored. 4 + 4 = 8 rows in the grid.
            Import(Xml(fMain.e_edrpou, preferred, Day));
            // Both files carry Day, so both imports report the same completion message, and
            // Distinct().Single() accepts exactly that one text.
            Assert.Equal("Імпорт переліку акціонерів за " + Day.ToString("dd.MM.yyyy") + " завершено", ui.Messages.Distinct().Single());
            Assert.Equal(8, Grid.Rows.Count);

            // csv: brackets and the register's quoting taken off, "Ю" a company, co-owners as they are.
            Assert.Equal("паспорт СН 1|01001, м. Київ|0|3", Holder("Шевченко Тарас", "sh_identification", "sh_address", "sh_type", "sh_from_dbf"));
            // The tripled quotes of the file come back as ТОВ "Колос"; the Ю mark gives sh_type 1,
            // and its 400 shares carry 350 votes.
            Assert.Equal("1|400|350", Holder("ТОВ \"Колос\"", "sh_type", "sh_kl_share", "sh_vote_share"));
            string register = "where r_id = (select max(r_id) from t_reestr where zza_id = " + fMain.zza_id + ")";
            // The register filter is kept in a variable so that the stored-shares queries below
            // can add their own conditions to it.
            string stored = register + " and sst_redeemed = 1";
            // The 50 shares on the issuer's 623 account are stored under a fixed name with
            // sst_redeemed = 1.
            Assert.Equal("Акції, які знаходяться на рахунку товариства в Центральному депозитарії|50", Value("t_shares_stored", "sst_name", stored) + "|" + Value("t_shares_stored", "sst_kl_share", stored));

            // xml: non-voting shares off the votes, the legal address, the document, co-owners' holding on the first.
            Assert.Equal("100|70|вул. Лісова, 12, кв.7, Київ, 04053|паспорт ТТ №777888 виданий 04.03.2005 року Шевченківським РВ",
                Holder("Бондаренко Марія", "sh_kl_share", "sh_vote_share", "sh_address", "sh_identification"));
            // The account's 60 votes go to the first co-owner only; the second gets 0.
            Assert.Equal("60|0", Holder("Мельник Андрій", "sh_vote_share") + "|" + Holder("Мельник Ірина", "sh_vote_share"));
            // The fund's identification joins AmcEDRPOU and EDRICI with '-', and its address puts
            // PostCode before AddInfo.
            Assert.Equal("1|12345678-2331|49000, м. Дніпро", Holder("ПІФ", "sh_type", "sh_identification", "sh_address"));
            // The nominee row in the depository (sst_from_dbf = 2) is named after its holder, with
            // the holder's name repeated in the bracketed note.
            Assert.Equal("НДУ (НДУ - уповноважений на зберігання)", Value("t_shares_stored", "sst_name", register + " and sst_redeemed = 0 and sst_from_dbf = 2"));

            ui.Messages.Clear();
            // A different EDRPOU and the next day, so the file cannot be refused as a repeated
            // date.
            Import(Xml("99999999", preferred, Day.AddDays(1)));
            Assert.Equal("Помилка при завантаженні переліку акціонерів: Обраний перелік акціонерів стосується іншого товариства", ui.AllMessages);
            // The common and preferred imports of Day share one register row, and the refused
            // import adds none, so the count stays at 1.
            Assert.Equal("1", Value("t_reestr", "count(*)", "where zza_id = " + fMain.zza_id));
        }

        [Fact]
        public void Register_files_with_a_wrong_structure_issue_or_repeated_issue_are_refused()
        {
            Meeting();
            string shortRow = Csv(common, Day, CommonRows[0]), shortLast = Csv(common, Day, CommonRows[0]), bad = Path.Combine(Path.GetTempPath(), "bad.xml");
            // The first file is overwritten with a row of only three fields.
            File.WriteAllText(shortRow, "\"" + Day.ToString("dd.MM.yyyy") + "\";\"1001\";\"ДУ\"");
            // A short row after good ones leaves none of the file, so the issue can be imported after it.
            File.AppendAllText(shortLast, File.ReadAllText(shortRow));
            // An xml file with the right root and an empty RecordDate, which the import refuses as
            // a structure error.
            File.WriteAllText(bad, "<ShareholderRegister><RecordDate/></ShareholderRegister>");
            // Imported in this order: a short row, a good row followed by a short one, an unknown
            // ISIN, a good file, the same issue and date again, and then the bad xml. The messages
            // below follow this order one to one.
            foreach (string file in new[] { shortRow, shortLast, Csv("UA0000000000", Day, CommonRows[0]), Csv(common, Day, CommonRows[0]), Csv(common, Day, CommonRows[0]), bad })
                Import(file);
            // The fourth file is accepted although the second file's good first row came before
            // it, because the refused file left nothing stored.
            Assert.Equal(new[] {
                "Помилка при завантаженні переліку акціонерів: Структура csv-файлу не відповідає специфікації",
                "Помилка при завантаженні переліку акціонерів: Структура csv-файлу не відповідає специфікації",
                "Помилка при завантаженні переліку акціонерів: Не знайдено випуск акцій товариства, за яким складено перелік акціонерів",
                "Імпорт переліку акціонерів за " + Day.ToString("dd.MM.yyyy") + " завершено",
                "Помилка при завантаженні переліку акціонерів: Перелік акціонерів для цього випуску акцій на зазначену дату вже завантажений",
                "Помилка при завантаженні переліку акціонерів: Структура xml-файлу не відповідає специфікації" }, ui.Messages);
        }

        [Fact]
        public void Shareholders_are_added_edited_deleted_and_an_imported_one_unlocked()
        {
            Meeting();
            Import(Csv(common, Day, CommonRows));
            ui.Messages.Clear();
            // The first save has no name and is refused with a message; the handler then sets a
            // name and saves again from the same dialog.
            ui.On("fShareholder", f =>
            {
                Ui.Text(f, "sh_kl_share", "25");
                Ui.Text(f, "sh_vote_share", "25");
                Ui.Call(f, "bSave_Click");
                Ui.Text(f, "sh_name", "Ткаченко Богдан");
                Ui.Call(f, "bSave_Click");
            });
            ui.Run(() => Ui.Call(card, "bAddShareholder_Click"));
            // The refusal message ends with a newline.
            Assert.Equal("Не вказане найменування або прізвище, ім'я, по батькові акціонера\n", ui.AllMessages);
            string added = Holder("Ткаченко Богдан", "sh_id");
            // A shareholder added by hand has sh_from_dbf 0 and belongs to the common issue, which
            // the fact checks through v_shareholder.
            Assert.Equal("0|25|" + common, Holder("Ткаченко Богдан", "sh_from_dbf", "sh_kl_share") + "|" + Value("v_shareholder", "s_isin", "where sh_id = " + added));

            Select(Grid, added);
            // Only the share count is changed here, so the check reads back 30.
            ui.On("fShareholder", f => { Ui.Text(f, "sh_kl_share", "30"); Ui.Call(f, "bSave_Click"); });
            ui.Run(() => Ui.Call(card, "bEditShareholder_Click"));
            Assert.Equal("30", Holder("Ткаченко Богдан", "sh_kl_share"));

            // An imported shareholder is not deleted; the menu shows it locked until unlocked.
            string imported = Holder("Шевченко Тарас", "sh_id");
            // The menu item is unchecked while an imported holder is selected and checked for one
            // added by hand.
            ToolStripMenuItem unlock = Get<ToolStripMenuItem>(card, "smiEditShareholderEnabled");
            Select(Grid, imported);
            Assert.False(unlock.Checked);
            ui.Messages.Clear();
            ui.Run(() => Ui.Call(card, "bDeleteShareholder_Click"));
            Assert.Contains("оскільки він був імпортований", ui.AllMessages);
            // The first click sets sh_from_dbf to 0 and the second sets it to 10.
            ui.Run(() => Ui.Call(card, "smiEditShareholderEnabled_Click"));
            Assert.Equal("0", Holder("Шевченко Тарас", "sh_from_dbf"));
            ui.Run(() => Ui.Call(card, "smiEditShareholderEnabled_Click"));
            Assert.Equal("10", Holder("Шевченко Тарас", "sh_from_dbf"));

            Select(Grid, added);
            // The item is checked for the holder added by hand, and the delete goes through.
            Assert.True(unlock.Checked);
            ui.Run(() => Ui.Call(card, "bDeleteShareholder_Click"));
            // The deleted holder no longer has a row, so Holder reads an empty string.
            Assert.Equal("", Holder("Ткаченко Богдан", "sh_id"));

            // Deleting the only holder of a register added by hand deletes the register, and its date leaves the list.
            ui.On("fReestrAdd", f => { Get<DateTimePicker>(f, "r_date").Value = Day.AddDays(1); Ui.Call(f, "bSave_Click"); });
            // The register for the next day has the largest r_id, so Holder and the new holder
            // below refer to it.
            ui.Run(() => Ui.Call(card, "bAddReestr_Click"));
            ui.On("fShareholder", f => { Ui.Text(f, "sh_name", "Ткаченко Богдан"); Ui.Text(f, "sh_kl_share", "5"); Ui.Text(f, "sh_vote_share", "5"); Ui.Call(f, "bSave_Click"); });
            ui.Run(() => Ui.Call(card, "bAddShareholder_Click"));
            Select(Grid, Holder("Ткаченко Богдан", "sh_id"));
            ui.Run(() => Ui.Call(card, "bDeleteShareholder_Click"));
            // Only the register of Day is left.
            Assert.Equal("1", Value("t_reestr", "count(*)", "where zza_id = " + fMain.zza_id));
            // The date list holds cMisc.AddValue items, compared here by their Display text.
            Assert.Equal(new[] { Day.ToString("dd.MM.yyyy") }, Get<ComboBox>(card, "cbR_date").Items.Cast<cMisc.AddValue>().Select(d => d.Display));
        }

        [Fact]
        public void The_list_is_searched_by_name_and_by_address_once_set()
        {
            Meeting();
            Import(Csv(common, Day, CommonRows));
            TextBox search = Get<TextBox>(card, "tbSearch");
            // The name search matches both co-owners of account 103.
            search.Text = "Коваль";
            Assert.Equal(2, Grid.Rows.Count);
            // "Львів" appears only in addresses, so nothing matches until the address search is
            // turned on.
            search.Text = "Львів";
            Assert.Equal(0, Grid.Rows.Count);
            ui.On("fShareholderSearchSettings", f => { Get<CheckBox>(f, "cbSearchAddress").Checked = true; Ui.Call(f, "bOk_Click"); });
            ui.Run(() => Ui.Call(card, "btnShareholdersSearchSettings_Click"));
            // With address search on, both co-owners match through 79000, м. Львів, in this order.
            Assert.Equal(new[] { "Коваль Іван", "Коваль Олена" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
        }

        [Fact]
        public void The_shareholder_list_gives_each_issue_with_the_holders_share_of_votes()
        {
            Meeting();
            Import(Csv(common, Day, CommonRows));
            Import(Xml(fMain.e_edrpou, preferred, Day));
            // The handler writes the text file of the list and closes the dialog.
            ui.On("fNotificationDocument", f => { Ui.Call(f, "bCreateText_file_Click"); f.Close(); });
            ui.Run(() => Ui.Call(card, "bShareholderList_Click"));
            string list = Document(cMisc.zzaDocumentsFolder + "shareholders.rtf");
            // The holder's 300 votes out of the 800 of the common issue (300 + 350 + 150 + 0) make
            // 37,5.
            Assert.Contains("Шевченко Тарас|паспорт СН 1|01001, м. Київ|300|300|37,5|", list);
            Assert.Contains("Бондаренко Марія|паспорт ТТ №777888", list);
            // 70 votes of Бондаренко out of 150 (70 + 60 + 20 for the three holders) give
            // 46,66667.
            Assert.Contains("|100|70|46,66667|", list);
            // The preferred issue's section comes after the common holders.
            Assert.True(list.IndexOf("UA9") > list.IndexOf("Шевченко Тарас"));
        }

        [Fact]
        public void Mailing_documents_and_own_templates_are_stored_and_written_for_the_selected_shareholders()
        {
            Meeting();
            Import(Csv(common, Day, CommonRows));
            Select(Grid, Holder("Шевченко Тарас", "sh_id"));
            // Select left one row selected; this adds a second row, so the mailing covers two
            // holders.
            Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == "Коваль Олена").Selected = true;
            string template = Path.Combine(Path.GetTempPath(), "own.rtf"), envelopes = null, templates = null;
            // The own template is a minimal RTF document that contains the text [start].
            File.WriteAllText(template, "{\\rtf1 [start]}");
            ui.On("fTemplateList", t =>
            {
                Choose(Get<ComboBox>(t, "tt_name"), "Конверт");
                DataGridView grid = Get<DataGridView>(t, "dgvTemplates");
                // The third cell of the first row is read before the own template is added, and
                // the row count after adding it, which gives "Конверт|2".
                templates = grid.Rows[0].Cells[2].Value + "|";
                Ui.Text(t, "t_caption", "Власний конверт");
                Get<clFilePanel.ucFilePanel>(t, "ucfpFile").FilePath = template;
                Ui.Call(t, "bAdd_Click");
                templates += grid.Rows.Count;
                t.Close();
            });
            // The counter tells the two document dialogs apart: the first gets the envelope
            // template, the second a text file, and both are saved.
            int opened = 0;
            ui.On("fNotificationDocument", d =>
            {
                if (opened++ == 0)
                {
                    Choose(Get<ComboBox>(d, "dt_caption"), "Конверт");
                    Ui.Call(d, "bAddText_template_Click");
                }
                else Ui.Call(d, "bCreateText_file_Click");
                Ui.Call(d, "bSave_Click");
            });
            ui.On("fNotification", n =>
            {
                Ui.Call(n, "bAdd_Click");
                Ui.Call(n, "bAdd_Click");
                DataGridView docs = Get<DataGridView>(n, "dgvDocuments");
                // Row 0 is made current before showing, so the first document added is the one
                // shown.
                docs.CurrentCell = docs.Rows[0].Cells[3];
                // An exception message is kept in envelopes, so a failure shows up in the
                // assertions below and not inside the handler.
                try { Ui.Call(n, "bShow_Click"); envelopes = Document(cMisc.filePath + "envelopes.rtf"); }
                catch (Exception e) { envelopes = e.Message; }
                n.Close();
            });
            ui.Run(() => Ui.Call(card, "bNotification_Click"));
            Assert.Equal("Конверт|2", templates);
            // Both documents are stored for the meeting, in the order they were added.
            Assert.Equal("envelope|notification", string.Join("|", cSQL.SelectToList("select f_name from v_document where table_id = " + fMain.zza_id + " order by d_id").Select(r => r[0].fValue)));
            // Exactly one message names the written notification.rtf.
            Assert.Single(ui.Messages, m => m.Contains("notification.rtf"));
            Assert.Contains("Шевченко Тарас", envelopes);
            Assert.Contains("Коваль Олена", envelopes);
            // The envelopes carry Коваль Олена's address as it was imported.
            Assert.Contains("79000, м. Львів", envelopes);
        }

        static void Choose(ComboBox list, string text)
        {
            // The item is chosen by its display text; First throws if no item has that text.
            list.SelectedIndex = Enumerable.Range(0, list.Items.Count).First(i => list.GetItemText(list.Items[i]) == text);
        }

        [Fact]
        public void An_address_edited_in_the_previous_register_is_imported_for_the_holder_not_for_a_co_owner()
        {
            Meeting();
            Import(Csv(common, Day.AddDays(-7), CommonRows));
            // Two registers a week apart with the same rows; the newer one has the larger r_id.
            Import(Csv(common, Day, CommonRows));
            ui.Messages.Clear();
            ui.Run(() => Ui.Call(card, "bShareholderCompare_Click"));
            // While neither register has an edited address, the card reports that there is nothing
            // to import.
            Assert.Equal("Відсутній реєстр, придатний для імпорту адрес акціонерів", ui.AllMessages);

            // The address of a co-owner edited in the older register, as fShareholder saves it.
            var edit = new fShareholder { sh_edit = true, sh_id = Convert.ToInt32(Value("t_shareholder", "sh_id", "where sh_name = 'Коваль Олена' and r_id = (select min(r_id) from t_reestr where zza_id = " + fMain.zza_id + ")")) };
            // The form's controls are filled from the v_shareholder row of the older register's
            // Коваль Олена before it is shown.
            cMisc.SetControlsValues("select * from v_shareholder where sh_id = " + edit.sh_id, edit);
            edit.Show();
            Application.DoEvents();
            Ui.Text(edit, "sh_address", "79001, м. Львів, вул. Нова, 7");
            ui.Run(() => Ui.Call(edit, "bSave_Click"));

            int pairs = 0;
            // The handler records how many pairs are listed, then selects them all and imports
            // them.
            ui.On("fShareholdersCompare", f =>
            {
                pairs = Get<DataGridView>(f, "dgvShareholdersCompare").Rows.Count;
                Ui.Call(f, "bSelectAll_Click");
                Ui.Call(f, "bImport_Click");
                f.Close();
            });
            // The menu item is clicked by invoking OnClick.
            ui.Run(() => Ui.Call(Get<ToolStripMenuItem>(card, "smiShareholdersCompare"), "OnClick", EventArgs.Empty));
            // Only Олена's address differs between the two registers, so one pair is listed.
            Assert.Equal(1, pairs);
            // The new address reaches Олена in the newer register, while Іван, on the same
            // account, keeps his.
            Assert.Equal("79001, м. Львів, вул. Нова, 7|79000, м. Львів", Holder("Коваль Олена", "sh_address") + "|" + Holder("Коваль Іван", "sh_address"));
        }

        [Fact]
        public void Analysis_takes_holders_from_a_tenth_of_the_votes_and_reports_a_changed_name_but_not_co_owners()
        {
            Meeting();
            // The older register, with the shorter name for account 1 and the co-owners at 0
            // shares.
            Import(Csv(common, Day.AddDays(-7), "1|ДУ|1||Олійник Петро|||||801||801", "1|ДУ|3||Коваль Олена|||||0||0", "1|ДУ|3||Коваль Іван|||||0||0"));
            // 801 + 100 + 99 + 0 = 1000 shares. So 801 is 80,1%, 100 is exactly 10%, and Олена's
            // 99 (9,9%) stays below the tenth.
            Import(Csv(common, Day, "1|ДУ|1||Олійник Петро Іванович|||||801||801", "1|ДУ|2|Ю|ТОВ Рівно десята|||||100||100",
                "1|ДУ|3||Коваль Олена|||||99||99", "1|ДУ|3||Коваль Іван|||||0||0"));
            List<string> rows = null;
            string changes = null;
            ui.On("fReestrAnalyze2", f => { changes = Get<TextBox>(f, "res_text").Text; f.Close(); });
            ui.On("fReestrAnalyze", f =>
            {
                // Each result row is written as "label=value|percent".
                rows = Get<DataGridView>(f, "dgvResults").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value + "|" + r.Cells[2].Value).ToList();
                Ui.Call(f, "bChangesInReestr_Click");
                f.Close();
            });
            ui.Run(() => Ui.Call(card, "bReestrAnalyze_Click"));
            // Four holders: three individuals and the company. Three hold voting shares, since
            // Коваль Іван has 0.
            Assert.Equal(new[] { "Всього акціонерів, в тому числі:=4|", "   акціонерів-фізичних осіб=3|", "   акціонерів-юридичних осіб=1|",
                "Всього акціонерів, власників голосуючих акцій, в тому числі:=3|" }, rows.Take(4));
            Assert.Equal(new[] { "Олійник Петро Іванович, акції=801|80,1%", "   голосуючі акції=801|80,1%", "ТОВ Рівно десята, акції=100|10%", "   голосуючі акції=100|10%" },
                rows.Skip(12).Take(4));
            // Neither co-owner appears in the results.
            Assert.DoesNotContain(rows, r => r.StartsWith("Коваль"));
            changes = changes.Replace("\r\n", "\n");
            // Account 1's changed name is reported along with its previous name.
            Assert.Contains("Змінилось ім'я / найменування:\n1) Олійник Петро Іванович; попереднє: Олійник Петро\n\n", changes);
            Assert.Contains("Нові акціонери:\n1) ТОВ Рівно десята", changes);
        }

        [Fact]
        public void A_ballot_needs_a_question_and_is_edited_and_deleted()
        {
            Meeting();
            Agenda("Про звіт", 1, 1);
            Tab("tpBulletin");
            // Saving with no question checked is refused; the first item is then checked and
            // saved.
            ui.On("fBulletin", f => { Ui.Call(f, "bSave_Click"); Get<CheckedListBox>(f, "clbSubagenda").SetItemChecked(0, true); Ui.Call(f, "bSave_Click"); });
            ui.Run(() => Ui.Call(card, "bAddBulletin_Click"));
            Assert.Equal("Не вказане жодне питання порядку денного, яке включається до бюлетеня\n", ui.AllMessages);
            string b_id = Value("t_bulletin", "b_id", "where zza_id = " + fMain.zza_id);
            // The ballot is linked to its one question.
            Assert.Equal("1", Value("t_bulletin_subagenda", "count(*)", "where b_id = " + b_id));

            DataGridView ballots = Get<DataGridView>(card, "dgvBulletins");
            Select(ballots, b_id);
            bool kept = false;
            // The edit dialog opens with the question still checked, and the number is changed to
            // 5.
            ui.On("fBulletin", f => { kept = Get<CheckedListBox>(f, "clbSubagenda").GetItemChecked(0); Get<NumericUpDown>(f, "b_num").Value = 5; Ui.Call(f, "bSave_Click"); });
            ui.Run(() => Ui.Call(card, "bEditBulletin_Click"));
            Assert.True(kept);
            Assert.Equal("5", Value("t_bulletin", "b_num", "where b_id = " + b_id));

            // The ballot selected above is deleted, leaving the meeting with none.
            ui.Run(() => Ui.Call(card, "bDeleteBulletin_Click"));
            Assert.Equal("0", Value("t_bulletin", "count(*)", "where zza_id = " + fMain.zza_id));
        }

        [Fact]
        public void All_ballots_are_made_one_per_item_numbered_in_the_order_of_consideration()
        {
            Meeting();
            // The order values are 2, 1 and 3, so the item numbered 2 is considered first.
            Agenda("Про звіт", 1, 2);
            Agenda("Про прибуток", 2, 1);
            Agenda("Про голову", 0, 3);
            Tab("tpBulletin");
            ui.Messages.Clear();
            string[] planned = null;
            ui.On("fBulletinsAutoCreate", f => { planned = Get<ListBox>(f, "lbBallots").Items.Cast<object>().Select(x => x.ToString()).ToArray(); Ui.Call(f, "bCreate_Click"); });
            ui.Run(() => Ui.Call(card, "bAddAllBulletins_Click"));
            // Ballot numbers follow the order of consideration, not the agenda number; the item
            // with number 0 is labelled as outside the agenda.
            Assert.Equal(new[] { "Бюлетень № 1: 2. Про прибуток", "Бюлетень № 2: 1. Про звіт", "Бюлетень № 3: (поза порядком денним) Про голову" }, planned);
            // b_num is compared as the text '1', '2' or '3'.
            Assert.Equal("Про прибуток|Про звіт|Про голову", string.Join("|", Enumerable.Range(1, 3).Select(n => Value("t_bulletin b join t_bulletin_subagenda bs on bs.b_id = b.b_id " +
                "join v_subagenda s on s.sa_id = bs.sa_id", "a_text", "where b.zza_id = " + fMain.zza_id + " and b.b_num = '" + n + "'"))));
            Assert.Equal("Сформовано бюлетенів: 3", ui.AllMessages);

            ui.Messages.Clear();
            // A second run is refused because ballots already exist for the questions.
            ui.Run(() => Ui.Call(card, "bAddAllBulletins_Click"));
            Assert.StartsWith("По деяким питанням порядку денного вже сформовані бюлетені", ui.AllMessages);
        }

        [Fact]
        public void A_ballot_is_shown_for_a_shareholder_or_blank_and_its_approval_sample_written()
        {
            Meeting();
            Import(Csv(common, Day, CommonRows));
            Agenda("Про звіт", 1, 1);
            AllBallots();
            Tab("tpBulletin");
            // The meeting's one ballot and one holder are selected before the ballot is shown.
            Select(Get<DataGridView>(card, "dgvBulletins"), Value("t_bulletin", "b_id", "where zza_id = " + fMain.zza_id));
            Select(Grid, Holder("Шевченко Тарас", "sh_id"));
            ui.Run(() => Ui.Call(card, "bShowBulletin_Click"));
            string ballot = Document(cMisc.filePath + "bulletin.rtf");
            Assert.Contains("Акціонер: Шевченко Тарас\n", ballot);
            Assert.Contains("Затвердити: Про звіт", ballot);
            // Two invalid-ballot reasons fill one row of the table; no empty row follows it.
            Assert.DoesNotContain("||\n", ballot);

            ui.Run(() => Ui.Call(card, "bApprovalBulletin_Click"));
            // The approval sample leaves a blank line where the holder's name would go.
            Assert.Contains("Акціонер: ______________________________________________", Document(cMisc.zzaDocumentsFolder + "bulletins_approval.rtf"));

            // The ballot is made non-personal, and shown again below with no holder line.
            ui.On("fBulletin", f => { Get<CheckBox>(f, "b_is_personal").Checked = false; Ui.Call(f, "bSave_Click"); });
            ui.Run(() => Ui.Call(card, "bEditBulletin_Click"));
            ui.Run(() => Ui.Call(card, "bShowBulletin_Click"));
            ballot = Document(cMisc.filePath + "bulletin.rtf");
            Assert.DoesNotContain("Акціонер:", ballot);
            Assert.DoesNotContain("[", ballot);
        }

        [Fact]
        public void The_meeting_is_exported_to_xml_and_a_registration_made_from_it_imported()
        {
            Meeting();
            Import(Csv(common, Day, CommonRows));
            Agenda("Про звіт", 1, 1);
            AllBallots();
            var member = new fCommissionMember();
            member.Show();
            Ui.Text(member, "cm_pib", "Мельник Андрій Петрович");
            ui.Run(() => Ui.Call(member, "bSave_Click"));
            member.Close();
            Button export = Get<Button>(card, "bExportToXml"), import = Get<Button>(card, "bImportFromXml");
            ui.Messages.Clear();
            // The export is refused while the issuer's capital is not set.
            ui.Run(() => Ui.Call(export, "OnClick", EventArgs.Empty));
            Assert.Equal("Необхідно зазначити статутний капітал емітента", ui.AllMessages);

            // The issuer's capital: a row update, the test's input.
            var capital = new List<cSQL.myFieldValue>();
            var where = new List<cSQL.myFieldValue>();
            cSQL.AddToList(capital, "ea_capital", "10000");
            cSQL.AddToList(where, "ea_id", fMain.Ea_id.ToString());
            // The update sets ea_capital on the row with ea_id equal to fMain.Ea_id.
            cSQL.mModify("UPDATE", "t_emitent_attributes", capital, where);
            ui.Run(() => Ui.Call(export, "OnClick", EventArgs.Empty));
            // The export message names the written file; the regex takes the path after "в файл "
            // that ends in .xml, and Single picks the one message where it matched.
            string file = ui.Messages.Select(m => Regex.Match(m, @"в файл (.*\.xml)").Groups[1].Value).Single(m => m != "");
            var xml = new XmlDocument();
            xml.Load(file);
            // The four shareholders of the csv register appear as four v_shareholder rows.
            Assert.Equal(4, xml.SelectNodes("Root/zza/table[@name='v_shareholder']/row").Count);

            // The registration module's answer: the file with one registration added, and the same
            // file of another meeting.
            XmlElement registered = (XmlElement)xml.SelectSingleNode("Root/zza/table[@name='t_shareholder_registered']");
            // The table's rows are replaced by one registration, with sr_id one past last_id, for
            // Шевченко Тарас with 300 shares and not refused.
            registered.InnerXml = "<row><field name=\"sr_id\" value=\"" + (Convert.ToInt32(registered.GetAttribute("last_id")) + 1) + "\" /><field name=\"sh_id\" value=\"" +
                Holder("Шевченко Тарас", "sh_id") + "\" /><field name=\"sr_kl_share\" value=\"300\" /><field name=\"sr_registration_refused\" value=\"0\" /></row>";
            string answer = Path.Combine(Path.GetTempPath(), "answer.xml"), other = Path.Combine(Path.GetTempPath(), "other.xml");
            xml.Save(answer);
            ((XmlElement)xml.SelectSingleNode("Root/zza/table[@name='t_zza']/row/field[@name='zza_id']")).SetAttribute("value", "0");
            xml.Save(other);
            // The files are imported in this order: the other meeting's file, then the answer
            // twice.
            foreach (string path in new[] { other, answer, answer })
            {
                ui.On("fSetPath", f => { Ui.Text(f, "tbPath", path); Ui.Call(f, "bOk_Click"); });
                ui.Run(() => Ui.Call(import, "OnClick", EventArgs.Empty));
            }
            Assert.Equal("300", Value("t_shareholder_registered", "sr_kl_share", "where sh_id = " + Holder("Шевченко Тарас", "sh_id")));
            // The other meeting's file is refused; the answer is imported; the repeated answer
            // reports the one registration that already exists.
            Assert.Contains("іншого підприємства", ui.Messages[ui.Messages.Count - 3]);
            Assert.Equal("Імпорт даних про проведення загальних зборів акціонерів з xml-файлу виконано", ui.Messages[ui.Messages.Count - 2]);
            Assert.StartsWith("Вже зареєстровано 1 акціонерів.", ui.Messages.Last());
        }
    }
}
