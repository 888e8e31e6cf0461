using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CustomListView
{
	/// <summary>
	/// 可编辑表格：AddEditableCell 指定的单元格双击后可就地修改，-1 表示所有行或所有列
	/// </summary>
	public class ListViewEx : ListView
	{
		private ArrayList m_EditableCells = new ArrayList();
		private TextBox m_Editor = new TextBox();
		private ListViewItem.ListViewSubItem m_EditingCell = null;

		public ListViewEx()
		{
			m_Editor.Visible = false;
			m_Editor.BorderStyle = BorderStyle.FixedSingle;
			m_Editor.Leave += delegate { EndEdit(true); };
			m_Editor.KeyDown += delegate(object sender, KeyEventArgs e)
			{
				if(e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
					EndEdit(e.KeyCode == Keys.Enter);
			};
			Controls.Add(m_Editor);
		}

		public void AddEditableCell(int row, int col)
		{
			m_EditableCells.Add(new Point(col, row));
		}

		private bool IsEditableCell(int row, int col)
		{
			foreach(Point p in m_EditableCells)
			{
				if((p.Y == -1 || p.Y == row) && (p.X == -1 || p.X == col))
					return true;
			}
			return false;
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			ListViewHitTestInfo info = HitTest(e.Location);
			if(info.Item == null || info.SubItem == null)
				return;
			int col = info.Item.SubItems.IndexOf(info.SubItem);
			if(!IsEditableCell(info.Item.Index, col))
				return;
			m_EditingCell = info.SubItem;
			m_Editor.Bounds = info.SubItem.Bounds;
			m_Editor.Text = info.SubItem.Text;
			m_Editor.Visible = true;
			m_Editor.Focus();
		}

		private void EndEdit(bool bSave)
		{
			if(m_EditingCell == null)
				return;
			if(bSave)
				m_EditingCell.Text = m_Editor.Text;
			m_EditingCell = null;
			m_Editor.Visible = false;
		}
	}
}
