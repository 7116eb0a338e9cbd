/*
 * Runs the table lookups under main-menu choices 3, 6 and 7 through scripted keys and checks the
 * exact lines they print. These cover starting wealth by level, the months and holidays of the
 * Harptos calendar, and the list of alternative weapon names.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace _1DMG.Tests
{
    public class TablesTests
    {
        [Fact]
        public void StartingEquipmentGivesTheWealthOfTheLevelAndMagic()
        {
            string output = ProgramRun.Keys("3\n3\n3\nn");
            // The expected line keeps the double space after "gp," exactly as printed, so a change
            // to the spacing breaks this match.
            Assert.Contains("Your party will start with: 5,000 gp + 1d10*250 gp,  3 uncommon magic items, 1 rare magic item, Normal Starting Equipment for each character.", output);
        }

        [Fact]
        public void StartingEquipmentAtLevelOneIsOnlyTheNormalEquipment()
        {
            string output = ProgramRun.Keys("3\n3\n1\nn");
            // At level choice 1 there are no gold or magic-item parts, only the normal equipment.
            Assert.Contains("Your party will start with: Normal Starting Equipment for each character.", output);
        }

        [Fact]
        public void HarptosCalendarPrintsEachHolidayOnceAfterItsMonth()
        {
            string output = ProgramRun.Keys("6\n1\nn");
            // One proper-name line prints for each of the 12 months.
            Assert.Equal(12, Regex.Matches(output, "The proper name for the ").Count);
            Assert.Contains("The common name for the 12th month of the year is: The Drawing Down", output);
            // Five holidays each follow their month. Shieldmeet is checked separately because it
            // is tied to Midsummer, not to a month.
            Assert.Equal(5, Regex.Matches(output, "holiday of the year is").Count);
            Assert.Contains("is Midwinter and it comes after Hammer", output);
            Assert.Contains("is Greengrass and it comes after Taraskh", output);
            Assert.Contains("is Midsummer and it comes after Flamerule", output);
            Assert.Contains("is Highharvesttide and it comes after Eleint", output);
            Assert.Contains("is The Feast of the Moon and it comes after Uktar", output);
            Assert.Contains("the holiday of Shieldmeet is celebrated on the day after Midsummer.", output);
        }

        [Fact]
        public void AlternativeWeaponNamesPrintOneALine()
        {
            string output = ProgramRun.Keys("7\nn");
            // The lazy ".*?" stops at the first CR LF, so each printed line is one match.
            MatchCollection lines = Regex.Matches(output, "The chinese and/or japansese name for .*?\r\n");
            // There are 24 weapons; index 0 is Battleaxe and index 23 is War pick, which fixes
            // both the count and the order.
            Assert.Equal(24, lines.Count);
            Assert.StartsWith("The chinese and/or japansese name for Battleaxe is ", lines[0].Value);
            Assert.StartsWith("The chinese and/or japansese name for War pick is ", lines[23].Value);
        }
    }
}
