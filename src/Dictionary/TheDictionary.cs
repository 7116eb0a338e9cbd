/*
 * Looks up a form of government by name and prints its definition to the console. The words and
 * definitions sit in two parallel arrays that share an index. Definitions scans the words in order
 * and compares them without regard to case. On the first match it reads the definition at the same
 * index and stops. When nothing matches, it prints a not-found line instead. It returns no value,
 * and all of its output goes through Console.
 */
using System;

namespace Dictionary
{
    /// <summary>
    /// Holds the definitions of the forms of government that world creation can roll.
    /// </summary>
    public class TheDictionary
    {
        // Words and their definitions share an index, so both arrays must keep the same length
        // and the same order.
        static string[] words = { "Anarchy", "Autocracy", "Bureaucracy", "Confederacy", "Democracy", "Dictatorship", "Feudalism", "Gerontocracy", "Hierarchy", "Magocracy", "Matriarchy",
            "Militocracy", "Monarchy", "Oligarchy", "Patriarchy", "Meritocracy", "Plutocracy", "Republic", "Satrapy", "Kleptocracy", "Theocracy" };
        /// <summary>
        /// Entry i describes words[i], and each array holds 21 entries. The words are not in
        /// alphabetical order, which does no harm because the lookup is a linear scan.
        /// </summary>
        static string[] definitions = {
            "A society with no ruling body, where each person or group answers to no one but themselves.",
            "A state where one ruler holds unlimited power, and no law or council can check it.",
            "A state run by offices and appointed officials, each handling one part of the rule through set procedures.",
            "A loose union of independent states or peoples that keep their own rule but join for common defence or trade.",
            "A state where the citizens choose their leaders or decide matters themselves, usually by vote.",
            "A state ruled by one absolute leader who seized or keeps power by force, often ignoring the law.",
            "A system where a lord grants land to vassals in return for military service and loyalty, and peasants work that land for their protection.",
            "A state ruled by its elders, where age is the mark of the right to lead.",
            "A state ruled by ranks of leaders, each answering to the rank above it, up to a single head.",
            "A state ruled by wizards or other users of magic, where arcane power decides who leads.",
            "A society ruled by women, where power and property pass through the mother's line.",
            "A state ruled by its army, where military officers hold the power to govern.",
            "A state ruled by a king or queen, whose crown usually passes down through one family.",
            "A state where power rests in the hands of a few, such as a handful of noble or wealthy families.",
            "A society ruled by men, where power and property pass through the father's line.",
            "A state where leaders are chosen for their ability and achievements, often tested by examination.",
            "A state ruled by the wealthy, where riches buy the right to govern.",
            "A state whose power rests with its citizens, who elect representatives to govern by law on their behalf.",
            "A province ruled by a governor, the satrap, who answers to a distant king or emperor.",
            "A state whose rulers use their power mainly to steal the wealth of the people they govern.",
            "A state ruled in the name of a god, where priests or religious law guide the government." };

        /// <summary>
        /// Prints the definition of the given word on a new line, ignoring case. A word with no
        /// definition prints a line that says so.
        /// </summary>
        public static void Definitions(string word)
        {
            // The blank line sets the answer apart from the prompt and the echoed input that come
            // before it.
            Console.WriteLine();
            // Checks every entry from first to last, so a word listed twice would always resolve
            // to its first copy.
            for (int wordIndex = 0; wordIndex < words.Length; wordIndex++)
            {
                // The ordinal, case-blind comparison lets "monarchy" match "Monarchy". A null word
                // equals no entry and falls through to the not-found line.
                if (string.Equals(words[wordIndex], word, StringComparison.OrdinalIgnoreCase))
                {
                    // Prints the stored spelling rather than what the user typed, so "monarchy"
                    // gives "Monarchy: A state ruled by a king or queen...".
                    Console.WriteLine("{0}: {1}", words[wordIndex], definitions[wordIndex]);
                    // Returning here is what keeps the not-found line from also printing after a
                    // match.
                    return;
                }
            }
            // Reached only when no entry matched, and it echoes the word as typed; for example,
            // "dragon" gives "No definition was found for dragon.".
            Console.WriteLine("No definition was found for {0}.", word);
        }
    }
}
