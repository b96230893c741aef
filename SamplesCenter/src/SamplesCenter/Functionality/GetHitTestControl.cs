/*
 * Lets the user probe an instrument widget with the mouse. Moving over it shows the cursor
 * position and the type and name of the element underneath, and clicking loads that element into a
 * property grid for editing. The grid hides a fixed set of properties through its FilterProperty
 * event, and each change made in it repaints the widget. Leaving the widget clears the readout.
 */
namespace SamplesCenter.Functionality
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using GarteTo.Instrumentation.Model;
    using GarteTo.Framework.Serialization;
    using GarteTo.Framework.Localization;
    using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;


    using SamplesCenter.Common;
    using GarteTo.Instrumentation.Windows.Forms;

    public class GetHitTestControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Instrument display loaded from the resource stream, with a value range of 0 to 50, bound
        /// to the slider named Slider1.
        /// </summary>
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget11;
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox2;
        private System.Windows.Forms.Label infoLabel;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private System.ComponentModel.IContainer components;

        public GetHitTestControl()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetHitTestControl));
            this.widget11 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.Panel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // widget11
            // 
            this.widget11.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widget11.HideFocusRectangle = true;
            this.widget11.Increment = 1F;
            this.widget11.InstrumentationStream = resources.GetString("widget11.InstrumentationStream");
            this.lp.SetLocalization(this.widget11, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.widget11.Location = new System.Drawing.Point(0, 0);
            this.widget11.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.widget11.Maximum = 50F;
            this.widget11.Minimum = 0F;
            this.widget11.Name = "widget11";
            this.widget11.Size = new System.Drawing.Size(438, 358);
            this.widget11.SliderName = "Slider1";
            this.widget11.TabIndex = 18;
            this.widget11.Value = 28.86026693932512;
            this.widget11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.widget11_MouseDown);
            this.widget11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.widget11_MouseMove);
            this.widget11.MouseLeave += new System.EventHandler(this.widget11_MouseLeave);
            // 
            // groupBox1
            // 
            this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom2;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox1.Panel
            // 
            this.groupBox1.Panel.Controls.Add(this.infoLabel);
            this.lp.SetLocalization(this.groupBox1.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.groupBox1.Panel.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(442, 68);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.Values.Heading = "";
            // 
            // infoLabel
            // 
            this.infoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.infoLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.infoLabel.Location = new System.Drawing.Point(5, 5);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(428, 54);
            this.infoLabel.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom2;
            this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.groupBox2.Location = new System.Drawing.Point(5, 73);
            this.groupBox2.Name = "groupBox2";
            // 
            // groupBox2.Panel
            // 
            this.groupBox2.Panel.Controls.Add(this.widget11);
            this.lp.SetLocalization(this.groupBox2.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.groupBox2.Size = new System.Drawing.Size(442, 362);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.Values.Heading = "";
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.propertyGrid1.Location = new System.Drawing.Point(447, 5);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(212, 430);
            this.propertyGrid1.TabIndex = 19;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty);
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // GetHitTestControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.propertyGrid1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "GetHitTestControl";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(664, 440);
            this.groupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lp.Localize();
        }

        private void widget11_MouseMove(object sender, MouseEventArgs e)
        {
            Element element = widget11.GetElementAt(e.X, e.Y);

            // Captions are looked up on every move and fall back to the English text in the third
            // argument, so a language switch shows up on the next move.
            string Elementtype = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ElementType", "Element type");
            string ElementName = Language.CurrentLanguage.GetString("Instrumentation.SamplesCenter", "ElementName", "Element name");

            // For a pointer at (120, 45), the first line reads X = 120 : Y = 45; each \n starts a
            // new line, giving three lines in all.
            infoLabel.Text = string.Format(
              " X = {0} : Y = {1} \n " + Elementtype + " = '{2}' \n " + ElementName + "= '{3}'",
              e.X,
              e.Y,
              element.GetType().Name,
              element.Name
            );
        }

        private void widget11_MouseDown(object sender, MouseEventArgs e)
        {
            Element element = widget11.GetElementAt(e.X, e.Y);
            // The grid sets properties on this element object, so its edits apply to the element
            // shown in the widget.
            propertyGrid1.SelectedObject = element;
        }

        private void widget11_MouseLeave(object sender, EventArgs e)
        {
            infoLabel.Text = "";
        }

        private void propertyGrid1_FilterProperty(object sender, FilterPropertyEvantArgs e)
        {
            // Exactly six properties are hidden by name; every other property stays visible.
            e.Include = (e.PropertyDescriptor.Name != "Name" &&
              e.PropertyDescriptor.Name != "Visible" &&
              e.PropertyDescriptor.Name != "Style" &&
              e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
              e.PropertyDescriptor.Name != "RecalculateAll" && 
              e.PropertyDescriptor.Name != "Active");
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Forces a repaint so the edited element is drawn with its new values.
            widget11.Invalidate();
        }

    }
}
