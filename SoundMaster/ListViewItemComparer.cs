/*
 * Orders ListView items by the text of one subitem column, compared as strings or as parsed
 * integers, and reverses the result for any sort order other than ascending. Compare reads that
 * column from both items it is given.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SoundMaster
{
	/// <summary>
	/// An implementation of the IComparer interface for use with the
	/// listview column click event and binary search algorithms.
	/// </summary>
	public class ListViewItemComparer : IComparer
	{
		private int m_Col;
		private SortOrder m_Sorting = SortOrder.Ascending;
		private bool m_Numeric;
		
		public ListViewItemComparer()
		{
			m_Col = 0;
		}
		
		public ListViewItemComparer(int column)
		{
			m_Col = column;
	
		}
		
		public ListViewItemComparer(int column, SortOrder sorting)
		{
			m_Col = column;
			m_Sorting = sorting;
			m_Numeric = false;
		}

		public ListViewItemComparer(int column, SortOrder sorting, bool numeric)
		{
			m_Col = column;
			m_Sorting = sorting;
			m_Numeric = numeric;
		}

		public int Compare(object x, object y)
		{
			int ret = 0;
			string s1 = ((ListViewItem) x).SubItems[m_Col].Text; 
			string s2 = ((ListViewItem) y).SubItems[m_Col].Text;
			
			// Both texts must parse as integers, or Convert.ToInt32 throws; "10" against "9" gives
			// 1 here, whereas the string comparison puts "10" first.
			if (m_Numeric)
			{
				int i1 = Convert.ToInt32(s1);
				int i2 = Convert.ToInt32(s2);
				ret = i1-i2;
			}
			else
				ret = String.Compare(s1, s2);
			// Descending and None both negate the result.
			if (m_Sorting == SortOrder.Ascending)
				return ret;
			else
				return -ret;
		}
	}
}
