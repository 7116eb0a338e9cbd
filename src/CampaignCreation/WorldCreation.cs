/*
 * Runs a console walkthrough for building a campaign world. A top menu sends the user either to a
 * d100 table of government forms or to a d10 table of world-shaking events, and most events then
 * lead to a second die table and a block of guiding questions. Every roll prompt works the same
 * way: it reads a line, turns it into a byte with TheDiceRoller.Roller.ToByte, passes the byte and
 * the die size to AutoRoller, and repeats the prompt while AutoRoller returns false. A true result
 * lets the method map the byte to a table entry and print it. The methods share no state, and each
 * one reads from and writes to the console directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignCreation
{
    /// <summary>
    /// Holds only static methods. WorldCreating is the one public entry point, and the other
    /// methods have no access modifier, so they are private steps that are reached through its
    /// menu.
    /// </summary>
    public class WorldCreation
    {
        #region World Creation
        /// <summary>
        /// Shows the top-level menu and loops until the user picks 1 or 2. Each choice runs its
        /// whole sub-flow before the switch breaks, so the method returns after one completed
        /// choice. Any other value clears the screen, reports Invalid Input and asks again.
        /// </summary>
        public static void WorldCreating()
        {
            bool boolWorldCreation = false;
            // A do-while loop, so the menu is always shown at least once before the flag is
            // checked.
            do
            { 
                // The flag is reset on every pass so that only the default branch below can keep
                // the loop running; a valid pick leaves it false.
                boolWorldCreation = false;
                Console.Write("How would you like to create your world?\n[1] Forms of Government\n[2] World Shaking Events\nResponse: ");
                // Text that is not a number from 0 to 255, or a null line (end of input), reads as
                // 255 and falls to "Invalid Input".
                byte worldCreation = TheDiceRoller.Roller.ToByte(Console.ReadLine());
                switch(worldCreation)
                {
                    case 1:
                        FormsOfGovt();
                        break;
                    case 2:
                        WorldShakingEvent();
                        break;
                    default:
                        // Clearing first removes the previous menu and answer, so Invalid Input
                        // appears at the top of the screen, just above the repeated prompt.
                        Console.Clear();
                        Console.WriteLine("Invalid Input");
                        boolWorldCreation = true;
                        break;
                }
            } while (boolWorldCreation);

        }

        #region Forms of Government
        /// <summary>
        /// Picks a government form from a d100 table. The typed value ends up in r, and AutoRoller
        /// decides whether that value is usable. While it returns false the prompt repeats; once it
        /// returns true, the form is printed and a definition is offered.
        /// </summary>
        static void FormsOfGovt()
        {
            bool boolFormsOfGovt = true;
            do
            {
                // The flag is reset here, but it is overwritten by AutoRoller two steps later on
                // every pass, so neither this value nor the initial true affects the loop.
                boolFormsOfGovt = false;

                Console.Write("You can roll d100, then enter the Roll for Forms of Government or type 0 and I will generate one for you: ");
                byte r = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                // The one flag guards both the table lookup and the loop. True means print a
                // result and stop, and false means ask for another roll.
                boolFormsOfGovt = TheDiceRoller.Roller.AutoRoller(r, 100);

                if (boolFormsOfGovt == true)
                {
                    // Anarchy is the fallback name. A value above 100 fails every test in the
                    // chain below and keeps it.
                    string formO_G = "Anarchy";
                    // Only this first test checks a lower bound. Each later test checks just an
                    // upper bound, because the earlier branches already took the smaller values,
                    // so the bands are 1-8, 9-13, 14-19 and so on up to 96-100. For example, 20
                    // fails r <= 19 and passes r <= 22, which gives Democracy, while 95 is the
                    // only value for Kleptocracy. Changing one bound shifts the band of the entry
                    // after it.
                    if (r >= 1 && r <= 8)
                        formO_G = "Autocracy";
                    else if (r <= 13)
                        formO_G = "Bureaucracy";
                    else if (r <= 19)
                        formO_G = "Confederacy";
                    else if (r <= 22)
                        formO_G = "Democracy";
                    else if (r <= 27)
                        formO_G = "Dictatorship";
                    else if (r <= 42)
                        formO_G = "Feudalism";
                    else if (r <= 44)
                        formO_G = "Gerontocracy";
                    else if (r <= 53)
                        formO_G = "Hierarchy";
                    else if (r <= 56)
                        formO_G = "Magocracy";
                    else if (r <= 58)
                        formO_G = "Matriarchy";
                    else if (r <= 64)
                        formO_G = "Militocracy";
                    else if (r <= 74)
                        formO_G = "Monarchy";
                    else if (r <= 78)
                        formO_G = "Oligarchy";
                    else if (r <= 80)
                        formO_G = "Patriarchy";
                    else if (r <= 83)
                        formO_G = "Meritocracy";
                    else if (r <= 85)
                        formO_G = "Plutocracy";
                    else if (r <= 92)
                        formO_G = "Republic";
                    else if (r <= 94)
                        formO_G = "Satrapy";
                    else if (r == 95)
                        formO_G = "Kleptocracy";
                    else if (r <= 100)
                        formO_G = "Theocracy";

                    Console.WriteLine("Government form is: " + formO_G);
                    Console.Write("Would you like the definition? [Y/N]: ");
                    // ReadKey takes a single key press with no Enter. ConsoleKey.Y matches both y
                    // and Y, and only that key sends the chosen name to
                    // Dictionary.TheDictionary.Definitions; any other key skips it.
                    if (Console.ReadKey().Key == ConsoleKey.Y)
                        Dictionary.TheDictionary.Definitions(formO_G);
                }
            } while (boolFormsOfGovt != true);
        }
        #endregion

        /// <summary>
        /// Picks one of ten world-shaking events from a d10 roll and hands off to the matching
        /// method. Roll 10 only prints its heading here, with no follow-up questions.
        /// </summary>
        static void WorldShakingEvent()
        {
            bool rolledWorldD10 = true;

            do
            {            
                Console.Write("You can roll a d10, then enter the World-Shaking Event or type 0 and I will generate one for you: ");
                // Same parsing rules as the menu: non-numeric or out-of-range input reads as 255,
                // which AutoRoller rejects.
                byte q = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                // The die size 10 matches the ten cases in the switch below. The prompt repeats
                // for as long as AutoRoller rejects the value.
                rolledWorldD10 = TheDiceRoller.Roller.AutoRoller(q, 10);

                if (rolledWorldD10 == true)
                {
                    // The cases follow the roll value directly. Roll 5 (Rebellion) and roll 9
                    // (PredictionOmenProphecy) print their question lists without asking for a
                    // second roll, while the other called methods each prompt for their own die.
                    switch(q)
                    {
                         
                        case 1:
                            RiseOfLeader();
                            break;
                        case 2:
                            FallOfLeader();
                            break;
                        case 3:
                            CataclysmicDisaster();
                            break;
                        case 4:
                            AssualtInvasion();
                            break;
                        case 5:
                            Rebellion();
                            break;
                        case 6:
                            ExtinctionDepletion();
                            break;
                        case 7:
                            Organization();
                            break;
                        case 8:
                            DiscoveryExpansionInvention();
                            break;
                        case 9:
                            PredictionOmenProphecy();
                            break;
                        case 10:
                            Console.WriteLine("Myth and legend"); 
                            break;

                    }
                    // Leaves the loop as soon as an event has run. The loop condition would also
                    // end it, because the flag is true on this path.
                    break;
                }
            } while (rolledWorldD10 != true);
        }

        #region WORLD SHAKING EVENTS
            /// <summary>
            /// Asks for a d6 roll to choose what kind of leader or era rises, then prints that kind
            /// followed by questions for developing it. It uses the same six categories as
            /// FallOfLeader, in the same order.
            /// </summary>
            static void RiseOfLeader()
            {
                Console.WriteLine("Rise of a leader or an era.");
            
                bool rolledWorldD10 = true;
                Random rngRise = new Random();

                do
                {
                    Console.Write("You can roll a d6 to find out the type of leader or era that is rising, then enter the roll or type 0 and I will generate one for you: ");
                    byte q = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                    // The die size 6 must equal the length of the array below, because an accepted
                    // roll becomes an index into that array.
                    rolledWorldD10 = TheDiceRoller.Roller.AutoRoller(q, 6);

                    if (rolledWorldD10 == true)
                    {
                        // Turns the 1-based roll into a 0-based array index: roll 1 gives index 0
                        // (Political) and roll 6 gives index 5 (Philosophy/Learning/Magic). This
                        // is byte arithmetic, so the index is in range only for q from 1 to the
                        // array length.
                        q -= 1;

                        // The six entries line up with the d6 faces 1 to 6. Adding or removing an
                        // entry means the die size passed to AutoRoller has to change with it.
                        string[] roll = new string[6] { "Political", "Religious", "Military", "Crime/Underworld", "Art/Culture", "Philosophy/Learning/Magic" };

                        Console.WriteLine(roll[q] + "\nYou should consider a few things that are related to this change.\nName one thing that has been consistently true about the world, which is now no longer true due to this leader's rise or influence. This is the biggest change that occurs when the new leader takes power and becomes the prevailing trait that defines the era, the characteristic for which it is remembered.\nName the person (or people) whose death, defeat, or loss opened the door for this leader to take power. This might be a military defeat, the overthrow of old ideas, a cultural rebirth, or something else. Who died, lost, or was defeated? What weren't they willing to compromise? Was the new leader complicit in the death, defeat, or loss, or was the opportunity serendipitous?\nDespite the leader's virtues, one flaw in particular outrages a certain segment of the populace. What is that flaw? What person or group of persons will do their utmost to foil this leader because of it? Conversely, what is this leader's greatest virtue, and who rises to the leader's defense because of it?\nWho believes in this leader now, but still retains doubts? This is someone close to the leader, who has the leader's trust and knows his or her secret fears, doubts, or vices.");

                    }

                } while (rolledWorldD10 != true);
            }


            /// <summary>
            /// Follows the same steps as RiseOfLeader, with the same d6 and the same six
            /// categories, but the questions it prints are about the aftermath of a fall.
            /// </summary>
            static void FallOfLeader()
            {
                Console.WriteLine("Fall of a leader or an era.");

                bool rolledWorldD10 = true;

                do
                {
                    Console.Write("You can roll a d6 to find out the type of leader or era that is falling, then enter the roll or type 0 and I will generate one for you: ");
                    byte q = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                    rolledWorldD10 = TheDiceRoller.Roller.AutoRoller(q, 6);

                    if (rolledWorldD10 == true)
                    {
                        // The same shift from a 1-based roll to a 0-based index: roll 3 gives
                        // index 2, which is Military.
                        q -= 1;

                        string[] rolledFall = new string[6] { "Political", "Religious", "Military", "Crime/Underworld", "Art/Culture", "Philosophy/Learning/Magic" };

                        Console.WriteLine(rolledFall[q] + "\nYou should consider a few things that are related to this change.\nName one positive change that the leader brought to his or her domain or sphere of influence. Does that change persist after the leader's death?\nState the general mood or attitude of the people under this person's power. What important fact didn't they realize about this person or his or her reign, which will later come to light?\nName one person or group that tries to fill the leader's shoes in the resulting power vacuum.\nName one person or group that plotted against this leader.\nName three things for which this leader will be remembered.\n");
                    }

                } while (rolledWorldD10 != true);


            }


            /// <summary>
            /// Asks for a d10 roll to pick the disaster type, then prints that type with questions
            /// about its cause, warnings, survivors and aftermath.
            /// </summary>
            static void CataclysmicDisaster()
            {
                bool rolledWorldD10 = true;
                
                
                Console.WriteLine("Cataclysmic disaster");

                do
                {
                    Console.Write("Roll a d10 to determine the type of Cataclysmic Disaster, then enter the roll or type 0 and I will generate one for you: ");
                    byte q = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                    // Uses 10 here to match the ten disaster entries below.
                    rolledWorldD10 = TheDiceRoller.Roller.AutoRoller(q, 10);

                    if (rolledWorldD10 == true)
                    {
                        // Roll 6 becomes index 5, which is Rain of fire (meteoric impact); roll 10
                        // becomes index 9, which is Divine Judgement.
                        q -= 1;

                        string[] roll = new string[10] { "Earthquake", "Famine/Drought", "Fire", "Flood", "Plague/Disease", "Rain of fire (meteoric impact)", "Storm (Hurricane, Tornado, Tsunami)", "Volcanic Eruption", "Magic gone awry or planar warp", "Divine Judgement" };

                        Console.WriteLine(roll[q] + "\nYou should consider a few things that are related to this change.\nDecide what caused this cataclysm and where it originated.\nAn omen presaged this event, or a series of signs and omens. Describe the omen in detail.\nDescribe or name the creature that warned the populace about the oncoming disaster. Who listened?\nWho were the lucky (or unlucky) ones who survived?\nDescribe what the area looks like after the disaster, in contrast to how it looked before.");
                    }

                } while (rolledWorldD10 != true);


            }


            /// <summary>
            /// Uses a d8 table of invading forces. The die size 8 matches the eight array entries,
            /// so roll 8 maps to index 7, which is A traitorous ally.
            /// </summary>
            static void AssualtInvasion()
            {
                bool rolledWorldD10 = true;
                Console.WriteLine("Assault or invasion");

                do
                {
                    Console.Write("Roll a d8 to determine the Invading Forces, then enter the roll or type 0 and I will generate one for you: ");
                    byte q = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                    rolledWorldD10 = TheDiceRoller.Roller.AutoRoller(q, 8);

                    if (rolledWorldD10 == true)
                    {
                        q -= 1;

                        string[] roll = new string[8] { "A criminal enterprise", "Monsters or a unique monster", "A planar threat", "A past adversary reawakened, reborn, or resurgent", "A splinter faction", "A savage tribe", "A secret society", "A traitorous ally" };

                        Console.WriteLine(roll[q] + "\nYou should consider a few things that are related to this change.\nName one element of the invasion or assault that the defenders didn't expect or couldn't repel.\nSomething happened to the first defenders who stood against the invasion or assault-something no one wants to talk about. What was it?\nThe attackers or invaders had a motive for their action that wasn't obvious or understood at first. What was it?\nWho turned traitor, and at what point did they turn? Why did they do it? Did an attacker try to stop the incursion, or did a prominent defender throw in with the invaders?");
                    }

                } while (rolledWorldD10 != true);


            }
            /// <summary>
            /// Takes no roll. It prints the heading and its question list once, then returns
            /// straight to WorldShakingEvent.
            /// </summary>
            static void Rebellion()
            {
                Console.WriteLine("Rebellion, revolution , overthrow");
                Console.WriteLine("You should consider a few things that are related to this change.\nName three things the rebels want or hope to achieve. The rebels achieve a victory against those they wish to overthrow, even if it's a pyrrhic victory. Which of their three goals do they achieve? How long is this achievement likely to last?\nState the cost exacted upon the old order after its fall from power. Does anyone from the former power group remain in power during the next regime? If the old order remains in power, describe one way that its leaders punish the revolutionaries.\nOne of the rebellion's prominent leaders-in some respects the face of the revolution-was driven by a personal reason for his or her part in events. Describe this person and state the true reason he or she led the rebellion.\nWhat problem existed before the revolution that persists in spite of it?");
            }

            /// <summary>
            /// Uses a d8 table of things that are lost or used up, following the same
            /// prompt-and-repeat pattern as the other event methods.
            /// </summary>
            static void ExtinctionDepletion()
            {
                Console.WriteLine("Extinction or depletion");

                // This starting value has no effect, because AutoRoller overwrites the flag on
                // every pass before the loop condition reads it.
                bool boolWorldD8 = false;

                do
                {
                    Console.Write("Roll a d8 to determine the type of extinciton or depletion, then enter the roll or type 0 and I will generate one for you: ");
                    byte q = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                    boolWorldD8 = TheDiceRoller.Roller.AutoRoller(q, 8);

                    if (boolWorldD8 == true)
                    {
                        // Roll 3 becomes index 2 (Magic or magic-users), and roll 8 becomes index
                        // 7 (A waterway).
                        q -= 1;

                        string[] roll = new string[8] { "A kind of animal (insect, bird, fish, livestock)", "Habitable land", "Magic or magic-users (all magic, or specific kinds or schools of magic)", "A mineral resource (gems, metals, ores)", "A type of monster (unicorn, manticore, dragon)", "A people (family line, clan, culture, race)", "A kind of plant (crop, tree, herb, forest)", "A waterway (river, lake, ocean)" };

                        Console.WriteLine(roll[q] + "\nYou should consider a few things that are related to this change.\nName a territory, race, or type of creature that relied on the thing that was lost. How do they compensate? How do they attempt to substitute for what was lost?\nWho or what is to blame for the loss?\nDescribe an immediate consequence of the loss. Forecast one way that the loss impacts or changes the world in the long term. Who or what suffers the most as a result of the loss? Who or what benefits the most from it?");


                    }

                } while (boolWorldD8 != true);

            }

            /// <summary>
            /// Uses a d10 table of new power groups. The printed questions cover what the group
            /// displaces, whom it draws in, its leader and a rival.
            /// </summary>
            static void Organization()
            {


                Console.WriteLine("New organization");

                bool boolWorldD10 = false;

                do
                {
                    Console.Write("Roll a d10 to determine the type of new organization, then enter the roll or type 0 and I will generate one for you: ");
                    byte q = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                    boolWorldD10 = TheDiceRoller.Roller.AutoRoller(q, 10);

                    if (boolWorldD10 == true)
                    {
                        // Roll 10 becomes index 9 (Secret society/cult/cabal), and roll 1 becomes
                        // index 0 (Crime syndicate/bandit confederacy).
                        q -= 1;

                        string[] roll = new string[10] { "Crime syndicate/bandit confederacy", "Guild (masons, apothecaries, goldsmiths)", "Magical circle/society", "Military/knightly order", "New family dynasty/tribe/clan", "Philosophy/discipline dedicated to a principle or ideal", "Realm (village, town, duchy, kingdom)", "Religion/sect/denomination", "School/university", "Secret society/cult/cabal" };

                        Console.WriteLine(roll[q] + "\nYou should consider a few things that are related to this change. The new order supplants a current power group in the world, gaining territory, converts, or defectors and reducing the previous power group's numbers. Who or what does the foundation of this new order supplant?\nThe new order appeals to a specific audience. Decide whether this order attracts a certain race, social class, or character class.\nThe leader of this new order is known for a particular quality valued by his or her followers. Elaborate on why they respect him or her for this quality, and what actions this leader has taken to retain the followers' support.\nA rival group opposes the foundation of this new organization.Choose an existing power group from your campaign to oppose the new organization, or create one from the categories on the table. Decide why they oppose the new group, who leads them, and what they plan to do to stop their rival.");


                    }

                } while (boolWorldD10 != true);

            }

            /// <summary>
            /// Uses a d10 table of discoveries, with the same flow as Organization: it validates
            /// the roll, shifts it to an index, and prints the entry with its questions.
            /// </summary>
            static void DiscoveryExpansionInvention()
            {
                Console.WriteLine("Discovery, expansion, invention");

                bool boolWorldD10 = false;

                do
                {
                    Console.Write("Roll a d10 to find out the type of Discovery, Expansion, and Invention, then enter the roll or type 0 and I will generate one for you: ");
                    byte q = TheDiceRoller.Roller.ToByte(Console.ReadLine());

                    boolWorldD10 = TheDiceRoller.Roller.AutoRoller(q, 10);

                    if (boolWorldD10 == true)
                    {
                        // Roll 1 becomes index 0 (Ancient ruin/lost city of a legendary race), and
                        // roll 6 becomes index 5 (New land).
                        q -= 1;

                        string[] roll = new string[10] { "Ancient ruin/lost city of a legendary race", "Animal/monster/magical mutation", "lnvention/technology/magic (helpful, destructive)", "New (or forgotten) god or planar entity", "New (or rediscovered) artifact or religious relic", "New land (island, continent, lost world , demiplane)", "Otherworldly object (planar portal, alien spacecraft)", "People (race, tribe, lost civilization , colony)", "Plant (miracle herb, fungal parasite, sentient plant)", "Resource or wealth (gold, gems, mithral)" };

                        Console.WriteLine(roll[q] + "\nYou should consider a few things that are related to this change.\nThis discovery benefits a particular person, group, or faction more than others.Who benefits most? Name three benefits they stand to gain from this discovery.\nThis discovery directly harms another person, group, or faction. Who is harmed the most?\nThis discovery has consequences.Name three repercussions or side effects.Who ignores the repercussions?\nName two or three individuals or factions struggling to possess or control this discovery. Who is likely to win? What do they stand to gain, and what are they willing to do to control the discovery?\n");


                    }

                } while (boolWorldD10 != true);

            }

        /// <summary>
        /// Like Rebellion, this method takes no roll. It prints a fixed heading and question list,
        /// then returns.
        /// </summary>
        static void PredictionOmenProphecy()
            {
                Console.WriteLine("Prediction, omen, prophecy");

                Console.WriteLine("You should consider a few things that are related to this change.\nCreate a prophecy that foretells a major change to the campaign world.You can build one from scratch using ideas from the current campaign or randomly determine a world-shaking event and flesh out the details.\nWrite a list of three or more omens that will occur before the prophecy comes to pass. You can use events that have already occurred in the campaign so that the prophecy is closer to being fulfilled. The rest are events that might or might not happen, depending on the actions of the characters.\nDescribe the person or creature that discovered the prophecy and how it was found. What did this creature gain by revealing it? What did this person lose or sacrifice?\nDescribe the individual or faction that supports the prophecy and works to ensure its fulfillment, and the one that will do all in its power to avert the prophecy.\nWhat is the first step each takes? Who suffers for their efforts?\nOne part of the prophecy is wrong. Choose one of the omens you listed or one of the details you created for the world-shaking event that the omen predicts. The chosen omen is false, and if applicable, its opposite is true instead.");
            }
        #endregion
        #endregion
    }
}
