// Stand-in for Crownwood DotNetMagic, a commercial Windows Forms UI library that is not available. It was written
// from its callers in src/ and has only the types and members they use, built on plain Windows Forms:
// - TabbedGroups has one leaf. That leaf's TabControl is the only child of the TabbedGroups (Dock Fill). It shows
//   a strip of tab headers and, below it, the selected page's form. A right-click on the strip opens a menu whose
//   one item (CloseMenuText) closes the selected tab and disposes its form.
// - A TabPage does not hold its form. The TabControl holds it: the form becomes non-top-level, Dock Fill, and its
//   Parent is the TabControl, which is what the "swap the form in this tab" blocks in src/ test for. Setting
//   TabPage.Control replaces the hosted form in place.
// - TabControlCreated is raised once: at EndInit(), or at handle creation when BeginInit/EndInit are not used.
// - Docking (DockingManager, Content) and the visual styles only store their settings; nothing is ever docked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;

namespace Crownwood.DotNetMagic.Common
{
	public enum VisualStyle
	{
		IDE2005,
		Office2003
	}

	public static class ColorHelper
	{
		// Every style of this stand-in is valid, so the style comes back unchanged.
		public static VisualStyle ValidateStyle(VisualStyle style) { return style; }
	}
}

namespace Crownwood.DotNetMagic.Forms
{
	public class DotNetMagicForm : Form
	{
		// Stored only; the form is drawn as a plain Form.
		public VisualStyle Style { get; set; }
	}
}

namespace Crownwood.DotNetMagic.Docking
{
	// Nothing is ever docked by the callers, so the manager only keeps its settings. It does not re-parent
	// InnerControl: the TabbedGroups stays where the designer put it.
	public class DockingManager
	{
		public DockingManager(Control host, VisualStyle style)
		{
			Style = style;
		}

		public Control InnerControl { get; set; }
		public VisualStyle Style { get; set; }
	}

	public class Content
	{
		public bool CaptionBar { get; set; }
		public bool CloseButton { get; set; }
	}
}

namespace Crownwood.DotNetMagic.Controls
{
	public class TabbedGroups : UserControl, ISupportInitialize
	{
		public delegate void TabControlCreatedHandler(TabbedGroups tg, TabControl tc);
		public event TabControlCreatedHandler TabControlCreated;

		readonly TabGroupLeaf leaf = new TabGroupLeaf();
		bool initializing;
		bool announced;

		public TabbedGroups()
		{
			leaf.TabControl.Dock = DockStyle.Fill;
			Controls.Add(leaf.TabControl);
		}

		// Designer settings of the original's menus, shortcuts and splitters. Only CloseMenuText has an effect.
		public bool AtLeastOneLeaf { get; set; }
		public bool AutoCalculateDirty { get; set; }
		public string CloseMenuText { get { return leaf.TabControl.CloseItem.Text; } set { leaf.TabControl.CloseItem.Text = value; } }
		public string MoveNextMenuText { get; set; }
		public string MovePreviousMenuText { get; set; }
		public string NewHorizontalMenuText { get; set; }
		public string NewVerticalMenuText { get; set; }
		public string ProminentMenuText { get; set; }
		public string RebalanceMenuText { get; set; }
		public Keys MoveNextShortcut { get; set; }
		public Keys MovePreviousShortcut { get; set; }
		public Keys ProminentShortcut { get; set; }
		public Keys RebalanceShortcut { get; set; }
		public Keys SplitHorizontalShortcut { get; set; }
		public Keys SplitVerticalShortcut { get; set; }
		public TabGroupLeaf ProminentLeaf { get; set; }
		public Color ResizeBarColor { get; set; }
		public VisualStyle Style { get; set; }

		// There is always exactly one leaf.
		public TabGroupLeaf ActiveLeaf { get { return leaf; } }
		public TabGroupLeaf FirstLeaf() { return leaf; }
		public TabGroupLeaf NextLeaf(TabGroupLeaf current) { return null; }

		public void BeginInit()
		{
			initializing = true;
		}

		public void EndInit()
		{
			initializing = false;
			AnnounceTabControl();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (!initializing)
			{
				AnnounceTabControl();
			}
		}

		// Raised once, after the designer code has subscribed.
		void AnnounceTabControl()
		{
			if (!announced && TabControlCreated != null)
			{
				TabControlCreated(this, leaf.TabControl);
			}
			announced = true;
		}
	}

	public class TabGroupLeaf
	{
		readonly TabControl tabControl = new TabControl();

		public TabControl TabControl { get { return tabControl; } }
		public TabPageCollection TabPages { get { return tabControl.TabPages; } }
	}

	public class TabPageCollection : IEnumerable<TabPage>
	{
		internal readonly List<TabPage> List = new List<TabPage>();
		readonly TabControl owner;

		internal TabPageCollection(TabControl owner)
		{
			this.owner = owner;
		}

		public void Add(TabPage page)
		{
			List.Add(page);
			owner.Attach(page);
		}

