using System;
using System.Windows.Forms;
using System.Collections;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class AppListViewColumnSorter : IComparer 
	{
		/// <summary>
		/// Specifies the column to be sorted
		/// </summary>
		private int	ColumnToSort;
		/// <summary>
		/// Specifies the order in which to sort (i.e. 'Ascending').
		/// </summary>
		private SortOrder OrderOfSort;
		/// <summary>
		/// Case insensitive comparer object
		/// </summary>
		private CaseInsensitiveComparer ObjectCompare;
	
		/// <summary>
		/// Class constructor.  Initializes various elements
		/// </summary>
		public AppListViewColumnSorter()
		{
			// Initialize the column to '0'
			ColumnToSort = 0;
			
			// Initialize the sort order to 'none'
			OrderOfSort = SortOrder.None;

			// Initialize the CaseInsensitiveComparer object
			ObjectCompare = new CaseInsensitiveComparer();
		}
		
		/// <summary>
		/// This method is inherited from the IComparer interface.
		/// It compares the two objects passed using a case insensitive comparison.
		/// </summary>
		/// <param name="x">First object to be compared</param>
		/// <param name="y">Second object to be compared</param>
		/// <returns>The result of the comparison. "0" if equal,
		///	negative if 'x' is less than 'y and positive if 'x' is greater than 'y'</returns>
		public int Compare(Object x, Object y) 
		{
			// Comparison is by subitem text, so numbers compare as strings. For example, "10"
			// sorts before "9".
			int CompareResult;
			ListViewItem listviewX, listviewY;
			
			// Cast the objects to be compared to ListViewItem objects
			listviewX = (ListViewItem)x;
			// Both casts throw if the list holds anything but ListViewItem objects. The SubItems
			// lookup below also throws if either item has fewer than SortColumn + 1 subitems.
			listviewY = (ListViewItem)y;
			
			// Compare the two items
			CompareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
			
			// Calculate correct return value based on object comparison
			if (OrderOfSort == SortOrder.Ascending)
			{
				// Ascending sort is selected, return normal result of compare operation
				return CompareResult;
			}
			else if (OrderOfSort == SortOrder.Descending)
			{
				// Descending sort is selected, return negative result of compare operation
				return (-CompareResult);
			}
			else
			{
				// Return '0' to indicate they are equal
				return 0;
			}
		}
		
		/// <summary>
		/// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
		/// </summary>
		public int SortColumn
		{
			// The value is not range-checked here. A column past the last subitem only fails
			// later, inside Compare.
			set
			{
				ColumnToSort = value;
			}
			get
			{
				return ColumnToSort;
			}
		}
		
		/// <summary>
		/// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
		/// </summary>
		public SortOrder Order
		{
			// Only Ascending and Descending order the items. With None, or any other value,
			// Compare returns 0 for every pair.
			set
			{
				OrderOfSort = value;
			}
			get
			{
				return OrderOfSort;
			}
		}	
	}
}
