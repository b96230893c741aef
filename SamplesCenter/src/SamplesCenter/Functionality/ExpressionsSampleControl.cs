/*
 * Shows an instrument widget beside a fixed text panel that lists the expressions the sample
 * instrument is described as using, plus a link that opens the instrument ribbon designer.
 * InitializeComponent builds the layout and wires the link and Load event. OnLoad applies
 * localization, then the Load handler fills the text panel. The link edits a clone of the widget's
 * instrument in a modal designer and writes the result back only when the dialog returns OK.
 */
namespace SamplesCenter.Functionality
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Reflection;
    using System.ComponentModel;
    using System.Drawing;

    using GarteTo.Instrumentation;
    using GarteTo.Instrumentation.Model;
    using GarteTo.Instrumentation.Model.Categorized;
    using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
    using GarteTo.Instrumentation.Windows.Forms.Design.Common;
    using GarteTo.Framework.Serialization;
    using GarteTo.Framework.Design;
    using GarteTo.Reporting.DOM;

    using GarteTo.Framework.Localization;
    using GarteTo.Instrumentation.Windows.Forms;

    public class ExpressionsSampleControl : System.Windows.Forms.UserControl
    {
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        /// <summary>
        /// Every control is registered with this provider, but only the link label has a bound text
        /// resource, so Localize mainly changes that caption.
        /// </summary>
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components;

        public ExpressionsSampleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the container that lp was created with; the child controls are left to
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressionsSampleControl));
            this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.widget11 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom2;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox1.Panel
            // 
            this.groupBox1.Panel.Controls.Add(this.panel1);
            this.groupBox1.Panel.Controls.Add(this.widget11);
            this.groupBox1.Panel.Controls.Add(this.linkLabel1);
            this.lp.SetLocalization(this.groupBox1.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.groupBox1.Size = new System.Drawing.Size(654, 430);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Values.Heading = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lp.SetLocalization(this.label1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(302, 393);
            this.label1.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.label1.TabIndex = 20;
            
            // 
            // widget11
            // 
            this.widget11.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget11.Dock = System.Windows.Forms.DockStyle.Left;
            this.widget11.HideFocusRectangle = true;
            this.widget11.Increment = 1F;
            this.widget11.InstrumentationStream = resources.GetString("widget11.InstrumentationStream");
            this.lp.SetLocalization(this.widget11, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget11.Location = new System.Drawing.Point(0, 23);
            this.widget11.Maximum = 0F;
            this.widget11.Minimum = 0F;
            this.widget11.Name = "widget11";
            this.widget11.Size = new System.Drawing.Size(338, 403);
            this.widget11.TabIndex = 19;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.linkLabel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunInstruntDesigner", "Text", "Run instrument designer")}));
            this.linkLabel1.Location = new System.Drawing.Point(0, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(650, 23);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Run instrument designer";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel1.Location = new System.Drawing.Point(338, 23);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(312, 403);
            this.panel1.TabIndex = 21;
            // 
            // ExpressionsSampleControl
            // 
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "ExpressionsSampleControl";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(664, 440);
            this.Load += new System.EventHandler(this.ExpressionsSampleControl_Load);

            this.groupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // This runs before base.OnLoad, which raises Load, so the localized captions are in
            // place before ExpressionsSampleControl_Load runs.
            lp.Localize();
            base.OnLoad(e);
        }

        private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            using (RibbonDesignerForm form = Instrument.CreateInstrumentRibbonDesignerForm())
            {
                // The designer works on a cloned instrument, so cancelling leaves the widget's
                // instrument as it was; the using block disposes the form either way.
                form.Instrument = (Instrument)XSerializationManager.Clone(widget11.Instrument);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    widget11.Instrument = form.Instrument;
                }
            }
        }

        private void ExpressionsSampleControl_Load(object sender, EventArgs e)
        {
            // In this verbatim string, doubled quotes print as single quotes and line breaks are
            // kept. The text does not go through lp, so it stays untranslated.
            label1.Text = @"The expressions which are used for this instrument are described below.
  BlueCircle.Center      = Center
  Gear.Angle             = a() - 22.5
  Gear.Center            = Center
  Gear.Style             = if (hot, ""ExGearHot"", ""ExGearNormal"")
  InternalCircle.Center  = Center
  Pointer.StartPoint     = r(65px)
  Pointer.EndPoint       = r(30px)
  CircularNotches.Angle  = a() + 30
  CircularNotches.Center = Center
  Label.Center           = Center
  Label.Text             = format(Value, ""0º"")
  ScaleLabels.Visible    = not hot
  ScaleLabel.MaxLimit    = if (Slider.Value > 345, 15, Slider.Value + 15)
  ScaleLabel.MinLimit    = if (Slider.Value > 345, -15, Slider.Value - 15)
  ScaleLabel.Visible     = hot
";
        }
    }
}
