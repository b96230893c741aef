namespace InstrumentationSamplesCenter.Instruments
{
	partial class MiscellaneousControls
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiscellaneousControls));
			this.tabControl1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.tabControlPanel = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.widget3 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.tabControlPanel2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.panel6 = new System.Windows.Forms.Panel();
			this.widget6 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.widget5 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.widget4 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.tabPlayer = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.panel8 = new System.Windows.Forms.Panel();
			this.widget8 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel8 = new System.Windows.Forms.LinkLabel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.widget7 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.tabThermometer = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.panel10 = new System.Windows.Forms.Panel();
			this.widget11 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel11 = new System.Windows.Forms.LinkLabel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.widget10 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel10 = new System.Windows.Forms.LinkLabel();
			this.widget9 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel9 = new System.Windows.Forms.LinkLabel();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabControlPanel.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabControlPanel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tabPlayer.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel7.SuspendLayout();
			this.tabThermometer.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel9.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.tabControl1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tabControlPanel,
            this.tabControlPanel2,
            this.tabPlayer,
            this.tabThermometer});
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(830, 550);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
			this.tabControl1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
			this.tabControl1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.tabControl1.Button.ContextButtonAction = ComponentFactory.Krypton.Navigator.ContextButtonAction.None;
			this.tabControl1.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.tabControl1.Button.NextButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
			this.tabControl1.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.tabControl1.Button.PreviousButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
			this.tabControl1.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			// 
			// tabControlPanel
			// 
			this.tabControlPanel.AutoScroll = true;
			this.tabControlPanel.Controls.Add(this.panel3);
			this.tabControlPanel.Controls.Add(this.panel2);
			this.tabControlPanel.Controls.Add(this.panel1);
			this.lp.SetLocalization(this.tabControlPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "CarDashboard", "Text", "Car dashboard")}));
			this.tabControlPanel.Location = new System.Drawing.Point(4, 22);
			this.tabControlPanel.Name = "tabControlPanel";
			this.tabControlPanel.Padding = new System.Windows.Forms.Padding(3);
			this.tabControlPanel.Size = new System.Drawing.Size(822, 524);
			this.tabControlPanel.TabIndex = 0;
			this.tabControlPanel.Text = "Car dashboard";
			this.tabControlPanel.StateCommon.Page.Color1 = System.Drawing.SystemColors.Control;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.widget3);
			this.panel3.Controls.Add(this.linkLabel3);
			this.lp.SetLocalization(this.panel3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel3.Location = new System.Drawing.Point(6, 496);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(578, 243);
			this.panel3.TabIndex = 18;
			// 
			// widget3
			// 
			this.widget3.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget3.InstrumentationStream = resources.GetString("widget3.InstrumentationStream");
			this.lp.SetLocalization(this.widget3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget3.Location = new System.Drawing.Point(0, 0);
			this.widget3.Name = "widget3";
			this.widget3.Size = new System.Drawing.Size(578, 229);
			this.widget3.TabIndex = 2;
			this.widget3.ZoomScale = 1.07;
			// 
			// linkLabel3
			// 
			this.linkLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel3.Location = new System.Drawing.Point(0, 229);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(578, 14);
			this.linkLabel3.TabIndex = 1;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Run designer";
			this.linkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.widget2);
			this.panel2.Controls.Add(this.linkLabel2);
			this.lp.SetLocalization(this.panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel2.Location = new System.Drawing.Point(6, 251);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(578, 239);
			this.panel2.TabIndex = 17;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget2.InstrumentationStream = resources.GetString("widget2.InstrumentationStream");
			this.lp.SetLocalization(this.widget2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget2.Location = new System.Drawing.Point(0, 0);
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(578, 225);
			this.widget2.TabIndex = 2;
			this.widget2.ZoomScale = 1.18;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel2.Location = new System.Drawing.Point(0, 225);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(578, 14);
			this.linkLabel2.TabIndex = 1;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.widget1);
			this.panel1.Controls.Add(this.linkLabel1);
			this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel1.Location = new System.Drawing.Point(6, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(578, 239);
			this.panel1.TabIndex = 16;
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget1.InstrumentationStream = resources.GetString("widget1.InstrumentationStream");
			this.widget1.Location = new System.Drawing.Point(0, 0);
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(578, 225);
			this.widget1.TabIndex = 2;
			this.widget1.ZoomScale = 0.8;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel1.Location = new System.Drawing.Point(0, 225);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(578, 14);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.AutoScroll = true;
			this.tabControlPanel2.Controls.Add(this.panel6);
			this.tabControlPanel2.Controls.Add(this.panel5);
			this.tabControlPanel2.Controls.Add(this.panel4);
			this.lp.SetLocalization(this.tabControlPanel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.tabControlPanel2.Location = new System.Drawing.Point(4, 22);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(3);
			this.tabControlPanel2.Size = new System.Drawing.Size(822, 524);
			this.tabControlPanel2.TabIndex = 1;
			this.tabControlPanel2.Text = "ControlPanels";
			this.tabControlPanel2.StateCommon.Page.Color1 = System.Drawing.SystemColors.Control;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.widget6);
			this.panel6.Controls.Add(this.linkLabel6);
			this.lp.SetLocalization(this.panel6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel6.Location = new System.Drawing.Point(6, 250);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(387, 230);
			this.panel6.TabIndex = 19;
			// 
			// widget6
			// 
			this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget6.InstrumentationStream = resources.GetString("widget6.InstrumentationStream");
			this.lp.SetLocalization(this.widget6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget6.Location = new System.Drawing.Point(0, 0);
			this.widget6.Name = "widget6";
			this.widget6.Size = new System.Drawing.Size(387, 216);
			this.widget6.TabIndex = 2;
			// 
			// linkLabel6
			// 
			this.linkLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel6.Location = new System.Drawing.Point(0, 216);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(387, 14);
			this.linkLabel6.TabIndex = 1;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Run designer";
			this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.widget5);
			this.panel5.Controls.Add(this.linkLabel5);
			this.lp.SetLocalization(this.panel5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel5.Location = new System.Drawing.Point(399, 252);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(204, 228);
			this.panel5.TabIndex = 18;
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget5.InstrumentationStream = resources.GetString("widget5.InstrumentationStream");
			this.lp.SetLocalization(this.widget5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget5.Location = new System.Drawing.Point(0, 0);
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(204, 214);
			this.widget5.TabIndex = 2;
			this.widget5.ZoomScale = 0.48;
			// 
			// linkLabel5
			// 
			this.linkLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel5.Location = new System.Drawing.Point(0, 214);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(204, 14);
			this.linkLabel5.TabIndex = 1;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Run designer";
			this.linkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.widget4);
			this.panel4.Controls.Add(this.linkLabel4);
			this.lp.SetLocalization(this.panel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel4.Location = new System.Drawing.Point(6, 6);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(597, 238);
			this.panel4.TabIndex = 17;
			// 
			// widget4
			// 
			this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget4.InstrumentationStream = resources.GetString("widget4.InstrumentationStream");
			this.widget4.Location = new System.Drawing.Point(0, 0);
			this.widget4.Name = "widget4";
			this.widget4.Size = new System.Drawing.Size(597, 224);
			this.widget4.TabIndex = 2;
			this.widget4.ZoomScale = 1.22;
			// 
			// linkLabel4
			// 
			this.linkLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel4.Location = new System.Drawing.Point(0, 224);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(597, 14);
			this.linkLabel4.TabIndex = 1;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Run designer";
			this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// tabPlayer
			// 
			this.tabPlayer.AutoScroll = true;
			this.tabPlayer.Controls.Add(this.panel8);
			this.tabPlayer.Controls.Add(this.panel7);
			this.lp.SetLocalization(this.tabPlayer, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.tabPlayer.Location = new System.Drawing.Point(4, 22);
			this.tabPlayer.Name = "tabPlayer";
			this.tabPlayer.Padding = new System.Windows.Forms.Padding(3);
			this.tabPlayer.Size = new System.Drawing.Size(822, 524);
			this.tabPlayer.TabIndex = 2;
			this.tabPlayer.Text = "PLayers";
			this.tabPlayer.StateCommon.Page.Color1 = System.Drawing.SystemColors.Control;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.widget8);
			this.panel8.Controls.Add(this.linkLabel8);
			this.lp.SetLocalization(this.panel8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel8.Location = new System.Drawing.Point(290, 6);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(278, 170);
			this.panel8.TabIndex = 18;
			// 
			// widget8
			// 
			this.widget8.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget8.InstrumentationStream = resources.GetString("widget8.InstrumentationStream");
			this.lp.SetLocalization(this.widget8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget8.Location = new System.Drawing.Point(0, 0);
			this.widget8.Name = "widget8";
			this.widget8.Size = new System.Drawing.Size(278, 156);
			this.widget8.TabIndex = 2;
			this.widget8.ZoomScale = 0.58;
			// 
			// linkLabel8
			// 
			this.linkLabel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel8.Location = new System.Drawing.Point(0, 156);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(278, 14);
			this.linkLabel8.TabIndex = 1;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "Run designer";
			this.linkLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.widget7);
			this.panel7.Controls.Add(this.linkLabel7);
			this.lp.SetLocalization(this.panel7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel7.Location = new System.Drawing.Point(6, 6);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(278, 280);
			this.panel7.TabIndex = 17;
			// 
			// widget7
			// 
			this.widget7.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget7.InstrumentationStream = resources.GetString("widget7.InstrumentationStream");
			this.widget7.Location = new System.Drawing.Point(0, 0);
			this.widget7.Name = "widget7";
			this.widget7.Size = new System.Drawing.Size(278, 266);
			this.widget7.TabIndex = 2;
			this.widget7.ZoomScale = 0.8;
			// 
			// linkLabel7
			// 
			this.linkLabel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel7.Location = new System.Drawing.Point(0, 266);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(278, 14);
			this.linkLabel7.TabIndex = 1;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "Run designer";
			this.linkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// tabThermometer
			// 
			this.tabThermometer.AutoScroll = true;
			this.tabThermometer.Controls.Add(this.panel10);
			this.tabThermometer.Controls.Add(this.panel9);
			this.lp.SetLocalization(this.tabThermometer, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Thermometer", "Text", "Thermometer")}));
			this.tabThermometer.Location = new System.Drawing.Point(4, 22);
			this.tabThermometer.Name = "tabThermometer";
			this.tabThermometer.Padding = new System.Windows.Forms.Padding(3);
			this.tabThermometer.Size = new System.Drawing.Size(822, 524);
			this.tabThermometer.TabIndex = 3;
			this.tabThermometer.Text = "Thermometer";
			this.tabThermometer.StateCommon.Page.Color1 = System.Drawing.SystemColors.Control;
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.widget11);
			this.panel10.Controls.Add(this.linkLabel11);
			this.lp.SetLocalization(this.panel10, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel10.Location = new System.Drawing.Point(207, 6);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(272, 392);
			this.panel10.TabIndex = 18;
			// 
			// widget11
			// 
			this.widget11.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget11.InstrumentationStream = resources.GetString("widget11.InstrumentationStream");
			this.lp.SetLocalization(this.widget11, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget11.Location = new System.Drawing.Point(0, 0);
			this.widget11.Name = "widget11";
			this.widget11.Size = new System.Drawing.Size(272, 378);
			this.widget11.TabIndex = 2;
			this.widget11.ZoomScale = 1.12;
			// 
			// linkLabel11
			// 
			this.linkLabel11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel11, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel11.Location = new System.Drawing.Point(0, 378);
			this.linkLabel11.Name = "linkLabel11";
			this.linkLabel11.Size = new System.Drawing.Size(272, 14);
			this.linkLabel11.TabIndex = 1;
			this.linkLabel11.TabStop = true;
			this.linkLabel11.Text = "Run designer";
			this.linkLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.widget10);
			this.panel9.Controls.Add(this.linkLabel10);
			this.lp.SetLocalization(this.panel9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel9.Location = new System.Drawing.Point(6, 6);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(195, 392);
			this.panel9.TabIndex = 17;
			// 
			// widget10
			// 
			this.widget10.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget10.InstrumentationStream = resources.GetString("widget10.InstrumentationStream");
			this.widget10.Location = new System.Drawing.Point(0, 0);
			this.widget10.Name = "widget10";
			this.widget10.Size = new System.Drawing.Size(195, 378);
			this.widget10.TabIndex = 2;
			// 
			// linkLabel10
			// 
			this.linkLabel10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel10, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel10.Location = new System.Drawing.Point(0, 378);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(195, 14);
			this.linkLabel10.TabIndex = 1;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "Run designer";
			this.linkLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// widget9
			// 
			this.widget9.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget9.InstrumentationStream = resources.GetString("widget9.InstrumentationStream");
			this.widget9.Location = new System.Drawing.Point(0, 0);
			this.widget9.Name = "widget9";
			this.widget9.Size = new System.Drawing.Size(230, 230);
			this.widget9.TabIndex = 2;
			this.widget9.ZoomScale = 0.45;
			// 
			// linkLabel9
			// 
			this.linkLabel9.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.linkLabel9.Location = new System.Drawing.Point(0, 230);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(230, 14);
			this.linkLabel9.TabIndex = 1;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "linkLabel1";
			this.linkLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.lp.SetLocalization(this.timer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// MiscellaneousControls
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "MiscellaneousControls";
			this.Size = new System.Drawing.Size(830, 550);
			this.tabControl1.ResumeLayout(false);
			this.tabControlPanel.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabControlPanel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tabPlayer.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.tabThermometer.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private ComponentFactory.Krypton.Navigator.KryptonNavigator tabControl1;
		private ComponentFactory.Krypton.Navigator.KryptonPage tabControlPanel;
		private ComponentFactory.Krypton.Navigator.KryptonPage tabControlPanel2;
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Panel panel3;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget3;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.Panel panel2;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Panel panel6;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget6;
		private System.Windows.Forms.LinkLabel linkLabel6;
		private System.Windows.Forms.Panel panel5;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget5;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.Panel panel4;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget4;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private ComponentFactory.Krypton.Navigator.KryptonPage tabPlayer;
		private System.Windows.Forms.Panel panel8;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget8;
		private System.Windows.Forms.LinkLabel linkLabel8;
		private System.Windows.Forms.Panel panel7;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget7;
		private System.Windows.Forms.LinkLabel linkLabel7;
		private ComponentFactory.Krypton.Navigator.KryptonPage tabThermometer;
		private System.Windows.Forms.Panel panel10;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget11;
		private System.Windows.Forms.LinkLabel linkLabel11;
		private System.Windows.Forms.Panel panel9;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget10;
		private System.Windows.Forms.LinkLabel linkLabel10;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget9;
		private System.Windows.Forms.LinkLabel linkLabel9;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.Timer timer1;
	}
}
