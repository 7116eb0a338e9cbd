/*
 * Drives world creation (main-menu choice 1) through scripted keys and checks the rolled results.
 * It covers form of government with its dictionary definition, the world-shaking event tables, and
 * input handling. That handling includes a generated roll for 0, rejection above the die size, and
 * an invalid menu choice repeating the question.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace _1DMG.Tests
{
    public class WorldCreationTests
    {
        [Fact]
        public void FormsOfGovernmentRollGivesItsFormAndDefinition()
        {
            // A d100 roll of 50 falls in the Hierarchy band, and TheDictionary.Definitions then
            // prints its definition.
            string output = ProgramRun.Keys("1\n1\n50\nyn");
            Assert.Contains("Government form is: Hierarchy", output);
            Assert.Contains("Hierarchy: A state ruled by ranks of leaders", output);
        }

        [Fact]
        public void RollOfZeroIsGeneratedAndRollAboveTheDieIsRejected()
        {
            // A roll of 0 makes Roller.AutoRoller print a generated roll and return false, so the
            // prompt repeats. 101 is above the d100 and is rejected, and 96 gives Theocracy.
            string output = ProgramRun.Keys("1\n1\n0\n101\n96\nnn");
            Match generated = Regex.Match(output, @"Your d100 roll is (\d+)\.");
            Assert.True(generated.Success);
            // AutoRoller draws with Random.Next(1, 101), which yields 1 to 100 inclusive, so the
            // generated value must lie in that range.
            Assert.InRange(int.Parse(generated.Groups[1].Value), 1, 100);
            Assert.Contains("Input was not between 1 and 100, please try again.", output);
            Assert.Contains("Government form is: Theocracy", output);
        }

        [Fact]
        public void AWordOrANumberAbove255AsksAgain()
        {
            // Both "abc" and "300" become 255 and are rejected against the d100, which gives two
            // rejection lines before 50 is accepted.
            string output = ProgramRun.Keys("1\nabc\n1\nabc\n300\n50\nnn");
            Assert.Contains("Invalid Input", output);
            Assert.Equal(2, Regex.Matches(output, "Input was not between 1 and 100, please try again.").Count);
            Assert.Contains("Government form is: Hierarchy", output);
        }

        [Fact]
        public void WorldShakingEventRollsItsTable()
        {
            string output = ProgramRun.Keys("1\n2\n3\n10\nn");
            Assert.Contains("Cataclysmic disaster", output);
            Assert.Contains("Divine Judgement", output);
            Assert.Contains("Decide what caused this cataclysm", output);
        }

        [Fact]
        public void RebellionAsksNoRoll()
        {
            string output = ProgramRun.Keys("1\n2\n5\nn");
            Assert.Contains("Name three things the rebels want", output);
            // With no roll to ask, the n answers the continue prompt at once, and the output must
            // end there after trailing whitespace is trimmed.
            Assert.EndsWith("Would you like to continue Y/N: n", output.TrimEnd());
        }

        [Fact]
        public void LeaderTableRejectsARollAboveSixAndIndexesFromOne()
        {
            // The 7 is above a d6 and is rejected before 3 is accepted.
            string output = ProgramRun.Keys("1\n2\n1\n7\n3\nn");
            Assert.Contains("Input was not between 1 and 6, please try again.", output);
            Assert.Contains("Military", output);
        }

        [Fact]
        public void WrongWorldCreationChoiceAsksAgain()
        {
            // Choice 3 matches no world-creation option, so "Invalid Input" prints and the
            // question is asked a second time.
            string output = ProgramRun.Keys("1\n3\n2\n5\nn");
            Assert.Contains("Invalid Input", output);
            Assert.Equal(2, Regex.Matches(output, "How would you like to create your world\\?").Count);
        }
    }
}
