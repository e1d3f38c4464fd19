/*
 * Holds up to seven untyped values plus a Specificator string that chooses how ToString renders
 * them; the arrangement code stores a row number in Object1 and the tuple text in Object2 and
 * attaches the object to list items as their Tag.
 */
using System;

namespace GarmeDor.Numbers
{
	public class AppGenericObject
	{
		public AppGenericObject()
		{
			// ToString calls Equals on specificator, so it must not be null; the empty string
			// selects the default format.
			Specificator = "";
			Object1 = null;
			Object2 = null;
			Object3 = null;
			Object4 = null;
			Object5 = null;
			Object6 = null;
			Object7 = null;
		}

		private string specificator;
		private object object1;
		private object object2;
		private object object3;
		private object object4;
		private object object5;
		private object object6;
		private object object7;

		public object Object1
		{
			get { return object1; }
			set { object1 = value; }
		}

		public override string ToString()
		{
			// With an empty Specificator the result is Object2, " Row:", then Object1, only when
			// both are set; with "ASCENDINGDESCENDING" just Object1; in every other case an empty
			// string.
			if (specificator.Equals(string.Empty))
			{
				if (Object1!=null && Object2 != null)
				{
					return Object2 + " Row:" + Object1;
				}
			}
			else if (specificator.Equals("ASCENDINGDESCENDING"))
			{
				if (Object1!=null)
				{
					return Object1.ToString();
				}
			}
			return "";
		}

		public string Specificator
		{
			get { return specificator; }
			set { specificator = value; }
		}

		public object Object2
		{
			get { return object2; }
			set { object2 = value; }
		}

		public object Object3
		{
			get { return object3; }
			set { object3 = value; }
		}

		public object Object4
		{
			get { return object4; }
			set { object4 = value; }
		}

		public object Object5
		{
			get { return object5; }
			set { object5 = value; }
		}

		public object Object6
		{
			get { return object6; }
			set { object6 = value; }
		}

		public object Object7
		{
			get { return object7; }
			set { object7 = value; }
		}
	}
}
