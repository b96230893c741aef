/*
 * Shows a widget in the left pane of a split container and a property grid on the right. The grid
 * edits the widget's whole instrument. Its filter keeps only properties in bevel-related
 * categories and drops a few general ones.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Elements;

namespace SamplesCenter.Functionality
{
  public class BevelsExampleControl : UserControl
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private GarteTo.Instrumentation.Windows.Forms.Widget exampleWidget;
    private SamplesCenter.Common.SpecificPropertyGrid specificPropertyGrid1;

    public BevelsExampleControl()
		{
			this.InitializeComponent();
		}

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // The whole instrument is selected rather than one element, so the filter below narrows what
      // is visible.
      this.specificPropertyGrid1.SelectedObject = exampleWidget.Instrument;
    }

    private void specificPropertyGrid1_FilterProperty(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
    {
      // The two categories are read from live descriptors on each call, so the shown set follows
      // whatever categories the instrument and its Bevel object report.
      System.ComponentModel.PropertyDescriptor propertyDescriptor1 =
        System.ComponentModel.TypeDescriptor.GetProperties(exampleWidget.Instrument)["Bevel"];
      
      System.ComponentModel.PropertyDescriptor propertyDescriptor2 =
        System.ComponentModel.TypeDescriptor.GetProperties(exampleWidget.Instrument.Bevel)["IsImmutable"];

      // A property is kept when it shares the Bevel or IsImmutable category and is not
      // DataContext, Style, Visible or Styles.
      e.Include = (e.PropertyDescriptor.Category == propertyDescriptor1.Category || e.PropertyDescriptor.Category == propertyDescriptor2.Category) &&
                  (e.PropertyDescriptor.Name != "DataContext" && e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "Visible") &&
                  (e.PropertyDescriptor.Name != "Styles");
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
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BevelsExampleControl));
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.exampleWidget = new GarteTo.Instrumentation.Windows.Forms.Widget();
      this.specificPropertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.exampleWidget);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.specificPropertyGrid1);
      this.splitContainer1.Size = new System.Drawing.Size(736, 526);
      this.splitContainer1.SplitterDistance = 433;
      this.splitContainer1.TabIndex = 0;
      // 
      // exampleWidget
      // 
      this.exampleWidget.Cursor = System.Windows.Forms.Cursors.Default;
      this.exampleWidget.Dock = System.Windows.Forms.DockStyle.Top;
      this.exampleWidget.InstrumentationStream = resources.GetString("exampleWidget.InstrumentationStream");
      this.exampleWidget.Location = new System.Drawing.Point(0, 0);
      this.exampleWidget.Name = "exampleWidget";
      this.exampleWidget.Size = new System.Drawing.Size(433, 222);
      this.exampleWidget.TabIndex = 0;
      // 
      // specificPropertyGrid1
      // 
      this.specificPropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.specificPropertyGrid1.Location = new System.Drawing.Point(0, 0);
      this.specificPropertyGrid1.Name = "specificPropertyGrid1";
      this.specificPropertyGrid1.Size = new System.Drawing.Size(299, 526);
      this.specificPropertyGrid1.TabIndex = 0;
      this.specificPropertyGrid1.ToolbarVisible = false;
      this.specificPropertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.specificPropertyGrid1_FilterProperty);
      // 
      // BevelsExampleControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainer1);
      this.Name = "BevelsExampleControl";
      this.Size = new System.Drawing.Size(736, 526);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
