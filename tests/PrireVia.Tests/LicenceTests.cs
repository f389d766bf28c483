/*
 * Checks the current issuer's licence date through the program's own check. A licence ending today
 * passes with no messages, one that ended yesterday is refused, and no chosen issuer is refused
 * with its own message.
 */
using System;
using Xunit;

namespace PrireVia.Tests
{
    public class LicenceTests
    {
        static bool CheckLicenceDate(Ui ui)
        {
            bool ok = false;
            // EcKSLicence is looked up by name in fMain's assembly, and its CheckLicenceDate is
            // called inside ui.Run. The result is cast to bool and handed out through the captured
            // local.
            ui.Run(() => ok = (bool)Ui.Call(typeof(fMain).Assembly.GetType("PrireVia.EcKSLicence"), "CheckLicenceDate"));
            return ok;
        }

        [Fact]
        public void Licence_date_check_passes_through_its_last_day_and_refuses_after_it()
        {
            Ui ui = new Ui();
            Db.NewIssuer(DateTime.Today);
            Assert.True(CheckLicenceDate(ui));
            Assert.Empty(ui.Messages);

            Db.NewIssuer(DateTime.Today.AddDays(-1));
            Assert.False(CheckLicenceDate(ui));
            Assert.Equal("Термін дії ліцензії для даного емітента закінчився", ui.AllMessages);

            fMain.e_id = 0;
            Assert.False(CheckLicenceDate(ui));
            Assert.Contains("Необхідно обрати емітента", ui.AllMessages);
        }
    }
}
