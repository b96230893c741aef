/*
 * Hosts a sample viewer. A tree on the left lists samples in folders. Picking a node loads that
 * sample's control into the Sample tab, points the Code and Description tabs at HTML files, and
 * sets the description strip below the tabs. OnLoad localizes the form, may ask for a language,
 * and then builds the tree. The tree's final selection fires AfterSelect, which loads the first
 * sample. A flat list of sample nodes, filled while the tree is built, drives the navigator's Next
 * and Previous buttons. Picking a language rebuilds the tree and restores the earlier selection by
 * its index path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Charts;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
using InstrumentationSamplesCenter.Instruments;
using SamplesCenter.Elements;
using SamplesCenter.Functionality;
using SamplesCenter.Integration;
using SamplesCenter.Controls;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using System.Drawing;

namespace SamplesCenter
{
	/// <summary>
	/// Main form of Samples Center.
	/// </summary>
	public partial class MainForm : KryptonForm
	{
        /// <summary>
        /// Address that the header link button opens, first through the shell and then through
        /// explorer.exe if the shell call fails.
        /// </summary>
        readonly string GarteToLink = "http://www.gauges-vendor.example";
        /// <summary>
        /// Flat list of every non-folder node, in the order AddNode created them. Next and Previous
        /// step through this list, so they move across folder boundaries rather than staying inside
        /// one folder. InitTreeView clears and refills it whenever the tree is rebuilt.
        /// </summary>
        List<TreeNode> _selectableNodes = new List<TreeNode>();

        /// <summary>
        /// Constructor.
        /// </summary>
		public MainForm()
		{
			// Must run first: the loop below copies the link button's anchor and adds to panel1,
			// and both exist only after the designer code has created them.
			InitializeComponent();

			// The two arrays are paired by index, so each caption's handler sits at the same
			// position. Both arrays must keep the same length, because the loop counts over
			// handlers but also reads texts.
			string[] texts = { "Run designer", "Language", "Close" };
			EventHandler[] handlers = { runDesignerButton_Click, languageButton_Click, closeButton_Click };
			for ( int i = 0; i < handlers.Length; i++ )
			{
				// Each button is 90 px wide, and each new one starts 100 px further right, leaving
				// a 10 px gap. For i = 0, 1, 2 they start at x = 412, 512 and 612, so the last
				// ends at 702, just left of the link button at 712. They copy the link button's
				// Top|Right anchor, so the whole row shifts together when the form is resized.
				KryptonButton button = new KryptonButton { Text = texts[i], Anchor = alvoliaLinkButton.Anchor, Bounds = new Rectangle( 412 + 100 * i, 21, 90, 33 ) };
				button.Click += handlers[i];
				panel1.Controls.Add( button );
			}

            // GlobalPaletteChanged is reached through the KryptonManager type, not the instance,
            // so this handler fires for palette changes made anywhere in the process.
            KryptonManager.GlobalPaletteChanged += new System.EventHandler(KryptonManager_GlobalPaletteChanged);
		}

        /// <summary>
        /// Whenever the global palette changes, this sets the manager's palette back to the form's
        /// own kryptonPalette. The designer code gives that palette an Office2007Black base with
        /// custom tool strip colours.
        /// </summary>
        void KryptonManager_GlobalPaletteChanged(object sender, EventArgs e)
        {
            kryptonManager.GlobalPalette = kryptonPalette;
        }

		/// <summary>
		/// Perform run of the Samples Center application.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			// Visual styles must be enabled before any window is created, or controls draw in the
			// classic style.
			Application.EnableVisualStyles();
            Application.DoEvents();
			// Runs the message loop until the main form closes, which then ends the application.
			Application.Run( new MainForm() );
		}

		/// <summary>
		/// Order matters here. Localization binds apply first, which sets the form title. The
		/// language dialog may then change the current language. Init builds the tree in whatever
		/// language is now current. base.OnLoad raises the Load event last, so Load subscribers see
		/// a populated tree.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			lp.Localize();

			// The dialog is shown only while the current language still equals the default. Once a
			// language other than the default is current, loading goes straight to Init.
			if ( Language.CurrentLanguage == Language.DefaultLanguage )
			{
				// At this point the tree is still empty. If the user confirms a language,
				// SelectLanguage rebuilds the tree with nothing selected. Init then runs again
				// just below and selects the first sample.
				SelectLanguage();
			}

			Init();

			base.OnLoad( e );
		}

        /// <summary>
        /// Creates a node with the given text and tag. It appends the node to the parent, or to the
        /// tree's root when parent is null, and returns the node so it can serve as a parent for
        /// later calls.
        /// </summary>
        TreeNode AddNode( string text, NodeTag tag, TreeNode parent )
        {
            TreeNode node = new TreeNode();
            node.Text = text;
            node.Tag = tag;

            // Folder nodes start with image 2, the closed-folder image in treeImages. The expand
            // and collapse handlers swap it between 1 and 2 afterwards.
            if (tag.NodeType == NodeType.Folder)
            {
                node.ImageIndex = 2;
            }
            else
            {
                // A sample node's icon index comes from a UseTreeImageAttribute lookup on the
                // sample's control type. Only sample nodes join _selectableNodes, so calling order
                // here fixes the Next/Previous order.
                node.ImageIndex = (int)UseTreeImageAttribute.GetImage(tag.ControlType);
                _selectableNodes.Add(node);
            }

            // Matching the selected image to the normal one keeps the icon unchanged when the node
            // is highlighted. Otherwise the tree would fall back to its SelectedImageIndex of 0.
            node.SelectedImageIndex = node.ImageIndex;


            if ( parent == null )
            {
                elementsTreeView.Nodes.Add( node );
            }
            else
            {
                parent.Nodes.Add( node );
            }

            return node;
        }

        /// <summary>
        /// Rebuilds the whole tree from scratch. Each node's label and description are looked up by
        /// key in the Instrumentation.SamplesCenter section of the current language. There are four
        /// roots: Instruments, Elements, Functionality and Integration. The Elements root has four
        /// sub-folders. Every folder is expanded as it is completed.
        /// </summary>
        private void InitTreeView()
        {
            // Both the tree and the list are cleared so that a rebuild after a language change
            // does not leave stale nodes behind. Without clearing the list, IndexOf would find old
            // nodes that are no longer in the tree.
            elementsTreeView.Nodes.Clear();
            _selectableNodes.Clear();

            TreeNode instrumentsNode = AddNode(
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Instruments", "Instruments"),
                new NodeTag(null, Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "InstrumentsDescription", "")), null);

            // These examples demonstrate instrument creation.
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Dial", "Dial"),
                new NodeTag(
                    typeof(CircleControls), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DialDescription", "This example demonstrates how to create Dial instruments with the help of SharpShooter Gauges. To see and edit instrument elements, please run the instrument designer.")),
                    instrumentsNode);

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CompassAndClock", "Compass and clock"),
                new NodeTag(
                    typeof(CompassAndClockControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CompassAndClockDescription", "This example demonstrates how to create Compass and Clock instruments with the help of SharpShooter Gauges. To see and edit instrument elements, please run the instrument designer.")),
                    instrumentsNode);
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "NumericControl", "Numeric control"),
                new NodeTag(
                    typeof(DigitControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "NumericControlDescription", "This example demonstrates how to display numeric values using SharpShooter Gauges. To see and edit instrument elements, please run the instrument designer.")),
                    instrumentsNode );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Gauge", "Gauge"),
                new NodeTag(
                    typeof(GaugeControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter","GaugeDescription","This example demonstrates how to create Gauge instruments with the help of SharpShooter Gauges. It is possible to design one- and two-dimensional gauges. To see and edit instrument elements, please run the instrument designer." ) ), 
                    instrumentsNode );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Slider", "Slider"),
                new NodeTag(
                    typeof(LineControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SliderDescription", "This example demonstrates how to design Slider instruments with the help of SharpShooter Gauges. The product allows creating simple sliders as well as more complex ones. Run instrument designer to see instrument elements and to edit them.")), 
                    instrumentsNode );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Meter", "Meter"),
                new NodeTag(
                    typeof(MeterControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Meterdescription", "This example demonstrates how to create Meter instruments with the help of SharpShooter Gauges. To see and edit instrument elements, please run the instrument designer.")),
                    instrumentsNode );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Miscellaneous", "Miscellaneous"),
                new NodeTag(
                    typeof(MiscellaneousControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "MiscellaneousDescription", "This example demonstrates how to create miscellaneous instruments with the help of SharpShooter Gauges. To see and edit instrument elements, please run the instrument designer.")),
                    instrumentsNode  );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Switch", "Switch"),
                new NodeTag(
                    typeof(SwitchControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SwitchDescription", "This example demonstrates how to create Switch instruments with the help of SharpShooter Gauges. To see and edit instrument elements, please run the instrument designer.")),
                    instrumentsNode );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "TankAndThermometer", "Tank and thermometer"),
                new NodeTag(
                    typeof(TankAndThermometerControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "TankAndThermometerDescription", "This example demonstrates how to create Tank and Thermometer instruments with the help of SharpShooter Gauges. To see and edit instrument elements, please run the instrument designer.")),
                    instrumentsNode );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Skinned", "Skinned"),
                new NodeTag(
                    typeof(SkinnedControls),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SkinnedDescription", "This example demonstrates how to create skinned instruments with the help of SharpShooter Gauges. To see and edit instrument elements, please run the instrument designer.")),
                    instrumentsNode );

            instrumentsNode.Expand();

            // Element samples
            TreeNode instrumentElementsNode = AddNode(
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Elements", "Elements"),
                    new NodeTag(
                        null,
                        Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ExamplesElement", "These examples demonstrate the use of various elements.")),
                        null);

            // These four sub-folders are created before any of their children. The children are
            // then added grouped by sub-folder in the same order, so _selectableNodes follows the
            // on-screen order: simple, specific, scale, then non-visual.
            TreeNode visualInstruments = AddNode(Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SimpleElements", "Simple visual elements"), new NodeTag( null, ""), instrumentElementsNode);
            TreeNode specificInstruments = AddNode(Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SpecificElements", "Specific visual elements"), new NodeTag(null, ""), instrumentElementsNode);
            TreeNode scaleInstruments = AddNode(Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleElements", "Scale elements"), new NodeTag(null, ""), instrumentElementsNode);
            TreeNode nonVisualInstruments = AddNode(Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "NonVisualElement", "Non-visual elements"), new NodeTag(null, ""), instrumentElementsNode);

            AddNode(Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Arc", "Arc"),
                new NodeTag(
                    typeof(ArcControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ArcDescription", "The Arc element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value.")),
                    visualInstruments);
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Circle", "Circle"),
                new NodeTag(
                    typeof(CircleControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CircleDescription", "The Circle element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value.")),
                    visualInstruments);
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Ellipse", "Ellipse"),
                new NodeTag(
                    typeof(EllipseControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "EllipseDecription", "The Ellipse element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value.")),
                    visualInstruments);
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Frame", "Frame"),
                new NodeTag(
                    typeof(FrameControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "FrameDescription", "The Frame element is used to produce the impression of a frame.")),
                    visualInstruments);
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Highlight", "Highlight"),
                new NodeTag(
                    typeof(HighlightControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "HighlightDescription", "The Highlight element is used to produce the impression of highlights.")),
                    visualInstruments);
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Label", "Label"),
                new NodeTag(
                    typeof(LabelControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LabelDescription", "The Label element can be used for labels display as well as for current value display.")),
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Line", "Line"),
                new NodeTag(
                    typeof(LineControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LineDescription", "The Line element can be used as a primitive element for instrument appearance setting. It can also be used as a pointer of the slider value.")), 
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Needle", "Needle"),
                new NodeTag(
                    typeof(NeedleControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "NeedleDescription", "The Needle element can be used as a primitive element for instrument appearance setting. It can also be used as a pointer of the slider value.")),
                    visualInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Picture", "Picture"),
                new NodeTag(
                    typeof(PictureControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PictureDescription", "The Picture element displays a picture which can be used as a skin as well as an indicator of the slider current value.")), 
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PictureSet", "PictureSet"),
                new NodeTag(
                    typeof(PictureSetControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PictureSetDescription", "The PictureSet element is intended for a picture display from a set of the loaded pictures.")),
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Pie", "Pie"),
                new NodeTag(
                    typeof(PieControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PieDescription", "The Pie element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.")), 
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Polygon", "Polygon"),
                new NodeTag(
                    typeof(PolygonControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "PolygonDescription", "The Polygon element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.")),
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Rectangle", "Rectangle"),
                new NodeTag(
                    typeof(RectangleControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RectangleDescription", "The Rectangle element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.")),
                    visualInstruments);
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RingSector", "RingSector"),
                new NodeTag(
                    typeof(RingSectorControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RingSectorDescription", "The RingSector element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.")),
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RoundedRectangle", "RoundedRectangle"),
                new NodeTag(
                    typeof(RoundedRectangleControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RoundedRectangleDescription", "The RoundedRectangle element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.")),
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Spring", "Spring"),
                new NodeTag(typeof(SpringControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "SpringDescription", "The Spring element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.")),
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Star", "Star"),
                new NodeTag(
                    typeof(StarControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "StarDescription", "The Star element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.")),
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CircularNotches", "CircularNotches"),
                new NodeTag(
                    typeof(CircularNotchesControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CircularNotchesDescription", "The CircularNotches element is intended to produce the impression of notches spaced on a circle.")),
                    visualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LinearNotches", "LinearNotches"),
                new NodeTag(
                    typeof(LinearNotchesControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LinearNotchesDescription", "The LinearNotches element is used to produce the impression of notches spaced on the straight line.")),
                    visualInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Digits", "Digits"),
                new NodeTag(
                    typeof(DigitsControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DigitsDescription", "The Digits element is intended for the numbers display.")),
                    specificInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DigitalText", "Digital Text"),
                new NodeTag(
                    typeof(DigitalTextControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DigitaTextDescriprtion", "The Digital Text element is intended for displaying the text.")),
                    specificInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Gear", "Gear"),
                new NodeTag( 
                    typeof(GearControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "GearDescription", "The Gear element can be used for instruments appearance setting.")),
                    specificInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Odometer", "Odometer"),
                new NodeTag(
                    typeof(OdometerControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "OdometerDescription", "The Odometer element is intended for numbers display.")),
                    specificInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CustomLabels", "CustomLabels"),
                new NodeTag(
                    typeof(CustomLabelsControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "CustomLabelsDescriprtion", "The CustomLabels element is used to display labels on a scale. This element should be added to the Scale element.")), 
                    scaleInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LinearLevel", "LinearLevel"),
                new NodeTag( 
                    typeof(LinearLevelControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "LinearLevelDescription", "The LinearLevel element can be used for instrument appearance setting. It can also be used as an indicator of the slider current value. The element should be placed on the slider.")), 
                    scaleInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RangedLevel", "RangedLevel"),
                new NodeTag(
                    typeof(RangedLevelControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "RangedLevelDescription", "The RangedLevel can be used for instrument formatting. It also can be used as an indicator of the slider current value.")),
                    scaleInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleLabels", "ScaleLabels"),
                new NodeTag(
                    typeof(ScaleLabelsControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleLabelsDescription", "The ScaleLabels element is intended to display values labels on along the scale.")), 
                    scaleInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleMarks", "ScaleMarks"),
                new NodeTag(
                    typeof(ScaleMarksControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleMarksDescription", "The ScaleMarks element is intended to mark a scale using various elements.")),
                    scaleInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Tank", "Tank"),
                new NodeTag(
                    typeof(TankControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Tank Description", "The Tank element is intended to design tanks. The Tank element should be placed on the slider.")), 
                    scaleInstruments );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Ticks", "Ticks"),
                new NodeTag(
                    typeof(TicksControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "TicksDescription", "The Ticks element is intended for scale marking.")),
                    scaleInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleTitle", "ScaleTitle"),
                new NodeTag(
                    typeof(ScaleTitleControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter","ScaleTitleDescription","The ScaleTitle element is intended to design labels on a scale. It differs from the Label element by the following features: it has the Dock property and should be placed on a scale." ) ), 
                    scaleInstruments );

            // The Slider label key is also used for the Instruments slider sample. Both nodes
            // therefore show the same localized text, while their tags point to different control
            // types.
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Slider", "Slider"),
                new NodeTag(
                    typeof(SliderControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Slider Description", "The Slider element is a non-visual element that should be placed on a scale; it displays the current value on the scale.")), 
                    nonVisualInstruments);
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Scale", "Scale"),
                new NodeTag(
                    typeof(ScaleControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ScaleDescription", "The Scale element is a non-visual element that represents a scale and should be placed on the trajectory.")),
                    nonVisualInstruments);

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Joint", "Joint"),
                new NodeTag(
                    typeof(JointControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "JointDescription", "The Joint element is a non-visual element that represents joint trajectory.")),
                    nonVisualInstruments );
            
            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Guide", "Guide"),
                new NodeTag(
                    typeof(GuideControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "GuideDescription", "The Guide element is a non-visual element that represents guide trajectory.")),
                    nonVisualInstruments );

            visualInstruments.Expand();
            scaleInstruments.Expand();
            specificInstruments.Expand();
            nonVisualInstruments.Expand();

            instrumentElementsNode.Expand();

            // functional instruments
            TreeNode functionalInstrumentNode = AddNode(
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Functionality", "Functionality"),
                new NodeTag(
                    null,
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "FunctionalityDescription", "")),null);

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Databinding", "Data binding"),
                new NodeTag( 
                    typeof(DataBindingControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "DataBindingDescription", "This example demonstrates the simplest model of data binding to an instrument.")),
                    functionalInstrumentNode );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Interactive", "Interactivity"),
                new NodeTag(
                    typeof(GetHitTestControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "InteractiveDescription", "This example demonstrates the ability to get an element under the mouse pointer and to edit its properties.")),
                    functionalInstrumentNode );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Expressions", "Expressions"),
                new NodeTag(
                    typeof(ExpressionsSampleControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ExpressionsDescription", "This example demonstrates the capabilities that can be achieved using expressions.")),
                    functionalInstrumentNode);

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Bevels", "Bevels"),
                new NodeTag(
                    typeof(BevelsExampleControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "BevelsDescription", "This example demonstartes the use of various frames in the instrument.")),
                    functionalInstrumentNode );


            functionalInstrumentNode.Expand();

            // Integral samples
            TreeNode integralInstrumentNode = AddNode(
                Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "Integration", "Integration"),
                new NodeTag(
                    null,
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "IntegrationDescription", "")), null);

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "WindowsForms", "Windows Forms"),
                new NodeTag(
                    typeof(WindowsFormsSampleControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "WindowsFormsDescription", "This example demonstrates how to use the Widget control for Windows Forms applications creation.")),
                    integralInstrumentNode );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "WebForms", "Web Forms"),
                new NodeTag(
                    typeof(WebFormsSampleControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "WebFormsDescription", "This example demonstrates how to use SharpShooter Gauges for Web Forms applications creation.")),
                    integralInstrumentNode);

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ReportSharpShooter", "SharpShooter Reports"),
                new NodeTag(
                    typeof(ReportSharpShooterSampleControl),
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ReportSharpShooterDescription", "This example demonstrates how to use SharpShooter Gauges in SharpShooter Reports documents.")),
                    integralInstrumentNode );

            AddNode( Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ChartModelKit", "SharpShooter Charts"),
                new NodeTag(
                    typeof(ChartModelKitSampleControl), 
                    Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ChartModelKitDescription", "This example demonstrates how to use SharpShooter Gauges with SharpShooter Charts.")),
                    integralInstrumentNode);

            integralInstrumentNode.Expand();

            // Selects the first child of the first root, which is the Dial sample. Setting
            // SelectedNode raises AfterSelect, so this line also loads that sample and sets the
            // tab pages and navigation buttons.
            elementsTreeView.SelectedNode = elementsTreeView.Nodes[0].Nodes[0];
        }

		/// <summary>
		/// Localizes the navigator before building the tree. Tab titles and button texts are then
		/// already in the current language when the initial selection loads a sample.
		/// </summary>
		private void Init()
		{
            Localize();
            InitTreeView();
		}

		private void closeButton_Click( object sender, EventArgs e )
		{
			Close();
		}

		/// <summary>
		/// Both folder and sample nodes carry a NodeTag, so both reach the loading steps below.
		/// Each step decides from the tag what to show.
		/// </summary>
		private void elementsTreeView_AfterSelect( object sender, TreeViewEventArgs e )
		{
            if ( e.Node != null )
            {
                NodeTag nodeTag = e.Node.Tag as NodeTag;

                if ( nodeTag != null )
                {
                    // The order of these calls decides which tab ends up in front. ShowCodePage
                    // selects the Code tab when its file exists, and ShowDiscriptionPage runs
                    // afterwards and takes over the selection when its file exists. If neither
                    // file exists, the previously selected tab stays in front.
                    LoadSample(nodeTag);
                    ShowCodePage(nodeTag);
                    ShowDiscriptionPage(nodeTag);
                    // Runs last, so the buttons match the node that was just shown, including the
                    // disabled state for folders.
                    SetNextPreviousButtonState(e.Node);
                }            
            }
		}

		private void runDesignerButton_Click( object sender, EventArgs e )
		{
            // The designer form is modal and disposed as soon as ShowDialog returns, so a fresh
            // one is built on every click.
            using ( RibbonDesignerForm form = Instrument.CreateInstrumentRibbonDesignerForm() )
            {
                // Adds the chart category types to the designer's toolbar, next to whatever the
                // instrument designer provides on its own.
                form.ToolBarElements.AddRange( Chart.GetCategoryTypes() );
                form.ShowDialog();
            }
		}

		private void languageButton_Click( object sender, EventArgs e )
		{
			SelectLanguage();
		}

        private void alvoliaLinkButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting a URL goes through the shell's default handler. When that fails with a
                // Win32Exception, the same address is passed to explorer.exe as an argument
                // instead. A failure in the fallback call is not caught here.
                Process.Start(GarteToLink);
            }
            catch (Win32Exception)
            {
                Process.Start("explorer.exe", GarteToLink);
            }
        }

        /// <summary>
        /// Every node built by AddNode has a NodeTag, so the cast is never null for this tree. Only
        /// folders switch to the opened-folder image, index 1. Sample icons are left alone.
        /// </summary>
        private void list_AfterExpand( object sender, TreeViewEventArgs e )
        {
            if ( ( e.Node.Tag as NodeTag ).NodeType == NodeType.Folder )
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
            }
        }

        /// <summary>
        /// Mirror of the expand handler: a collapsed folder goes back to image 2, the closed
        /// folder.
        /// </summary>
        private void list_AfterCollapse( object sender, TreeViewEventArgs e )
        {
            if ( ( e.Node.Tag as NodeTag ).NodeType == NodeType.Folder )
            {
                e.Node.ImageIndex = 2;
                e.Node.SelectedImageIndex = 2;
            }
        }

        /// <summary>
        /// The designer code sets the navigator's Next and Previous actions to None. These handlers
        /// are therefore the only effect of the buttons: they move the tree selection instead of
        /// switching tab pages.
        /// </summary>
        private void tabPanel_NextAction(object sender, DirectionActionEventArgs e)
        {
            SelectNextSample();
        }

        private void tabPanel_PreviousAction(object sender, DirectionActionEventArgs e)
        {
            SelectPreviousSample();
        }

        /// <summary>
        /// If the user confirms a language, the tree is rebuilt in that language and the same
        /// position is selected again. Because nodes are recreated, the position is kept as a path
        /// of child indices, not as a node reference.
        /// </summary>
        private void SelectLanguage()
		{
			DialogResult result;

			using ( SelectLanguageForm dlg = new SelectLanguageForm() )
			{
				// Hides a panel of the dialog through its own property before the dialog is shown.
				dlg.IsVisiblePanel = false;
				result = dlg.ShowDialog();
			}

			if ( result == DialogResult.OK )
			{
                // Stops the tree from repainting while it is cleared, rebuilt and expanded.
                // EndUpdate below repaints it once.
                elementsTreeView.BeginUpdate();

                TreeNode selectedNode = elementsTreeView.SelectedNode;
                List<int> indexList = new List<int>();
                // Collects indices from the selected node up to its root, so the list runs
                // leaf-first. Example: Gear is child 2 of "Specific visual elements", which is
                // child 1 of the Elements root, which is root 1. That gives [2, 1, 1].
                while ( selectedNode != null )
                {
                    indexList.Add( selectedNode.Index );
                    selectedNode = selectedNode.Parent;
                }

                // Init selects the first sample, which already fires AfterSelect once. The old
                // position is selected again below. Walking the saved indices depends on the
                // rebuilt tree having the same shape as before.
                Init();
                // Every node is expanded after the rebuild, including folders the user had
                // collapsed, so the restored node is always visible.
                elementsTreeView.ExpandAll();

                if ( indexList.Count > 0 )
                {
                    // Starts the walk at the root named by the last saved index. With [2, 1, 1]
                    // this is root 1.
                    selectedNode = elementsTreeView.Nodes[ indexList[ indexList.Count - 1 ] ];
                }

                // Descends through the remaining indices from the end towards the start. With [2,
                // 1, 1] it takes child 1 and then child 2, reaching Gear again. When nothing was
                // selected, the list is empty and selectedNode stays null.
                for ( int i = indexList.Count - 2; i >= 0; i-- )
                {
                    selectedNode = selectedNode.Nodes[ indexList[ i ] ];
                }

                elementsTreeView.EndUpdate();
                // Assigned after EndUpdate, so the AfterSelect this raises runs against a tree
                // that is fully drawn.
                elementsTreeView.SelectedNode = selectedNode;
			}
		}

        /// <summary>
        /// A page is hidden when there is no samples folder, when the tag names no file, or when
        /// the file is missing. The folder path and file name are joined by plain string
        /// concatenation, so the folder path must already end with a separator.
        /// </summary>
        bool IsNotVisiblePage( string fileName )
        {
            return Utilites.GetHtmlSamplesPath() == null || fileName == null || !File.Exists( Utilites.GetHtmlSamplesPath() + fileName );
        }

        void ShowDiscriptionPage( NodeTag tag )
        {
            if ( IsNotVisiblePage( tag.HtmlDescription ) )
            {
                descriptionPage.Visible = false;
                return;
            }

            descriptionPage.Visible = true;
            // Uses the same concatenated path as the existence check. UriKind.Absolute requires
            // that path to be rooted, otherwise constructing the Uri throws.
            descriptionBrowser.Url = new Uri( Utilites.GetHtmlSamplesPath() + tag.HtmlDescription, UriKind.Absolute );
            // Brings the Description tab to the front. Because this runs after ShowCodePage, it
            // wins over the Code tab.
            tabPanel.SelectedPage = descriptionPage;
        }

        void ShowCodePage( NodeTag tag )
        {
            if ( IsNotVisiblePage( tag.HtmlCode ) )
            {
                // Hiding rather than blanking the page means samples without a code file show no
                // Code tab at all.
                codePage.Visible = false;
                return;
            }

            codePage.Visible = true;
            codeBrowser.Url = new Uri( Utilites.GetHtmlSamplesPath() + tag.HtmlCode, UriKind.Absolute );
            tabPanel.SelectedPage = codePage;
        }

        private void SetNextPreviousButtonState( TreeNode node )
        {
            // Folder nodes are never in _selectableNodes, so their index is -1 and both buttons
            // are disabled.
            int index = _selectableNodes.IndexOf( node );

            // Previous is enabled only from the second sample on. For index 0 or -1 it is shown
            // disabled.
            tabPanel.Button.PreviousButtonDisplay = ( index == -1 || index < 1 )
                ? ButtonDisplay.ShowDisabled
                : ButtonDisplay.ShowEnabled;

            // Next is disabled on the last sample. For example, with 5 samples, index 4 meets 4 >=
            // 5 - 1, so Next is disabled, while index 3 leaves it enabled.
            tabPanel.Button.NextButtonDisplay = ( index == -1 || index >= ( _selectableNodes.Count - 1 ) )
                ? ButtonDisplay.ShowDisabled
                : ButtonDisplay.ShowEnabled;
        }

		/// <summary>
		/// The description strip is always updated from the tag. The Sample tab changes only when
		/// the tag yields a control.
		/// </summary>
		private void LoadSample( NodeTag tag )
		{
			Control sampleControl = tag.GetControl();

			descriptionLabel.Text = tag.Description;

			// If the tag yields no control, the previous sample stays as it was.
			if ( sampleControl != null )
			{
                Cursor = Cursors.WaitCursor;
                Cursor = Cursors.Default;

                // hostPanel is expected to hold at most one control, the sample currently shown.
                // Only the control at index 0 is compared and replaced.
                Control existingControl = null;
                if ( hostPanel.Controls.Count != 0 )
                {
                    existingControl = hostPanel.Controls[ 0 ];
                }

                // The comparison is by reference. If GetControl returns the very instance already
                // shown, the panel is left as it is instead of removing and re-adding it.
                if ( existingControl != sampleControl )
                {
                    if ( existingControl != null )
                    {
                        // Remove takes the previous sample out of the panel without disposing it.
                        hostPanel.Controls.Remove( existingControl );
                    }

                    if ( sampleControl != null )
                    {
                        hostPanel.Controls.Add( sampleControl );

                        // Docking after the control is added fills the Sample tab and follows it
                        // on resize.
                        sampleControl.Dock = DockStyle.Fill;
                    }
                }
			}
		}

        /// <summary>
        /// Called by Init, so each tree rebuild, including the one after a language change, also
        /// refreshes the navigator texts.
        /// </summary>
        public void Localize()
        {
            LocalizeNavigator();
        }

        /// <summary>
        /// Unlike the tree labels, these strings come from the Reporting.SamplesCenter and
        /// Reporting.CommonStrings sections. They replace the tab titles and button captions set in
        /// the designer code.
        /// </summary>
        void LocalizeNavigator()
        {
            // Pages
            samplePage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "SampleTab", "Sample");
            codePage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "CodeTab", "Code"); ;
            descriptionPage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DescriptionTab", "Description"); ;

            // Buttons
            tabPanel.Button.PreviousButton.Text = Language.CurrentLanguage.GetString("Reporting.CommonStrings", "Previous", "< Previous");
            // The captions set here are the only visible text of the navigator's direction
            // buttons.
            tabPanel.Button.NextButton.Text = Language.CurrentLanguage.GetString("Reporting.CommonStrings", "Next", "Next >");
        }

        /// <summary>
        /// Moves one step forward in _selectableNodes. It does nothing when the current node is a
        /// folder (index -1) or the last sample. The new selection raises AfterSelect, which loads
        /// the sample and updates the buttons.
        /// </summary>
        private void SelectNextSample()
        {
            int index = _selectableNodes.IndexOf(elementsTreeView.SelectedNode);

            if (index >= 0 && index < (_selectableNodes.Count - 1))
            {
                elementsTreeView.SelectedNode = _selectableNodes[index + 1];
            }
        }

        private void SelectPreviousSample()
        {
            int index = _selectableNodes.IndexOf(elementsTreeView.SelectedNode);

            // Requires index 1 or more, so nothing happens for the first sample or for a folder.
            // The upper bound always holds for any index that IndexOf returns.
            if (index >= 1 && index < _selectableNodes.Count)
            {
                elementsTreeView.SelectedNode = _selectableNodes[index - 1];
            }
        }
    }
}
