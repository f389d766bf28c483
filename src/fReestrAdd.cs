using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Adds a shareholder-register date (a t_reestr row) to the current meeting fMain.zza_id.
    /// canceled stays true unless a date was saved. The static InsertReestrDate overloads are used
    /// by the register imports to create the row without the dialog.
    /// </summary>
    public partial class fReestrAdd : Form
    {
        public bool canceled = true;

        public fReestrAdd()
        {
            InitializeComponent();

            // The meeting's record date is offered first, since the register is normally made on it.
            DateTime d;
            if (DateTime.TryParseExact(cMisc.SelectFieldValue("v_zza", "zza_reestr_date", "where zza_id = " + fMain.zza_id), "dd.MM.yyyy", null, DateTimeStyles.None, out d))
            {
                r_date.Value = d;
            }
            else
            {
                r_date.Value = DateTime.Today;
            }
        }

        private static bool ReestrExists(DateTime date)
        {
            return cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + date.ToString("yyyyMMdd") + "'") != "";
        }

        /// <summary>
        /// Adds the register row for the date to the current meeting, stamped with the current
        /// operator. Nothing is added when the meeting already has a register for that date, so
        /// the callers' lookup by zza_id and r_date finds one row.
        /// </summary>
        public static void InsertReestrDate(DateTime date)
        {
            if (ReestrExists(date.Date)) return;

            List<cSQL.myFieldValue> fv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> key = new List<cSQL.myFieldValue>();
            cSQL.AddToList(fv, "zza_id", fMain.zza_id.ToString());
            cSQL.AddToList(fv, "r_date", date.ToString("yyyyMMdd"));
            cSQL.AddToList(fv, "r_operator", fAutorization.u_id.ToString());
            cSQL.mModify("INSERT", "t_reestr", fv, key);
        }

        /// <summary>
        /// Same as InsertReestrDate(DateTime) for a date text that starts with dd.MM.yyyy, such as
        /// "15.04.2021" or "15.04.2021 0:00:00". Any other text throws a FormatException (the dbf
        /// import then tries the date from the file name).
        /// </summary>
        public static void InsertReestrDate(string ddMMyyyy)
        {
            string s = (ddMMyyyy ?? "").Trim();
            if (s.Length > 10) s = s.Substring(0, 10);
            InsertReestrDate(DateTime.ParseExact(s, "dd.MM.yyyy", CultureInfo.InvariantCulture));
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // The import reads the new row back as this operator's newest register, so an
            // existing date is refused rather than silently kept.
            if (ReestrExists(r_date.Value.Date))
            {
                MessageBox.Show("Перелік акціонерів станом на " + r_date.Value.ToString("dd.MM.yyyy") + " вже існує", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            InsertReestrDate(r_date.Value.Date);

            canceled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            canceled = true;
            Close();
        }
    }
}
