/*
 * Holds the help texts, one public static string per transformation, each a sentence or two joined
 * with + into a single line.
 */
using System;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// The help texts that the main window's tree shows when the mouse rests on a transformation.
	/// </summary>
	public class AppDescription
	{
		/// <summary>
		/// The default rule in this text maps digit d to (d mod 5) + 1, so 3 and 8 both become 4;
		/// this class only describes the rule and does not apply it.
		/// </summary>
		public static string DESCRIPTION_VTRACS = "Vtracs: each digit of a number is replaced by the number its rule maps it to. "
			+ "By default 0 and 5 map to 1, 1 and 6 to 2, 2 and 7 to 3, 3 and 8 to 4, 4 and 9 to 5. "
			+ "Enter numbers (digits separated by commas), change the rules if you wish, then transform the list.";
		public static string DESCRIPTION_COMBINATIONS = "Combinations and Permutations: generate the combinations of N taken K, "
			+ "the arrangements with repetition and the permutations of a set of numbers, into the list or into a file.";
		/// <summary>
		/// The 66-figure limit agrees with AppNumberToStringOperations, whose top scale name,
		/// vigintillion (10^63), heads the highest group of a 66-digit integer part.
		/// </summary>
		public static string DESCRIPTION_NUMBER_TO_TEXT = "Number To Text: writes each number (up to 66 figures, with an optional "
			+ "fractional part) in English words.";
		public static string DESCRIPTION_WORD_COUNT = "Word Count: counts the lines of a text, the words split by the chosen separator "
			+ "and how many times a given string occurs.";
		public static string DESCRIPTION_TRIPLE_DES = "Triple Des: encrypts a text with Triple-DES into a Base64 string, "
			+ "and decrypts such a string back into the text.";
	}
}
