/*
 * Holds one transformation rule: a list of integers and the single integer they map to, and
 * formats both as one readable line.
 */
using System.Collections;

namespace GarmeDor.Numbers 
{
	/// <summary>
	/// A Number Transformation rule.
	/// </summary>
	class AppVTracRule
	{
		ArrayList numbers;
		int mapsTo;

		public AppVTracRule()
		{
			numbers = new ArrayList();

			mapsTo = 0;
		}

		public override string ToString()
		{
			string numbersText = "";

			if (numbers != null)
			{
				foreach (int i in numbers)
				{
					numbersText += i.ToString() + ";";
				}

				// The loop leaves a trailing ';', which is cut here; numbers 3 and 7 with MapsTo 5
				// give "3;7 TRANSFORMS TO 5", an empty list shows "?", and a null list leaves the
				// part before " TRANSFORMS TO" empty.
				if (numbers.Count > 0)
				{
					numbersText = numbersText.Substring(0, numbersText.Length - 1);
				}
				else
				{
					numbersText = "?";
				}
			}

			return numbersText + " TRANSFORMS TO " + mapsTo.ToString();
		}

		public ArrayList Numbers
		{
			get
			{
				return numbers;
			}
			set
			{
				numbers = value;
			}
		}

		public int MapsTo
		{
			get
			{
				return mapsTo;
			}
			set
			{
				mapsTo = value;
			}
		}

	}
}
