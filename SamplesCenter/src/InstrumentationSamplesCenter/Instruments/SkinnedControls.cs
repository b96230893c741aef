/*
 * Shows nine skinned instrument widgets, each in a panel with a "Run designer" link below it. The
 * constructor builds the controls, then Init pulls three sliders out of widget1's instrument, sets
 * them to the current time and tags each link with its widget. A one-second timer keeps those
 * sliders on the clock. Clicking a link edits a clone of that widget's instrument in a ribbon
 * designer; on OK the widget takes the edited instrument and Init runs again.
 */
using System;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using SliderBase = GarteTo.Instrumentation.Model.SliderBase;
using Slider = GarteTo.Instrumentation.Model.Slider;

using System.Resources;

namespace InstrumentationSamplesCenter.Instruments
{
    public class SkinnedControls : UserControl
    {
        /// <summary>
        /// Hour, minute and second sliders inside widget1's instrument; Init reassigns them
        /// whenever that instrument may have been replaced.
        /// </summary>
        private Slider hour;
        private Slider min;
        private Slider sec;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private GarteTo.Instrumentation.Windows.Forms.Widget widget3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget5;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.LinkLabel linkLabel9;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget14;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget12;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget15;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget13;
        /// <summary>
        /// Enabled with a 1000 ms interval in InitializeComponent, so ticks start without any call
        /// from this code.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private GarteTo.Framework.Localization.LocalizationProvider lp;

        public SkinnedControls()
        {
          

            InitializeComponent();

            // Must follow InitializeComponent, because Init reads widget1 and the links, which are
            // created there.
            Init();
        }

        protected override void OnLoad(EventArgs e)
        {         
            // Runs before base.OnLoad, which raises Load, so Load handlers already see localized
            // link text.
            lp.Localize();
            base.OnLoad(e);
        }

        private void Init()
        {
            // The instrument must hold sliders named "Slider1" to "Slider3"; otherwise the
            // as-casts give null and SetTime fails on its first assignment.
            hour = widget1.Instrument.GetByName("Slider1") as Slider;
            min = widget1.Instrument.GetByName("Slider2") as Slider;
            sec = widget1.Instrument.GetByName("Slider3") as Slider;

            SetTime(DateTime.Now);

            //Set ribbon designer link tags.
            linkLabel1.Tag = widget1;
            linkLabel2.Tag = widget2;
            linkLabel3.Tag = widget3;
            // Each link is tagged with the widget in its own panel, so from here on link and
            // widget numbers differ, e.g. linkLabel4 sits in panel4 with widget5.
            linkLabel4.Tag = widget5;
            linkLabel5.Tag = widget4;
            linkLabel6.Tag = widget14;
            linkLabel7.Tag = widget12;
            linkLabel8.Tag = widget13;
            linkLabel9.Tag = widget15;
        }

        private void runDesignerLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (RibbonDesignerForm designerForm = Instrument.CreateInstrumentRibbonDesignerForm())
            {
                // The Tag was set by Init; the cast assumes every tag is usable as a Widget.
                GarteTo.Instrumentation.Windows.Forms.Widget instrWidget = (GarteTo.Instrumentation.Windows.Forms.Widget)((LinkLabel)sender).Tag;
                // Editing a clone leaves the widget's instrument untouched when the dialog is
                // cancelled.
                designerForm.Instrument = (Instrument)XSerializationManager.Clone(instrWidget.Instrument);
                if (designerForm.ShowDialog() == DialogResult.OK)
                {
                    instrWidget.Instrument = designerForm.Instrument;
                    // Rebinds the time sliders to the new instrument and refreshes the time, even
                    // when a widget other than widget1 was edited.
                    Init();
                }
            }
        }

        #region Handlers

        private void timer1_Tick(object sender, EventArgs e)
        {
            SetTime(DateTime.Now);
        }

        #endregion

