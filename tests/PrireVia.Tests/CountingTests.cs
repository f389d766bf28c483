/*
 * Exercises vote counting and the meeting's reports against a live database. NewMeeting writes a
 * fresh issuer's meeting row by row through Insert, reads each new id back with Max, and returns
 * those ids in a Meeting so tests can build ballot codes and check result rows. Each test then
 * enters barcodes through fBarcodeReader via Scan, or opens fCounting or fZZA and presses buttons,
 * with lambdas named per dialog filling the dialogs that open. Results are read back from
 * t_agenda_decision_results through Adr and compared with figures worked from the 400/300/200/100
 * holdings. The last three tests call QuorumCalc, DecisionQuorumCalc and the cumulative result map
 * directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PrireVia.Tests
{
    /// <summary>
    /// Vote counting (fCounting and its dialogs) and the meeting's reports, on a meeting that began
    /// an hour ago: question 1.1 (simple majority of the registered votes) and question 2.1
    /// (cumulative, 3 seats, 4 candidates), a register of 4 holders (400, 300, 200, 100 of the
    /// issuer's 1000 shares), ballots 1 and 2, and the first three holders registered (900 votes).
    /// The meeting, its agenda, register, ballots and registrations are the tests' own input as
    /// direct rows: making them through the wizard, the agenda dialogs, the CSV import and the
    /// registration form (the jobs of other screens) would take many times the lines.
    /// </summary>
    public class CountingTests
    {
        /// <summary>
        /// Runs once, before the first test of the class, as any static constructor does, so every
        /// test finds the connection and the installed templates already in place.
        /// </summary>
        static CountingTests()
        {
            // The document templates are installed into the database by the program's updater,
            // which Program.Main runs after login.
            Db.Connect();
            // VersionControl is looked up by name in the program's assembly; if it were not there,
            // GetType would return null and CreateInstance would throw, failing every test of the
            // class.
            Ui.Call(Activator.CreateInstance(typeof(fMain).Assembly.GetType("PrireVia.VersionControl")), "UpdatePrireVia");
        }

        /// <summary>
        /// Ids of the rows NewMeeting writes: zza the meeting, sa1 and sa2 the two questions, ad1
        /// the single decision of question 1, b1 and b2 the two ballots.
        /// </summary>
        class Meeting
        {
            public int zza, sa1, sa2, ad1, b1, b2;
            /// <summary>
            /// cand holds the four candidate decisions of question 2, sh the four register rows and
            /// sr the registrations of the first three holders; sr entries past the registered
            /// count stay 0.
            /// </summary>
            public int[] cand = new int[4], sh = new int[4], sr = new int[3];
        }

        /// <summary>
        /// fv alternates field name and value, and each value is turned into text with ToString. An
        /// odd count throws IndexOutOfRangeException at fv[i + 1], and a null value throws
        /// NullReferenceException.
        /// </summary>
        static void Insert(string table, params object[] fv)
        {
            var values = new List<cSQL.myFieldValue>();
            for (int i = 0; i < fv.Length; i += 2)
                cSQL.AddToList(values, (string)fv[i], fv[i + 1].ToString());
            // An insert is given an empty key list; the UPDATE calls in the tests pass the row's
            // id there instead.
            cSQL.mModify("INSERT", table, values, new List<cSQL.myFieldValue>());
        }

        /// <summary>
        /// Takes the largest id as that of the row just inserted. This holds only while ids grow
        /// with each insert and nothing else adds rows between the insert and this read.
        /// </summary>
        static int Max(string table, string id)
        {
            return Convert.ToInt32(cMisc.SelectFieldValue(table, "max(" + id + ")", ""));
        }

        static string Value(string table, string field, string where)
        {
            return cMisc.SelectFieldValue(table, field, where);
        }

        /// <summary>
        /// registered says how many holders, from the largest down, get a registration. The default
        /// 3 gives 400 + 300 + 200 = 900 votes; 0 leaves none, so a test can register its own.
        /// </summary>
        static Meeting NewMeeting(int registered = 3)
        {
            Db.NewIssuer();
            Meeting m = new Meeting();
            // The meeting is dated an hour ago, its registration runs from three hours before now
            // to three hours after, and the record date is ten days back. Registrations dated an
            // hour ago or now therefore fall inside the window.
            DateTime start = DateTime.Now.AddHours(-1);
            Insert("t_organ", "e_id", fMain.e_id, "o_name", "Наглядова рада", "o_ps_count", 3, "o_is_collective", 1, "o_is_active", 1);
            int o_id = Max("t_organ", "o_id");
            Insert("t_zza", "ea_id", fMain.Ea_id, "zza_type1", 1, "zza_type2", 1, "zza_initiator", 1, "zza_date", start.ToString("yyyyMMdd HH:mm:00"),
                "zza_register_start", start.AddHours(-2).ToString("yyyyMMdd HH:mm:00"), "zza_register_end", start.AddHours(4).ToString("yyyyMMdd HH:mm:00"),
                "zza_reestr_date", start.AddDays(-10).ToString("yyyyMMdd"), "zza_town", "Київ", "zza_street", "вул. Хрещатик, 1",
                "zza_head_name", "Petrenko P.P.", "zza_secretary", "Ivanenko I.I.", "zza_given_bulletin_count", 3, "zza_operator", 1);
            // The id is also set on fMain; QuorumCalc and the screens the tests open are given no
            // meeting id of their own.
            fMain.zza_id = m.zza = Max("t_zza", "zza_id");
            // Documents are written to cMisc.filePath, the folder the reprint test reads
            // bulletin.rtf from.
            cMisc.zzaDocumentsFolder = cMisc.filePath;
            Insert("t_reestr", "zza_id", m.zza, "r_date", start.AddDays(-10).ToString("yyyyMMdd"), "r_operator", 1);
            // Every holder is put on the same issue s_id, so all 1000 register votes fall under
            // the one quorum linked below.
            int r_id = Max("t_reestr", "r_id"), s_id = Convert.ToInt32(Value("t_share", "s_id", "where e_id = " + fMain.e_id));
            string[] names = { "Andriienko A.A.", "Bondarenko B.B.", "Vakulenko V.V.", "Hnatiuk H.H." };
            for (int i = 0; i < 4; i++)
            {
                // Holder i owns 400 - 100 * i shares (400, 300, 200, 100), with the same number in
                // both share fields.
                Insert("t_shareholder", "r_id", r_id, "s_id", s_id, "sh_type", 0, "sh_name", names[i], "sh_kl_share", 400 - 100 * i, "sh_vote_share", 400 - 100 * i, "sh_from_dbf", 3);
                m.sh[i] = Max("t_shareholder", "sh_id");
                // Holders at index registered and above stay on the register only; their sr entry
                // stays 0 and they add nothing to the registered votes.
                if (i >= registered) continue;
                Insert("t_shareholder_registered", "sh_id", m.sh[i], "sr_kl_share", 400 - 100 * i, "sr_register_date", start.AddHours(-1).ToString("yyyyMMdd HH:mm:00"), "sr_registration_refused", 0, "sr_operator", 1);
                m.sr[i] = Max("t_shareholder_registered", "sr_id");
            }
            // Question 1 has the single decision ad1. Question 2 is tied to the organ with
            // o_ps_count 3 and gets four candidates as its decisions.
            Insert("t_agenda", "zza_id", m.zza, "a_num", 1, "a_order", 1, "a_text", "Обрання лічильної комісії", "a_is_active", 1);
            Insert("t_subagenda", "a_id", Max("t_agenda", "a_id"), "sa_num", 1, "sa_text", "Обрання лічильної комісії", "ap_id", 1, "sa_obligatory_buyout", 1);
            m.sa1 = Max("t_subagenda", "sa_id");
            Insert("t_agenda_decision", "sa_id", m.sa1, "ad_num", 1, "ad_text", "Обрати лічильну комісію", "ad_text_short", "Обрати", "ad_is_active", 1);
            m.ad1 = Max("t_agenda_decision", "ad_id");
            Insert("t_agenda", "zza_id", m.zza, "a_num", 2, "a_order", 2, "a_text", "Обрання членів Наглядової ради", "a_is_active", 1);
            Insert("t_subagenda", "a_id", Max("t_agenda", "a_id"), "sa_num", 1, "sa_text", "Обрання членів Наглядової ради", "ap_id", 1, "o_id", o_id);
            m.sa2 = Max("t_subagenda", "sa_id");
            // Candidates A to D are decisions 1 to 4 of question 2, and their ids go into cand in
            // that order.
            for (int i = 0; i < 4; i++)
            {
                Insert("t_agenda_decision", "sa_id", m.sa2, "ad_num", i + 1, "ad_text", "Candidate " + (char)('A' + i), "ad_text_short", "C" + i, "ad_is_active", 1);
                m.cand[i] = Max("t_agenda_decision", "ad_id");
            }
            // One ballot per question, numbered 1 and 2: ballot 1 carries question 1 and ballot 2
            // the cumulative question 2, each with a quorum row linked to the issue.
            int b = 0;
            foreach (int sa in new[] { m.sa1, m.sa2 })
            {
                // q_id 1: simple majority of the registered votes; 3: cumulative (db/03_rows.sql).
                Insert("t_agenda_quorum", "sa_id", sa, "q_id", sa == m.sa1 ? 1 : 3);
                Insert("t_agenda_share_quorum", "aq_id", Max("t_agenda_quorum", "aq_id"), "s_id", s_id);
                Insert("t_bulletin", "zza_id", m.zza, "t_id", Value("t_template", "t_id", "where tt_id = 7"), "b_num", ++b, "b_is_personal", 1, "b_barcode", 1);
                Insert("t_bulletin_subagenda", "b_id", Max("t_bulletin", "b_id"), "sa_id", sa);
            }
            // b1 is taken as b2 - 1, which holds only while the loop's two ballot inserts received
            // consecutive ids.
            m.b2 = Max("t_bulletin", "b_id");
            m.b1 = m.b2 - 1;
            // The only commission member; the minutes and commission-list tests look for this
            // name.
            Insert("t_commission_member", "zza_id", m.zza, "cm_pib", "Koval K.K.", "cm_commission_type", 1, "cm_count_commission_type", 0, "cm_is_head", 1, "cm_operator", 1);
            return m;
        }

        /// <summary>Types codes into the barcode reader as a scanner does, each followed by Enter.</summary>
        static void Scan(Ui ui, params string[] codes)
        {
            // All codes go through one fBarcodeReader, which is disposed after the last one is
            // entered.
            ui.Run(() =>
            {
                using (fBarcodeReader f = new fBarcodeReader())
                    foreach (string code in codes)
                    {
                        Ui.Text(f, "tbBarcode_text", code);
                        Ui.Call(f, "bSave_Click");
                    }
            });
        }

        /// <summary>
        /// Reads one field of the result row for decision ad_id, returned as text for comparison.
        /// </summary>
        static string Adr(int ad_id, string field)
        {
            return Value("t_agenda_decision_results", field, "where ad_id = " + ad_id);
        }

        /// <summary>
        /// The form is shown rather than only constructed, so its Load runs before a test reads its
        /// grids or presses its buttons; callers dispose it with using.
        /// </summary>
        static fCounting Counting()
        {
            fCounting f = new fCounting();
            f.Show();
            return f;
        }

        /// <summary>
        /// First throws InvalidOperationException when no row matches. The first visible cell is
        /// chosen because a DataGridView refuses an invisible cell as its current cell.
        /// </summary>
        static void Select(DataGridView grid, Func<DataGridViewRow, bool> which)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(which);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>
        /// "Сформувати документ" in the document dialog, then the text of the file it wrote (RTF in
        /// code page 1251).
        /// </summary>
        static string MakeDocument(Form fnd)
        {
            // The finally block hides the dialog even when making or reading the file throws.
            try
            {
                Ui.Call(fnd, "bCreateText_file_Click");
                // The path is read from the dialog's file panel after the document has been made.
                string path = Ui.Get<clFilePanel.ucFilePanel>(fnd, "ucfpFile").FilePath;
                return File.ReadAllText(path, Encoding.GetEncoding(1251));
            }
            finally { fnd.Hide(); }
        }

        /// <summary>
        /// The registration is dated now, inside the meeting's window. refused = 1 writes a refused
        /// registration, which the quorum test shows is left out of the registered votes.
        /// </summary>
        static void Register(int sh_id, int shares, int refused = 0)
        {
            Insert("t_shareholder_registered", "sh_id", sh_id, "sr_kl_share", shares, "sr_register_date", DateTime.Now.ToString("yyyyMMdd HH:mm:00"), "sr_registration_refused", refused);
        }

        [Fact]
        public void Counting_starts_from_the_meeting_card_once_registered_holders_have_more_than_half_the_votes()
        {
            Ui ui = new Ui();
            // No one is registered at first, so the first press finds no holders. The second press
            // sees 400 + 100 = 500 of 1000 votes, which is not more than half; the two messages
            // asserted come from these presses.
            Meeting m = NewMeeting(0);
            // main is an MDI container so the card and the counting window it opens are MDI
            // children; closing main at the end closes them too.
            Form main = new Form { IsMdiContainer = true };
            using (fZZA card = new fZZA { MdiParent = main })
            {
                ui.Run(() => Ui.Call(card, "bStartCount_Click"));
                Register(m.sh[0], 400);
                Register(m.sh[3], 100);
                ui.Run(() => Ui.Call(card, "bStartCount_Click"));
                Assert.Equal("Не зареєстровано жодного акціонера\nКворум для проведення загальних зборів не досягнуто", ui.AllMessages);
                // With 300 more, 800 of 1000 votes are registered, so the third press opens
                // fCounting, the child the assertion finds.
                Register(m.sh[1], 300);
                ui.Run(() => Ui.Call(card, "bStartCount_Click"));
            }
            fCounting counting = main.MdiChildren.OfType<fCounting>().Single();
            Assert.Equal(5, Ui.Get<DataGridView>(counting, "dgvAgenda").RowCount);
            main.Close();
        }

        [Fact]
        public void Barcodes_enter_votes_once_and_a_cumulative_ballot_within_the_holders_votes()
        {
            Ui ui = new Ui();
            Meeting m = NewMeeting();
            // The sr[0] holder has 400 shares and 3 seats, so 1200 cumulative votes. The first
            // save of 1000 + 500 = 1500 gives the second asserted message; 1000 + 200 = 1200 then
            // fits.
            ui.On("fSetVoiceCountCum", f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvCandidates");
                grid.Rows[0].Cells[2].Value = "1000";
                grid.Rows[1].Cells[2].Value = "500";
                Ui.Call(f, "bSave_Click");
                grid.Rows[1].Cells[2].Value = "200";
                Ui.Call(f, "bSave_Click");
            });
            // The five codes are a vote by the sr[0] holder, a vote by the sh[1] holder given by
            // register row, the first code again, the sr[0] holder's cumulative ballot, and an
            // invalid ballot of the sr[2] holder. The repeated code produces the first message.
            Scan(ui, "0" + m.ad1 + " 0" + m.sr[0], "1" + m.ad1 + " 1" + m.sh[1], "0" + m.ad1 + " 0" + m.sr[0], "5" + m.sa2 + " 0" + m.sr[0], "3" + m.b1 + " 1 0" + m.sr[2]);

            Assert.Equal("Результати голосування за цим бюлетенем вже заносились\n" +
                "Сума голосів, відданих за кандидатів, перевищує кількість голосів для кумулятивного голосування, які належать акціонеру", ui.AllMessages);
            // The expected values are 400 for from sr[0], 300 against from sh[1], and one invalid
            // ballot of the sr[2] holder's 200 votes. adr_accepted stays 0 because 400 is not more
            // than half of the 900 registered votes.
            Assert.Equal(new[] { "400", "300", "0", "1", "200" }, new[] { "adr_positive", "adr_negative", "adr_accepted", "adr_illegal_bulletin_count", "adr_illegal_bulletin_share_count" }.Select(c => Adr(m.ad1, c)));
            // Candidates A and B hold 1000 and 200 from the accepted second save; C and D got
            // nothing.
            Assert.Equal(new[] { "1000", "200", "0", "0" }, m.cand.Select(ad => Adr(ad, "adr_positive")));
        }

        [Fact]
        public void Manual_results_warn_past_the_registered_votes_and_are_stored_once()
        {
            Ui ui = new Ui();
            Meeting m = NewMeeting();
            // Entering 600 for and 200 against fits the 900 registered votes. An invalid ballot of
            // 200 then makes 600 + 200 + 200 = 1000, so row 6 shows 900 - 1000 = -100 and the
            // over-limit warning appears.
            ui.On("fSetCounting", f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvResults");
                foreach (var row in new[] { new[] { 0, 600 }, new[] { 1, 200 } })
                {
                    grid.CurrentCell = grid.Rows[row[0]].Cells[1];
                    // Each lambda captures its own row, so each pass enters its own count into
                    // fSetVoiceCount.
                    ui.On("fSetVoiceCount", v => { Ui.Text(v, "count", row[1].ToString()); Ui.Call(v, "bSave_Click"); });
                    Ui.Call(f, "bSetPositive_Click");
                }
                Ui.Call(f, "bSave_Click");
                grid.CurrentCell = grid.Rows[4].Cells[1];
                ui.On("fSetIBCount", v => { Ui.Text(v, "tbIb_total", "1"); Ui.Text(v, "tbIb_shares_total", "200"); Ui.Call(v, "bSave_Click"); });
                Ui.Call(f, "bSetPositive_Click");
                Assert.Equal("-100", grid.Rows[6].Cells[1].Value);
                Ui.Call(f, "bSave_Click");
                // Lowering the invalid ballot's votes to 100 brings the sum to exactly 900, the
                // figure later stored.
                ui.On("fSetIBCount", v => { Ui.Text(v, "tbIb_shares_total", "100"); Ui.Call(v, "bSave_Click"); });
                Ui.Call(f, "bSetPositive_Click");
                f.Close();
            });
            using (fCounting counting = Counting())
                ui.Run(() => Ui.Call(counting, "bEditAgenda_Click"));

            string over = "Сума голосів \"За\", \"Проти\", \"Утримався\" та неврахованих голосів перевищує кількість голосів акціонерів, зареєстрованих для участі у загальних зборах акціонерів";
            Assert.Equal(over + "\n" + over + "\nЗберегти результати розгляду даного питання?", ui.AllMessages);
            // Saving more than once still leaves a single result row for the decision.
            Assert.Equal("1", Value("t_agenda_decision_results", "count(*)", "where ad_id = " + m.ad1));
            // 600 is more than half of 900, so adr_accepted is 1.
            Assert.Equal(new[] { "600", "200", "100", "1" }, new[] { "adr_positive", "adr_negative", "adr_illegal_bulletin_share_count", "adr_accepted" }.Select(c => Adr(m.ad1, c)));
        }

        [Fact]
        public void Clearing_a_scanned_question_in_its_window_lets_its_votes_be_entered_by_hand()
        {
            Ui ui = new Ui();
            Meeting m = NewMeeting();
            // The scan stores the sr[0] holder's 400 for; clearing it in fSetCounting lets the
            // hand-entered 500 be the stored figure.
            Scan(ui, "0" + m.ad1 + " 0" + m.sr[0]);
            ui.On("fSetCounting", f =>
            {
                Ui.Call(f, "bClearResults_Click");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvResults");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ui.On("fSetVoiceCount", v => { Ui.Text(v, "count", "500"); Ui.Call(v, "bSave_Click"); });
                Ui.Call(f, "bSetPositive_Click");
                Ui.Call(f, "bSave_Click");
                f.Close();
            });
            using (fCounting counting = Counting())
                ui.Run(() => Ui.Call(counting, "bEditAgenda_Click"));
            Assert.Equal("500", Adr(m.ad1, "adr_positive"));
        }

        [Fact]
        public void Cumulative_totals_are_entered_by_hand_and_elect_the_three_leaders()
        {
            Ui ui = new Ui();
            Meeting m = NewMeeting();
            // The 900 registered votes times 3 seats give 2700 cumulative votes, and 1200 + 900 +
            // 600 + 0 uses all of them. An invalid ballot of 300 votes (900 cumulative) takes the
            // total to 3600, which raises the asserted warning.
            ui.On("fSetCountingCum", f =>
            {
                Ui.Get<DataGridView>(f, "dgvCandidates").CurrentCell = Ui.Get<DataGridView>(f, "dgvCandidates").Rows[0].Cells[2];
                ui.On("fSetVoiceCountCum", v =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(v, "dgvCandidates");
                    for (int i = 0; i < 4; i++) grid.Rows[i].Cells[2].Value = (i < 3 ? 1200 - 300 * i : 0).ToString();
                    Ui.Call(v, "bSave_Click");
                });
                Ui.Call(f, "bSetPositive_Click");
                Ui.Get<DataGridView>(f, "dgvCandidates").CurrentCell = Ui.Get<DataGridView>(f, "dgvCandidates").Rows[5].Cells[2];
                ui.On("fSetIBCount", v => { Ui.Text(v, "tbIb_total", "1"); Ui.Text(v, "tbIb_shares_total", "300"); Ui.Call(v, "bSave_Click"); });
                Ui.Call(f, "bSetPositive_Click");
                Ui.Call(f, "bSave_Click");
                Assert.Equal("Обрано: Candidate A, Candidate B, Candidate C", Ui.Get<Label>(f, "lResult").Text);
                f.Close();
            });
            using (fCounting counting = Counting())
            {
                // Question 2 is made current by its sa_id before bEditAgenda_Click; the lambda
                // given is for fSetCountingCum.
                Select(Ui.Get<DataGridView>(counting, "dgvAgenda"), r => r.Cells["sa_id"].Value.ToString() == m.sa2.ToString());
                ui.Run(() => Ui.Call(counting, "bEditAgenda_Click"));
            }
            Assert.Equal("Сума голосів для кумулятивного голосування, відданих за кандидатів, та голосів для кумулятивного голосування в бюлетенях, які не враховано, перевищує кількість голосів для кумулятивного голосування, які належать особам, зареєстрованим для участі у загальних зборах", ui.AllMessages);
            // A, B and C lead with 1200, 900 and 600 and fill the 3 seats; D with 0 is not
            // elected.
            Assert.Equal(new[] { "1", "1", "1", "0" }, m.cand.Select(ad => Adr(ad, "adr_accepted")));
        }

        [Fact]
        public void Invalid_ballot_is_added_by_the_code_of_this_meetings_ballot_and_counts_votes_times_seats()
        {
            Ui ui = new Ui();
            // A second meeting is made first so that its ballot code, though well formed, belongs
            // to the other meeting. It is refused with the incorrect-code message and leaves one
            // row in the list.
            Meeting other = NewMeeting(), m = NewMeeting();
            ui.On("fIllegalBulletinList", l =>
            {
                foreach (string code in new[] { "4" + other.b2 + " 0" + other.sr[2], "4" + m.b2 + " 0" + m.sr[2] })
                {
                    ui.On("fIllegalBulletin", f => { Ui.Text(f, "b_code", code); Ui.Get<ComboBox>(f, "ibr_id").SelectedIndex = 0; Ui.Call(f, "bSave_Click"); f.Close(); });
                    Ui.Call(l, "bAdd_Click");
                }
                Assert.Equal(1, Ui.Get<DataGridView>(l, "dgvIllegalBulletins").RowCount);
                l.Close();
            });
            using (fCounting counting = Counting())
                ui.Run(() => Ui.Call(counting, "bIllegalBulletins_Click"));
            Assert.Equal("Введено некоректний код бюлетеня", ui.AllMessages);
            // The sr[2] holder's invalid ballot counts 200 votes times 3 seats = 600, as checked
            // on candidate D.
            Assert.Equal(new[] { "1", "600" }, new[] { Adr(m.cand[3], "adr_illegal_bulletin_count"), Adr(m.cand[3], "adr_illegal_bulletin_share_count") });
        }

        [Fact]
        public void Deleting_a_cumulative_ballot_removes_all_its_candidates_and_clearing_empties_the_question()
        {
            Ui ui = new Ui { Answer = DialogResult.Yes };
            Meeting m = NewMeeting();
            // The sr[1] holder's 300 shares give 900 cumulative votes, all put on candidate A.
            ui.On("fSetVoiceCountCum", f => { Ui.Get<DataGridView>(f, "dgvCandidates").Rows[0].Cells[2].Value = "900"; Ui.Call(f, "bSave_Click"); });
            Scan(ui, "0" + m.ad1 + " 0" + m.sr[0], "1" + m.ad1 + " 0" + m.sr[1], "5" + m.sa2 + " 0" + m.sr[1]);
            using (fCounting counting = Counting())
            {
                DataGridView results = Ui.Get<DataGridView>(counting, "dgvAgendaSrResults");
                // The chosen row belongs to the cumulative ballot 2. After deleting it only the
                // two rows of question 1 remain, so every candidate row of that ballot went with
                // it.
                Select(results, r => r.Cells["res_b_code"].Value.ToString().StartsWith("4" + m.b2 + " ") && r.Cells["res_result"].Value.ToString() == "0");
                ui.Run(() => Ui.Call(counting, "bDeleteAgendaSrResults_Click"));
                Assert.Equal(2, results.RowCount);
                // Deleting the against row takes adr_negative back to 0 while the 400 for stays.
                Select(results, r => r.Cells["res_result"].Value.ToString() == "Проти");
                ui.Run(() => Ui.Call(counting, "bDeleteAgendaSrResults_Click"));
                Assert.Equal(new[] { "400", "0", "0" }, new[] { Adr(m.ad1, "adr_positive"), Adr(m.ad1, "adr_negative"), Adr(m.cand[0], "adr_positive") });
                ui.Run(() => Ui.Call(counting, "bClearResults_Click"));
                Assert.Equal(0, results.RowCount);
            }
            // After clearing, the decision no longer has a result row.
            Assert.Equal("", Adr(m.ad1, "adr_id"));
        }

        [Fact]
        public void Vote_counting_minutes_of_the_chosen_question_give_its_figures_and_the_commission()
        {
            Ui ui = new Ui();
            Meeting m = NewMeeting();
            // The sr[0] holder (400) and the sr[1] holder (300) vote on question 1 with different
            // leading digits. The minutes must carry both figures and the commission member's
            // name.
            Scan(ui, "0" + m.ad1 + " 0" + m.sr[0], "2" + m.ad1 + " 0" + m.sr[1]);
            string text = "";
            ui.On("fNotificationDocument", f => { text = MakeDocument(f); f.Close(); });
            using (fCounting counting = Counting())
                ui.Run(() => Ui.Call(counting, "bCreateReport_Click"));
            Assert.Contains(@"\'ab\'c7\'e0\'bb \'97 400", text);
            Assert.Contains(@"\'ab\'d3\'f2\'f0\'e8\'ec\'e0\'e2\'f1\'ff\'bb \'97 300", text);
            Assert.Contains("Koval K.K.", text);
        }

        [Fact]
        public void A_ballot_is_reprinted_by_its_code_and_a_wrong_code_is_refused()
        {
            Ui ui = new Ui();
            Meeting m = NewMeeting();
            // The file is deleted first so the read below can only see the file written by this
            // test.
            string file = cMisc.filePath + "bulletin.rtf";
            File.Delete(file);
            using (fCounting counting = Counting())
                foreach (string code in new[] { "5" + m.b1 + " 0" + m.sr[1], "4" + m.b1 + " 0" + m.sr[1] })
                {
                    Ui.Text(counting, "bulletinsr_id", code);
                    ui.Run(() => Ui.Call(counting, "bPrintFromBulletinsr_id_Click"));
                }
            Assert.Equal("Введено некоректний код бюлетеня", ui.AllMessages);
            string text = File.ReadAllText(file, Encoding.GetEncoding(1251));
            Assert.Contains("Bondarenko B.B.", text);
            Assert.Contains("*1" + m.ad1 + " 0" + m.sr[1] + "*", text);
        }

        [Fact]
        public void Commission_list_buyout_list_and_seal_act_are_made_from_the_counting_screen()
        {
            Ui ui = new Ui();
            Meeting m = NewMeeting();
            // The sr[2] holder votes on question 1, the question set with sa_obligatory_buyout;
            // the first document is checked for that holder's name.
            Scan(ui, "1" + m.ad1 + " 0" + m.sr[2]);
            var texts = new List<string>();
            ui.On("fCountCommissionList", l =>
            {
                ui.On("fCommissionMember", f => { Ui.Text(f, "cm_pib", "Melnyk M.M."); Ui.Call(f, "bSave_Click"); });
                Ui.Call(l, "bAdd_Click");
                // The existing member and the one just added make two rows.
                Assert.Equal(2, Ui.Get<DataGridView>(l, "dgvCommissionMember").RowCount);
                l.Close();
            });
            using (fCounting counting = Counting())
                foreach (string button in new[] { "bCountCommissionList_Click", "bCreateBuyoutList_Click", "bBulletinSealReport_Click" })
                {
                    // texts keeps the documents in button order, so texts[0] comes from the
                    // commission-list button and texts[1] from the buyout-list button.
                    ui.On("fNotificationDocument", f => { texts.Add(MakeDocument(f)); f.Close(); });
                    ui.Run(() => Ui.Call(counting, button));
                }
            Assert.Contains("Vakulenko V.V.", texts[0]);
            Assert.Contains("Melnyk M.M.", texts[1]);
            Assert.Contains("3 (три)", texts[1]);
        }

        [Fact]
        public void Meeting_minutes_and_the_results_notice_are_written_and_saved_as_meeting_documents()
        {
            Ui ui = new Ui();
            Meeting m = NewMeeting();
            // The sr[0] holder's 1200 cumulative votes all go to candidate D, so each of the three
            // documents must name D.
            ui.On("fSetVoiceCountCum", f => { Ui.Get<DataGridView>(f, "dgvCandidates").Rows[3].Cells[2].Value = "1200"; Ui.Call(f, "bSave_Click"); });
            Scan(ui, "0" + m.ad1 + " 0" + m.sr[0], "5" + m.sa2 + " 0" + m.sr[0]);
            var texts = new List<string>();
            using (fZZA card = new fZZA())
                foreach (string button in new[] { "bCreateZZAReport_Click", "bCreateZZAReportProject_Click", "bCreateZZAResultReport_Click" })
                {
                    ui.On("fNotificationDocument", f => { texts.Add(MakeDocument(f)); Ui.Call(f, "bSave_Click"); f.Close(); });
                    ui.Run(() => Ui.Call(card, button));
                }
            Assert.All(texts, t => Assert.Contains("Candidate D", t));
            Assert.Contains("Petrenko P.P.", texts[0]);
            // Each of the three documents is saved from its dialog, giving three t_document rows
            // for the meeting.
            Assert.Equal("3", Value("t_document", "count(*)", "where table_id = " + m.zza));
        }

        [Fact]
        public void Quorum_counts_registrations_not_refused_and_before_2015_needs_at_least_sixty_percent()
        {
            // Only 400 + 200 = 600 of 1000 votes count as registered, and the refused 300-share
            // registration is reported as refused shares. The meeting date is moved back so the 60
            // percent rule applies: 600 is exactly 60 percent and the limit is not strict, so the
            // quorum holds.
            Meeting m = NewMeeting(0);
            Register(m.sh[0], 400);
            Register(m.sh[2], 200);
            Register(m.sh[1], 300, 1);
            var fv = new List<cSQL.myFieldValue>();
            var key = new List<cSQL.myFieldValue>();
            cSQL.AddToList(fv, "zza_date", "20141210 10:00:00");
            cSQL.AddToList(key, "zza_id", m.zza.ToString());
            cSQL.mModify("UPDATE", "t_zza", fv, key);
            QuorumCalc qc = new QuorumCalc();
            qc.Initialize();
            QuorumCalcItem common = qc.m_items["0"];
            Assert.Equal(new double[] { 600, 60, 60, 300 }, new[] { common.m_registered_shares, common.GetQuorum(), common.m_quorum_limit, common.m_refused_shares });
            Assert.False(common.m_quorum_limit_strict);
            Assert.True(common.HasQuorum());
            Assert.True(qc.HasQuorum(m.sa2));
        }

        [Fact]
        public void Decision_passes_with_more_than_its_percent_of_the_registered_or_of_all_voting_votes()
        {
            Meeting m = NewMeeting();
            QuorumCalc qc = new QuorumCalc();
            qc.Initialize();
            DecisionQuorumCalc dqc = new DecisionQuorumCalc(qc);
            int aq_id = Convert.ToInt32(Value("t_agenda_quorum", "aq_id", "where sa_id = " + m.sa1));
            // accepted returns the outcome for decision ad1 when its quorum row gets the given
            // votes.
            Func<double, int> accepted = votes => dqc.GetDecisionAccepted(m.ad1, false, new Dictionary<int, double> { { aq_id, votes } });
            // Under q_id 1 the base is the 900 registered votes: 450 is exactly half and fails,
            // while 451 passes.
            Assert.Equal(new[] { 0, 1 }, new[] { accepted(450), accepted(451) });

            // A 75 percent quorum with q_percent_from 1. The assertions show its base is all 1000
            // votes of the issue, so 750 fails and 751 passes.
            Insert("t_quorum", "e_id", fMain.e_id, "q_percent", 75, "q_percent_from", 1, "q_is_cumulative", 0, "q_is_active", 1);
            var fv = new List<cSQL.myFieldValue>();
            var key = new List<cSQL.myFieldValue>();
            cSQL.AddToList(fv, "q_id", Max("t_quorum", "q_id").ToString());
            cSQL.AddToList(key, "aq_id", aq_id.ToString());
            cSQL.mModify("UPDATE", "t_agenda_quorum", fv, key);
            Assert.Equal(new[] { 0, 1 }, new[] { accepted(750), accepted(751) });

            // A quorum of an issue that no holder on the register has gives no votes to pass by.
            Insert("t_share", "e_id", fMain.e_id, "s_isin", "UA9" + fMain.e_edrpou + "0", "s_type", 1, "s_class", "A", "s_number", 200, "s_face_value", 10);
            // Linking the quorum to the new issue, which no one on the register holds, makes even
            // 751 fail.
            fv.Clear();
            cSQL.AddToList(fv, "s_id", Max("t_share", "s_id").ToString());
            cSQL.mModify("UPDATE", "t_agenda_share_quorum", fv, key);
            Assert.Equal(0, accepted(751));
        }

        [Fact]
        public void Cumulative_voting_elects_the_seat_count_leaders_and_nobody_on_a_tie_at_the_last_seat_or_too_few_with_votes()
        {
            // With 3 seats, a three-way tie at 300 for the last seat elects nobody. With candidate
            // 4 at 200, the top three (1, 2 and 3) are elected. With only two candidates above 0,
            // nobody is elected.
            var map = new DecisionQuorumCalc.ADCumulativeResultMap { m_o_ps_count = 3 };
            map[1] = 500; map[2] = 300; map[3] = 300; map[4] = 300;
            Assert.Empty(map.GetADAccepted());
            map[4] = 200;
            Assert.Equal(new[] { 1, 2, 3 }, map.GetADAccepted().Keys.OrderBy(k => k));
            map[3] = 0; map[4] = 0;
            Assert.Empty(map.GetADAccepted());
        }
    }
}
