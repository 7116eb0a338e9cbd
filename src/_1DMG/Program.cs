/*
 * Runs a console reference tool for a tabletop game. Main loops over a numbered menu, reads each
 * answer through TheDiceRoller.Roller.ToByte, and sends control into one branch per answer, then
 * asks whether to go round again. Most branches print fixed text or look up a table entry from a
 * die roll the user types, asking again until the roll is in the die's range. The planar travel
 * branch calls the static helpers AstralPools, EtherealCurtains, PsychicWindMental and
 * PsychicLocationWind, and PsychicLocationWind can itself call AstralPools, so one menu choice can
 * chain several prompts. State shared across branches is kept in locals of Main: one flag drives
 * every retry loop, and an Outer Plane rule setting survives from one menu pass to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace _1DMG
{
    /// <summary>
    /// Declares no fields. All state lives in locals of Main or of the helper methods, so each
    /// helper call starts its prompts fresh and keeps nothing between calls.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Asks for a d6 and a d20 typed on one line and repeats until both are in range. It then
        /// prints one pool: the d6 sets the diameter in tens of feet, and the d20 picks one entry
        /// from two parallel 19-entry tables, a colour and a destination plane. It returns only
        /// after one valid pool has been printed. Main calls it from the Astral menu, and
        /// PsychicLocationWind calls it after its two highest bands, so a wind roll can lead
        /// straight into this prompt.
        /// </summary>
        private static void AstralPools()
        {
            // Drives the retry loop. A bad roll sets it to true so the do-while asks again. It is
            // cleared at the top of each pass, so a valid pass ends the loop.
            bool logic = false;
            do
            {
                logic = false;
                Console.Write("When you encounter an Astral Pool roll a d6 and a d20 and enter result seperate by a single space: ");
                string input = Console.ReadLine();
                // The first space splits the line: the text before it is the d6 and everything
                // after it is the d20. For the input "4 17" the space is at index 1, so "4" and
                // "17" are parsed separately. A second space stays inside the d20 text that goes
                // to the parser.
                int spaceInput = input.IndexOf(' ');
                byte roll1 = spaceInput < 0 ? byte.MaxValue : TheDiceRoller.Roller.ToByte(input.Substring(0, spaceInput));
                // With no space the index is -1, so this Substring starts at 0 and the d20 parse
                // receives the whole line, while the d6 has already been set to 255 without
                // parsing.
                byte roll2 = TheDiceRoller.Roller.ToByte(input.Substring(spaceInput + 1));

                // The range check runs only after both numbers have been parsed. Text that is not
                // a number from 0 to 255, or a line with no space, reads as 255 and fails this
                // check.
                if (roll1 < 1 || roll1 > 6 || roll2 < 1 || roll2 > 20)
                {
                    Console.WriteLine("First Input was not between 1 and 6 or Second Input was not between 1 and 20, please try again.");
                    logic = true;
                }
                else
                {
                    // Maps a d20 onto the 19 table entries. A 20 is first lowered to 19, then the
                    // shared decrement below makes it index 18, the same index a 19 reaches. A 1
                    // becomes index 0, so every roll from 1 to 20 lands inside both arrays.
                    if (roll2 == 20)
                    {
                        roll2 -= 1;
                    }
                    roll2 -= 1;
                    // The two arrays are parallel: one index reads both, so they must keep the
                    // same 19 entries in matching order. For example, the input "3 7" gives index
                    // 6, and the pool is Russet and leads to Gehenna.
                    string[] AstralPool1 = { "Ysgard", "Limbo", "Pandemonium", "The Abyss", "Carceri", "Hades", "Gehenna", "The Nine Hells", "Acheron", "Mechanus", "Arcadia", "Mount Celestia", "Bytopia", "Elysium", "The Beastlands", "Arborea", "The Outlands", "Ethereal Plane", "the Material Plane" };
                    string[] AstralPool2 = { "Indigo", "Jet Black", "Magenta", "Amethyst", "Olive", "Rust", "Russet", "Ruby", "Flame Red", "Diamond Blue", "Saffron", "Gold", "Amber", "Orange", "Emerald Green", "Sapphire Blue", "Leather Brown", "Spiraling White", "Silver" };
                    // The format slots are out of argument order: {0} is the colour, {1} the plane
                    // and {2} the diameter. The diameter is roll1 * 10, computed as an int, so a
                    // d6 of 3 prints 30 feet and the range runs from 10 to 60.
                    Console.WriteLine("The party approaches a {0} colored pool that is {2} feet in diameter swould transport the party to {1}.", AstralPool2[roll2], AstralPool1[roll2], roll1 * 10);
                }

            } while(logic == true);
        }
        /// <summary>
        /// Prints the mental effect of a psychic wind for one d20 that its callers have already
        /// checked to be 1 to 20. After the first test, each branch checks only an upper bound,
        /// because the earlier branches have already taken the lower values. The bands are 1-8
        /// stun, 9-10 short-term madness, 11-12 the 2d10 damage line, 13-16 the 4d10 line, 17-18
        /// long-term madness and 19-20 unconscious. A value above 20 matches no branch and prints
        /// nothing.
        /// </summary>
        private static void PsychicWindMental(byte mentalEffectRoll)
        {
            if (mentalEffectRoll >= 1 && mentalEffectRoll <= 8) { Console.WriteLine("The party is stunned for 1 minute; they can repeat the saving throw at the end of each turn to end the effect on their character."); }
            else if (mentalEffectRoll <= 10) { Console.WriteLine("The character occurs a short-term madness."); }
            else if (mentalEffectRoll <= 12) { Console.WriteLine("The character takes 11 or 2d10 psychic damage."); }
            else if (mentalEffectRoll <= 16) { Console.WriteLine("The character takes 22 or 4d10 psychic damage."); }
            else if (mentalEffectRoll <= 18) { Console.WriteLine("The character occurs a long-term madness."); }
            else if (mentalEffectRoll <= 20) { Console.WriteLine("The character is unconscious for 5 or 1d10 minutes; the effect on the character ends if they take damage or if another creature uses an action to shake you awake."); }
        }

        /// <summary>
        /// Prints the group's location effect for one d20 that its callers have checked to be 1 to
        /// 20. The bands are 1-8 diverted, 9-12 blown off course, 13-16 lost and 17-20 sent through
        /// a colour pool. The two upper bands then call AstralPools, so the user must also enter a
        /// d6 and a d20 before control returns to Main. As in the mental table, each later branch
        /// tests only its upper bound.
        /// </summary>
        private static void PsychicLocationWind(byte psychicWindsEffectRoll)
        {
            if (psychicWindsEffectRoll >= 1 && psychicWindsEffectRoll <= 8) { Console.WriteLine("The party has been diverted. Roll 1d6 and add that many minutes to travel time."); }
            else if (psychicWindsEffectRoll <= 12) { Console.WriteLine("The party has been blown off course. Roll 3d10 and add that many hours to travel time."); }
            else if (psychicWindsEffectRoll <= 16)
            {
                // After the lost message, the full Astral Pool prompt runs, so this output is
                // followed by a pool colour, size and plane. The next band does the same after its
                // own message.
                Console.WriteLine("The party is lost. At the end of the travel time, characters arrive at a location other than the intended desination."); AstralPools();
            }
            else if (psychicWindsEffectRoll <= 20) { Console.WriteLine("Sent through color pool to a random plane."); AstralPools(); }
        }
        /// <summary>
        /// Asks for a d8 until it is between 1 and 8, then prints one curtain colour and the region
        /// it leads to. Both come from two parallel 8-entry tables read with the same index. Main
        /// calls it from the Ethereal menu and from the ether cyclone's 13-19 band.
        /// </summary>
        private static void EtherealCurtains()
        {
            bool logic = false;
            // The region and colour arrays are indexed together by the roll minus one, so they
            // must stay equal in length and order. For example, a roll of 3 gives index 2, an
            // Opalescent White curtain leading to the Feywild. Both arrays are built once, before
            // the retry loop, so a retry reuses them.
            string[] EtherealMaterialRegion = { "Material Plane", "Shadowfell", "Feywild", "Plane of Air", "Plane of Earth", "Plane of Fire", "Plane of Water", "Elemental Chaos" };
            string[] EtherealMaterialReality = { "Bright Turquoise", "Dusky Gray", "Opalescent White", "Pale Blue", "Reddish-Brown", "Orange", "Green", "Swirling Mix of Colors" };
            do
            {
                logic = false;
                Console.WriteLine("When the party passes through an Ethereal Plane roll a d8 to determine the Ethereal Curtains that it sees.");
                Console.Write("Enter Roll: ");
                // The raw byte returned for the typed line is checked just below. Only 1 to 8
                // passes, and any other value sends the loop round with the same two prompts
                // printed again.
                byte majorEventRoll = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                if (majorEventRoll < 1 || majorEventRoll > 8)
                {
                    Console.WriteLine("Input was not between 1 and 8, please try again.");
                    logic = true;
                }
                else
                {
                    // Turns the 1-based roll into a 0-based index. After the range check this is 0
                    // to 7, which fits both 8-entry arrays.
                    majorEventRoll -= 1;
                    Console.WriteLine("The party approaches an Ethereal Curtain colored {0} that leads to the {1}.", EtherealMaterialReality[majorEventRoll], EtherealMaterialRegion[majorEventRoll]);
                }
            } while (logic == true);
        }
        /// <summary>
        /// Runs the top-level menu until the user presses anything but Y at the continue prompt.
        /// Each pass reads one menu number, runs at most one branch, then reaches that prompt. A
        /// number with no case falls straight through to it. Branches that need a die roll keep
        /// asking until the roll is in range, while most nested menus simply print nothing for an
        /// unlisted number.
        /// </summary>
        static void Main(string[] args)
        {
            Random rnd = new Random();
            // Shared by the retry loops in every branch. Each loop assigns it at the top of a
            // pass, so a value left by an earlier branch or menu pass never decides whether a
            // later loop repeats.
            bool logic = false;
            // Drives only the repeat-per-player loop of the psychic wind. It is reset on entry to
            // that loop, so a value left by an earlier menu pass does not cause an extra prompt.
            bool continueOptionalRule = false;
            // Declared outside the do-while so it survives across menu passes. Once it is set by
            // the Outer Plane rules option, every later Outer Plane visit in the same run starts
            // from that value. That option is the only code that writes it.
            bool optionalPlanarOuterRuleTurnedOn = false;
            // Set from the key pressed at the end of each pass, and the loop condition reads its
            // Key. It is declared without a value because the do-while assigns it before the first
            // test.
            ConsoleKeyInfo NewOrLoop;
            do
            {
                Console.Write("What database would you like to access?\n" +
                "[1] World Creation\n" +
                "[2] Campaign Creation\n" +
                "[3] Starting Equipment\n" +
                "[4] Planar Travel\n" +
                "[5] Religion\n" +
                "[6] Time\n" +
                "[7] Alternative Weapon Names\n" +
                "[8] Beastiary\n" +
                "[9] Definitions\nResponse: ");
                // Any non-numeric answer, or a number above 255, reads as 255. A number with no
                // matching case falls through to the continue prompt.
                switch (TheDiceRoller.Roller.ToByte(Console.ReadLine()))
                {
                    // Passes control to the world-creation routine. When that call returns,
                    // execution continues to the continue prompt like every other branch.
                    case 1:
                        CampaignCreation.WorldCreation.WorldCreating();
                        break;
                    case 2:

                        break;
                    case 3:
                        // Asks two questions and prints a single line from both answers, with no
                        // range check and no re-prompt. levelRange picks the outer switch and
                        // magicAmount the inner one. For example, level range 3 with magic 2
                        // prints the 5,000 gp line with two uncommon items, then the closing
                        // sentence.
                        Console.Write("How much magic is there?\nEnter [1] for Low-Magic\nEnter [2] for Standard-Magic\nEnter [3] for High-Magic");
                        byte magicAmount = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                        Console.Write("What level range is the party in?\nEnter [1] for Level 1-4\nEnter [2] for Level 5-10\nEnter [3] for Level 11-15\nEnter[4] for Level 16-20");
                        byte levelRange = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                        // Write rather than WriteLine keeps the cursor on this line, so the chosen
                        // gold and item text, if any, follows on directly and the closing sentence
                        // ends the line.
                        Console.Write("Your party will start with: ");
                        // Level range 1 has no case, so for it, as for any other unlisted number,
                        // no gold or item text is printed before the closing equipment line.
                        switch (levelRange)
                        {
                            // For levels 5 to 10, low and standard magic print identical text, and
                            // only high magic adds an uncommon item.
                            case 2:
                                switch (magicAmount)
                                {
                                    case 1:
                                        Console.Write("500 gp + 1d10*25 gp, ");
                                        break;
                                    case 2:
                                        Console.Write("500 gp + 1d10*25 gp, ");
                                        break;
                                    case 3:
                                        Console.Write("500 gp + 1d10*25 gp, 1 uncommon magic item, ");
                                        break;
                                }
                                break;
                            case 3:
                                // Levels 11 to 15 and 16 to 20 share the same per-d10 gold
                                // multiplier and differ in the base gold. The item list grows with
                                // the magic level, and only high magic at 16 to 20 adds a very
                                // rare item.
                                switch (magicAmount)
                                {
                                    case 1:
                                        Console.Write("5,000 gp + 1d10*250 gp,  1 uncommon magic item, ");
                                        break;
                                    case 2:
                                        Console.Write("5,000 gp + 1d10*250 gp,  2 uncommon magic items, ");
                                        break;
                                    case 3:
                                        Console.Write("5,000 gp + 1d10*250 gp,  3 uncommon magic items, 1 rare magic item, ");
                                        break;
                                }
                                break;
                            case 4:
                                switch (magicAmount)
                                {
                                    case 1:
                                        Console.Write("20,000 gp + 1d10*250 gp,  2 uncommon magic items, ");
                                        break;
                                    case 2:
                                        Console.Write("20,000 gp + 1d10*250 gp,  2 uncommon magic items, 1 rare magic item, ");
                                        break;
                                    case 3:
                                        Console.Write("20,000 gp + 1d10*250 gp,  3 uncommon magic items, 2 rare magic item, 1 very rare item, ");
                                        break;
                                }
                                break;
                        }
                        // Runs after the level switch for every pair of answers, including pairs
                        // no case matched.
                        Console.WriteLine("Normal Starting Equipment for each character.");
                        break;
                    case 4:
                        // Planar travel is a two-level menu. This prompt picks one of five plane
                        // groups, and most groups open a further numbered menu whose rolls go
                        // through the helpers above.
                        Console.Write("What plane did the party travel to?\n" +
                            "Enter [1] to go to Astral Plane.\nEnter [2] to go to Ethereal Curtains.\nEnter [3] to go to Feywild.\nEnter[4] to go to Shadowfell.\nEnter[5] to go to an Outer Plane.\nResponse: ");
                        // A number with no case here skips every plane section and goes straight
                        // to the continue prompt.
                        switch (TheDiceRoller.Roller.ToByte(Console.ReadLine()))
                        {
                            case 1:
                                Console.WriteLine("Welcome to the Astral Plane! This is a realm of thought and dream, where visitors travel as disembodied souls to reach the Outer Planes.It is a great silvery sea, the same above and below, with swirling wisps of white and gray streaking among motes of light like distant stars. Most of the Astral Sea is a vast, empty expanse.\nDo note that while distance in the Astral Plane; in combat the walking speed (in feet) is based on the character intelligence score * 3.");
                                // Choice 1 asks for a destination name and a d4, choice 2 runs the
                                // Astral Pool prompt, and choice 3 runs the psychic wind sequence.
                                // Any other number prints nothing more in this branch.
                                Console.Write("\nEnter [1] if you'd like to set destination.\nEnter [2] to encounter Astral Pool.\nEnter [3] to encounter Psychic Winds.");
                                switch (TheDiceRoller.Roller.ToByte(Console.ReadLine()))
                                {
                                    case 1:
                                        Console.Write("What plane does the party wish to go to?");
                                        // The plane name is read once, before the d4 loop. A bad
                                        // roll asks again only for the roll and keeps the name
                                        // already typed.
                                        string planeName = Console.ReadLine();
                                        do
                                        {
                                            logic = false;
                                            Console.Write("Please roll a d4 and enter the roll: ");
                                            byte randomInput = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                            // A valid d4 is multiplied by 10 in the message, so
                                            // the trip takes 10 to 40 hours. A roll of 2 prints 20
                                            // hours to the named plane.
                                            if (randomInput < 1 || randomInput > 4)
                                            {
                                                Console.WriteLine("Input was not between 1 and 4, please try again.");
                                                logic = true;
                                            }
                                            else { Console.WriteLine("The trip will take {0} hours to find a pool to the {1}.", randomInput * 10, planeName); }
                                        } while (logic == true);
                                        break;
                                    case 2:
                                        AstralPools();
                                        break;
                                    case 3:
                                        // The sequence runs in a fixed order: the Y/N question
                                        // about failed saves, then one mental-effect roll for each
                                        // failed player, then a single location roll for the whole
                                        // group.
                                        Console.WriteLine("A psychic wind isn't a physical wind like that found on the Material Plane, but a storm of thought that batters travelers' minds rather than their bodies. A psychic wind is made up of lost memories, forgotten ideas, minor musings, and subconscious fears that went astray in the Astral Plane and conglomerated into this powerful force.\nA psychic wind is first sensed as a rapid darkening of the silver-gray sky.After a few rounds, the area becomes as dark as a moonless night.As the sky darkens, the traveler feels buffeting and shaking, as if the plane itself was rebelling against the storm.As quickly as it comes, the psychic wind passes, and the sky returns to normal in a few rounds.\nThe psychic wind has two kinds of effects: a location effect and a mental effect. A group of travelers journeying together suffers the same location effect.Each traveler affected by the wind must also make a DC 15 Intelligence saving throw. On a failed save, the traveler suffers the mental effect as well. Roll a d20 twice and consult the Psychic Wind Effects table to determine the location and mental effects.");
                                        Console.Write("Did anyone fail this roll? Y/N ");
                                        bool failedRoll = false;
                                        // Only the Y key counts as a failure. Any other key skips
                                        // the mental-effect section.
                                        ConsoleKeyInfo failedRollKeyInfo = Console.ReadKey();
                                        if (failedRollKeyInfo.Key == ConsoleKey.Y) { failedRoll = true; }
                                        // Entered only after a Y. The outer loop validates the
                                        // first player's d20. The inner loop then prints that
                                        // roll's effect, and for each further Y it reads, checks
                                        // and prints one more roll.
                                        if (failedRoll == true)
                                        {
                                            do
                                            {
                                                logic = false;
                                                Console.Write("Psychic Winds effect the players who failed.\nYou and each player rolls a d20.\nPlease enter a player's result: ");
                                                // The first failed player's roll is read here, but
                                                // its effect is printed inside the nested loop
                                                // below, not straight after validation.
                                                byte mentalEffectRoll = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                                if (mentalEffectRoll < 1 || mentalEffectRoll > 20)
                                                {
                                                    Console.WriteLine("Input was not between 1 and 20, please try again.");
                                                    logic = true;
                                                }
                                                else
                                                {
                                                    // Cleared on entry so the first inner pass prints
                                                    // the roll just validated instead of asking again.
                                                    // From then on, true means a fresh roll must be read
                                                    // before printing.
                                                    continueOptionalRule = false;
                                                    do
                                                    {
                                                        // The nested prompt loop reuses logic. It always
                                                        // leaves the flag false when it ends, so once this
                                                        // player loop finishes, the enclosing validation
                                                        // loop also stops.
                                                        if (continueOptionalRule == true)
                                                        {
                                                            // Asks again only for this extra player's roll. The
                                                            // question about more players does not come back
                                                            // until a valid roll has been printed.
                                                            do
                                                            {
                                                                logic = false;
                                                                Console.Write("Enter another players roll: ");
                                                                mentalEffectRoll = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                                                if (mentalEffectRoll < 1 || mentalEffectRoll > 20)
                                                                {
                                                                    Console.WriteLine("Input was not between 1 and 20, please try again.");
                                                                    logic = true;
                                                                }
                                                                else { PsychicWindMental(mentalEffectRoll); }
                                                            } while (logic == true);
                                                        }
                                                        else { PsychicWindMental(mentalEffectRoll); }
                                                        // Cleared before the key is read, so only an
                                                        // explicit Y can extend the player loop.
                                                        continueOptionalRule = false;
                                                        Console.Write("Are there more players that failed? Y/N ");
                                                        // ReadKey echoes the pressed key without ending the
                                                        // line. This is why the branch below for unexpected
                                                        // keys writes a newline.
                                                        failedRollKeyInfo = Console.ReadKey();
                                                        // N ends the loop, and any other key also ends it
                                                        // after printing a newline, because the flag stays
                                                        // false.
                                                        if (failedRollKeyInfo.Key == ConsoleKey.Y) { continueOptionalRule = true; }
                                                        else
                                                        {
                                                            if (failedRollKeyInfo.Key == ConsoleKey.N) { continueOptionalRule = false; }
                                                            else { Console.WriteLine(); }
                                                        }
                                                    } while (continueOptionalRule == true);
                                                }
                                            } while (logic == true);
                                        }
                                        // The location roll is asked once for the whole group,
                                        // since travellers together share the same location
                                        // effect. It runs after all mental effects, if any, have
                                        // been entered.
                                        do
                                        {
                                            // A separate variable from the mental roll above,
                                            // scoped to this loop and holding the group's location
                                            // d20. The same 1 to 20 check guarantees
                                            // PsychicLocationWind only receives values its bands
                                            // cover.
                                            logic = false;
                                            Console.Write("Enter your roll: ");
                                            byte mentalEffectRoll = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                            if (mentalEffectRoll < 1 || mentalEffectRoll > 20)
                                            {
                                                Console.WriteLine("Input was not between 1 and 20, please try again.");
                                                logic = true;
                                            }
                                            else
                                            {
                                                PsychicLocationWind(mentalEffectRoll);
                                            }
                                        } while (logic == true);
                                        break;
                                }

                                break;
                            case 2:
                                Console.WriteLine("Welcome to the Ethereal Plane! The Ethereal Plane is a misty, fog-bound dimension. Its \"shores,\" called the Border Ethereal, overlap the Material Plane and the Inner Planes, so that every location on those planes has a corresponding location on the Ethereal Plane.Visibility in the Border Ethereal is limited to 60 feet. The plane's depths comprise a region of swirling mist and fog called the Deep Ethereal where visibility is limited to 30 feet.");
                                // Mirrors the Astral menu: 1 sets a destination, 2 looks up a
                                // curtain, 3 runs an ether cyclone. Any other number prints
                                // nothing more here.
                                Console.Write("\nEnter [1] if you'd like to set destination.\nEnter [2] if you'd like to check an Ethereal Curtain.\nEnter [3] if you'd like to encounter an Ether Cyclone.\nResponse: ");
                                switch (TheDiceRoller.Roller.ToByte(Console.ReadLine()))
                                {
                                    case 1:
                                        Console.Write("What plane does the party wish to go to?");
                                        // Works like the Astral destination but with a d10, so the
                                        // stated time runs from 10 to 100 hours. A roll of 7 gives
                                        // 70 hours to the named plane.
                                        string planeName = Console.ReadLine();
                                        do
                                        {
                                            logic = false;
                                            Console.Write("Please roll a d10 and enter the roll: ");
                                            byte randomInput = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                            if (randomInput < 1 || randomInput > 10)
                                            {
                                                Console.WriteLine("Input was not between 1 and 10, please try again.");
                                                logic = true;
                                            }
                                            else { Console.WriteLine("The trip will take {0} hours to find a pool to the {1}.", randomInput * 10, planeName); }
                                        } while (logic == true);
                                        break;
                                    case 2:
                                        EtherealCurtains();
                                        break;
                                    case 3:
                                        // One d20 picks the cyclone's effect for everyone in the
                                        // area. A roll of 1 to 12 leads to an extended journey
                                        // settled by a Y/N about the saves, 13 to 19 to a curtain
                                        // lookup, and 20 to a message only.
                                        Console.WriteLine("An ether cyclone is a serpentine column that spins through the plane. The cyclone appears abruptly, distorting and uprooting ethereal forms in its path and carrying the debris for leagues. Travelers with a passive Wisdom (Perception) score of 15 or more receive 1d4 rounds of warning: a deep hum in the ethereal matter.  Travelers who can't reach a curtain or portal leading elsewhere suffer the cyclone's effect.");
                                        do
                                        {
                                            logic = false;
                                            Console.Write("Roll a d20 and enter the result to determine the effect on all creatures in the vicinity.\nResult: ");
                                            byte ethereal = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                            if (ethereal < 1 || ethereal > 20)
                                            {
                                                Console.WriteLine("Input was not between 1 and 20, please try again.");
                                                logic = true;
                                            }
                                            else
                                            {
                                                // The range check above leaves only 1 to 20 here.
                                                // Each later test needs only an upper bound: 13 to
                                                // 19 reach the curtain branch and 20 the last one.
                                                if (ethereal >= 1 && ethereal <= 12)
                                                {
                                                    // This inner loop reuses logic. The flag is cleared
                                                    // at the top and set again only for a key other than
                                                    // Y or N, which prints the save question again
                                                    // without re-reading the d20. On Y or N the loop
                                                    // ends with logic false, which also ends the
                                                    // enclosing roll loop.
                                                    do
                                                    {
                                                        logic = false;
                                                        Console.Write("The party experiences an extended journey.\nEach affected character should make a DC 15 Charisma saving throw.");
                                                        // Y means at least half the characters succeeded and
                                                        // adds 1d10 hours. N doubles the travel time.
                                                        Console.Write("Did at least half of the succeed at the saving throw? Y/N");
                                                        ConsoleKeyInfo etheralWindEffectKeyInfo = Console.ReadKey();
                                                        switch (etheralWindEffectKeyInfo.Key)
                                                        {
                                                            case ConsoleKey.Y:
                                                                Console.WriteLine("Add 1d10 hours to travel time.");
                                                                break;
                                                            case ConsoleKey.N:
                                                                Console.WriteLine("Double travel time.");
                                                                break;
                                                            default:
                                                                logic = true;
                                                                break;
                                                        }
                                                    } while (logic == true);
                                                }
                                                else if (ethereal <= 19)
                                                {
                                                    // A blown party gets a curtain roll next, so this
                                                    // message runs straight into the d8 prompt from
                                                    // EtherealCurtains. Write adds no newline, so that
                                                    // prompt starts on the same line.
                                                    Console.Write("The party is blown to the Border Ethereal of a random plane."); EtherealCurtains();
                                                }
                                                else if (ethereal <= 20) { Console.Write("The party is hurled to the Astral Plane."); }
                                            }
                                        } while (logic == true);
                                        break;
                                }
                                break;
                            case 3:
                                Console.WriteLine("The Feywild, also called the Plane of Faerie, is a land of soft lights and wonder, a place of music and death. It is a realm of everlasting twilight, with glittering faerie lights bobbing in the gentle breeze and fat fireflies buzzing through groves and fields. The sky is alight with the faded colors of an ever-setting sun, which never truly sets (or rises for that matter); it remains stationary, dusky and low in the sky. Away from the settled areas ruled by the seelie fey that compose the Summer Court, the land is a tangle of sharp-toothed brambles and syrupy fens-perfect territory for the unseelie fey to hunt their prey.");
                                Console.WriteLine("If the players enter the Feywild their memory of their journey can be lost. Any creature that does not have the Fey type or Fey ancestry that enters the Feywild must make a DC 10 Wisdom check.\nIf they succeed then their memory is hazy after they leave the Feywild. If they failed, then their memory is forgotten after they leave the Feywild. Both results can be reversed by a remove curse effect.");
                                // Prints the memory rule once, then loops only on the d20 for the
                                // time warp. A bad roll prints the warp instructions again but not
                                // the memory rule.
                                do
                                {
                                    logic = false;
                                    Console.WriteLine("If the players enter the Feywild time warps. Roll a d20 to determine the rate of warp that occurs. Note a wish spell can cancel this effect.");
                                    Console.Write("Enter Roll: ");
                                    byte warpedTimeRoll = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                    if (warpedTimeRoll < 1 || warpedTimeRoll > 20)
                                    {
                                        Console.WriteLine("Input was not between 1 and 20, please try again.");
                                        logic = true;
                                    }
                                    else
                                    {
                                        // The bands are 1-2 minutes, 3-6 hours, 7-13 no change,
                                        // 14-17 weeks, 18-19 months and 20 years. Each else-if
                                        // tests only its upper bound because earlier branches took
                                        // the lower values. For example, a 15 fails the tests for
                                        // 2, 6 and 13 and prints weeks.
                                        if (warpedTimeRoll >= 1 && warpedTimeRoll <= 2) { Console.Write("Time has warped to turn days into minutes."); }
                                        else if (warpedTimeRoll <= 6) { Console.Write("Time has warped to turn days into hours."); }
                                        else if (warpedTimeRoll <= 13) { Console.Write("Time has not been warped."); }
                                        else if (warpedTimeRoll <= 17) { Console.Write("Time has warped to turn days into weeks."); }
                                        else if (warpedTimeRoll <= 19) { Console.Write("Time has warped to turn days into months."); }
                                        else if (warpedTimeRoll <= 20) { Console.Write("Time has warped to turn days into years."); }
                                    }
                                } while (logic == true);
                                break;
                            case 4:
                                Console.WriteLine("Welcome to the Shadowfell! The Shadowfell, also called the Plane of Shadow, is a dimension of black, gray, and white where most other color has been leached from everything. It is a place of darkness that hates the light, where the sky is a black vault with neither sun nor stars.");
                                Console.WriteLine("Would you like to apply the affect of Shadowfell despair? (Not suggested for more than once a day) Y/N");
                                // The despair section runs only when Y is pressed at both
                                // questions. Any other key at either one ends the branch, and
                                // control moves to the continue prompt.
                                ConsoleKeyInfo shadowDespairOptional = Console.ReadKey();
                                if (shadowDespairOptional.Key == ConsoleKey.Y)
                                {
                                    Console.Write("Have the players that are not native to the Shadowfell plane make a DC 10 Wisdom saving throw.\nDid someone fail their check? Y/N ");
                                    // Reuses the same key variable, because the first answer is no
                                    // longer needed once the despair effect has been accepted.
                                    shadowDespairOptional = Console.ReadKey();
                                    if (shadowDespairOptional.Key == ConsoleKey.Y)
                                    {
                                        do
                                        {
                                            // Unlike the other retry loops, this one starts each
                                            // pass with logic true, so a valid roll alone does not
                                            // end it. The loop ends only when N is pressed after a
                                            // result. Y or any other key at that point asks for
                                            // another player's d6.
                                            logic = true;
                                            Console.Write("Have the player roll a d6 to determine the type of despair that occurs. Note that this effect will replace any previous despair effect on the player.\nRoll: ");
                                            byte shadowfellDespairRoll = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                                            if (shadowfellDespairRoll < 1 || shadowfellDespairRoll > 6)
                                            {
                                                Console.WriteLine("Input was not between 1 and 6, please try again.");
                                                logic = true;
                                            }
                                            else
                                            {
                                                // The d6 bands are 1-3 Apathy, 4-5 Dread and 6
                                                // Madness. The range check above leaves only 1 to 6,
                                                // so one branch prints for each valid roll.
                                                if (shadowfellDespairRoll >= 1 && shadowfellDespairRoll <= 3) { Console.Write("Apathy.The character has disadvantage on death saving throws and on Dexterity checks for initiative, and gains the following flaw: \"I don't believe I can make a difference to anyone or anything.\""); }
                                                else if (shadowfellDespairRoll <= 5) { Console.Write("Dread.The character has disadvantage on all saving throws and gains the following flaw: \"I am convinced that this place is going to kill me.\""); }
                                                else if (shadowfellDespairRoll == 6) { Console.Write("Madness.The character has disadvantage on ability checks and saving throws that use Intelligence, Wisdom, or Charisma, and gains the following flaw: \"I can't tell what's real anymore.\""); }
                                                // Asked after every valid despair roll. Its answer
                                                // alone decides whether the loop reads another
                                                // player.
                                                Console.WriteLine("Did another player fail their saving throw? Y/N");
                                                shadowDespairOptional = Console.ReadKey();
                                                // The closing advice about removing despair prints
                                                // only on N, once for the whole group, as the loop
                                                // ends.
                                                if (shadowDespairOptional.Key == ConsoleKey.N) { Console.WriteLine("The player(s) can attempt a DC 15 Wisdom saving throw after every long rest to dispel the despair effect. A calm emotion spell and remove curse effect will remove the despair effect."); logic = false; }
                                            }
                                        } while (logic == true);
                                    }
                                }
                                break;
                            case 5:
                                // Three parallel 16-entry arrays describe the Outer Planes in one
                                // fixed order: proper name, common title and typical alignments.
                                // The travel menu below numbers them as index plus one, and its
                                // cases 1 to 16 are written in the same order. Reordering an array
                                // without reordering those cases would pair a plane's menu number
                                // with another plane's text.
                                string[] outerPlanaPropperNames = { "Mount Celestia", "Bytopia", "Elysium", "The Beastlands", "Arborea", "Ysgard", "Limbo", "Pandemonium", "The Abyss", "Carceri", "Hades", "Gehenna", "The Nine Hells", "Acheron", "Mechanus", "Arcadia" };
                                string[] outerPlanaCommonNames = { "the Seven Heavens of", "the Twin Paradises of", "the Blessed Fields of", "the Wilderness of", "the Olympian Glades of", "the Heroic Domains of", "the Ever-Changing Chaos of", "the Windswept Depths of", "the Infinite Layers of", "the Tarterian Depths of", "the Gray Waste of", "the Bleak Eternity of", "of Baator", "the Infinite Battlefield of", "the Clockwork Nirvana of", "the Peaceable Kingdoms of" };
                                string[] outerPlanaTypicalAlignments = { "LG", "NG, LG", "NG", "NG, CG", "CG", "CN,CG", "CN", "CN, CE", "CE", "NE,CE", "NE", "NE, LE", "LE", "LN, LE", "LN", "LN, LG" };
                                Console.Write("Welcome to the Outer Plane! What would you like to do?\n" +
                                    "Enter [1] to see a list of Outer Planes.\nEnter [2] to see information on how to travel to Outer Planes.\nEnter [3] to use optional rules in all Outer Planes.\nEnter [4] to travel to an Outer Plane.\nResponse: ");
                                // Choices 1 and 4 list the planes, 2 covers ways to travel, and 3
                                // sets the shared rule flag. Any other number ends this branch
                                // with nothing printed.
                                byte outerPlanarTravel = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                switch (outerPlanarTravel)
                                {
                                    case 1:
                                         Console.WriteLine("List of Outer Planes:");
                                        // The loop bound comes from the proper-name array, so the
                                        // title and alignment arrays must have at least as many
                                        // entries for every index to be valid.
                                        for (int listOuterPlaneNum = 0; listOuterPlaneNum < outerPlanaPropperNames.Length; listOuterPlaneNum++)
                                        { Console.WriteLine("There is an Outer Plane called: {0} {1} {2}.", outerPlanaPropperNames[listOuterPlaneNum], outerPlanaCommonNames[listOuterPlaneNum], outerPlanaTypicalAlignments[listOuterPlaneNum]); }
                                        break;
                                    case 2:
                                        Console.WriteLine("You can travel to the Outer Planes through many methods three of these methods are The River Styx, The Infinite Staircase, and the Outlands.\nWhich method would you like more information on?\nEnter [1] for The River Styx\nEnter [2] for The Infinite Staircase\nEnter [3] for The Outlands\nEnter [4] for Sigil, City of Doors\nResponse: ");
                                        // Offers four topics: the three routes and Sigil. Only the
                                        // Outlands topic asks a follow-up question, and an
                                        // unlisted number prints nothing.
                                        switch (TheDiceRoller.Roller.ToByte(Console.ReadLine()))
                                        {
                                            case 1:
                                                Console.WriteLine("The River Styx:\nThis river bubbles with grease, foul flotsam, and the putrid remains of battles along its banks. Any creature other than a fiend that tastes or touches the water is affected by a feeblemind spell with a DC 15 Intelligence saving throw to resist.\nThe Styx churns through the top layers of Acheron, the Nine Hells, Gehenna, Hades, Carceri, the Abyss, and Pandemonium. Tributaries of the Styx snake onto lower layers of these planes. For example, a tendril of the Styx winds through every layer of the Nine Hells, allowing passage from one layer of that plane to the next.\nSinister ferries float on the waters of the Styx, crewed by pilots skilled in negotiating the unpredictable currents and eddies of the river.For a price, these pilots are willing to carry passengers from plane to plane. Some of them are fiends, while others are the souls of dead creatures from the Material Plane.");
                                                break;
                                            case 2:
                                                Console.WriteLine("The Infinite Staircase\nThe Infinite Staircase is an extradimensional spiral staircase that connects the  planes. An entrance to the Infinite Staircase usually appears as a nondescript door. Beyond the portal lies a small landing with an equally nondescript stairway leading up and down. The Infinite Staircase changes appearance as it climbs and descends going from simple stairs of wood or stone to a chaotic jumble of stairs hanging in radiant space, where no two steps share the same gravitational orientation. It is said that one can find one's heart's desire on the Infinite Staircase through diligent searching of each landing.\nDoors to the Infinite Staircase are often tucked away in dusty, half-forgotten places that no one frequents or pays any attention to. On any given plane, they can be multiple doors to the Infinite Staircase, though entrances aren't common knowledge and are occasionally guarded by devas, sphinxes, yugoloths, and other powerful monsters.");
                                                break;
                                            case 3:
                                                Console.WriteLine("The Outlands is the plane between the Outer Planes. It is the plane of neutrality, incorporating a little of everything and keeping all aspects in a paradoxical balance-simultaneously concordant and in opposition. The plane has varied terrain, with prairies, mountains, and shallow rivers.\nThe Outlands is circular, like a great disk. In fact, those whp envision the Outer Planes as a wheel point to the Outlands as proof, calling it a microcosm of the planes. That argument might be circular, since the arrangement of the Outlands inspired the idea of the Great Wheel in the first place.\nAround the outside edge of the circle, evenly spaced, are the gate-towns: sixteen settlements, each built around a portal leading to one of the Outer Planes. Each town shares many of the characteristics of the plane where its gate leads. Planar emissaries often meet in these towns, so it isn't unusual to see strange pairings, such as a celestial and a fiend arguing in a tavern while sharing a fine bottle of wine.");
                                                Console.Write("Would you like a list of the towns in the Outlands? Y/N");
                                                ConsoleKeyInfo outlandsPlaneInfo = Console.ReadKey();
                                                if (outlandsPlaneInfo.Key == ConsoleKey.Y)
                                                {
                                                    // The town and destination arrays follow the same
                                                    // order as the Outer Plane arrays above. Index 0
                                                    // pairs Excelsior with Mount Celestia and index 15
                                                    // pairs Fortitude with Arcadia. They must stay equal
                                                    // in length because one index reads both.
                                                    string[] outlandsTownLocationOuterPlanar = { "Excelsior", "Tradegate", "Ecstasy", "Faunel", "Sylvania", "Glorium", "Xaos", "Bedlam", "Plague-Mort", "Curst", "Hopeless", "Torch", "Ribcage", "Rigus", "Automata", "Fortitude" };
                                                    string[] outlandsTownOuterPlanar = { "The Seven Heavens of Mount Celestia", "The Twin Paradises of Bytopia", "The Blessed Fields of Elysium", "The Wilderness of the Beastlands", "The Olympian Glades of Arborea", "The Heroic Domains ofYsgard", "The Ever-Changing Chaos of Limbo", "The Windswept Depths of Pandemonium", "The Infinite Layers of the Abyss", "The Tarterian Depths of Carceri", "The Gray Waste of Hades", "The Bleak Eternity of Gehenna", "The Nine Hells of Baator", "The Infinite Battlefield of Acheron", "The Clockwork Nirvana of Mechanus", "The Peaceable Kingdoms of Arcadia" };
                                                    for (int townNumRotation = 0; townNumRotation < outlandsTownLocationOuterPlanar.Length; townNumRotation++)
                                                    {
                                                        Console.WriteLine("The town of {0} has a protal to {1}.", outlandsTownLocationOuterPlanar[townNumRotation], outlandsTownOuterPlanar[townNumRotation]);
                                                    }
                                                }
                                                break;
                                            case 4:
                                                Console.WriteLine("At the center of the Outlands, like the axle of a great wheel, is the Spire-a needle-shaped mountain that rises high into the sky. Above this mountain's narrow peak floats the ring-shaped city of Sigil, its myriad structures built on the ring's inner rim. Creatures standing on one of Sigil's streets can see the city curve up over their heads and-most disconcerting of all-the far side of the city directly overhead. Called the City of Doors, this bustling planar metropolis holds countless portals to other planes and worlds.\nSigil is a trader's paradise. Goods, merchandise, and information come here from across the planes. The city sustains a brisk trade in information about the planes, particularly the command words or items required for the operation of particular portals. Portal keys of all kinds are bought and sold here.\nThe city is the domain of the inscrutable Lady of Pain, a being as old as gods and with purposes unknown to even the sages of her city. Is Sigil her prison? Is she the fallen creator of the multiverse? No one knows. Or if they do, they aren't telling.");
                                                break;
                                        }
                                        break;
                                    case 3:
                                        // The note prints before the question, whatever the
                                        // answer. Y sets the shared flag, N clears it, and any
                                        // other key leaves it as it was. The flag is not reset
                                        // when the main menu loops, so the setting stays in effect
                                        // for later Outer Plane visits in the same run.
                                        Console.WriteLine("Optional rules have been applied.\nNote: If the plane is good or evil aligned, a creature of the opposite alignment must make a DC 10 Constitution saving throw after each long rest. If they fail, the gain one level of exhaustion.");
                                        Console.Write("Would you like to turn optional rules on? Y/N ");
                                        ConsoleKeyInfo outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                        if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { optionalPlanarOuterRuleTurnedOn = true; }
                                        else { if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.N) { optionalPlanarOuterRuleTurnedOn = false; } }
                                        break;
                                    case 4:
                                        Console.WriteLine("Where would like to go?");
                                         Console.WriteLine("List of Outer Planes:");
                                        // Prints each plane with its menu number. Index 0 prints
                                        // as [1], so the numbers shown match the case labels of
                                        // the switch below.
                                        for (int listOuterPlaneNum = 0; listOuterPlaneNum < outerPlanaPropperNames.Length; listOuterPlaneNum++)
                                        { Console.WriteLine("Enter [{3}] to go to {0} {1} {2}.", outerPlanaPropperNames[listOuterPlaneNum], outerPlanaCommonNames[listOuterPlaneNum], outerPlanaTypicalAlignments[listOuterPlaneNum], listOuterPlaneNum + 1); }
                                        // A number with no case here, including 0 or anything
                                        // above 16, prints nothing for any plane.
                                        switch (TheDiceRoller.Roller.ToByte(Console.ReadLine()))
                                        {
                                            case 1:
                                                // Every plane case below follows one toggle pattern.
                                                // The local Only flag starts as a copy of the shared
                                                // setting. If it is false, the user is asked whether
                                                // to turn the rules on, and Y sets it. If it is then
                                                // true, the rule text prints and the user is asked
                                                // whether to turn the rules off. With the shared
                                                // setting on, the first question is skipped and the
                                                // rule prints at once.
                                                bool turnOffOptionRuleMOC = false, turnOffOptionRuleMOCOnly = false;
                                                if (turnOffOptionRuleMOC == false) { turnOffOptionRuleMOCOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("The single sacred mountain of Mount Celestia rises from a shining Silver Sea to heights barely visible and utterly incomprehensible, with seven plateaus marking its seven heavenly layers. The plane is the model of justice and order, of celestial grace and endless mercy, where angels and champions of good guard against incursions of evil. It is one of the few places on the planes where travelers can let down their guard. Its inhabitants strive constantly to be as righteous as possible. Countless creatures aim to reach the highest and most sublime peak of the mountain, but only the purest souls can. Gazing toward that peak fills even the most jaded of travelers with awe.");
                                                if (turnOffOptionRuleMOCOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    // Y sets both local flags, so the rule block just
                                                    // below runs in this same visit. The shared setting
                                                    // is not written here, so the next visit starts
                                                    // again from its value.
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleMOCOnly = true; turnOffOptionRuleMOC = true; }
                                                }
                                                if (turnOffOptionRuleMOCOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Blessed Beneficence\nIn contrast to the dissonance experienced by evil creatures here, good creatures are literally blessed by the pervasive beneficence of the plane.Creatures of good alignment gain the benefit of the bless spell as long as they remain on the plane.In addition, finishing a long rest on the plane grants a good creature the benefit of a lesser restoration spell.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleMOCOnly = false; turnOffOptionRuleMOC = true; }
                                                }
                                                break;
                                            case 2:
                                                bool turnOffOptionRuleBM = false, turnOffOptionRuleBMOnly = false;
                                                // Same toggle as Mount Celestia. With the shared
                                                // setting off and any key but Y at the on question,
                                                // only the plane description prints. With it on, the
                                                // Pervasive Goodwill text prints without asking.
                                                if (turnOffOptionRuleBM == false) { turnOffOptionRuleBMOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("The two layers of the Twin Paradises of Bytopia are similar yet opposite: one is a tamed, pastoral landscape and the other an untamed wilderness, yet both reflect the plane's goodness and its acceptance of law and order when necessary. Bytopia is the heaven of productive work, the satisfaction of a job well done. The goodness flowing through the plane creates feelings of goodwill and happiness in creatures dwelling there.");
                                                if (turnOffOptionRuleBMOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleBMOnly = true; turnOffOptionRuleBM = true; }
                                                }
                                                if (turnOffOptionRuleBMOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Pervasive Goodwill\nAt the end of each long rest taken on this plane, a visitor that is neither lawful good nor neutral good must make a DC 10 Wisdom saving throw. On a failed save, the creature's alignment changes to lawful good or neutral good (whichever is closer to the creature's current alignment). The change becomes permanent if the creature doesn't leave the plane within ld4 days. Otherwise, the creature's alignment reverts to normal after one day spent on a plane other than Bytopia. Casting the dispel evil and good spell on the creature also restores its original alignment.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleBMOnly = false; turnOffOptionRuleBM = true; }
                                                }
                                                break;
                                            case 3:
                                                bool turnOffOptionRuleEoB = false, turnOffOptionRuleEoBOnly = false;
                                                // Same copy-then-ask toggle. The only text that
                                                // depends on it is the Overwhelming Joy rule; the
                                                // plane description above it prints on every visit.
                                                if (turnOffOptionRuleEoB == false) { turnOffOptionRuleEoBOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("Elysium is home to creatures of unfettered kindness and compassion, and a welcome refuge for planar travelers seeking a safe haven. The plane's bucolic landscapes glimmer with life and beauty in their prime. Tranquility seeps into the bones and souls of those who enter the plane. It is the heaven of well-earned rest, a place where tears of joy glisten on many a cheek.");
                                                if (turnOffOptionRuleEoBOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleEoBOnly = true; turnOffOptionRuleEoB = true; }
                                                }
                                                if (turnOffOptionRuleEoBOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Overwhelming Joy\nVisitors spending any time on this plane risk becoming trapped by overwhelming sensations of contentment and happiness.At the end of each long rest taken on this plane, a visitor must make a DC 10 Wisdom saving throw. On a failed save, the creature is unwilling to leave the plane before taking another long rest. After three failed saving throws, the creature never willingly leaves the plane and, if forcibly removed, does everything in its power to return to the plane. A dispel evil and good spell removes this effect from the creature.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleEoBOnly = false; turnOffOptionRuleEoB = true; }
                                                }

                                                break;
                                            case 4:
                                                
                                                bool turnOffOptionRuleBtB = false, turnOffOptionRuleBtBOnly = false;
                                                // Same toggle pattern as the planes before it.
                                                // Turning the rules on here reveals two separate
                                                // rules at once, because the block below prints
                                                // both.
                                                if (turnOffOptionRuleBtB == false) { turnOffOptionRuleBtBOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("The Beastlands is a plane of nature unbound, of forests ranging from moss-hung mangroves to snow-laden pines, of thick jungles where the branches are woven so tight that no light penetrates, of vast plains where grains and wildflowers wave in the wind with vibrant life. The plane embodies nature's wildness and beauty, but it also speaks to the animal within all living things.");
                                                if (turnOffOptionRuleBtBOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleBtBOnly = true; turnOffOptionRuleBtB = true; }
                                                }
                                                if (turnOffOptionRuleBtBOnly == true)
                                                {
                                                    // The Hunter's Paradise and Beast Transformation
                                                    // rules share one string and one on/off toggle,
                                                    // separated by a blank line, so they cannot be shown
                                                    // one at a time.
                                                    Console.WriteLine("Optional Rule: Hunter's Paradise\nVisitors to the Beastlands find their hunting and stalking capabilities improved, and characters have advantage on Wisdom (Animal Handling), Wisdom (Perception), and Wisdom (Survival) checks while there.\n\nOptional Rule: Beast Transformation\nWhenever a visitor slays a beast native to the plane, the slayer must succeed on a DC 10 Charisma saving throw or become transformed (as the polymorph spell) into the type of beast that was slain. In this form, the creature retains its intelligence and ability to speak. At the end of each long rest, the polymorphed creature can repeat the saving throw. On a successful saving throw, the creature returns to its true form. After three failed saving throws, the transformation can be undone only by a remove curse spell or similar magic. ");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleBtBOnly = false; turnOffOptionRuleBtB = true; }
                                                }
                                                break;
                                            case 5:
                                                bool turnOffOptionRuleA = false, turnOffOptionRuleAOnly = false;
                                                // Same toggle pattern. The Intense Yearning DC in
                                                // the rule text grows with days spent: after 4 days
                                                // it is 5 plus 4, or 9.
                                                if (turnOffOptionRuleA == false) { turnOffOptionRuleAOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("Larger than life, Arborea is a place of violent moods and deep affections, of whim backed by steel, and of passions that blaze brightly until they burn out. Its good-natured inhabitants are dedicated to fighting evil, but their reckless emotions sometimes break free with devastating consequences. Rage is as common and as honored as joy in Arborea. There the mountains and forests are extravagantly massive and beautiful, and every glade and stream is inhabited by nature spirits that brook no infringement. Travelers must tread lightly.\nArborea is home to many elves and elven deities. Elves born on this plane have the celestial type and are wild at heart, ready to battle evil in a heartbeat. Otherwise, they look and behave like normal elves.");
                                                if (turnOffOptionRuleAOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleAOnly = true; turnOffOptionRuleA = true; }
                                                }
                                                if (turnOffOptionRuleAOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Intense Yearning\nKeep track of how many days a visitor spends on Arborea. When the visitor leaves, it must make a Charisma saving throw against a DC of 5, plus 1 for each day spent on the plane. On a failed save, the creature becomes afflicted with a yearning to return to Arborea. As long as the effect persists, the creature has disadvantage on ability checks. At the end of each long rest, the creature can repeat the saving throw, ending the effect on a success. A dispel evil and good spell removes this effect from the creature.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleAOnly = false; turnOffOptionRuleA = true; }
                                                }
                                                break;
                                            case 6:
                                                bool turnOffOptionRuleY = false, turnOffOptionRuleOnly = false;
                                                // Same toggle pattern as the other planes, only with
                                                // a shorter local flag name. Its two locals are
                                                // scoped to this case, so they do not clash with the
                                                // flags of other cases.
                                                if (turnOffOptionRuleY == false) { turnOffOptionRuleOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("Ysgard is a rugged realm of soaring mountains, deep fjords, and windswept battlefields, with summers that are long and hot, and winters that are wickedly cold and unforgiving. Its continents float above oceans of volcanic rock, below which are icy caverns so enormous as to hold entire kingdoms of giants, humans, dwarves, gnomes, and other beings. Heroes come to Ysgard to test their mettle not only against the plane itself, but also against giants, dragons, and other terrible creatures that thunder across Ysgard's vast terrain.");
                                                if (turnOffOptionRuleOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleOnly = true; turnOffOptionRuleY = true; }
                                                }
                                                if (turnOffOptionRuleOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Immortal Wrath\nYsgard is the home of slain heroes who wage eternal battle on fields of glory. Any creature, other than a construct or undead, that is killed by an attack or a spell while on Ysgard is restored to life at dawn the next day. The creature has all its hit points restored, and all conditions and afflictions it suffered before its death are removed.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleOnly = false; turnOffOptionRuleY = true; }
                                                }
                                                break;
                                            case 7:
                                                bool turnOffOptionRuleL = false, turnOffOptionRuleLOnly = false;
                                                // Same toggle pattern. The long Power of the Mind
                                                // rule prints as a single WriteLine when the toggle
                                                // is on.
                                                if (turnOffOptionRuleL == false) { turnOffOptionRuleLOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("Limbo is a plane of pure chaos, a roiling soup of impermanent matter and energy. Stone melts into water that freezes into metal, then turns into diamond that burns up into smoke that becomes snow, and on and on in an endless, unpredictable process of change. Fragments of more ordinary landscapes-bits of forest, meadow, ruined castles, and even burbling streams-drift through the disorder. The whole plane is a nightmarish riot.\nLimbo has no gravity, so creatures visiting the plane float in place.A creature can move up to its walking speed in any direction by merely thinking of the desired direction of travel.\nLimbo conforms to the will of the creatures inhabiting it. Very disciplined and powerful minds can create whole islands of their own invention within the plane, sometimes maintaining those places for years. A simpleminded creature such as a fish, though, might have less than a minute before the pocket of water surrounding it freezes, vanishes, or turns to glass. The slaadi live here and swim amid this chaos, creating nothing, whereas githzerai monks build entire monasteries with their minds.");
                                                if (turnOffOptionRuleLOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleLOnly = true; turnOffOptionRuleL = true; }
                                                }
                                                if (turnOffOptionRuleLOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Power of the Mind\nAs an action, a creature on Limbo can make an Intelligence check to mentally move an object on the plane that it can see within 30 feet of it. The DC depends on the object's size: DC 5 for Tiny, DC 10 for Small, DC 15 for Medium, DC 20 for Large, and DC 25 for Huge or larger. On a successful check, the creature moves the object 5 feet plus 1 foot for every point by which it beat the DC.\nA creature can also use an action to make an Intelligence check to alter a nonmagical object that isn't being worn or carried. The same rules for distance apply, and the DC is based on the object's size: DC 10 for Tiny, DC 15 for Small, DC 20 for Medium, and DC 25 for Large or larger. On a success, the creature changes the object into another nonliving form of the same size, such as turning a boulder into a ball of fire.\nFinally, a creature can use an action to make an Intelligence check to stabilize a spherical area centered on the creature. The DC depends on the radius of the sphere.The base DC is 5 for a 10-foot-radius sphere; each additional 10 feet added to the radius increases the DC by 5. On a successful check, the creature prevents the area from being altered by the plane for 24 hours, or until the creature uses this ability again.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleLOnly = false; turnOffOptionRuleL = true; }
                                                }
                                                break;
                                            case 8:
                                                bool turnOffOptionRuleP = false, turnOffOptionRulePOnly = false;
                                                // Same toggle pattern. The Mad Winds rule is the
                                                // only text gated by it; the plane description
                                                // prints on every visit.
                                                if (turnOffOptionRuleP == false) { turnOffOptionRulePOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("Pandemonium is a plane of madness, a great mass of rock riddled with tunnels carved by howling winds. It is cold, noisy, and dark, with no natural light. Wind quickly extinguishes nonmagical open flames such as torches and campfires. It also makes conversation possible only by yelling, and even then only to a maximum distance of 10 feet. Creatures have disadvantage on any ability check that relies on hearing.\nMost of the plane's inhabitants are creatures that were banished to the plane with no hope of escape, and many of them have been driven mad by the incessant winds or forced to take shelter in places where the winds die down until they sound like distant cries of torment.");
                                                if (turnOffOptionRulePOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRulePOnly = true; turnOffOptionRuleP = true; }
                                                }
                                                if (turnOffOptionRulePOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Mad Winds\nA visitor must make a DC 10 Wisdom saving throw after each hour spent among the howling winds. On a failed save, the creature gains one level of exhaustion. A creature that reaches six levels of exhaustion while on this plane doesn't die. Instead, the creature gains a random form of indefinite madness, as described in chapter 8, \"Running the Game.\" Finishing a long rest doesn't reduce a creature's exhaustion level unless the creature can somehow escape the maddening winds.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRulePOnly = false; turnOffOptionRuleP = true; }
                                                }
                                                break;
                                            case 9:
                                                bool turnOffOptionRuleA2 = false, turnOffOptionRuleA2Only = false;
                                                // Same toggle as the other planes, but this case
                                                // goes further. When the rule is shown and kept on,
                                                // it asks about failed saves and can loop over
                                                // corruption rolls, and it then offers layer details
                                                // on every visit.
                                                if (turnOffOptionRuleA2 == false) { turnOffOptionRuleA2Only = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("The Abyss embodies all that is perverse, gruesome, and chaotic. Its virtually endless layers spiral downward into ever more appalling forms.\nEach layer of the Abyss boasts its own horrific environment. Although no two layers are alike, they are all harsh and inhospitable. Each layer also reflects the entropic nature of the Abyss. In fact, much of what one sees or touches on the plane seems to be in a decaying, crumbling, or corroded state.");
                                                if (turnOffOptionRuleA2Only == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleA2Only = true; turnOffOptionRuleA2 = true; }
                                                }
                                                if (turnOffOptionRuleA2Only == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Abyssal Corruption\nA non-evil visitor that finishes a long rest in the Abyss must make a DC 10 Charisma saving throw. On a failure, the creature becomes corrupted. Refer to the Abyssal Corruption table to determine the effects of this corruption. You can substitute different corruption effects of your own creation.\nAfter finishing a long rest, a corrupted creature can make a DC 15 Charisma saving throw. On a successful save, the corruption effect ends. A dispel evil and good spell or any magic that removes a curse also ends the effect.\nIf a corrupted creature doesn't leave the plane within 1d4+2 days, its alignment changes to chaotic evil. Casting the dispel evil and good spell on the creature restores its original alignment.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    // A flag local to this block that drives only the
                                                    // corruption loop, so the shared logic flag used by
                                                    // other branches is not touched.
                                                    bool continueLogic = false;
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleA2Only = false; turnOffOptionRuleA2 = true; }
                                                    else
                                                    {
                                                        // Reached only when the rule is shown and the user
                                                        // does not answer Y to turning it off. A Y here
                                                        // starts the per-player d10 loop, and any other key
                                                        // skips it.
                                                        Console.WriteLine("Did anyone fail their Charisma saving throw? Y/N");
                                                        outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                        if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y)
                                                        {
                                                            do
                                                            {
                                                                continueLogic = false;
                                                                Console.WriteLine("Have the players that failed their check roll a d10 to determine the Abyssal Corruption that occurs.");
                                                                Console.Write("Enter Roll: ");
                                                                // Read once per pass. A value outside 1 to 10 prints
                                                                // the error and, through continueLogic, asks again
                                                                // with the instructions repeated.
                                                                byte saveRollTypeAbyssCorruption = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                                                                if (saveRollTypeAbyssCorruption < 1 || saveRollTypeAbyssCorruption > 10)
                                                                {
                                                                    Console.WriteLine("Input was not between 1 and 10, please try again.");
                                                                    continueLogic = true;
                                                                }
                                                                else
                                                                {
                                                                    // The d10 bands are 1-4 Treachery, 5-7 Bloodlust,
                                                                    // 8-9 Mad Ambition and 10 Demonic Possession. After
                                                                    // each result, the Y/N question decides whether
                                                                    // another player's roll is read.
                                                                    if (saveRollTypeAbyssCorruption >= 1 && saveRollTypeAbyssCorruption <= 4) { Console.WriteLine("Treachery. The character gains the following flaw: \"I can only achieve my goals by making sure that my companions don't achieve theirs.\""); }
                                                                    else if (saveRollTypeAbyssCorruption <= 7) { Console.WriteLine("Bloodlust. The character gains the following flaw: \"I enjoy killing for its own sake, and once I start, it's hard to stop.\""); }
                                                                    else if (saveRollTypeAbyssCorruption <= 9) { Console.WriteLine("Mad Ambition. The character gains the following flaw: \"I am destined to rule the Abyss, and my companions are tools to that end.\""); }
                                                                    else if (saveRollTypeAbyssCorruption == 10) { Console.WriteLine("Demonic Possession. The character is possessed by a demonic entity until freed by dispel evil and good or similar magic. Whenever the possessed character rolls a 1 on an attack roll, ability check, or saving throw, the demon takes control of the character and determines the character's behavior. At the end of each of the possessed character's turns, he or she can make a DC 15 Charisma saving throw. On a success, the character regains control until he or she rolls another 1."); }
                                                                    Console.WriteLine("Did anyone else fail this check? Y/N ");
                                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                                    // Y sets the flag, so the do-while reads another
                                                                    // roll and the instructions print again before the
                                                                    // next Enter Roll prompt.
                                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { continueLogic = true; }
                                                                    else
                                                                    {
                                                                        // N or any other key ends the loop, because the flag
                                                                        // is still false.
                                                                        if(outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.N) { continueLogic = false; }
                                                                        else{ Console.WriteLine(); }
                                                                    }
                                                                }
                                                            } while (continueLogic == true);
                                                        }
                                                    }
                                                }
                                                // Asked on every Abyss visit, whether or not the
                                                // optional rule was shown or kept on.
                                                Console.Write("Would you like to know more about the important layers of The Abyss? Y/N ");
                                                ConsoleKeyInfo outerPlanarTheAbyssSpecific = Console.ReadKey();
                                                if (outerPlanarTheAbyssSpecific.Key == ConsoleKey.Y)
                                                {
                                                    // The six layer names fill the prompt through
                                                    // indexes 0 to 5. The switch below uses cases 1 to 6
                                                    // in the same order, so entry N describes the name
                                                    // shown at [N].
                                                    string[] outerPlanarTheAbyssImpSpecProper = { "The Gaping Maw", "Thanatos", "The Demonweb", "The Endless Maze", "The Triple Realm", "Death Dells" };
                                                    Console.Write("Which layer would you like more information on?\nEnter [1] for {0}.\nEnter [2] for {1}.\nEnter [3] for {2}.\nEnter [4] for {3}.\nEnter [5] for {4}.\nEnter [6] for {5}.\nResponse: ", outerPlanarTheAbyssImpSpecProper[0], outerPlanarTheAbyssImpSpecProper[1], outerPlanarTheAbyssImpSpecProper[2], outerPlanarTheAbyssImpSpecProper[3], outerPlanarTheAbyssImpSpecProper[4], outerPlanarTheAbyssImpSpecProper[5]);
                                                    // An unlisted number prints nothing and ends the
                                                    // Abyss case.
                                                    switch (TheDiceRoller.Roller.ToByte(Console.ReadLine()))
                                                    {
                                                        case 1:
                                                            Console.WriteLine("Welcome to The Gaping Maw!\nDemogorgon's layer in the Abyss is a vast wilderness of savagery and madness known as the Gaping Maw, where even powerful demons go insane with fear. Reflecting Demogorgon's dual nature, the Gaping Maw consists of a massive primeval continent covered in dense jungle, surrounded by a seemingly endless expanse of ocean and brine fiats. The Prince of Demons rules his layer from two serpentine towers, which emerge from a turbid sea. Each tower is topped with an enormous fanged skull. The spires constitute the fortress of Abysm, where few creatures can venture without descending into madness.");
                                                            break;
                                                        case 2:
                                                            Console.WriteLine("Welcome to Thanatos!\nIf Orcus had his way, all planes would resemble his dead realm of Thanatos, and all creatures would become undead under his control. Under its black sky, Thanatos is a land of bleak mountains, barren moors, ruined cities, and forests of twisted black trees. Tombs, mausoleums, gravestones, and sarcophagi litter the landscape. Undead swarm across the plane, bursting from their tombs and graves to tear apart any creatures foolish enough to journey here. Orcus rules Thanatos from a vast palace known as Everlost, crafted of obsidian and bone. Set within a howling wasteland called Oblivion's End, the palace is surrounded by tombs and burial sites dug into the sheer slopes of narrow valleys, creating a tiered necropolis.");
                                                            break;
                                                        case 3:
                                                            Console.WriteLine("Welcome to The Demonweb!\nLolth's layer is an immense network of thick, magical webbing that forms passageways and cocoon-like chambers. Throughout the web, buildings, structures, ships, and other objects hang as if caught in a spider's snare. The nature of Lolth's web creates random portals throughout the plane, drawing such objects in from demiplanes and Material Plane worlds that figure into the schemes of the Spider Queen. Lolth's servants also build dungeons amid the webbing, trapping and hunting Lolth's hated enemies within crisscrossing corridors of web-mortared stone.\nFar beneath these dungeons lie the bottomless Demonweb Pits where the Spider Queen dwells.There, Lolth is surrounded by her handmaidens-yochlol demons created to serve her and which outrank mightier demons while in the Spider Queen's realm.");
                                                            break;
                                                        case 4:
                                                            Console.WriteLine("Welcome to The Endless Maze!\nBaphomet's layer of the Abyss is a never-ending dungeon, the center of which holds the Horned King's enormous ziggurat palace. A confusing jumble of crooked hallways and myriad chambers, the palace is surrounded by a mile-wide moat concealing a maddening series of submerged stairs and tunnels leading deeper into the fortress.");
                                                            break;
                                                        case 5:
                                                            Console.WriteLine("Welcome to The Triple Realm!\nThe Dark Prince Graz'zt rules over the realm of Azzagrat, which encompasses three layers of the Abyss. His seat of power is the fantastic Argent Palace in the city of Zelatar, whose bustling markets and pleasure palaces draw visitors from across the multiverse in search of obscure magical lore and perverse delights. By Graz'zt's command, the demons of Azzagrat present a veneer of civility and courtly comity. However, the so-called Triple Realm holds as much danger as any other part of the Abyss, and planar visitors can vanish without a trace in its mazelike cities and in forests whose trees have serpents for branches.");
                                                            break;
                                                        case 6:
                                                            Console.WriteLine("Welcome to Death Dells!\nYeenoghu rules a layer of ravines known Death Dells. Here, creatures must hunt to survive. Even the plants, which must bathe their roots in blood, snare the unwary. Yeenoghu's servants, helping to sate their master's hunger as he prowls his kingdom seeking prey, capture creatures from the Material Plane for release in the Gnoll Lord's realm.");
                                                            break;

                                                    }
                                                }
                                                break;
                                            case 10:
                                                bool turnOffOptionRuleC = false, turnOffOptionRuleCOnly = false;
                                                // Same toggle pattern. The Prison Plane rule is the
                                                // only text gated by it.
                                                if (turnOffOptionRuleC == false) { turnOffOptionRuleCOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("The model for all other prisons in existence, Carceri is a plane of desolation and despair. Its six layers hold vast bogs, fetid jungles, windswept deserts, jagged mountains, frigid oceans, and black ice. All form a miserable home for the traitors and backstabbers that are trapped on this prison plane.");
                                                if (turnOffOptionRuleCOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleCOnly = true; turnOffOptionRuleC = true; }
                                                }
                                                if (turnOffOptionRuleCOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Prison Plane\no one can leave Carceri easily. Magical efforts to leave the plane by any spell other than a wish simply fail. Portals and gates that open onto the plane become one way only. Secret ways out of the plane exist, but they are sudden and well guarded by traps and deadly monsters.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleCOnly = false; turnOffOptionRuleC = true; }
                                                }
                                                break;
                                            case 11:
                                                bool turnOffOptionRuleH = false, turnOffOptionRuleHOnly = false;
                                                // Same toggle pattern. This case adds a follow-up
                                                // question when the rule is shown and left on.
                                                if (turnOffOptionRuleH == false) { turnOffOptionRuleHOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("The layers of Hades are called the Three Glooms places without joy, hope, or passion. A gray land with an ashen sky, Hades is the destination of many souls that are unclaimed by the gods of the Upper Planes or the fiendish rulers of the Lower Planes. These souls become come larvae and spend eternity in this place that lacks a sun, a moon, stars, or seasons. Leaching away color and emotion, this gloom is more than most visitors can stand. The \"Shadowfell Despair\" rule earlier in the chapter can be used to represent a visitor's despair.");
                                                if (turnOffOptionRuleHOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleHOnly = true; turnOffOptionRuleH = true; }
                                                }
                                                if (turnOffOptionRuleHOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Vile Transformation\nAt the end of each long rest taken on the plane, a visitor must make a DC 10 Wisdom saving throw. On a failed save, the creature gains one level of exhaustion, which can't be removed while the creature remains in Hades. If the creature reaches six levels of exhaustion, it doesn't die. Instead, the creature permanently transforms into a larva, whereupon all levels of exhaustion afflicting the creature are removed.\nA larva is a miserable fiend that retains the facial features of its previous form but has the body of a fat worm. A larva has only a few faint memories of its previous life and the statistics in the larva stat block.\nHades is crawling with larvae. Night hags, liches, and rakshasas harvest them for use in vile rituals. Other fiends like to feed on them.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleHOnly = false; turnOffOptionRuleH = true; }
                                                    else
                                                    {
                                                        // Asked only when the Vile Transformation rule is
                                                        // shown and the user does not answer Y to turning it
                                                        // off. Y prints the larva outcome; any other key
                                                        // skips it.
                                                        Console.Write("Did a character die due to exhaustion? Y/N ");
                                                        outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                        if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { Console.WriteLine("The character became a larva. If this was a player, they will need to reroll a character."); }
                                                    }
                                                }
                                                break;
                                            case 12:
                                                bool turnOffOptionRuleGe = false, turnOffOptionRuleGeOnly = false;
                                                if (turnOffOptionRuleGe == false) { turnOffOptionRuleGeOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("Gehenna is the plane of suspicion and greed. It is the birthplace of the yugoloths, which dwell here in great numbers. A volcanic mountain dominates each of the four layers of Gehenna, and lesser volcanic earth bergs drift in the air and smash into the greater mountains.\nThe rocky slopes of the plane make movement here difficult and dangerous.The ground inclines at least 45 degrees almost everywhere. In places, steep cliffs and deep canyons present more challenging obstacles. Hazards include volcanic fissures that vent noxious fumes or searing flames.\nGehenna has no room for mercy or compassion. The fiends living here are among the greediest and most selfish in all the multiverse.");
                                                if (turnOffOptionRuleGeOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleGeOnly = true; turnOffOptionRuleGe = true; }
                                                }
                                                if (turnOffOptionRuleGeOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Cruel Hindrance\nThe plane's cruel nature makes it difficult for visitors to help one another. Whenever a visitor casts a spell with a  beneficial effect, including a spell that restores hit points or removes a condition, the caster must first make a DC 10 Charisma saving throw. On a failed save, the spell fails, the spell slot is expended, and the action is wasted.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleGeOnly = false; turnOffOptionRuleGe = true; }
                                                }
                                                break;
                                            case 13:
                                                bool turnOffOptionRuleNH = false, turnOffOptionRuleNHOnly = false;
                                                // Same toggle pattern as the others. Like the Abyss,
                                                // this case then offers layer details on every
                                                // visit.
                                                if (turnOffOptionRuleNH == false) { turnOffOptionRuleNHOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("The Nine Hells of Baator inflame the imaginations of travelers, the greed of treasure seekers, and the battle fury of all moral creatures. It is the ultimate plane of law and evil and the epitome of premeditated cruelty. The devils of the Nine Hells are bound to obey the laws of their superiors, but they rebel within their individual castes. Most undertake any plot, no matter how foul, to advance themselves. At the very top of the hierarchy is Asmodeus, who has yet to be bested. If he were to be vanquished, the victor would rule the plane in turn. Such is the law of the Nine Hells.");
                                                if (turnOffOptionRuleNHOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleNHOnly = true; turnOffOptionRuleNH = true; }
                                                }
                                                if (turnOffOptionRuleNHOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Pervasive Evil\nEvil pervades the Nine Hells, and visitors to this plane feel its influence. At the end of each long rest taken on this plane, a visitor that isn't evil must make a DC 10 Wisdom saving throw. On a failed save, the creature's alignment changes to lawful evil.The change becomes permanent if the creature doesn't leave the plane within 1d4 days. Otherwise, the creature's alignment reverts to normal after one day spent on a plane other than the Nine Hells. Casting the dispel evil and good spell on the creature also restores its original alignment.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleNHOnly = false; turnOffOptionRuleNH = true; }
                                                }
                                                // Asked on every visit, independent of the rule
                                                // toggle. Any key but Y skips the layer menu.
                                                Console.Write("Would you like more information on the Nine Layers? Y/N ");
                                                outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y)
                                                {
                                                    // The number entered picks one of the nine layers.
                                                    Console.Write("Which layer would you like more information?\nEnter [1] for Avernus.\nEnter [2] for Dis.\nEnter [3] for Minauros.\nEnter [4] for Phlegethos.\nEnter [5] for Stygia.\nEnter [6] for Malbolge.\nEnter [7] for Maladomini.\nEnter [8] for Cania.\nEnter [9] for Nessus.\nResponse: ");
                                                    // Cases 1 to 9 follow the order printed in the
                                                    // prompt, from Avernus to Nessus. Any other number
                                                    // prints nothing.
                                                    switch (TheDiceRoller.Roller.ToByte(Console.ReadLine()))
                                                    {
                                                        case 1:
                                                            Console.WriteLine("Welcome to Avernus! No planar portals connect directly to the lower layers of the Nine Hells, by Asmodeus's orders. As such, the first layer of Avernus is the arrival point for visitors to the plane. A vern us is a rocky wasteland with rivers of blood and clouds of biting flies. Fiery comets occasionally fall from the darkened sky and  leave fuming impact craters behind. Empty battlefields are littered with weapons and bones, showing where the legions of the Nine Hells met enemies on their native soil and prevailed.\nThe archduchess Zariel rules Avernus, supplanting her rival, Bel, who has fallen out of Asmodeus's favor and is forced to serve as Zariel's advisor.Tiamat, the Queen of Evil Dragons, is a prisoner on this layer, ruling her own domain but confined to the Nine Hells by Asmodeus in accordance with some ancient contract (the terms of which are known only to Tiamat and the Lords of the Nine).\nZariel's seat of power is a soaring basalt citadel festooned with the partially incinerated corpses of guests who failed to earn the archduchess's favor. Zariel appears as an angel whose once-beautiful skin and wings have been ruined by fire. Her eyes burn with a furious white light that can cause creatures looking upon her to burst into flame.");
                                                            break;
                                                        case 2:
                                                            Console.WriteLine("Welcome to Dis! Dis, the second layer of the Nine Hells, is a labyrinth of canyons wedged between sheer mountains rich with iron ore. Iron roads span and wend through the canyons, watched over by the garrisons of iron fortresses perched atop jagged pinnacles.\nThe second layer takes its name from its current lord, Dispater. A manipulator and deceiver, the archduke is devilishly handsome, bearing only small horns, a tail, and a cloven left hoof to distinguish him from a human. His crimson throne stands in the heart of the Iron City of Dis, a hideous metropolis that is the largest in the Nine Hells. Planar travelers come here to conspire with devils and to close deals with night hags, rakshasas, incubi, succubi, and other fiends. Dispater collects a piece of every deal through special provisions that are added to contracts signed on his layer of the Nine Hells.\nDispater is one of Asmodeus's most loyal and resourceful vassals, and few beings in the multiverse can outwit him. He is more obsessed than most devils with striking deals with mortals in exchange for their souls, and his emissaries work tirelessly to foster evil schemes in the Material Plane.");
                                                            break;
                                                        case 3:
                                                            Console.WriteLine("Welcome to Minauros! The third layer of the Nine Hells is a stench-ridden bog. Acidic rain spills from the layer's brown skies, thick layers of scum cover its putrid surface, and yawning pits lie in wait beneath the murk to engulf careless wanderers. Cyclopean cities of ornately carved stone rise up from the bog, including the great city of Minauros for which the layer is named.\nThe slimy walls of the city rise hundreds of feet into the air, protecting the flooded halls of Mammon.The Archduke of Minauros resembles a massive serpent with the upper torso and head of a hairless, horned humanoid. Mammon's greed is legendary, and he is one of the few arch devils who will trade favors for gold instead of souls. His lair is piled high with treasures left behind by those who tried-and failed-to best him in a deal.");
                                                            break;
                                                        case 4:
                                                            Console.WriteLine("Welcome to Phlegethos! Phlegethos, the fourth layer, is a fiery landscape whose seas of molten magma brew hurricanes of hot wind, choking smoke, and pyroclastic ash. Within the fire-filled caldera of Phlegethos's largest volcano rises Abriymoch, a fortress city cast of obsidian and dark glass. With rivers of molten lava pouring down its outer walls, the city resembles the sculpted centerpiece of a gigantic, hellish fountain.\nAbriymoch is the seat of power for the two archdevils who rule Phlegethos in tandem: Archduke Belial and Archduchess Fierna, Belial's daughter. Belial is a handsome, powerfully built devil who exudes civility, even as his words carry an undercurrent of threat. His daughter is a statuesque devil whose beauty encases the blackest heart in the ine Hells. The alliance of Belial and Fierna is unbreakable, for both are aware that their mutual survival hinges on it.");
                                                            break;
                                                        case 5:
                                                            Console.WriteLine("Welcome to Stygia! The fifth layer of the Nine Hells is a freezing realm of ice within which cold flames burn. A frozen sea surrounds the layer. and its gloomy sky crackles with lightning.\nArchduke Levistus once betrayed Asmodeus and is now encased deep in the ice of Stygia as punishment. He rules this layer all the same, communicating telepathically with hi followers and servants, both in the Nine Hells and on the Material Plane.\nStygia is also home to its previous ruler, the serpentine archdevil Geryon, who was dismissed by Asmodeus to allow the imprisoned Levistus to regain his rule. Geryon's fall from grace has spurred much debate within the infernal courts. No one is certain whether Asmodeus had some secret cause to dismiss the archdevil or whether he is testing Geryon's allegiance for some greater purpose.");
                                                            break;
                                                        case 6:
                                                            Console.WriteLine("Welcome to Malbolge! Malbolge, the sixth layer, has outlasted many rulers, among them Malagard the Hag Countess and the archdevil Moloch. Malagard fell out of favor and was struck down by Asmodeus in a fit of pique, while her predecessor, Moloch, still lingers somewhere on the sixth layer as an imp, plotting to regain Asmodeus's favor. Malbolge is a seemingly endless slope, like the sides of an impossibly huge mountain. Parts of the layer break off from time to time, creating deadly and deafening avalanches of stone. The inhabitants of. Malbolge live in crumbling fortresses and great caves carved into the mountainside.\nMalbolge's current archduchess is Asmodeus's daughter, Glasya. She resembles a succubus with her small horns, leathery wings, and forked tail. She inherited her cruelty and love of dark schemes from her father. The citadel that serves as her domicile on the slopes of Malbolge is supported by cracked pillars and buttresses that are sturdy yet seem on the verge of collapse. Beneath the palace is a labyrinth lined with cells and torture chambers, where Glasya confines and torments those who displease her.");
                                                            break;
                                                        case 7:
                                                            Console.WriteLine("Welcome to Maladomini! The seventh layer, Maladomini, is ruincovered wasteland. Dead cities form a desolate urban landscape, and between them lie empty quarries, crumbling roads, slag heaps, the hollow shells of empty fortresses, and swarms of hungry flies.\nThe Archduke of Maladomini is Baalzebul, the Lord of Flies. A bloated fiend with the lower body of an enormous slug, Baalzebul's form was inflicted on him by Asmodeus as punishment for wavering loyalty. Baalzebul is a miserable and degenerate monstrosity who has long conspired to usurp Asmodeus, yet has failed at every turn. He carries a curse that causes any deal made with him to lead to calamity. Asmodeus occasionally shows Baalzebul favor for reasons no other archduke can fathom, though some suspect that the Archduke of Ness us still respects the worthiness of this fallen adversary.");
                                                            break;
                                                        case 8:
                                                            Console.WriteLine("Welcome to Cania! Cania, the eighth layer of the Nine Hells, is an icy hellscape, whose ice storms can tear flesh from bone. Cities embedded in the ice provide shelter for guests and prisoners of Cania's ruler, the brilliant and conniving archdevil Mephistopheles.\nMephistopheles dwells in the ice citadel of Mephistar, where he plots to seize the Throne of Baator and conquer the planes. He is Asmodeus's greatest enemy and ally, and the Archduke of Ness us appears to trust Mephistopheles's counsel when it is offered. Mephistopheles knows he can't depose Asmodeus until his adversary makes a grave miscalculation, and so both wait to see what circumstances might turn them against each other. Mephistopheles is also a godfather of sorts to Glasya, further complicating the relationship.\nMephistopheles is a tall, striking devil with impressive horns and a cool demeanor. He trades in souls, as do other archdevils, but he rarely gives his time to any creatures not worthy of his personal attention.His instincts are as razor sharp as Cania's frigid winds, and it is said that only Asmodeus has ever deceived or thwarted him.");
                                                            break;
                                                        case 9:
                                                            Console.WriteLine("Welcome to Nessus! The lowest layer of the Nine Hells, Nessus is a realm of dark pits whose walls are set with fortresses. There, pit fiend generals loyal to Asmodeus garrison their diabolical legions and plot the conquest of the multiverse. At the center oUhe layer stands a vast rift of unknown depth, out of which rises the great citadel-spire of Malsheem, home to Asmodeus and his infernal court.\nMalsheem resembles a gigantic hollowed-out stalagmite. The citadel is also a prison for souls that Asmodeus has locked away for safekeeping. Convincing him to release even one of those souls comes at a steep price, and it is rumored that the Archduke of Nessus has claimed whole kingdoms in the past for such favors.\nAsmodeus most often appears as a handsome, bearded humanoid with small horns protruding from his forehead, piercing red eyes, and flowing robes. He can also assume other forms and is seldom seen without his ruby-tipped scepter in hand. Asmodeus is the most cunning and well-mannered of archdevils. The ultimate evil he represents can be seen only when he wills it so, or if he forgets himself and flies into a rage.");
                                                            break;

                                                    }
                                                }
                                                break;
                                            case 14:
                                                bool turnOffOptionRuleAc = false, turnOffOptionRuleAcOnly = false;
                                                // Same toggle pattern. The Bloodlust rule here is
                                                // worked from the hit point maximum: a creature with
                                                // 40 maximum hit points gains 20 temporary hit
                                                // points on each qualifying kill.
                                                if (turnOffOptionRuleAc == false) { turnOffOptionRuleAcOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("Acheron has four layers, each made of enormous iron cubes floating in an airy void. Sometimes the cubes collide. Echoes of past collisions linger throughout the plane, mingling with the sounds of armies colliding. That's the nature of Acheron: strife and war, as the spirits of fallen soldiers join in endless battle against orcs devoted to Gruumsh, goblinoids loyal to Maglubiyet, and legions assembled by other warmongering gods.");
                                                if (turnOffOptionRuleAcOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleAcOnly = true; turnOffOptionRuleAc = true; }
                                                }
                                                if (turnOffOptionRuleAcOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Bloodlust\nAcheron rewards a creature for harming other creatures by imbuing that creature with the strength to keep fighting. While on Acheron, a creature gains temporary hit points equal to half its hit point maximum whenever it reduces a hostile creature to 0 hit points.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleAcOnly = false; turnOffOptionRuleAc = true; }
                                                }
                                                break;
                                            case 15:
                                                bool turnOffOptionRuleMe = false, turnOffOptionRuleMeOnly = false;
                                                // Same toggle pattern. Two rules share this toggle,
                                                // Law of Averages and Imposing Order.
                                                if (turnOffOptionRuleMe == false) { turnOffOptionRuleMeOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("On Mechanus, law is reflected in a realm of clockwork gears, all interlocked and turning according to their measure. The cogs seem to be engaged in a calculation so vast that no deity can fathom its purpose. Mechanus embodies absolute order, and its influence can be felt on those who spend time here.\nModrons are the primary inhabitants of Mechanus. The plane is also home to the creator of the modrons: a godlike being called Primus.");
                                                if (turnOffOptionRuleMeOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleMeOnly = true; turnOffOptionRuleMe = true; }
                                                }
                                                if (turnOffOptionRuleMeOnly == true)
                                                {
                                                    // The Law of Averages example in the text is the
                                                    // rounded-down average: 1d10+5 averages 5.5 plus 5,
                                                    // printed as 10.
                                                    Console.WriteLine("Optional Rule: Law of Averages\nWhile on Mechanus, creatures always use the average damage result for attacks and spells. For example, an attack that normally deals 1d10+5 damage always deals 10 damage on Mechanus.\n\nOptional Rule: Imposing Order\nAt the end of each long rest taken on this plane, a visitor that isn't lawful neutral must make a DC 10 Wisdom saving throw. On a failed save, the creature's alignment changes to lawful neutral. The creature's alignment reverts to normal after one day spent on a plane other than Mechanus. Casting the dispel evil and good spell on the creature also restores its original alignment.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleMeOnly = false; turnOffOptionRuleMe = true; }
                                                }
                                                break;
                                            case 16:
                                                bool turnOffOptionRuleAr = false, turnOffOptionRuleArOnly = false;
                                                // Same toggle pattern as the fifteen planes above,
                                                // and the last case of the travel menu.
                                                if (turnOffOptionRuleAr == false) { turnOffOptionRuleArOnly = optionalPlanarOuterRuleTurnedOn; }
                                                Console.WriteLine("Arcadia thrives with orchards of perfectly lined trees, ruler-straight streams, orderly fields, perfect roads, and cities laid out in geometrically pleasing shapes. The mountains are unblemished by erosion. Everything on Arcadia works toward the common good and a flawless form of existence. Here, purity is eternal, and nothing intrudes on harmony.\nNight and day are determined by an orb that floats above Arcadia's highest peak. Half of the orb radiates sunlight and brings about the day; the other half sheds moonlight and brings on the starry night. The orb rotates evenly without fail, spreading day and night across the entire plane.\nThe weather in Arcadia is governed by four allied demigods called the Storm Kings: the Cloud King, the Wind Queen, the Lightning King, and the Rain Queen. Each one lives in a castle surrounded by the type of weather that king or queen controls.\nHidden below Arcadia's beautiful mountains are numerous dwarven kingdoms that have withstood the passage of millennia. Dwarves born on this plane  have the celestial type and are always brave and kindhearted, but otherwise they look and behave like normal dwarves.");
                                                if (turnOffOptionRuleArOnly == false)
                                                {
                                                    Console.Write("Would you like to turn optional rules on? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleArOnly = true; turnOffOptionRuleAr = true; }
                                                }
                                                if (turnOffOptionRuleArOnly == true)
                                                {
                                                    Console.WriteLine("Optional Rule: Planar Vitality\nWhile on this plane, creatures can't be frightened or poisoned, and they are immune to disease and poison.");
                                                    Console.Write("Would you like to turn optional rules off? Y/N ");
                                                    outerPlanarOptionRuleWarningInfo = Console.ReadKey();
                                                    if (outerPlanarOptionRuleWarningInfo.Key == ConsoleKey.Y) { turnOffOptionRuleArOnly = false; turnOffOptionRuleAr = true; }
                                                }
                                                break;

                                        }
                                        break;

                                }

                                break;
                        }
                        break;
                    case 5:
                        Console.WriteLine("What Patheon would you like to explore?\n[1] Dawn War.");
                         Console.Write("Response: "); byte pantheoOneOrTwo = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                        switch(pantheoOneOrTwo)
                        {
                            case 1:
                                break;
                        }
                        break;
                    case 6:
                        // Twelve proper month names and twelve common names, read by the same
                        // index in the loop below. The months array sets the loop bound, so the
                        // common-name array must be at least as long.
                        string[] months = {"Hammer", "Alturiak", "Ches", "Taraskh", "Mirtul", "Kythorn", "Flamerule", "Eleasias", "Eleint",
     "Marpenoth", "Uktar", "Nightal" };
                        string[] commonMonthNames = { "Deepwinter", "The Claw of Winter", "The Claw of the Sunsets", "The Claw of the Storms",
     "The Melting", "The Time of Flowers", "Summertide", "Highsun", "The Fading", "Leaffall", "The Rotting", "The Drawing Down" };
                        // Six names, but only five are yearly. The entry at index 1 appears only
                        // in the header as the four-yearly holiday and is never printed inside the
                        // month loop.
                        string[] holidays = {"Midwinter", "Shieldmeet","Greengrass","Midsummer","Highharvesttide", "The Feast of the Moon"};
                        // Only option 1 has a case. Any other number prints nothing after this
                        // prompt.
                        Console.Write("What calender would you like to use?\n[1] Harptos (365 days)\nResponse: "); byte typeOfCalender = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                        switch (typeOfCalender)
                        {
                            case 1:
                                // The holiday count is the array length minus one, so six names
                                // give five. Slot {2} is Shieldmeet and slot {3} is Midsummer.
                                Console.WriteLine("The Calendar of Harptos contains {0} months and {1} holidays in the typical year. Please note that every four years the holiday of {2} is celebrated on the day after {3}. The typical calender looks like this: ",months.Length, holidays.Length - 1, holidays[1], holidays[3]);
                                for(byte rotationOfYear = 0; rotationOfYear < months.Length; rotationOfYear++)
                                {
                                    // Indexes 0, 1 and 2 get hand-written 1st, 2nd and 3rd. Every
                                    // later month prints rotationOfYear + 1 with th, so index 3
                                    // prints 4th and index 11 prints 12th. The byte counter only
                                    // has to reach the twelve months.
                                    if (rotationOfYear == 0) { Console.WriteLine("The proper name for the 1st month of the year is: {0}. The common name for the 1st month of the year is: {1}",months[rotationOfYear],commonMonthNames[rotationOfYear]); }
                                    else if (rotationOfYear == 1) { Console.WriteLine("The proper name for the 2nd month of the year is: {0}. The common name for the 2nd month of the year is: {1}", months[rotationOfYear], commonMonthNames[rotationOfYear]); }
                                    else if (rotationOfYear == 2) { Console.WriteLine("The proper name for the 3rd month of the year is: {0}. The common name for the 3rd month of the year is: {1}", months[rotationOfYear], commonMonthNames[rotationOfYear]); }
                                    else { Console.WriteLine("The proper name for the {2}th month of the year is: {0}. The common name for the {2}th month of the year is: {1}", months[rotationOfYear], commonMonthNames[rotationOfYear], rotationOfYear + 1); }
                                    
                                    // The holiday printed depends on the month index. Indexes 0,
                                    // 3, 6, 8 and 10 give the five holidays, and every other month
                                    // prints none.
                                    if (rotationOfYear == 0) { Console.WriteLine("The 1st holiday of the year is {0} and it comes after {1}", holidays[0], months[rotationOfYear]); }
                                    else if (rotationOfYear == 3) { Console.WriteLine("The 2nd holiday of the year is {0} and it comes after {1}", holidays[2], months[rotationOfYear]); }
                                    else if (rotationOfYear == 6) { Console.WriteLine("The 3rd holiday of the year is {0} and it comes after {1}", holidays[3], months[rotationOfYear]); }
                                    else if (rotationOfYear == 8) { Console.WriteLine("The 4th holiday of the year is {0} and it comes after {1}", holidays[4], months[rotationOfYear]); }
                                    else if (rotationOfYear == 10) { Console.WriteLine("The 5th holiday of the year is {0} and it comes after {1}", holidays[5], months[rotationOfYear]); }


                                }
                                break;
                        }
                        break;
                    case 7:
                        // Twenty-four common weapon names, paired by index with the
                        // alternative-name array below. For example, index 13 pairs Longsword with
                        // Jian and Katana.
                        string[] weaponNamesCommon = { "Battleaxe","Club","Dagger","Dart","Flail","Glaive","Greatclub","Greatsword","Halberd",
"Handaxe","Javelin","Lance","Longbow","Longsword","Mace","Pike","Quarterstaff","Scimitar","Shortbow","Shortsword",
"Sickle","Spear","Trident","War pick"};
                        // Must keep the same order as the common names and hold at least as many
                        // entries, because the loop bound is the common array's length.
                        string[] weaponNamesChineseJapaness = { "Fu (China), Masakari (Japan)", "Bian (China), Tanfa (Japan)", "Bishou or Tama (China), Kozuka or Tanto (Japan)",
                        "Shurikan (Japan)", "Nunchaku (Japan)", "Guandao (China), Bisento and Maginata (Japan)", "Tetsubo (Japan)",
                        "Changdao (China), Nodachi (Japan)", "Ji (China), Kamayari (Japan)", "Ana (Japan)", "Mau (China), Uchi-Ne (Japan)", 
                        "Umayari (Japan)", "Daikyu (Japan)", "Jian (China), Katana (Japan)", "Chui (China), Kanabo (Japan)", "Mao (China), Nagaeyari (Japan)",
                        "Gun (China), Bo (Japan)", "Liuyedao (China), Wakizashi (Japan)", "Hankyu (Japan)", "Shuangdao (China)", "Kama (Japan)", "Qiang (China), Yari (Japan)", "Cha (China), Magariyari (Japan)", "Fang (China), Kuwa (Japan)" };
                        // Reads no input. The branch prints all 24 pairs in order and goes
                        // straight to the continue prompt.
                        for(int rotationWeaponAlternative = 0; rotationWeaponAlternative < weaponNamesCommon.Length; rotationWeaponAlternative++)
                        {
                            Console.WriteLine("The chinese and/or japansese name for {0} is {1}", weaponNamesCommon[rotationWeaponAlternative], weaponNamesChineseJapaness[rotationWeaponAlternative]);
                        }
                        break;
                    case 8:
                        break;
                    case 9:
                        Console.Write("What word would you like defined?\nResponse: ");
                        // The whole typed line is passed unparsed to the definitions lookup, and
                        // control returns here afterwards for the continue prompt.
                        Dictionary.TheDictionary.Definitions(Console.ReadLine());
                        break;

                }
                // Reached after every branch, including numbers with no case, so every menu pass
                // ends with this question.
                Console.Write("Would you like to continue Y/N: ");
                // Only Y starts another pass; N or any other key ends Main. ReadKey echoes the key
                // without a newline, so the next menu's first line prints right after the echoed
                // Y.
                NewOrLoop = Console.ReadKey();
            } while (NewOrLoop.Key == ConsoleKey.Y);
        }
    }
}
