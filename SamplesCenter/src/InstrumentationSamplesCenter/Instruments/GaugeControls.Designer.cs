namespace InstrumentationSamplesCenter.Instruments
{
	partial class GaugeControls
	{
		/// <summary> 
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный Конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GaugeControls));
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
			this.panel7 = new System.Windows.Forms.Panel();
			this.widget7 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.widget8 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel8 = new System.Windows.Forms.LinkLabel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.widget6 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.widget9 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel9 = new System.Windows.Forms.LinkLabel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.widget10 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel10 = new System.Windows.Forms.LinkLabel();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.widget1);
			this.panel1.Controls.Add(this.linkLabel1);
			this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel1.Location = new System.Drawing.Point(2, 601);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(270, 133);
			this.panel1.TabIndex = 10;
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget1.InstrumentationStream = resources.GetString("widget1.InstrumentationStream");
			this.lp.SetLocalization(this.widget1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget1.Location = new System.Drawing.Point(0, 0);
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(270, 119);
			this.widget1.TabIndex = 2;
			this.widget1.ZoomScale = 0.49;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel1.Location = new System.Drawing.Point(0, 119);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(270, 14);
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
			this.lp.SetLocalization(this.panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel2.Location = new System.Drawing.Point(439, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(212, 226);
			this.panel2.TabIndex = 11;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget2.InstrumentationStream = resources.GetString("widget2.InstrumentationStream");
			this.lp.SetLocalization(this.widget2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget2.Location = new System.Drawing.Point(0, 0);
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(212, 212);
			this.widget2.TabIndex = 2;
			this.widget2.ZoomScale = 0.5;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel2.Location = new System.Drawing.Point(0, 212);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(212, 14);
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
			this.lp.SetLocalization(this.panel3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel3.Location = new System.Drawing.Point(302, 543);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(270, 191);
			this.panel3.TabIndex = 12;
			// 
			// widget3
			// 
			this.widget3.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget3.InstrumentationStream = resources.GetString("widget3.InstrumentationStream");
			this.lp.SetLocalization(this.widget3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget3.Location = new System.Drawing.Point(0, 0);
			this.widget3.Name = "widget3";
			this.widget3.Size = new System.Drawing.Size(270, 177);
			this.widget3.TabIndex = 2;
			this.widget3.ZoomScale = 0.576;
			// 
			// linkLabel3
			// 
			this.linkLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel3.Location = new System.Drawing.Point(0, 177);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(270, 14);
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
			this.lp.SetLocalization(this.panel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel4.Location = new System.Drawing.Point(336, 235);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(239, 296);
			this.panel4.TabIndex = 13;
			// 
			// widget4
			// 
			this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget4.InstrumentationStream = resources.GetString("widget4.InstrumentationStream");
			this.lp.SetLocalization(this.widget4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget4.Location = new System.Drawing.Point(0, 0);
			this.widget4.Name = "widget4";
			this.widget4.Size = new System.Drawing.Size(239, 282);
			this.widget4.TabIndex = 2;
			this.widget4.ZoomScale = 0.6;
			// 
			// linkLabel4
			// 
			this.linkLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel4.Location = new System.Drawing.Point(0, 282);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(239, 14);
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
			this.lp.SetLocalization(this.panel5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel5.Location = new System.Drawing.Point(3, 3);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(212, 226);
			this.panel5.TabIndex = 14;
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget5.InstrumentationStream = resources.GetString("widget5.InstrumentationStream");
			this.lp.SetLocalization(this.widget5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget5.Location = new System.Drawing.Point(0, 0);
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(212, 212);
			this.widget5.TabIndex = 2;
			this.widget5.ZoomScale = 0.51;
			// 
			// linkLabel5
			// 
			this.linkLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel5.Location = new System.Drawing.Point(0, 212);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(212, 14);
			this.linkLabel5.TabIndex = 1;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Run designer";
			this.linkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.widget7);
			this.panel7.Controls.Add(this.linkLabel7);
			this.lp.SetLocalization(this.panel7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel7.Location = new System.Drawing.Point(2, 235);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(270, 331);
			this.panel7.TabIndex = 16;
			// 
			// widget7
			// 
			this.widget7.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget7.InstrumentationStream = resources.GetString("widget7.InstrumentationStream");
			this.lp.SetLocalization(this.widget7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget7.Location = new System.Drawing.Point(0, 0);
			this.widget7.Name = "widget7";
			this.widget7.Size = new System.Drawing.Size(270, 317);
			this.widget7.TabIndex = 2;
			this.widget7.ZoomScale = 0.6;
			// 
			// linkLabel7
			// 
			this.linkLabel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel7.Location = new System.Drawing.Point(0, 317);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(270, 14);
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
			this.lp.SetLocalization(this.panel8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel8.Location = new System.Drawing.Point(602, 481);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(267, 253);
			this.panel8.TabIndex = 17;
			// 
			// widget8
			// 
			this.widget8.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget8.InstrumentationStream = resources.GetString("widget8.InstrumentationStream");
			this.lp.SetLocalization(this.widget8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget8.Location = new System.Drawing.Point(0, 0);
			this.widget8.Name = "widget8";
			this.widget8.Size = new System.Drawing.Size(267, 239);
			this.widget8.TabIndex = 2;
			this.widget8.ZoomScale = 0.58;
			// 
			// linkLabel8
			// 
			this.linkLabel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel8.Location = new System.Drawing.Point(0, 239);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(267, 14);
			this.linkLabel8.TabIndex = 1;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "Run designer";
			this.linkLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.widget6);
			this.panel6.Controls.Add(this.linkLabel6);
			this.lp.SetLocalization(this.panel6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel6.Location = new System.Drawing.Point(221, 3);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(212, 226);
			this.panel6.TabIndex = 15;
			// 
			// widget6
			// 
			this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget6.InstrumentationStream = resources.GetString("widget6.InstrumentationStream");
			this.lp.SetLocalization(this.widget6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget6.Location = new System.Drawing.Point(0, 0);
			this.widget6.Name = "widget6";
			this.widget6.Size = new System.Drawing.Size(212, 212);
			this.widget6.TabIndex = 2;
			this.widget6.ZoomScale = 0.53;
			// 
			// linkLabel6
			// 
			this.linkLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel6.Location = new System.Drawing.Point(0, 212);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(212, 14);
			this.linkLabel6.TabIndex = 1;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Run designer";
			this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.widget9);
			this.panel9.Controls.Add(this.linkLabel9);
			this.lp.SetLocalization(this.panel9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel9.Location = new System.Drawing.Point(657, 3);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(212, 226);
			this.panel9.TabIndex = 18;
			// 
			// widget9
			// 
			this.widget9.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget9.InstrumentationStream = resources.GetString("widget9.InstrumentationStream");
			this.lp.SetLocalization(this.widget9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget9.Location = new System.Drawing.Point(0, 0);
			this.widget9.Name = "widget9";
			this.widget9.Size = new System.Drawing.Size(212, 212);
			this.widget9.TabIndex = 2;
			this.widget9.ZoomScale = 0.5;
			// 
			// linkLabel9
			// 
			this.linkLabel9.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel9.Location = new System.Drawing.Point(0, 212);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(212, 14);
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
			this.lp.SetLocalization(this.panel10, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.panel10.Location = new System.Drawing.Point(640, 235);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(229, 240);
			this.panel10.TabIndex = 19;
			// 
			// widget10
			// 
			this.widget10.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget10.InstrumentationStream = resources.GetString("widget10.InstrumentationStream");
			this.lp.SetLocalization(this.widget10, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.widget10.Location = new System.Drawing.Point(0, 0);
			this.widget10.Name = "widget10";
			this.widget10.Size = new System.Drawing.Size(229, 226);
			this.widget10.TabIndex = 2;
			this.widget10.ZoomScale = 0.6;
			// 
			// linkLabel10
			// 
			this.linkLabel10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.linkLabel10, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
			this.linkLabel10.Location = new System.Drawing.Point(0, 226);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(229, 14);
			this.linkLabel10.TabIndex = 1;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "Run designer";
			this.linkLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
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
			// GaugeControls
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoScroll = true;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.panel10);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "GaugeControls";
			this.Size = new System.Drawing.Size(886, 756);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Panel panel2;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget3;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Panel panel3;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget4;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.Panel panel4;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget5;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.Panel panel7;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget7;
		private System.Windows.Forms.LinkLabel linkLabel7;
		private System.Windows.Forms.Panel panel8;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget8;
		private System.Windows.Forms.LinkLabel linkLabel8;
		private System.Windows.Forms.Panel panel6;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget6;
		private System.Windows.Forms.LinkLabel linkLabel6;
		private System.Windows.Forms.Panel panel9;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget9;
		private System.Windows.Forms.LinkLabel linkLabel9;
		private System.Windows.Forms.Panel panel10;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget10;
		private System.Windows.Forms.LinkLabel linkLabel10;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.Timer timer1;
	}
}
