using System;

namespace TheDiceRoller
{
    /// <summary>
    /// Reads the number typed at a prompt, and checks a die roll entered by the user or generates
    /// one when the user enters 0.
    /// </summary>
    public class Roller
    {
        /// <summary>
        /// Reads the number typed at a prompt. Text that is not a number from 0 to 255 gives 255,
        /// which every roll prompt rejects and no menu choice matches, so the caller asks again or
        /// moves on as it does for any other number it has no case for.
        /// </summary>
        public static byte ToByte(string input)
        {
            byte number;
            if (byte.TryParse(input, out number))
            {
                return number;
            }
            return byte.MaxValue;
        }

        /// <summary>
        /// Returns true when the roll is between 1 and the die size. A roll of 0 prints a generated
        /// roll for the user to enter, and a roll above the die size prints the out-of-range line;
        /// both return false, so the caller asks again.
        /// </summary>
        public static bool AutoRoller(byte roll, byte dieSize)
        {
            if (roll == 0)
            {
                Random rnd = new Random();
                Console.WriteLine("Your d{0} roll is {1}.", dieSize, rnd.Next(1, dieSize + 1));
                return false;
            }
            else if (roll > dieSize)
            {
                Console.WriteLine("Input was not between 1 and {0}, please try again.", dieSize);
                return false;
            }
            return true;
        }
    }
}
