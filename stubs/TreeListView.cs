// Stands in for the outside TreeListView control (a ListView whose rows form a tree), which is not available.
// It was written from its only callers, src/SelectPayeeForm.cs and src/SelectPayeeForm.Designer.cs, and has only
// what they call. It is a plain Details-view ListView: the root items are listed, and under each expanded item
// come its children, indented one step per level (IndentCount). The callers expand every item they add, and
// there is no collapse. Item text is never altered, because the callers tell rows apart by SubItems[0].Text.
// SelectedItems is the inherited ListView one; every item in it is a TreeListViewItem.
using System.Collections;
using System.Collections.Generic;

namespace System.Windows.Forms
{
	public class TreeListView : ListView
	{
		readonly TreeListViewItemCollection items;

		public TreeListView()
		{
			items = new TreeListViewItemCollection(this, null);
			View = View.Details;
			FullRowSelect = true;
		}

		// The root items. The rows the ListView shows are rebuilt from them when the tree changes.
		public new TreeListViewItemCollection Items
		{
			get { return items; }
		}

		// Orders siblings when its SortOrder is not None.
		public TreeListViewItemCollection.TreeListViewItemCollectionComparer Comparer { get; set; }

		public void ExpandAll()
		{
			foreach (TreeListViewItem item in items)
			{
				item.ExpandTree();
			}
			RefreshRows();
		}

		internal void RefreshRows()
		{
			BeginUpdate();
			base.Items.Clear();
			AddRows(items, 0);
			EndUpdate();
		}

		void AddRows(TreeListViewItemCollection rows, int level)
		{
			List<TreeListViewItem> ordered = new List<TreeListViewItem>(rows);
			if (Comparer != null && Comparer.SortOrder != SortOrder.None)
			{
				ordered.Sort(Comparer.Compare);
			}
			foreach (TreeListViewItem item in ordered)
			{
				item.IndentCount = level;
				base.Items.Add(item);
				if (item.IsExpanded)
				{
					AddRows(item.Items, level + 1);
				}
			}
		}
	}

	public class TreeListViewItem : ListViewItem
	{
		readonly TreeListViewItemCollection items;

		public TreeListViewItem(string text) : base(text)
		{
			items = new TreeListViewItemCollection(null, this);
		}

		public TreeListViewItemCollection Items
		{
			get { return items; }
		}

		public bool IsExpanded { get; private set; }

		public void Expand()
		{
			IsExpanded = true;
			Redraw();
		}

		public void ExpandAll()
		{
			ExpandTree();
			Redraw();
		}

		internal void ExpandTree()
		{
			IsExpanded = true;
			foreach (TreeListViewItem child in items)
			{
				child.ExpandTree();
			}
		}

		// Only an item that is shown (ListView set) can change what the list shows.
		internal void Redraw()
		{
			TreeListView view = ListView as TreeListView;
			if (view != null)
			{
				view.RefreshRows();
			}
		}
	}

	// The root items of a TreeListView, or the children of one item.
	public class TreeListViewItemCollection : IEnumerable<TreeListViewItem>
	{
		readonly List<TreeListViewItem> list = new List<TreeListViewItem>();
		readonly TreeListView view;
		readonly TreeListViewItem owner;

		internal TreeListViewItemCollection(TreeListView view, TreeListViewItem owner)
		{
			this.view = view;
			this.owner = owner;
		}

		public int Count
		{
			get { return list.Count; }
		}

		public void Add(TreeListViewItem item)
		{
			list.Add(item);
			Changed();
		}

		public void Clear()
		{
			list.Clear();
			Changed();
		}

		// The rows are rebuilt only when this collection is on screen.
		void Changed()
		{
			if (view != null)
			{
				view.RefreshRows();
			}
			else if (owner.IsExpanded)
			{
				owner.Redraw();
			}
		}

		public IEnumerator<TreeListViewItem> GetEnumerator()
		{
			return list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		// Compares two items by the text of one column.
		public class TreeListViewItemCollectionComparer : IComparer
		{
			public int Column { get; set; }
			public SortOrder SortOrder { get; set; }

			public int Compare(object x, object y)
			{
				int result = string.Compare(ColumnText(x), ColumnText(y), StringComparison.CurrentCulture);
				return SortOrder == SortOrder.Descending ? -result : result;
			}

			string ColumnText(object item)
			{
				ListViewItem row = (ListViewItem)item;
				return Column < row.SubItems.Count ? row.SubItems[Column].Text : "";
			}
		}
	}
}