		// A copy is enumerated, so a loop may select or close pages.
		public IEnumerator<TabPage> GetEnumerator()
		{
			return ((IEnumerable<TabPage>)List.ToArray()).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	// A header strip on top and, below it, the pages' controls as direct children; only the selected one is visible.
	// It is hidden while it has no pages, so the TabbedGroups' background shows. A Panel, so docking keeps to Padding.
	public class TabControl : Panel
	{
		internal readonly ToolStripMenuItem CloseItem = new ToolStripMenuItem("Close");
		readonly ToolStrip strip = new ToolStrip();
		readonly ContextMenuStrip menu = new ContextMenuStrip();
		readonly TabPageCollection pages;
		TabPage selected;
		int top, bottom, left, right;

		public TabControl()
		{
			pages = new TabPageCollection(this);
			strip.Dock = DockStyle.Top;
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.ContextMenuStrip = menu;
			menu.Items.Add(CloseItem);
			menu.Opening += delegate(object sender, CancelEventArgs e) { e.Cancel = selected == null; };
			CloseItem.Click += delegate { ClosePage(selected); };
			Controls.Add(strip);
			Visible = false;
		}

		public TabPageCollection TabPages { get { return pages; } }
		public TabPage SelectedTab { get { return selected; } }

		// The four offsets are the gap around the header strip and the page, applied as Padding.
		public int ControlTopOffset { set { top = value; ApplyOffsets(); } }
		public int ControlBottomOffset { set { bottom = value; ApplyOffsets(); } }
		public int ControlLeftOffset { set { left = value; ApplyOffsets(); } }
		public int ControlRightOffset { set { right = value; ApplyOffsets(); } }

		// Stored only; the strip's own overflow button lists the tabs that do not fit.
		public bool ShowArrows { get; set; }
		public bool ShowDropSelect { get; set; }

		void ApplyOffsets()
		{
			Padding = new Padding(left, top, right, bottom);
		}

		internal void Attach(TabPage page)
		{
			page.Owner = this;
			page.Header = new ToolStripButton(page.Title);
			page.Header.MouseDown += delegate { Select(page); };
			strip.Items.Add(page.Header);
			Host(page.Control);
			Visible = true;
			if (page.SelectRequested || selected == null)
			{
				Select(page);
			}
		}

		internal void Select(TabPage page)
		{
			if (page == selected)
			{
				return;
			}
			if (selected != null)
			{
				selected.Header.Checked = false;
				if (selected.Control != null)
				{
					selected.Control.Visible = false;
				}
			}
			selected = page;
			page.Header.Checked = true;
			ShowSelected();
		}

		// Called when a page's Control is set: the old control leaves, the new one takes its place.
		internal void Replace(TabPage page, Control old)
		{
			if (old != null && old.Parent == this)
			{
				Controls.Remove(old);
			}
			Host(page.Control);
			if (page == selected)
			{
				ShowSelected();
			}
		}

		void Host(Control control)
		{
			if (control == null)
			{
				return;
			}
			Form form = control as Form;
			if (form != null)
			{
				form.TopLevel = false;
			}
			control.Visible = false;
			control.Dock = DockStyle.Fill;
			Controls.Add(control);
		}

		// Brought to the front so it is docked after the strip and fills the space below it. Docking skips a hidden
		// control, so it is first given that space: a form shown larger scrolls its first control into view.
		void ShowSelected()
		{
			if (selected.Control != null)
			{
				Rectangle area = DisplayRectangle;
				selected.Control.Bounds = new Rectangle(area.X, area.Y + strip.Height, area.Width, area.Height - strip.Height);
				selected.Control.BringToFront();
				selected.Control.Visible = true;
			}
		}

		// Removes the page, selects its neighbour and disposes the page's control.
		void ClosePage(TabPage page)
		{
			int index = pages.List.IndexOf(page);
			if (index < 0)
			{
				return;
			}
			pages.List.RemoveAt(index);
			strip.Items.Remove(page.Header);
			page.Header.Dispose();
			if (page == selected)
			{
				selected = null;
				if (pages.List.Count > 0)
				{
					Select(pages.List[Math.Min(index, pages.List.Count - 1)]);
				}
			}
			if (page.Control != null)
			{
				page.Control.Dispose();
			}
			page.Owner = null;
			page.Dispose();
			Visible = pages.List.Count > 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				menu.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	// The page itself is never shown; its Control is shown by the TabControl. Panel supplies the AutoScroll,
	// Scroll, Controls and Height the callers use.
	public class TabPage : Panel
	{
		internal TabControl Owner;
		internal ToolStripButton Header;
		internal bool SelectRequested;
		Control control;

		public TabPage(string title, Control control, int imageIndex)
		{
			Title = title;
			this.control = control;
			ImageIndex = imageIndex;
		}

		public string Title { get; private set; }

		// Kept for the caller; the header strip shows no images.
		public int ImageIndex { get; private set; }

		// Setting true before the page is added makes Add select it. Setting false does nothing.
		public bool Selected
		{
			get { return Owner != null ? Owner.SelectedTab == this : SelectRequested; }
			set
			{
				SelectRequested = value;
				if (value && Owner != null)
				{
					Owner.Select(this);
				}
			}
		}

		public Control Control
		{
			get { return control; }
			set
			{
				Control old = control;
				control = value;
				if (Owner != null)
				{
					Owner.Replace(this, old);
				}
			}
		}
	}
}