        /// <summary>
        /// The hour hand moves between the marks, e.g. 14:30:09 sets 14.5, 30 and 9.
        /// </summary>
        private void SetTime(DateTime dateTime)
        {
            // The 60.0f divisor keeps the fraction: at 14:45 the hour is 14.75, where integer
            // division would give 14.
            hour.Value = dateTime.Hour + dateTime.Minute / 60.0f;
            min.Value = dateTime.Minute;
            sec.Value = dateTime.Second;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components owns timer1 and lp, so disposing them also stops the clock updates.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinnedControls));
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
            this.widget5 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.widget4 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.widget14 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.widget12 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.widget13 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.widget15 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.widget1);
            this.panel1.Controls.Add(this.linkLabel1);
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel1.Location = new System.Drawing.Point(76, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 271);
            this.panel1.TabIndex = 16;
            // 
            // widget1
            // 
            this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget1.InstrumentationStream = ((string)(resources.GetObject("widget1.InstrumentationStream")));
            this.lp.SetLocalization(this.widget1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget1.Location = new System.Drawing.Point(0, 0);
            this.widget1.Name = "widget1";
            this.widget1.Size = new System.Drawing.Size(232, 257);
            this.widget1.TabIndex = 2;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel1.Location = new System.Drawing.Point(0, 257);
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
            this.lp.SetLocalization(this.panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(67, 423);
            this.panel2.TabIndex = 17;
            // 
            // widget2
            // 
            this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget2.InstrumentationStream = ((string)(resources.GetObject("widget2.InstrumentationStream")));
            this.lp.SetLocalization(this.widget2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget2.Location = new System.Drawing.Point(0, 0);
            this.widget2.Name = "widget2";
            this.widget2.Size = new System.Drawing.Size(67, 409);
            this.widget2.TabIndex = 3;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel2.Location = new System.Drawing.Point(0, 409);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(67, 14);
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
            this.panel3.Location = new System.Drawing.Point(314, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(232, 271);
            this.panel3.TabIndex = 18;
            // 
            // widget3
            // 
            this.widget3.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget3.HideFocusRectangle = true;
            this.widget3.InstrumentationStream = ((string)(resources.GetObject("widget3.InstrumentationStream")));
            this.lp.SetLocalization(this.widget3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget3.Location = new System.Drawing.Point(0, 0);
            this.widget3.Name = "widget3";
            this.widget3.Size = new System.Drawing.Size(232, 257);
            this.widget3.TabIndex = 3;
            // 
            // linkLabel3
            // 
            this.linkLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel3.Location = new System.Drawing.Point(0, 257);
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
            this.panel4.Controls.Add(this.widget5);
            this.panel4.Controls.Add(this.linkLabel4);
            this.lp.SetLocalization(this.panel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel4.Location = new System.Drawing.Point(262, 280);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(95, 182);
            this.panel4.TabIndex = 19;
            // 
            // widget5
            // 
            this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget5.HideFocusRectangle = true;
            this.widget5.Increment = 1;
            this.widget5.InstrumentationStream = ((string)(resources.GetObject("widget5.InstrumentationStream")));
            this.lp.SetLocalization(this.widget5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget5.Location = new System.Drawing.Point(0, 0);
            this.widget5.Maximum = 1;
            this.widget5.Minimum = 0;
            this.widget5.Name = "widget5";
            this.widget5.Size = new System.Drawing.Size(95, 168);
            this.widget5.SliderName = "Slider1";
            this.widget5.TabIndex = 11;
            // 
            // linkLabel4
            // 
            this.linkLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel4.Location = new System.Drawing.Point(0, 168);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(95, 14);
            this.linkLabel4.TabIndex = 1;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Run designer";
            this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.widget4);
            this.panel5.Controls.Add(this.linkLabel5);
            this.lp.SetLocalization(this.panel5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel5.Location = new System.Drawing.Point(76, 306);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(180, 120);
            this.panel5.TabIndex = 20;
            // 
            // widget4
            // 
            this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget4.HideFocusRectangle = true;
            this.widget4.Increment = 1;
            this.widget4.InstrumentationStream = ((string)(resources.GetObject("widget4.InstrumentationStream")));
            this.lp.SetLocalization(this.widget4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget4.Location = new System.Drawing.Point(0, 0);
            this.widget4.Maximum = 1;
            this.widget4.Minimum = 0;
            this.widget4.Name = "widget4";
            this.widget4.Size = new System.Drawing.Size(180, 106);
            this.widget4.SliderName = "Slider1";
            this.widget4.TabIndex = 37;
            this.widget4.Value = 1;
            // 
            // linkLabel5
            // 
            this.linkLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel5, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel5.Location = new System.Drawing.Point(0, 106);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(180, 14);
            this.linkLabel5.TabIndex = 1;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Run designer";
            this.linkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.widget14);
            this.panel6.Controls.Add(this.linkLabel6);
            this.lp.SetLocalization(this.panel6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel6.Location = new System.Drawing.Point(363, 280);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(183, 182);
            this.panel6.TabIndex = 21;
            // 
            // widget14
            // 
            this.widget14.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget14.Increment = 1;
            this.widget14.InstrumentationStream = ((string)(resources.GetObject("widget14.InstrumentationStream")));
            this.lp.SetLocalization(this.widget14, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget14.Location = new System.Drawing.Point(0, 0);
            this.widget14.Maximum = 100;
            this.widget14.Minimum = 0;
            this.widget14.Name = "widget14";
            this.widget14.Size = new System.Drawing.Size(183, 168);
            this.widget14.SliderName = "Slider1";
            this.widget14.TabIndex = 2;
            this.widget14.Value = 33;
            // 
            // linkLabel6
            // 
            this.linkLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel6.Location = new System.Drawing.Point(0, 168);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(183, 14);
            this.linkLabel6.TabIndex = 1;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Run designer";
            this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.widget12);
            this.panel7.Controls.Add(this.linkLabel7);
            this.lp.SetLocalization(this.panel7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel7.Location = new System.Drawing.Point(552, 192);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(183, 182);
            this.panel7.TabIndex = 22;
            // 
            // widget12
            // 
            this.widget12.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget12.Increment = 1;
            this.widget12.InstrumentationStream = ((string)(resources.GetObject("widget12.InstrumentationStream")));
            this.lp.SetLocalization(this.widget12, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget12.Location = new System.Drawing.Point(0, 0);
            this.widget12.Maximum = 100;
            this.widget12.Minimum = 0;
            this.widget12.Name = "widget12";
            this.widget12.Size = new System.Drawing.Size(183, 168);
            this.widget12.SliderName = "Slider1";
            this.widget12.TabIndex = 3;
            // 
            // linkLabel7
            // 
            this.linkLabel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel7, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel7.Location = new System.Drawing.Point(0, 168);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(183, 14);
            this.linkLabel7.TabIndex = 1;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Run designer";
            this.linkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.widget13);
            this.panel8.Controls.Add(this.linkLabel8);
            this.lp.SetLocalization(this.panel8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel8.Location = new System.Drawing.Point(552, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(183, 182);
            this.panel8.TabIndex = 23;
            // 
            // widget13
            // 
            this.widget13.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget13.Increment = 1;
            this.widget13.InstrumentationStream = ((string)(resources.GetObject("widget13.InstrumentationStream")));
            this.lp.SetLocalization(this.widget13, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget13.Location = new System.Drawing.Point(0, 0);
            this.widget13.Maximum = 100;
            this.widget13.Minimum = 0;
            this.widget13.Name = "widget13";
            this.widget13.Size = new System.Drawing.Size(183, 168);
            this.widget13.SliderName = "Slider1";
            this.widget13.TabIndex = 7;
            // 
            // linkLabel8
            // 
            this.linkLabel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel8.Location = new System.Drawing.Point(0, 168);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(183, 14);
            this.linkLabel8.TabIndex = 1;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "Run designer";
            this.linkLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.widget15);
            this.panel9.Controls.Add(this.linkLabel9);
            this.lp.SetLocalization(this.panel9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel9.Location = new System.Drawing.Point(552, 380);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(183, 182);
            this.panel9.TabIndex = 24;
            // 
            // widget15
            // 
            this.widget15.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget15.Increment = 1;
            this.widget15.InstrumentationStream = ((string)(resources.GetObject("widget15.InstrumentationStream")));
            this.lp.SetLocalization(this.widget15, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget15.Location = new System.Drawing.Point(0, 0);
            this.widget15.Maximum = 100;
            this.widget15.Minimum = 0;
            this.widget15.Name = "widget15";
            this.widget15.Size = new System.Drawing.Size(183, 168);
            this.widget15.SliderName = "Slider1";
            this.widget15.TabIndex = 5;
            this.widget15.Value = 0.40613425478212134;
            // 
            // linkLabel9
            // 
            this.linkLabel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.linkLabel9, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.linkLabel9.Location = new System.Drawing.Point(0, 168);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(183, 14);
            this.linkLabel9.TabIndex = 1;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "Run designer";
            this.linkLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLink_Clicked);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.lp.SetLocalization(this.timer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // SkinnedControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "SkinnedControls";
            this.Size = new System.Drawing.Size(769, 569);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }

}
