using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PrireVia.Tests
{
    /// <summary>
    /// A meeting and its agenda made through the program's own code, for tests that need them:
    /// the new-meeting wizard (fZZANew1, fZZANew3, fZZANew4) and the agenda item dialog (fAgenda).
    /// </summary>
    public static class MeetingSetup
    {
        /// <summary>The open form named name (a wizard page opened by the previous one).</summary>
        public static Form Find(string name)
        {
            return Application.OpenForms.Cast<Form>().Last(f => f.Name == name);
        }

        /// <summary>Wizard page 1 shown and filled with the meeting date and town.</summary>
        public static Form Page1(DateTime date, string town)
        {
            Form page1 = new fZZANew1();
            page1.Show();
            Ui.Get<DateTimePicker>(page1, "zza_date").Value = date;
            Ui.Text(page1, "zza_town", town);
            return page1;
        }

        /// <summary>
        /// A new meeting of the current issuer (Db.NewIssuer) on date, through the wizard's
        /// "Далі >" on pages 1 and 3; page 4, which has seeded the stages, is closed. Returns
        /// fMain.zza_id, which the wizard sets.
        /// </summary>
        public static int NewMeeting(DateTime date)
        {
            Ui.Call(Page1(date, "м. Київ"), "bNext_Click");
            Ui.Call(Find("fZZANew3"), "bNext_Click");
            Find("fZZANew4").Close();
            return fMain.zza_id;
        }

        /// <summary>
        /// A new agenda item of the current meeting, saved by fAgenda (which adds its first
        /// sub-question and the default 50 % threshold). Returns its a_id.
        /// </summary>
        public static int NewAgendaItem(Ui ui, string text)
        {
            ui.On("fAgenda", f => { Ui.Text(f, "a_text", text); Ui.Call(f, "bSave_Click"); f.Close(); });
            ui.Run(() => { using (Form f = new fAgenda()) f.ShowDialog(); });
            return Convert.ToInt32(cMisc.SelectFieldValue("t_agenda", "max(a_id)", "where zza_id = " + fMain.zza_id));
        }

        /// <summary>
        /// Adds 500 preferred shares to the issuer, as a licence for two share classes holds them.
        /// </summary>
        public static void AddPreferredShares(int e_id)
        {
            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            cSQL.AddToList(values, "e_id", e_id.ToString());
            cSQL.AddToList(values, "s_isin", "UA5000" + e_id.ToString("000000"));
            cSQL.AddToList(values, "s_type", "1");
            cSQL.AddToList(values, "s_number", "500");
            cSQL.AddToList(values, "s_face_value", "10");
            cSQL.mModify("INSERT", "t_share", values, new List<cSQL.myFieldValue>());
        }

        /// <summary>
        /// Installs the document templates from the update folders, as the login does (the
        /// folders are gone once installed, and a second call changes nothing).
        /// </summary>
        public static void InstallTemplates()
        {
            Ui.Call(Activator.CreateInstance(typeof(fMain).Assembly.GetType("PrireVia.VersionControl"), true), "UpdatePrireVia");
        }

        /// <summary>The meeting card of the current meeting, shown on the tab named tab.</summary>
        public static Form Card(string tab)
        {
            Form card = new fZZA();
            card.Show();
            Ui.Get<TabControl>(card, "tcZZA").SelectedTab = Ui.Get<TabPage>(card, tab);
            return card;
        }
    }
}
