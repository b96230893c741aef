// Stand-in for ComponentFactory.Krypton.Toolkit: plain WinForms controls holding the palette values the designers set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	public enum LabelStyle { NormalControl, NormalPanel, AlternateControl, ItalicControl, TitleControl }
	public enum PaletteBackStyle { ButtonForm, ButtonInputControl, ControlClient, FormMain, GroupAlternate, GroupToolForm, PanelAlternate, PanelClient, PanelCustom2, TabClient, TabStandardProfile }
	public enum PaletteColorStyle { Solid, LinearVertical }
	[Flags] public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }
	public enum PaletteMode { Office2007Black }
	public enum PaletteModeManager { Custom }
	public enum PaletteRectangleAlign { Local }
	public enum PaletteRelativeAlign { Near, Center, Far }
	public enum PaletteRelativeEdgeAlign { Near, Far }
	public enum SeparatorStyle { HighProfile, HighInternalProfile }
	public enum TabBorderStyle { RoundedEqualLarge }
	public enum TabStyle { OneNote }
	public enum InheritBool { Inherit, True, False }

	public class PaletteBack { public Color Color1 { get; set; } public Color Color2 { get; set; } public PaletteColorStyle ColorStyle { get; set; } public PaletteRectangleAlign ColorAlign { get; set; } }
	public class PaletteBorder { public PaletteDrawBorders DrawBorders { get; set; } public int Rounding { get; set; } }
	public class PaletteText { public PaletteRelativeAlign TextH { get; set; } public PaletteRelativeAlign TextV { get; set; } }
	public class PaletteSeparator { public Padding Padding { get; set; } }
	/// <summary>Values a designer sets on a state (StateCommon, StateNormal, OverrideDefault, ...).</summary>
	public class PaletteState
	{
		public PaletteBack Back { get; } = new PaletteBack();
		public PaletteBorder Border { get; } = new PaletteBorder();
		public PaletteText ShortText { get; } = new PaletteText();
		public PaletteBack Page { get; } = new PaletteBack();
		public PaletteSeparator Separator { get; } = new PaletteSeparator();
	}

	/// <summary>Text values of a control; setting one sets the owner's Text.</summary>
	public class ControlValues
	{
		readonly Control owner;
		public ControlValues(Control owner) { this.owner = owner; }
		public string Text { get { return owner.Text; } set { owner.Text = value; } }
		public string Heading { get { return owner.Text; } set { owner.Text = value; } }
	}

	public class KryptonForm : Form { }

	/// <summary>
	/// Derives from the WinForms Button, so PerformClick and OfType&lt;Button&gt;() reach it;
	/// Krypton's own KryptonButton is a palette-drawn control that does not derive from Button.
	/// </summary>
	public class KryptonButton : Button
	{
		public KryptonButton() { Values = new ControlValues(this); }
		public ControlValues Values { get; }
		public PaletteState StateCommon { get; } = new PaletteState();
		public PaletteState StateNormal { get; } = new PaletteState();
		public PaletteState OverrideDefault { get; } = new PaletteState();
	}

	public class KryptonLabel : Label
	{
		public KryptonLabel() { Values = new ControlValues(this); AutoSize = true; }
		public ControlValues Values { get; }
		public LabelStyle LabelStyle { get; set; }
		public PaletteState StateCommon { get; } = new PaletteState();
	}

	public class KryptonPanel : Panel, ISupportInitialize
	{
		public PaletteBackStyle PanelBackStyle { get; set; }
		public PaletteState StateCommon { get; } = new PaletteState();
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A group box whose child controls go into its Panel.</summary>
	public class KryptonGroupBox : GroupBox, ISupportInitialize
	{
		public KryptonGroupBox() { Values = new ControlValues(this); Panel = new KryptonPanel { Dock = DockStyle.Fill }; Controls.Add(Panel); }
		public KryptonPanel Panel { get; }
		public ControlValues Values { get; }
		public LabelStyle CaptionStyle { get; set; }
		public PaletteBackStyle GroupBackStyle { get; set; }
		public PaletteState StateCommon { get; } = new PaletteState();
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class KryptonSplitContainer : SplitContainer
	{
		public SeparatorStyle SeparatorStyle { get; set; }
		public PaletteState StateCommon { get; } = new PaletteState();
	}

	/// <summary>
	/// An empty TextBox subclass, so it has no palette properties; Krypton's KryptonTextBox is its
	/// own control that hosts an inner TextBox instead of deriving from one.
	/// </summary>
	public class KryptonTextBox : TextBox { }
	public class KryptonCheckBox : CheckBox { public KryptonCheckBox() { Values = new ControlValues(this); } public ControlValues Values { get; } public LabelStyle LabelStyle { get; set; } }
	public class KryptonComboBox : ComboBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
	public class KryptonListBox : ListBox { }
	public class KryptonNumericUpDown : NumericUpDown
	{
		// Only held: Mono's NumericUpDown collapses to no height when auto-sized.
		public new bool AutoSize { get; set; }
	}
	public class KryptonTrackBar : TrackBar { public PaletteBackStyle BackStyle { get; set; } public bool DrawBackground { get; set; } }

	/// <summary>A button of a bar; its owner shows Text.</summary>
	public class ButtonSpec : Component
	{
		string text;
		internal event EventHandler Changed;
		public string Text { get { return text; } set { text = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public bool AllowInheritImage { get; set; }
		public PaletteRelativeEdgeAlign Edge { get; set; }
		public string UniqueName { get; set; }
	}

	public class PaletteToolStrip { public Color ToolStripGradientBegin { get; set; } }
	public class PaletteToolMenuStatus { public PaletteToolStrip ToolStrip { get; } = new PaletteToolStrip(); public InheritBool UseRoundedEdges { get; set; } }

	public class KryptonPalette : Component
	{
		public KryptonPalette() { }
		public KryptonPalette(IContainer container) { container.Add(this); }
		public PaletteMode BasePaletteMode { get; set; }
		public PaletteToolMenuStatus ToolMenuStatus { get; } = new PaletteToolMenuStatus();
	}

	/// <summary>Holds the global palette; GlobalPaletteChanged is raised when it is replaced.</summary>
	public class KryptonManager : Component
	{
		static KryptonPalette globalPalette;
		static bool raising;
		public static event EventHandler GlobalPaletteChanged;
		public KryptonManager() { }
		public KryptonManager(IContainer container) { container.Add(this); }
		public KryptonPalette GlobalPalette
		{
			get { return globalPalette; }
			set
			{
				if (globalPalette == value) return;
				globalPalette = value;
				// A handler that sets the palette again while the event is raised only stores it.
				if (raising) return;
				raising = true;
				try { GlobalPaletteChanged?.Invoke(this, EventArgs.Empty); }
				finally { raising = false; }
			}
		}
		public PaletteModeManager GlobalPaletteMode { get; set; }
	}

	/// <summary>Context menu items: the sample center only declares fields of these.</summary>
	public class KryptonContextMenuItems : Component { }
	public class KryptonContextMenuItem : Component { }
}
