/*
 * Lists every tuple of a given length whose positions hold values from 1 up to a given maximum, in
 * the order an odometer counts, and sends each tuple to a ListView, a text buffer or both.
 * doAranjamente drives the run in x, calling cont to decide whether a tuple is left, validsol to
 * check a tuple after a carry and getsol to number and output it. The run stops early when the
 * shared context's RunningArangements flag is cleared, and Application.DoEvents between steps lets
 * the window process that change.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Text;

namespace GarmeDor.Numbers
{
	internal class AppAranjamenteOperations : AppGeneralOperations
	{
		public AppAranjamenteOperations(int lParam,int kParam, ListView myListParam, StringBuilder StrToFileParam, bool AddCounterParam, bool WriteToListParam ,bool WritetoFileParam)
		{
			myList = myListParam;
			l = lParam;
			k = kParam;
			StrToFile = StrToFileParam;
			AddCounter = AddCounterParam;
			WriteToList = WriteToListParam;
			WritetoFile = WritetoFileParam;
			solutionCount = 0;
		}

		const int MAXARRANJ = 999; //maxim pt nrul de elemente
		/// <summary>
		/// Index 0 is never used, because positions start at 1, so there is one slot more than
		/// the MAXARRANJ positions the window allows.
		/// </summary>
		int[] x = new int[MAXARRANJ + 1];
		/// <summary>
		/// Number of positions in each tuple; doAranjamente copies it into its local k.
		/// </summary>
		int l;
		/// <summary>
		/// Largest value a position may take; doAranjamente copies it into its local l.
		/// </summary>
		int k;
		ListView myList;
		StringBuilder StrToFile;
		bool AddCounter;
		bool WriteToList;
		bool WritetoFile;
		/// <summary>
		/// Numbers the tuples from 1; only the constructor sets it to 0, so a second doAranjamente
		/// call on the same object continues the count.
		/// </summary>
		long solutionCount;

		/// <summary>
		/// aranjamente - algoritm, inspirat de la permutari
		/// </summary>
		public bool validsol(ref int l,ref int k)
		{
			bool sol_poz;
			int i;
			sol_poz = true;
			for (i = 1;i<=l;i++)
			{
				if (x[i]>k) 
				{
					sol_poz = false; //solutie nevalida
					break;
				}
			}
			return sol_poz;
		}
		/// <summary>
		/// Returns true while some position among 1..l differs from k; the last tuple has every
		/// position equal to the maximum, so the loop ends right after outputting it, and with a
		/// maximum of 1 the first tuple is already the last.
		/// </summary>
		public bool cont(ref int l,ref int k)
		{ 
			int i;
			bool cond;
			cond = false;
			for (i = 1;i<=l;i++)
			{
				if (x[i]!=k) 
				{
					cond = true;
					break;
				}
			}
			return cond;
		}
		public void getsol(ref int l,ref int k)
		{ 
			string buffer = String.Empty;
			solutionCount++;
			int i;
			for (i = 1;i<=l;i++)
			{
				if (i==1) 
				{
					buffer = x[i].ToString();
				}
				else
				{
					buffer = buffer + "," + x[i];
				}

			
			}
			// Object1 holds the row number and Object2 the text, which AppGenericObject.ToString
			// renders as, for example, "1,2 Row:2".
			AppGenericObject MyAppGenericObject = new AppGenericObject();
			MyAppGenericObject.Object1 = solutionCount;
			MyAppGenericObject.Object2 = buffer;

			if (WriteToList)
			{
				if (AddCounter)
				{
					ListViewItem MyListViewItemTemp = new ListViewItem();
					MyListViewItemTemp.Tag = MyAppGenericObject;
					MyListViewItemTemp.Text = solutionCount.ToString();
		
					ListViewItem.ListViewSubItem MySubItemTemp = new ListViewItem.ListViewSubItem();
					MySubItemTemp.Tag = MyAppGenericObject;
					MySubItemTemp.Text = buffer;
					
					MyListViewItemTemp.SubItems.Add(MySubItemTemp);
					
					myList.Items.Add(MyListViewItemTemp);
				}
				else
				{
					ListViewItem MyListViewItemTemp = new ListViewItem();
					MyListViewItemTemp.Tag = MyAppGenericObject;
					MyListViewItemTemp.Text = string.Empty;
						
					ListViewItem.ListViewSubItem MySubItemTemp = new ListViewItem.ListViewSubItem();
					MySubItemTemp.Tag = MyAppGenericObject;
					MySubItemTemp.Text = buffer;
					
					MyListViewItemTemp.SubItems.Add(MySubItemTemp);
					
					myList.Items.Add(MyListViewItemTemp);
				}
			}

			if (WritetoFile)
			{
				StrToFile.Append(buffer+Environment.NewLine);
			}
		}
		public void doAranjamente()
		{ 
			// The swap means local k is the tuple length and local l the maximum, the order the
			// helpers expect. Example with 2 positions and maximum 2: 1,1 then 1,2; a carry gives
			// 2,1; then 2,2, where cont stops the loop, four tuples in all.
			int i,l,k;
			bool moreTuples = true;
			k = this.l;
			l = this.k;
		
			for (int p = 1;p<=k;p++) x[p] = 1;
			getsol(ref k, ref l);
			int NR_SOLUTII = 1;
			while (cont(ref k, ref l) && moreTuples != false && AppCurrentContext.GetInstance().RunningArangements)
			{
				if (x[k]>=l)
				{
					Application.DoEvents();
					
					// Carry: moves left past positions that have reached the largest value. If it
					// would pass position 1, moreTuples ends the run.
					i = k;
					while (x[i] >= l && moreTuples != false)
					{
						i = i-1;
						if (i==0) 
						{ 
							moreTuples = false; 
							i = k; 
						}
					}
					if (moreTuples != false) 
					{
						// The position found is raised by one and every position to its right
						// restarts at 1, so 1,2 becomes 2,1.
						x[i] = x[i] + 1;
						while (i != k) 
						{
							i = i+1;
							x[i] = 1;
						}
						if (validsol(ref k,ref l) == true)
						{
							getsol(ref k, ref l);
							NR_SOLUTII = NR_SOLUTII + 1;
						}
					}
				}
				else
				{
					Application.DoEvents();
					
					// The last position is still below the maximum, so raising it alone gives the
					// next tuple.
					x[k] = x[k]+1;
					getsol(ref k, ref l);
					NR_SOLUTII = NR_SOLUTII + 1;
				}
			} //sfarsit while
		}
	
	}
}
