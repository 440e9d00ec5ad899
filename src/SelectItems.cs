namespace ObFontGen
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using ObFontGen.Collections.Generic;

	/// <summary>
	/// Lets the user tick the items to work on. OK writes the ticks back into the dictionary;
	/// Cancel leaves it as it was.
	/// </summary>
	internal partial class SelectItems : Form
	{
		private OrderedDictionary<string, bool> _items;

		public SelectItems(OrderedDictionary<string, bool> items)
		{
			InitializeComponent();

			_items = items;
			foreach (KeyValuePair<string, bool> item in items)
			{
				lstItems.Items.Add(item.Key, item.Value);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < _items.Count; i++)
			{
				_items[i] = lstItems.GetItemChecked(i);
			}
		}
	}
}
