// Stand-in for ComponentFactory.Krypton.Navigator: pages shown as tabs with Previous/Next buttons beside them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
	public enum ButtonDisplay { Logic, Hide, ShowDisabled, ShowEnabled }
	public enum ButtonDisplayLogic { None }
	public enum CloseButtonAction { None }
	public enum ContextButtonAction { None }
	public enum DirectionButtonAction { None }

	public class DirectionActionEventArgs : EventArgs { }

	/// <summary>A page: a panel shown when its tab is selected. Visible says whether its tab shows.</summary>
	public class KryptonPage : Panel, ISupportInitialize
	{
		bool visible = true;
		internal event EventHandler Changed;
		public new bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public override string Text { get { return base.Text; } set { base.Text = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public Size AutoHiddenSlideSize { get; set; }
		public int Flags { get; set; }
		public bool LastVisibleSet { get; set; }
		public string ToolTipTitle { get; set; }
		public string UniqueName { get; set; }
		public PaletteState StateCommon { get; } = new PaletteState();
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class KryptonPageCollection : Collection<KryptonPage>
	{
		internal event EventHandler Changed;
		public void AddRange(KryptonPage[] pages) { foreach (KryptonPage p in pages) Add(p); }
		protected override void InsertItem(int index, KryptonPage item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
	}

	public class NavigatorBar
	{
		public int BarFirstItemInset { get; set; }
		public Size ItemMinimumSize { get; set; }
		public TabBorderStyle TabBorderStyle { get; set; }
		public TabStyle TabStyle { get; set; }
	}

	public class NavigatorButton
	{
		readonly KryptonNavigator owner;
		ButtonDisplay previousDisplay = ButtonDisplay.Logic, nextDisplay = ButtonDisplay.Logic;
		internal NavigatorButton(KryptonNavigator owner) { this.owner = owner; }
		public ButtonSpec PreviousButton { get; } = new ButtonSpec { Text = "<" };
		public ButtonSpec NextButton { get; } = new ButtonSpec { Text = ">" };
		public ButtonDisplay PreviousButtonDisplay { get { return previousDisplay; } set { previousDisplay = value; owner.UpdateButtons(); } }
		public ButtonDisplay NextButtonDisplay { get { return nextDisplay; } set { nextDisplay = value; owner.UpdateButtons(); } }
		public DirectionButtonAction PreviousButtonAction { get; set; }
		public DirectionButtonAction NextButtonAction { get; set; }
		public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
		public CloseButtonAction CloseButtonAction { get; set; }
		public ButtonDisplay CloseButtonDisplay { get; set; }
		public ContextButtonAction ContextButtonAction { get; set; }
		public ButtonDisplay ContextButtonDisplay { get; set; }
	}

	/// <summary>Shows its visible pages as tabs on a bar, the selected page below; Previous/Next on the bar raise PreviousAction/NextAction.</summary>
	public class KryptonNavigator : Panel, ISupportInitialize
	{
		readonly Panel bar = new Panel { Dock = DockStyle.Top, Height = 26 };
		readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
		readonly Button previous = new Button { Dock = DockStyle.Right, AutoSize = true };
		readonly Button next = new Button { Dock = DockStyle.Right, AutoSize = true };
		KryptonPage selected;

		public event EventHandler<DirectionActionEventArgs> PreviousAction;
		public event EventHandler<DirectionActionEventArgs> NextAction;

		public KryptonNavigator()
		{
			Button = new NavigatorButton(this);
			bar.Controls.Add(tabs);
			bar.Controls.Add(previous);
			bar.Controls.Add(next);
			Controls.Add(bar);
			previous.Click += delegate { PreviousAction?.Invoke(this, new DirectionActionEventArgs()); };
			next.Click += delegate { NextAction?.Invoke(this, new DirectionActionEventArgs()); };
			Button.PreviousButton.Changed += delegate { UpdateButtons(); };
			Button.NextButton.Changed += delegate { UpdateButtons(); };
			Pages.Changed += delegate { foreach (KryptonPage p in Pages) AttachPage(p); UpdatePages(); };
			UpdateButtons();
		}

		public NavigatorBar Bar { get; } = new NavigatorBar();
		public NavigatorButton Button { get; }
		public KryptonPageCollection Pages { get; } = new KryptonPageCollection();

		public KryptonPage SelectedPage
		{
			get { return selected; }
			set { selected = value; UpdatePages(); }
		}

		public int SelectedIndex
		{
			get { return selected == null ? -1 : Pages.IndexOf(selected); }
			set { SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
		}

		public void BeginInit() { }
		public void EndInit() { }

		void AttachPage(KryptonPage page)
		{
			if (page.Parent == this) return;
			page.Dock = DockStyle.Fill;
			Controls.Add(page);
			page.BringToFront();
			page.Changed += delegate { UpdatePages(); };
		}

		internal void UpdateButtons()
		{
			Show(previous, Button.PreviousButton.Text, Button.PreviousButtonDisplay, SelectedIndex > 0);
			Show(next, Button.NextButton.Text, Button.NextButtonDisplay, SelectedIndex < Pages.Count - 1);
		}

		static void Show(Button button, string text, ButtonDisplay display, bool logic)
		{
			button.Text = text;
			button.Visible = display != ButtonDisplay.Hide;
			button.Enabled = display == ButtonDisplay.ShowEnabled || (display == ButtonDisplay.Logic && logic);
		}

		void UpdatePages()
		{
			if (selected != null && !selected.Visible) selected = null;
			if (selected == null) foreach (KryptonPage p in Pages) if (p.Visible) { selected = p; break; }
			tabs.Controls.Clear();
			foreach (KryptonPage p in Pages)
			{
				((Control)p).Visible = p == selected;
				if (!p.Visible) continue;
				KryptonPage page = p;
				Button tab = new Button { Text = p.Text, AutoSize = true, FlatStyle = FlatStyle.Flat, BackColor = p == selected ? SystemColors.Window : SystemColors.Control };
				tab.Click += delegate { SelectedPage = page; };
				tabs.Controls.Add(tab);
			}
			UpdateButtons();
		}
	}
}
