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
			string str = "";

			string prt = "";

			if (numbers != null)
			{
				// Any element that is not a boxed int throws InvalidCastException here.
				foreach (int i in numbers)
				{
					prt += i.ToString() + ";";
				}

				// Drops the trailing ';'. For example, numbers 3 and 5 with MapsTo 7 give "3;5
				// TRANSFORMS TO 7". An empty list shows "?" and a null list shows nothing before "
				// TRANSFORMS TO".
				if (numbers.Count > 0)
				{
					prt = prt.Substring(0, prt.Length - 1);
				}
				else
				{
					prt = "?";
				}
			}

			str = prt + " TRANSFORMS TO " + mapsTo.ToString();

			return str;
		}

		public ArrayList Numbers
		{
			get
			{
				return numbers;
			}
			set
			{
				// Null is accepted; ToString tolerates it.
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
