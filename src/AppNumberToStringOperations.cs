using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// Writes a number as English words on the short scale, for the Number To Text window.
	/// A number is one or more digits, optionally followed by the one-character separator and one
	/// or more digits. The integer part may have up to 66 digits (group names up to vigintillion,
	/// 10^63); the fractional part is read digit by digit after "point".
	/// </summary>
	public static class AppNumberToStringOperations
	{
		private static readonly string[] units = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine",
			"ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };

		private static readonly string[] tens = { "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

		// The name of each group of three digits, counted from the right: index i stands for 10^(3i).
		private static readonly string[] scales = { "", "thousand", "million", "billion", "trillion", "quadrillion",
			"quintillion", "sextillion", "septillion", "octillion", "nonillion", "decillion", "undecillion",
			"duodecillion", "tredecillion", "quattuordecillion", "quindecillion", "sexdecillion", "septendecillion",
			"octodecillion", "novemdecillion", "vigintillion" };

		/// <summary>
		/// True when the line is one or more digits, optionally followed by the separator (one
		/// character) and one or more digits.
		/// </summary>
		public static bool LineIsNumber(string line, string separator)
		{
			if (line == null || separator == null || separator.Length != 1)
				return false;
			return Regex.IsMatch(line, @"\A[0-9]+(" + Regex.Escape(separator) + @"[0-9]+)?\z");
		}

		/// <summary>
		/// The words for a line that LineIsNumber accepts, for example "12.5" gives
		/// "twelve point five" and "1000001" gives "one million one".
		/// </summary>
		public static string ConvertNumber(string line, string separator)
		{
			int separatorAt = line.IndexOf(separator, StringComparison.Ordinal);
			string integerPart = separatorAt < 0 ? line : line.Substring(0, separatorAt);
			string words = IntegerToWords(integerPart);
			if (separatorAt < 0)
				return words;
			List<string> fraction = new List<string>();
			foreach (char digit in line.Substring(separatorAt + 1))
				fraction.Add(units[digit - '0']);
			return words + " point " + string.Join(" ", fraction);
		}

		private static string IntegerToWords(string digits)
		{
			digits = digits.TrimStart('0');
			if (digits.Length == 0)
				return units[0];
			int groupCount = (digits.Length + 2) / 3;
			digits = digits.PadLeft(groupCount * 3, '0');
			List<string> words = new List<string>();
			for (int i = 0; i < groupCount; i++)
			{
				int group = int.Parse(digits.Substring(i * 3, 3));
				if (group == 0)
					continue;
				words.Add(GroupToWords(group));
				string scale = scales[groupCount - 1 - i];
				if (scale.Length > 0)
					words.Add(scale);
			}
			return string.Join(" ", words);
		}

		// The words for 1 to 999, for example "one hundred five" or "twenty-one".
		private static string GroupToWords(int group)
		{
			List<string> words = new List<string>();
			if (group >= 100)
				words.Add(units[group / 100] + " hundred");
			int rest = group % 100;
			if (rest >= 20)
				words.Add(rest % 10 == 0 ? tens[rest / 10] : tens[rest / 10] + "-" + units[rest % 10]);
			else if (rest > 0)
				words.Add(units[rest]);
			return string.Join(" ", words);
		}
	}
}
