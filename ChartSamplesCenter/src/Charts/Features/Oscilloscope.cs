/*
 * Animates two waveforms as a scrolling oscilloscope. The constructor sets the X axis range to the
 * window size, prefills both lists with maxPointsCount points, and registers the lists as chart
 * data sources. While the control is visible, a 50 ms timer appends one point to each list, drops
 * the oldest and reloads the viewer. The prefill and the timer share counter, which wraps at
 * period, so both waveforms repeat every 400 samples.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.Features 
{
    public class Oscilloscope : System.Windows.Forms.UserControl
    {
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;

        /// <summary>
        /// Serves both as the list length cap and as the X axis maximum.
        /// </summary>
        private int maxPointsCount = 200;
        private int period = 400;
        /// <summary>
        /// Peak value. F1 and F2 both stay within 0..max, which matches the Y axis range in the
        /// chart stream.
        /// </summary>
        private double max = 100;
        /// <summary>
        /// After the prefill this is 200, so the first tick continues the waveform from sample 200.
        /// </summary>
        private int counter;
        private System.Collections.ArrayList list1 = new ArrayList();
        private System.Collections.ArrayList list2 = new ArrayList();

        private System.ComponentModel.IContainer components;

        public Oscilloscope()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // ResizeRedraw repaints the control on resize, and DoubleBuffer reduces flicker during
            // the frequent reloads.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            SetAxisXDiapason();
            LoadStartPoints();
            AddDataSources();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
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
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
                "umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1475;1287.5\" Gr" +
                "idStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
                "lementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Cen" +
                "ter=\"737.5;643.75\" Margins=\"31.25; 31.25; 31.25; 46.875\" Dock=\"Client\" Size=\"14" +
                "75;1287.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model" +
                ".ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Directi" +
                "on=\"Y\" MaxValue=\"100\" Name=\"AxisY\" MinValue=\"0\" CrossValue=\"50%\"><Elements typ" +
                "e=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ScaleLabels\" id=\"7\" Origin=\"0\" Dock=\"Outside" +
                "\" Distance=\"-49.8125\" Name=\"ScaleLabels2\" MaxLimit=\"40%\" Padding=\"6.25\" TextRot" +
                "ationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"10\"><Format type=\"GarteTo.F" +
                "ramework.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=" +
                "\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" Famil" +
                "yName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"10\" /><Colorizer type=\"GarteTo.Instru" +
                "mentation.Model.Drawing.SingleColorColorizer\" id=\"11\" Color=\"Green\" /></Item><Item" +
                " type=\"GarteTo.Charts.GridLines\" id=\"12\" Origin=\"0\" Name=\"GridLines1\" Step=" +
                "\"10\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
                "lection\" id=\"13\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
                "\"14\" Style=\"Dot\" Width=\"1\" Color=\"DarkGreen\" /></Item><Item type=\"GarteTo." +
                "Instrumentation.Model.ScaleLabels\" id=\"15\" Origin=\"0\" Dock=\"Inside\" Distance=" +
                "\"62.3125\" MinLimit=\"60%\" Name=\"ScaleLabels3\" Padding=\"6.25\" TextRotationMode=\"S" +
                "creen\" OddLabelsDistance=\"0\" Step=\"10\"><Format type=\"GarteTo.Framework.Tex" +
                "t.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font" +
                " type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"17\" FamilyName=\"Micro" +
                "soft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
                "ionBindingCollection\" id=\"18\" /><Colorizer type=\"GarteTo.Instrumentation.Mod" +
                "el.Drawing.SingleColorColorizer\" id=\"19\" Color=\"Green\" /></Item><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.Ticks\" id=\"20\" Length=\"31.25\" Dock=\"Center\" Dista" +
                "nce=\"-15.625\" SubLength=\"15.625\" Name=\"Ticks1\" SubTicksPosition=\"Center\" SubDivis" +
                "ions=\"5\" Step=\"10\"><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
                "ionBindingCollection\" id=\"21\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
                "leStroke\" id=\"22\" Width=\"1\" Color=\"DarkRed\" /></Item></Elements><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><S" +
                "troke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" Color" +
                "=\"DarkRed\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"25\" /></I" +
                "tem><Item type=\"GarteTo.Charts.Axis\" id=\"26\" MaxValue=\"1000\" Name=\"AxisX\" " +
                "StartFromZero=\"false\" MinValue=\"0\" CrossValue=\"50%\"><Elements type=\"GarteTo" +
                ".Instrumentation.Model.ElementCollection\" id=\"27\"><Item type=\"GarteTo.Char" +
                "ts.GridLines\" id=\"28\" Origin=\"0\" Name=\"GridLines2\"><Expressions type=\"AlvoliaS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /><Stroke type=\"Pe" +
                "rpetuumSoft.Framework.Drawing.SimpleStroke\" id=\"30\" Style=\"Dot\" Width=\"1\" Color=\"" +
                "DarkGreen\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" i" +
                "d=\"31\" UseRoundValues=\"true\" Origin=\"0\" Dock=\"Outside\" Distance=\"33.75\" MinLimi" +
                "t=\"0\" Name=\"ScaleLabels1\" Padding=\"6.25\" TextRotationMode=\"Screen\" OddLabelsDist" +
                "ance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCulture" +
                "Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
                "rawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /><" +
                "Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" i" +
                "d=\"35\" Color=\"Green\" /></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"GarteTo.Fra" +
                "mework.Drawing.SimpleStroke\" id=\"37\" Width=\"1\" Color=\"DarkRed\" /></Item><Item type" +
                "=\"GarteTo.Charts.Series\" id=\"38\" Name=\"Series1\" DataSource=\"Data1\" ScaleTyp" +
                "e=\"Numerical\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"39\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"4" +
                "0\" DefaultColor=\"Black\" DefaultLineWidth=\"9\" /><Elements type=\"GarteTo.Inst" +
                "rumentation.Model.ElementCollection\" id=\"41\" /><Values type=\"GarteTo.Charts." +
                "SeriesValueCollection\" id=\"42\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
                "leStroke\" id=\"43\" Width=\"4\" Color=\"Yellow\" /><Bindings type=\"GarteTo.Charts" +
                ".SeriesBindingCollection\" id=\"44\"><Item type=\"GarteTo.Charts.SeriesBinding\"" +
                " id=\"45\" PropertyName=\"Point\" SeriesValueName=\"Value\" /></Bindings></Item><Item typ" +
                "e=\"GarteTo.Charts.Title\" id=\"46\" DockingStyle=\"Outside\" TextAngle=\"0\" Center" +
                "=\"737.5;33.5\" Size=\"1475;67\" DockingType=\"Top\" Name=\"Title1\" Text=\"Chart Title\" " +
                "Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
                "\"47\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Ital" +
                "ic=\"On\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"48\" Color" +
                "=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"49\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"50\" Name" +
                "=\"Series2\" DataSource=\"Data2\" ScaleType=\"Numerical\"><Expressions type=\"AlvoliaS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><View type=\"Perpe" +
                "tuumSoft.Charts.SplineSeriesView\" id=\"52\" DefaultColor=\"Black\" DefaultLineWidth=" +
                "\"9\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"" +
                "53\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"54\" /><Stroke" +
                " type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"55\" Width=\"4\" Color=\"Cyan" +
                "\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"56\"><Item typ" +
                "e=\"GarteTo.Charts.SeriesBinding\" id=\"57\" PropertyName=\"Point\" SeriesValueNam" +
                "e=\"Value\" /></Bindings></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"58\" /></Item></Elements><Parameters t" +
                "ype=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"59\" /><Fill type" +
                "=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /><S" +
                "tyles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"62\" /></root" +
                ">";
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(472, 440);
            this.chartViewer1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Oscilloscope
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "Oscilloscope";
            this.Size = new System.Drawing.Size(472, 440);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Fills samples 0..199. Since 199 &lt; period, the modulo leaves these indices unchanged.
        /// </summary>
        private void LoadStartPoints()
        {
            counter = 0;
            while (counter < maxPointsCount)
            {
                int workCounter = counter % period;

                AddPoint(list1, F1(workCounter));
                AddPoint(list2, F2(workCounter));

                counter++;
            }
        }

        /// <summary>
        /// The names "Data1" and "Data2" match the DataSource names of Series1 and Series2 in the
        /// chart stream.
        /// </summary>
        private void AddDataSources()
        {
            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(list1, "Data1"));
            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(list2, "Data2"));
        }

        /// <summary>
        /// If the chart or an axis named "AxisX" is absent, the axis keeps its range from the chart
        /// stream.
        /// </summary>
        private void SetAxisXDiapason()
        {
            GarteTo.Charts.Chart chart = this.chartViewer1.Chart;
            if (chart != null)
            {
                GarteTo.Charts.Axis AxisX;
                AxisX = chart.GetByName("AxisX") as GarteTo.Charts.Axis;
                if (AxisX != null)
                {
                    AxisX.MaxValue = this.maxPointsCount;
                    AxisX.MinValue = 0;
                }
            }
        }

        /// <summary>
        /// Each call adds exactly one point, so one removal keeps Count at or below the cap. For
        /// example, 200 points become 201, and dropping index 0 brings them back to 200.
        /// </summary>
        private void AddPoint(ArrayList list, double value)
        {
            list.Add(new OscilloscopePoint(value));
            if ((list.Count > maxPointsCount))
                list.RemoveAt(0);
        }

        /// <summary>
        /// The envelope A = |50·sin(πc/400)| rises from 0 to 50 at c=200 and falls back to 0 at
        /// c=400. It multiplies a carrier with 15 cycles per period, centred on 50. For c=100,
        /// A≈35.36 and the carrier is -1, giving ≈14.64.
        /// </summary>
        private double F1(int counter)
        {
            double A = Math.Abs((max / 2) * Math.Sin(counter * Math.PI / period));
            return A * Math.Sin(counter * 30 * Math.PI / period) + max / 2;
        }

        /// <summary>
        /// A cosine with 5 cycles per period, shifted into 0..100. c=0 gives 100 and c=40 gives 0.
        /// </summary>
        private double F2(int counter)
        {
            double e = max * Math.Cos(counter * 10.0 * Math.PI / period) / 2 + max / 2;
            return e;
        }

        private System.Windows.Forms.Timer timer1;


        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Wrapping before use keeps the F1/F2 arguments in 0..399 while letting counter carry
            // on from the prefill.
            counter %= period;

            AddPoint(list1, F1(counter));
            AddPoint(list2, F2(counter));

            this.chartViewer1.Reload();
            counter++;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.timer1.Enabled = true;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The timer runs only while the control is visible, so hidden tabs stop appending
            // points and reloading.
            this.timer1.Enabled = this.Visible;
        }
    }

    /// <summary>
    /// The series bindings read the value through the Point property name.
    /// </summary>
    public class OscilloscopePoint
    {
        private double point;

        public double Point
        {
            get
            {
                return point;
            }
        }

        public OscilloscopePoint(double point)
        {
            this.point = point;
        }
    }
}
