/*
 * Drives the whole program through ProgramRun.Keys with scripted keystrokes, then checks the
 * printed main menu. It also checks that unparsed or unmatched choices fall through to the
 * continue prompt, that the definitions lookup works, and that the Y/N continue prompt loops or
 * ends the run.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace _1DMG.Tests
{
    public class MenuTests
    {
        [Fact]
        public void MenuShowsEachChoiceOnItsOwnLineAndANumberWithNoCaseGoesToContinue()
        {
            string output = ProgramRun.Keys("10\nn");
            for (int choice = 1; choice <= 9; choice++)
            {
                // The CR LF line ends come from the pseudo-terminal that ProgramRun uses, so the
                // patterns must expect "\r\n" rather than "\n".
                Assert.Matches("\r\n\\[" + choice + "\\] [A-Za-z ]+\r\n", output);
            }
            Assert.Contains("[9] Definitions\r\nResponse: 10\r\nWould you like to continue Y/N: ", output);
        }

        [Fact]
        public void AWordOrANumberAbove255IsNoChoiceAtAMenuAndIsRejectedAsARoll()
        {
            // "abc" and "300" both become 255 through Roller.ToByte. At the menu they match no
            // choice, and as a d20 roll they are rejected; this gives two menu prompts and two
            // rejections.
            string output = ProgramRun.Keys("abc\ny4\n3\nabc\n300\n1\nn");
            Assert.Equal(2, Regex.Matches(output, "What database would you like to access\\?").Count);
            Assert.Equal(2, Regex.Matches(output, "Input was not between 1 and 20, please try again.").Count);
            Assert.Contains("Time has warped to turn days into minutes.", output);
        }

        [Fact]
        public void DefinitionsPrintsTheWordsDefinition()
        {
            string output = ProgramRun.Keys("9\nmonarchy\nn");
            Assert.Contains("Monarchy: A state ruled by a king or queen", output);
        }

        [Fact]
        public void DefinitionsSaysWhenItHasNone()
        {
            string output = ProgramRun.Keys("9\ndragon\nn");
            Assert.Contains("No definition was found for dragon.", output);
        }

        [Fact]
        public void YContinuesToTheMenuAndNEnds()
        {
            // The keys y and n are answered without a newline. The trailing "10" after n is never
            // read as a choice, which the count of two menu prompts confirms.
            string output = ProgramRun.Keys("10\ny10\nn10\n");
            Assert.Equal(2, Regex.Matches(output, "What database would you like to access\\?").Count);
        }
    }
}
