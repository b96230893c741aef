/*
 * Shows ten instrument widgets in a scrolling grid of panels, each with a link beneath it that
 * opens a ribbon designer on that widget's instrument. InitializeComponent builds the controls and
 * wires all ten links to one click handler. Init then stores each widget in its link's Tag, which
 * the handler reads back to find which widget to edit.
 */
namespace InstrumentationSamplesCenter.Instruments
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
	using GarteTo.Framework.Serialization;
	using GarteTo.Framework.Localization;

	public class MeterControls : UserControl
	{
		private IContainer components = null;
		private Panel panel1;
		private Panel panel2;
		private Panel panel3;
		private Panel panel4;
		private Panel panel5;
		private Panel panel6;
		private Panel panel7;
		private Panel panel8;
		private Panel panel9;
		private Panel panel10;

		private LinkLabel linkLabel1;
		private LinkLabel linkLabel2;
		private LinkLabel linkLabel3;
		private LinkLabel linkLabel4;
		private LinkLabel linkLabel5;
		private LinkLabel linkLabel6;
		private LinkLabel linkLabel7;
		private LinkLabel linkLabel8;
		private LinkLabel linkLabel9;
		private LinkLabel linkLabel10;

		private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget3;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget4;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget5;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget6;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget7;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget8;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget9;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget10;
		private GarteTo.Framework.Localization.LocalizationProvider lp;

		public MeterControls()
		{
			InitializeComponent();
			// Init must follow InitializeComponent, because the links and widgets stay null until
			// it creates them.
			Init();
		}

		protected override void OnLoad(EventArgs e)
		{
			lp.Localize();
			base.OnLoad(e);
		}

		private void Init()
		{
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
			linkLabel3.Tag = widget3;
			linkLabel4.Tag = widget4;
			linkLabel5.Tag = widget5;
			linkLabel6.Tag = widget6;
			linkLabel7.Tag = widget7;
			linkLabel8.Tag = widget8;
			linkLabel9.Tag = widget9;
			linkLabel10.Tag = widget10;
		}

		private void runDesignerLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (RibbonDesignerForm designerForm = GarteTo.Instrumentation.Model.Instrument.CreateInstrumentRibbonDesignerForm())
			{
				GarteTo.Instrumentation.Windows.Forms.Widget activeWidget;
				activeWidget = (GarteTo.Instrumentation.Windows.Forms.Widget)((LinkLabel)sender).Tag;
				// The designer gets a serialized clone, so a cancelled dialog leaves the widget's
				// instrument unchanged.
				designerForm.Instrument = (GarteTo.Instrumentation.Model.Instrument)GarteTo.Framework.Serialization.XSerializationManager.Clone(activeWidget.Instrument);
				if (designerForm.ShowDialog() == DialogResult.OK)
				{
					// Only OK replaces the widget's instrument with the edited copy; the using
					// block disposes the form in both cases.
					activeWidget.Instrument = designerForm.Instrument;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) 
				components.Dispose();

			base.Dispose(disposing);
		}		
	
		/// <summary>
		/// Panels are placed 238 pixels apart horizontally (3, 241, 479, 717) and 252 pixels apart
		/// vertically (3, 255, 507); panel10 is 322 wide instead of 232.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterControls));
			this.panel1 = new System.Windows.Forms.Panel();
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.widget3 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.widget4 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.widget5 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.widget6 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.widget7 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.widget8 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel8 = new System.Windows.Forms.LinkLabel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.widget9 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel9 = new System.Windows.Forms.LinkLabel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.widget10 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel10 = new System.Windows.Forms.LinkLabel();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.widget1);
			this.panel1.Controls.Add(this.linkLabel1);
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(232, 246);
			this.panel1.TabIndex = 16;
			this.lp.SetLocalization(this.panel1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget1.InstrumentationStream = resources.GetString("widget1.InstrumentationStream");
			this.lp.SetLocalization(this.widget1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget1.Location = new System.Drawing.Point(0, 0);
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(232, 232);
			this.widget1.TabIndex = 2;
			this.widget1.ZoomScale = 0.44;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel1, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel1.Location = new System.Drawing.Point(0, 232);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(232, 14);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.widget2);
			this.panel2.Controls.Add(this.linkLabel2);
			this.panel2.Location = new System.Drawing.Point(241, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(232, 246);
			this.panel2.TabIndex = 17;
			this.lp.SetLocalization(this.panel2, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget2.InstrumentationStream = resources.GetString("widget2.InstrumentationStream");
			this.lp.SetLocalization(this.widget2, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget2.Location = new System.Drawing.Point(0, 0);
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(232, 232);
			this.widget2.TabIndex = 2;
			this.widget2.ZoomScale = 0.56;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel2, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel2.Location = new System.Drawing.Point(0, 232);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(232, 14);
			this.linkLabel2.TabIndex = 1;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.widget3);
			this.panel3.Controls.Add(this.linkLabel3);
			this.panel3.Location = new System.Drawing.Point(479, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(232, 246);
			this.panel3.TabIndex = 18;
			this.lp.SetLocalization(this.panel3, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget3
			// 
			this.widget3.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget3.InstrumentationStream = resources.GetString("widget3.InstrumentationStream");
			this.lp.SetLocalization(this.widget3, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget3.Location = new System.Drawing.Point(0, 0);
			this.widget3.Name = "widget3";
			this.widget3.Size = new System.Drawing.Size(232, 232);
			this.widget3.TabIndex = 2;
			this.widget3.ZoomScale = 0.52;
			// 
			// linkLabel3
			// 
			this.linkLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel3, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel3.Location = new System.Drawing.Point(0, 232);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(232, 14);
			this.linkLabel3.TabIndex = 1;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Run designer";
			this.linkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.widget4);
			this.panel4.Controls.Add(this.linkLabel4);
			this.panel4.Location = new System.Drawing.Point(717, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(232, 246);
			this.panel4.TabIndex = 19;
			this.lp.SetLocalization(this.panel4, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget4
			// 
			this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget4.InstrumentationStream = resources.GetString("widget4.InstrumentationStream");
			this.lp.SetLocalization(this.widget4, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget4.Location = new System.Drawing.Point(0, 0);
			this.widget4.Name = "widget4";
			this.widget4.Size = new System.Drawing.Size(232, 232);
			this.widget4.TabIndex = 2;
			this.widget4.ZoomScale = 0.68;
			// 
			// linkLabel4
			// 
			this.linkLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel4, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel4.Location = new System.Drawing.Point(0, 232);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(232, 14);
			this.linkLabel4.TabIndex = 1;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Run designer";
			this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.widget5);
			this.panel5.Controls.Add(this.linkLabel5);
			this.panel5.Location = new System.Drawing.Point(3, 255);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(232, 246);
			this.panel5.TabIndex = 20;
			this.lp.SetLocalization(this.panel5, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget5.InstrumentationStream = resources.GetString("widget5.InstrumentationStream");
			this.lp.SetLocalization(this.widget5, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget5.Location = new System.Drawing.Point(0, 0);
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(232, 232);
			this.widget5.TabIndex = 2;
			this.widget5.ZoomScale = 0.55;
			// 
			// linkLabel5
			// 
			this.linkLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel5, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel5.Location = new System.Drawing.Point(0, 232);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(232, 14);
			this.linkLabel5.TabIndex = 1;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Run designer";
			this.linkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.widget6);
			this.panel6.Controls.Add(this.linkLabel6);
			this.panel6.Location = new System.Drawing.Point(241, 255);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(232, 246);
			this.panel6.TabIndex = 21;
			this.lp.SetLocalization(this.panel6, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget6
			// 
			this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget6.InstrumentationStream = resources.GetString("widget6.InstrumentationStream");
			this.lp.SetLocalization(this.widget6, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget6.Location = new System.Drawing.Point(0, 0);
			this.widget6.Name = "widget6";
			this.widget6.Size = new System.Drawing.Size(232, 232);
			this.widget6.TabIndex = 2;
			this.widget6.ZoomScale = 0.55;
			// 
			// linkLabel6
			// 
			this.linkLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel6, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel6.Location = new System.Drawing.Point(0, 232);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(232, 14);
			this.linkLabel6.TabIndex = 1;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Run designer";
			this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.widget7);
			this.panel7.Controls.Add(this.linkLabel7);
			this.panel7.Location = new System.Drawing.Point(479, 255);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(232, 246);
			this.panel7.TabIndex = 22;
			this.lp.SetLocalization(this.panel7, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget7
			// 
			this.widget7.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget7.InstrumentationStream = resources.GetString("widget7.InstrumentationStream");
			this.lp.SetLocalization(this.widget7, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget7.Location = new System.Drawing.Point(0, 0);
			this.widget7.Name = "widget7";
			this.widget7.Size = new System.Drawing.Size(232, 232);
			this.widget7.TabIndex = 2;
			this.widget7.ZoomScale = 0.55;
			// 
			// linkLabel7
			// 
			this.linkLabel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel7, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel7.Location = new System.Drawing.Point(0, 232);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(232, 14);
			this.linkLabel7.TabIndex = 1;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "Run designer";
			this.linkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.widget8);
			this.panel8.Controls.Add(this.linkLabel8);
			this.panel8.Location = new System.Drawing.Point(717, 255);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(232, 246);
			this.panel8.TabIndex = 23;
			this.lp.SetLocalization(this.panel8, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget8
			// 
			this.widget8.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget8.InstrumentationStream = resources.GetString("widget8.InstrumentationStream");
			this.lp.SetLocalization(this.widget8, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget8.Location = new System.Drawing.Point(0, 0);
			this.widget8.Name = "widget8";
			this.widget8.Size = new System.Drawing.Size(232, 232);
			this.widget8.TabIndex = 2;
			this.widget8.ZoomScale = 0.55;
			// 
			// linkLabel8
			// 
			this.linkLabel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel8, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel8.Location = new System.Drawing.Point(0, 232);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(232, 14);
			this.linkLabel8.TabIndex = 1;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "Run designer";
			this.linkLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.widget9);
			this.panel9.Controls.Add(this.linkLabel9);
			this.panel9.Location = new System.Drawing.Point(210, 507);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(232, 246);
			this.panel9.TabIndex = 24;
			this.lp.SetLocalization(this.panel9, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget9
			// 
			this.widget9.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget9.InstrumentationStream = resources.GetString("widget9.InstrumentationStream");
			this.lp.SetLocalization(this.widget9, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget9.Location = new System.Drawing.Point(0, 0);
			this.widget9.Name = "widget9";
			this.widget9.Size = new System.Drawing.Size(232, 232);
			this.widget9.TabIndex = 2;
			this.widget9.ZoomScale = 0.396;
			// 
			// linkLabel9
			// 
			this.linkLabel9.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel9, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel9.Location = new System.Drawing.Point(0, 232);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(232, 14);
			this.linkLabel9.TabIndex = 1;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "Run designer";
			this.linkLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.widget10);
			this.panel10.Controls.Add(this.linkLabel10);
			this.panel10.Location = new System.Drawing.Point(448, 507);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(322, 246);
			this.panel10.TabIndex = 25;
			this.lp.SetLocalization(this.panel10, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// widget10
			// 
			this.widget10.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget10.InstrumentationStream = resources.GetString("widget10.InstrumentationStream");
			this.lp.SetLocalization(this.widget10, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.widget10.Location = new System.Drawing.Point(0, 0);
			this.widget10.Name = "widget10";
			this.widget10.Size = new System.Drawing.Size(322, 232);
			this.widget10.TabIndex = 2;
			this.widget10.ZoomScale = 0.5;
			// 
			// linkLabel10
			// 
			this.linkLabel10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel10, new LocalizationBindCollection(this.lp, new LocalizationBind[] { new LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer") }));
			this.linkLabel10.Location = new System.Drawing.Point(0, 232);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(322, 14);
			this.linkLabel10.TabIndex = 1;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "Run designer";
			this.linkLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// MeterControls
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.panel10);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.lp.SetLocalization(this, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.Name = "MeterControls";
			this.Size = new System.Drawing.Size(954, 757);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
