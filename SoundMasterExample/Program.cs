// Sorts a few list items with ListViewItemComparer by each column, in both orders.
using System;
using System.Collections;
using System.Windows.Forms;
using SoundMaster;

namespace SoundMasterExample
{
	static class Program
	{
		static void Main()
		{
			// Sizes are picked so text and number order differ: by character 10 < 120 < 2 < 9, as
			// numbers 2 < 9 < 10 < 120.
			string[,] sounds = { { "whistle", "9" }, { "crowd", "120" }, { "kick", "10" }, { "anthem", "2" } };
			ArrayList items = new ArrayList();
			// GetLength(0) is the number of rows, here 4.
			for (int i = 0; i < sounds.GetLength(0); i++)
				items.Add(new ListViewItem(new string[] { sounds[i, 0], sounds[i, 1] }));

			Print(items, "name, ascending (default)", new ListViewItemComparer());
			Print(items, "name, descending", new ListViewItemComparer(0, SortOrder.Descending));
			Print(items, "size as text, ascending", new ListViewItemComparer(1, SortOrder.Ascending));
			Print(items, "size as number, ascending", new ListViewItemComparer(1, SortOrder.Ascending, true));
			Print(items, "size as number, descending", new ListViewItemComparer(1, SortOrder.Descending, true));
		}

		static void Print(ArrayList items, string title, IComparer comparer)
		{
			// ArrayList.Sort reorders the shared list in place, so each call starts from the
			// previous call's order.
			items.Sort(comparer);
			Console.Write(title + ":");
			foreach (ListViewItem item in items)
				Console.Write(" " + item.SubItems[0].Text + "(" + item.SubItems[1].Text + ")");
			Console.WriteLine();
		}
	}
}
