/*
 * Compares two ListView rows on one column, numerically when the cell holds a digit string and as
 * text otherwise, with the order set by bAscending. ParseListItemString turns a cell into an int.
 * Any exception makes Compare return 0.
 */
using System;
using System.Windows.Forms;

namespace Raltalin.Utilities
{

	public class ListViewSorter:System.Collections.IComparer
	{
		#region Declarations
		/// <summary>
		/// When false, the result of both the text comparison and the numeric comparison is
		/// inverted.
		/// </summary>
		public bool bAscending;
		/// <summary>
		/// This is the subitem index compared. An index outside the row throws, and the catch then
		/// turns that into 0.
		/// </summary>
		public int column;
		#endregion
		
		#region Constructor
		/// <summary>
		/// Default constructor
		/// </summary>
		public ListViewSorter()
		{
			bAscending = true;
		}
		#endregion

		/// <summary>
		/// Compare
		/// </summary>
		public int Compare(Object x,Object y)
		{
			ListViewItem listItem1 = (ListViewItem)x;
			ListViewItem listItem2 = (ListViewItem)y;

			// WinForms ListViewSubItem.ToString wraps the cell text in braces, so the text between
			// "{" and "}" is the cell's own text. Only the first item's cell decides between
			// numeric and text ordering.
			try
			{
				//If no for Belopp or Tid
				if(ValidationUtility.IsOnlyDigits(
					ValidationUtility.CaptureStringBetweenDelimeters(listItem1.SubItems[column].ToString(),"{","}")) == false)
				{
					//Normal sort
					string sItem1 = listItem1.SubItems[column].ToString();
					string sItem2 = listItem2.SubItems[column].ToString();

					if(bAscending == true)
					{
						return string.Compare(sItem1,sItem2);
					}
					else
					{						
						return -string.Compare(sItem1,sItem2);
					}
				}

				// Numeric ordering puts "9" before "10", where text ordering would put "10" first.
				// A second cell that is not digits parses as 0.
				int itemOne = ParseListItemString(listItem1.SubItems[column].ToString());
				int itemTwo = ParseListItemString(listItem2.SubItems[column].ToString());

				if(bAscending == true)
				{
					if(itemOne < itemTwo)
					{
						return -1;
					}
					
					if(itemOne == itemTwo)
					{
						return 0;
					}
					
					return 1;
				}

				if(itemOne > itemTwo)
				{
					return -1;
				}
				
				if(itemOne == itemTwo)
				{
					return 0;
				}
				
				return 1;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// This returns 0 when the braces hold nothing or the text does not pass IsOnlyDigits. A
		/// digit string too long for int makes int.Parse throw, which Compare catches.
		/// </summary>
		private static int ParseListItemString(string x)
		{
			string theValue = ValidationUtility.CaptureStringBetweenDelimeters(x,"{","}");
			
			if(theValue.Length > 0)
			{
				if(ValidationUtility.IsOnlyDigits(theValue))
				{
					return int.Parse(theValue);
				}
			}

			return 0;
		}
	}
}
