/*
 * Walks the planar travel menus (choice 4 at the main menu) through scripted keys. It checks that
 * each roll prompt rejects values above its die and accepts the next valid one. It also checks the
 * text each roll band prints and that y, n and other keys drive the repeating player and layer
 * loops. The expected strings copy the printed text letter for letter, so any change to the
 * program's wording must be made here too.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace _1DMG.Tests
{
    public class PlanarTravelTests
    {
        [Fact]
        public void AstralDestinationRejectsARollAboveFourAndTakesTenHoursAPip()
        {
            // The keys 4, 1 and 1 reach the Astral destination roll. The 5 is above a d4 and is
            // rejected, then 3 is accepted.
            string output = ProgramRun.Keys("4\n1\n1\nSigil\n5\n3\nn");
            Assert.Contains("Input was not between 1 and 4, please try again.", output);
            // The 30 hours is the accepted roll of 3 times 10 hours.
            Assert.Contains("The trip will take 30 hours to find a pool to the Sigil.", output);
        }

        [Fact]
        public void AstralPoolRejectsAnOutOfRangeRollAndGivesColourSizeAndPlane()
        {
            // Each pool roll takes two numbers on one line, a d6 and a d20. The first two entries
            // are both rejected, as the count of two checks, and "4 20" is accepted.
            string output = ProgramRun.Keys("4\n1\n2\n7 1\n420\n4 20\nn");
            Assert.Equal(2, Regex.Matches(output, "First Input was not between 1 and 6 or Second Input was not between 1 and 20").Count);
            Assert.Contains("a Silver colored pool that is 40 feet in diameter swould transport the party to the Material Plane.", output);
        }

        [Fact]
        public void PsychicWindsGiveEachPlayersEffectThenTheLocation()
        {
            // Three player rolls (17, 5 and 14) each print an effect. The n before 14 ends the
            // player loop, and "4 20" then rolls the pool location.
            string output = ProgramRun.Keys("4\n1\n3\ny17\ny5\nn14\n4 20\nn");
            Assert.Contains("The character occurs a long-term madness.", output);
            Assert.Contains("The party is stunned for 1 minute", output);
            Assert.Contains("The party is lost.", output);
            Assert.Contains("Silver colored pool", output);
        }

        [Fact]
        public void PsychicWindsEndThePlayersOnAnyKeyButYAndGiveTheLocationWhenNoneFailed()
        {
            // Across both trips, the x in the first and the n in the second each stop further
            // player rolls. The single match of the another-player prompt checks this.
            string output = ProgramRun.Keys("4\n1\n3\ny5\ny6\nx3\ny4\n1\n3\nn9\nn");
            Assert.Single(Regex.Matches(output, "Enter another players roll: "));
            Assert.Contains("The party has been diverted.", output);
            Assert.Contains("The party has been blown off course.", output);
        }

        [Fact]
        public void EtherealDestinationRejectsARollAboveTen()
        {
            // Same path as the Astral destination, but on a d10: 11 is rejected, and 7 gives 7
            // times 10 = 70 hours.
            string output = ProgramRun.Keys("4\n2\n1\nSigil\n11\n7\nn");
            Assert.Contains("Input was not between 1 and 10, please try again.", output);
            Assert.Contains("The trip will take 70 hours to find a pool to the Sigil.", output);
        }

        [Fact]
        public void EtherealCurtainRejectsNineAndGivesItsColourAndRegion()
        {
            // The 9 is above a d8 and is rejected; 8 then gives the swirling-mix curtain leading
            // to the Elemental Chaos.
            string output = ProgramRun.Keys("4\n2\n2\n9\n8\nn");
            Assert.Contains("Input was not between 1 and 8, please try again.", output);
            Assert.Contains("an Ethereal Curtain colored Swirling Mix of Colors that leads to the Elemental Chaos.", output);
        }

        [Fact]
        public void EtherCycloneIsOptionThreeWithItsThreeBands()
        {
            // Three Ether Cyclone trips with rolls of 5, 15 and 20, one in each of the three
            // printed bands, with each later trip restarted from the menu.
            string output = ProgramRun.Keys("4\n2\n3\n5\nyy4\n2\n3\n15\n8\ny4\n2\n3\n20\nn");
            Assert.Contains("Enter [3] if you'd like to encounter an Ether Cyclone.", output);
            Assert.Contains("Add 1d10 hours to travel time.", output);
            Assert.Contains("The party is blown to the Border Ethereal of a random plane.When the party passes through an Ethereal Plane", output);
            Assert.Contains("The party is hurled to the Astral Plane.", output);
        }

        [Fact]
        public void FeywildTimeWarpRejectsTwentyOneAndGivesItsBands()
        {
            // The 21 is above a d20 and is rejected. Rolls of 1 and 20 reach the lowest and
            // highest time-warp bands.
            string output = ProgramRun.Keys("4\n3\n21\n1\ny4\n3\n20\nn");
            Assert.Contains("Input was not between 1 and 20, please try again.", output);
            Assert.Contains("Time has warped to turn days into minutes.", output);
            Assert.Contains("Time has warped to turn days into years.", output);
        }

        [Fact]
        public void ShadowfellDespairRepeatsForEachPlayerUntilN()
        {
            // Despair rolls of 6 and 2 give madness and apathy, and the final n keys end the
            // player loop and the run.
            string output = ProgramRun.Keys("4\n4\nyy6\ny2\nnn");
            Assert.Contains("Madness.The character has disadvantage", output);
            Assert.Contains("Apathy.The character has disadvantage", output);
            Assert.Contains("can attempt a DC 15 Wisdom saving throw after every long rest to dispel the despair effect", output);
        }

        [Fact]
        public void OuterPlanesListsSixteenPlanes()
        {
            string output = ProgramRun.Keys("4\n5\n1\nn");
            // Exactly 16 lines with this prefix must print, so adding or removing a plane breaks
            // the count.
            Assert.Equal(16, Regex.Matches(output, "There is an Outer Plane called: ").Count);
            Assert.Contains("There is an Outer Plane called: Arcadia the Peaceable Kingdoms of LN, LG.", output);
        }

        [Fact]
        public void OuterPlanesWaysToTravelListEachOnceAndTheOutlandsTowns()
        {
            string output = ProgramRun.Keys("4\n5\n2\n3\nyn");
            // The four ways to travel must appear once each, in this order, on consecutive lines.
            Assert.Contains("Enter [1] for The River Styx\r\nEnter [2] for The Infinite Staircase\r\nEnter [3] for The Outlands\r\nEnter [4] for Sigil", output);
            Assert.Contains("The town of Fortitude has a protal to The Peaceable Kingdoms of Arcadia.", output);
        }

        [Fact]
        public void OptionalRulesTurnedOnReachLaterTripsToTheAbyss()
        {
            // Optional rules switched on during the first Outer Planes visit still apply on the
            // later Abyss trip. That is why the question is asked only once and the corruption
            // rule and its bloodlust flaw appear.
            string output = ProgramRun.Keys("4\n5\n3\nyy4\n5\n4\n9\nny5\nny3\nn");
            Assert.Single(Regex.Matches(output, "Would you like to turn optional rules on\\?"));
            Assert.Contains("Optional Rule: Abyssal Corruption", output);
            Assert.Contains("Bloodlust. The character gains the following flaw", output);
            Assert.Contains("Welcome to The Demonweb!", output);
        }

        [Fact]
        public void AbyssCorruptionEndsOnAnyKeyButYAfterARejectedRoll()
        {
            // The 11 is above a d10 and is rejected before 5 is taken. The x then ends the "anyone
            // else" loop, so that question shows once.
            string output = ProgramRun.Keys("4\n5\n4\n9\nyny11\n5\nxnn");
            Assert.Contains("Input was not between 1 and 10, please try again.", output);
            Assert.Single(Regex.Matches(output, "Did anyone else fail this check\\?"));
            Assert.Contains("Would you like to know more about the important layers of The Abyss?", output);
        }

        [Fact]
        public void OptionalRulesLeftOffWithOneKeyAreAskedOnTheTrip()
        {
            // Answering n leaves optional rules off, so the later trip asks again (two matches)
            // and Planar Vitality never prints.
            string output = ProgramRun.Keys("4\n5\n3\nny4\n5\n4\n16\nnn");
            Assert.Equal(2, Regex.Matches(output, "Would you like to turn optional rules on\\?").Count);
            Assert.DoesNotContain("Optional Rule: Planar Vitality", output);
        }

        [Fact]
        public void NineHellsListsItsNineLayers()
        {
            // The Nine Hells list numbers its layers 1 to 9, and 5 selects Stygia.
            string output = ProgramRun.Keys("4\n5\n4\n13\nny5\nn");
            Assert.Contains("Enter [1] for Avernus.\r\nEnter [2] for Dis.", output);
            Assert.Contains("Enter [9] for Nessus.", output);
            Assert.Contains("Welcome to Stygia!", output);
        }

        [Fact]
        public void HadesTurnsACharacterDeadOfExhaustionIntoALarva()
        {
            // With optional rules on, a character in Hades who dies of exhaustion prints the larva
            // outcome.
            string output = ProgramRun.Keys("4\n5\n4\n11\nynyn");
            Assert.Contains("Optional Rule: Vile Transformation", output);
            Assert.Contains("The character became a larva.", output);
        }
    }
}
