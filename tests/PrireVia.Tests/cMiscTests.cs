/*
 * Checks that cMisc.NumberToString spells integers as Ukrainian words, comparing modes "f" and
 * "money" against fixed expected strings.
 */
using Xunit;

namespace PrireVia.Tests
{
    public class cMiscTests
    {
        [Fact]
        public void NumberToString_spells_thousands_in_feminine_and_money_in_hryvnias()
        {
            Assert.Equal("одна тисяча двісті тридцять чотири", cMisc.NumberToString(1234, "f"));
            // 2001021 covers the millions, thousands and units groups at once, and the currency
            // word follows the number.
            Assert.Equal("два мільйони одна тисяча двадцять одна гривна", cMisc.NumberToString(2001021, "money"));
        }
    }
}
