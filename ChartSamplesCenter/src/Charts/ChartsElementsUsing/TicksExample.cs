/*
 * A user control that shows a chart read from an embedded resource string and lets the user adjust
 * the chart element named "Ticks1" through four numeric spinners. On load it localizes the labels,
 * registers the point data under the name "Points1", reloads the chart and then sets the spinners.
 * Each spinner's ValueChanged handler looks up the ticks through GetTicks and copies the spinner
 * value into one property. Each handler does nothing while no chart or no such element exists.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Framework;
using GarteTo.Framework.Diagram;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Licensing;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Log;
using GarteTo.Framework.Model;
using GarteTo.DomainModel;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Reporting.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;


namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Summary description for TicksExample.
	/// </summary>
	public class TicksExample : GarteTo.Examples.Charts.BaseUserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown subDivisionsNumericUpDown;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel subDivisionsLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown stepNumericUpDown;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel tickLengthLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown tickLengthNumericUpDown;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel subTickLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown subTickNumericUpDown;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel stepLabel;
		private LocalizationProvider lp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.ComponentModel.IContainer components = null;
		
		public TicksExample()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container's components are released only on an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TicksExample));
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.stepLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.subTickNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.subTickLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.stepNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.subDivisionsLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tickLengthNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.subDivisionsNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.tickLengthLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(648, 36);
			this.panel1.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			this.tableLayoutPanel1.ColumnCount = 9;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.stepLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.subTickNumericUpDown, 7, 0);
			this.tableLayoutPanel1.Controls.Add(this.subTickLabel, 6, 0);
			this.tableLayoutPanel1.Controls.Add(this.stepNumericUpDown, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.subDivisionsLabel, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.tickLengthNumericUpDown, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.subDivisionsNumericUpDown, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.tickLengthLabel, 4, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(648, 36);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// stepLabel
			// 
			this.lp.SetLocalization(this.stepLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new GarteTo.Framework.Localization.LocalizationBind(
					"Chart.SamplesCenter", 
					"Step", 
					"Text", 
					"Step")}));
			this.stepLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.stepLabel.AutoSize = true;
			this.stepLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
			this.stepLabel.Location = new System.Drawing.Point(3, 11);
			this.stepLabel.Name = "stepLabel";
			this.stepLabel.Size = new System.Drawing.Size(29, 13);
			this.stepLabel.TabIndex = 0;
			this.stepLabel.Text = "Step";
			// 
			// subTickNumericUpDown
			// 
			this.lp.SetLocalization(this.subTickNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			this.subTickNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.subTickNumericUpDown.AutoSize = true;
			this.subTickNumericUpDown.Location = new System.Drawing.Point(427, 8);
			this.subTickNumericUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.subTickNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
			this.subTickNumericUpDown.Name = "subTickNumericUpDown";
			this.subTickNumericUpDown.Size = new System.Drawing.Size(45, 20);
			this.subTickNumericUpDown.TabIndex = 7;
			this.subTickNumericUpDown.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.subTickNumericUpDown.ValueChanged += new System.EventHandler(this.subTickNumericUpDown_ValueChanged);
			// 
			// subTickLabel
			// 
			this.lp.SetLocalization(this.subTickLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new GarteTo.Framework.Localization.LocalizationBind(
					"Chart.SamplesCenter", 
					"SubTicksLength", 
					"Text", 
					"Sub Ticks length")}));
			this.subTickLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.subTickLabel.AutoSize = true;
			this.subTickLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
			this.subTickLabel.Location = new System.Drawing.Point(334, 11);
			this.subTickLabel.Name = "subTickLabel";
			this.subTickLabel.Size = new System.Drawing.Size(87, 13);
			this.subTickLabel.TabIndex = 6;
			this.subTickLabel.Text = "Sub Ticks length";
			// 
			// stepNumericUpDown
			// 
			this.lp.SetLocalization(this.stepNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			this.stepNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.stepNumericUpDown.AutoSize = true;
			this.stepNumericUpDown.Location = new System.Drawing.Point(38, 8);
			this.stepNumericUpDown.Maximum = new decimal(new int[] {
				30,
				0,
				0,
				0});
			this.stepNumericUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.stepNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
			this.stepNumericUpDown.Name = "stepNumericUpDown";
			this.stepNumericUpDown.Size = new System.Drawing.Size(45, 20);
			this.stepNumericUpDown.TabIndex = 1;
			this.stepNumericUpDown.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.stepNumericUpDown.ValueChanged += new System.EventHandler(this.stepNumericUpDown_ValueChanged);
			// 
			// subDivisionsLabel
			// 
			this.lp.SetLocalization(this.subDivisionsLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new GarteTo.Framework.Localization.LocalizationBind(
					"Chart.SamplesCenter", 
					"SubDivision", 
					"Text", 
					"SubDivision")}));
			this.subDivisionsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.subDivisionsLabel.AutoSize = true;
			this.subDivisionsLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
			this.subDivisionsLabel.Location = new System.Drawing.Point(89, 11);
			this.subDivisionsLabel.Name = "subDivisionsLabel";
			this.subDivisionsLabel.Size = new System.Drawing.Size(63, 13);
			this.subDivisionsLabel.TabIndex = 2;
			this.subDivisionsLabel.Text = "SubDivision";
			// 
			// tickLengthNumericUpDown
			// 
			this.lp.SetLocalization(this.tickLengthNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			this.tickLengthNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tickLengthNumericUpDown.AutoSize = true;
			this.tickLengthNumericUpDown.Location = new System.Drawing.Point(283, 8);
			this.tickLengthNumericUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.tickLengthNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
			this.tickLengthNumericUpDown.Name = "tickLengthNumericUpDown";
			this.tickLengthNumericUpDown.Size = new System.Drawing.Size(45, 20);
			this.tickLengthNumericUpDown.TabIndex = 5;
			this.tickLengthNumericUpDown.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.tickLengthNumericUpDown.ValueChanged += new System.EventHandler(this.tickLengthNumericUpDown_ValueChanged);
			// 
			// subDivisionsNumericUpDown
			// 
			this.lp.SetLocalization(this.subDivisionsNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			this.subDivisionsNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.subDivisionsNumericUpDown.AutoSize = true;
			this.subDivisionsNumericUpDown.Location = new System.Drawing.Point(158, 8);
			this.subDivisionsNumericUpDown.Maximum = new decimal(new int[] {
				20,
				0,
				0,
				0});
			this.subDivisionsNumericUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.subDivisionsNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
			this.subDivisionsNumericUpDown.Name = "subDivisionsNumericUpDown";
			this.subDivisionsNumericUpDown.Size = new System.Drawing.Size(45, 20);
			this.subDivisionsNumericUpDown.TabIndex = 3;
			this.subDivisionsNumericUpDown.Value = new decimal(new int[] {
				20,
				0,
				0,
				0});
			this.subDivisionsNumericUpDown.ValueChanged += new System.EventHandler(this.subDivisionsNumericUpDown_ValueChanged);
			// 
			// tickLengthLabel
			// 
			this.lp.SetLocalization(this.tickLengthLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new GarteTo.Framework.Localization.LocalizationBind(
					"Chart.SamplesCenter", 
					"TicksLength", 
					"Text", 
					"Ticks  length")}));
			this.tickLengthLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.tickLengthLabel.AutoSize = true;
			this.tickLengthLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
			this.tickLengthLabel.Location = new System.Drawing.Point(209, 11);
			this.tickLengthLabel.Name = "tickLengthLabel";
			this.tickLengthLabel.Size = new System.Drawing.Size(68, 13);
			this.tickLengthLabel.TabIndex = 4;
			this.tickLengthLabel.Text = "Ticks  length";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 36);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 380);
			this.chartViewer1.StringRegKey = "{REGISTRATION_KEY_PLACEHOLDER}";
			this.chartViewer1.TabIndex = 1;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			// 
			// TicksExample
			// 
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new LocalizationBind[] {
			}));
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "TicksExample";
			this.Size = new System.Drawing.Size(648, 416);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Passes the designer request straight to the chart viewer, which owns the chart
		/// definition.
		/// </summary>
		public override void RunDesigner()
		{
            chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds seven points where x is the index times five and y comes from the array: index 3
		/// gives (15, 10).
		/// </summary>
		private IEnumerable GetDataForSeries1()
		{
            ArrayList list = new ArrayList();
            
			double[] values = new double[]{3,-5,8,10,7,-2,6};

            for (int i = 0; i < values.Length; i++)
                list.Add(new Point(i*5, values[i]));

            return list;
		}

        /// <summary>
        /// Looks the element up again on every call rather than caching it, so a reloaded chart is
        /// picked up; returns null when no chart is loaded or the named element is not a Ticks.
        /// </summary>
        private Ticks GetTicks()
        {
            Ticks result = null;
            GarteTo.Charts.Chart chart = chartViewer1.Chart;
            if (chart != null)
            {
                result = chart.GetByName("Ticks1") as Ticks;
            }
            return result;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lp.Localize();
            // The data source must be added before Reload so the series bound to "Points1" finds
            // its data.
            chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
            chartViewer1.Reload();
            // These run after Reload so the handlers change the reloaded chart. Each new value
            // differs from the designer value (5 vs 20, 5 vs 1, 35 vs 1, 20 vs 1), so every
            // handler fires once here.
            subDivisionsNumericUpDown.Value = 5;
            stepNumericUpDown.Value = 5;
            tickLengthNumericUpDown.Value = 35;
            subTickNumericUpDown.Value = 20;
        }

		#region ********************* Event Handlers *********************

        private void subDivisionsNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Ticks ticks = GetTicks();
            if (ticks != null)
            {
                // The spinner allows 1 to 20, so the cast keeps the value in that range.
                ticks.SubDivisions = (int)subDivisionsNumericUpDown.Value;
            }
        }

        private void stepNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Ticks ticks = GetTicks();
            if (ticks != null)
            {
                // The spinner allows 1 to 30; the step is passed as a plain number.
                ticks.Step = new SmartValue(SmartValueKind.Number, (double)stepNumericUpDown.Value);
            }
        }

        private void tickLengthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Ticks ticks = GetTicks();
            if (ticks != null)
            {
                // The spinner's lower limit of 1 keeps the length positive.
                ticks.Length = (double)tickLengthNumericUpDown.Value;
            }
        }

        private void subTickNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Ticks ticks = GetTicks();
            if (ticks != null)
            {
                ticks.SubLength = (double)subTickNumericUpDown.Value;
            }
        }
		#endregion
	}
}
