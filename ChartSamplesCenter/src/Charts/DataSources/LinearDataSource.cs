/*
 * Hosts a bar chart fed from an editable one-column table and keeps the two in step.
 * InitializeComponent builds the layout: the chart viewer fills the top, and a bottom panel holds
 * a picture beside a data grid bound to dataTable1. The chart's own layout comes from an XML
 * string assigned to the viewer. OnLoad fills the table with four rows, registers it with the
 * viewer under the name "Table" that the chart's series expects, and resets the chart's data
 * sources. After that, every row change or deletion made through the grid raises a table event
 * whose handler resets the chart's data sources again.
 */
namespace GarteTo.Examples.Charts.DataSources
{
   /// <summary>
   /// Derives from BaseUserControl and overrides its RunDesigner; setup happens in two phases, with
   /// controls built in the constructor and data added in OnLoad.
   /// </summary>
   public class LinearDataSource : BaseUserControl
   {
      private System.Windows.Forms.Panel leftPanel;
      private System.Windows.Forms.Splitter splitter1;
      /// <summary>
      /// Its Chart is reset from the table events, and its DataSources collection receives
      /// dataTable1 in OnLoad.
      /// </summary>
      private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
      private System.Windows.Forms.Panel picturePanel;
      private System.Windows.Forms.Splitter splitter2;
      /// <summary>
      /// Bound directly to dataTable1, so edits and deletions in the grid land in the table and
      /// raise its RowChanged and RowDeleted events.
      /// </summary>
      private System.Windows.Forms.DataGrid dataGrid1;
      private System.Data.DataSet dataSet1;
      /// <summary>
      /// Single-column table shared by the grid and the chart; it also belongs to dataSet1 once
      /// InitializeComponent has run.
      /// </summary>
      private System.Data.DataTable dataTable1;
      /// <summary>
      /// The only column, "Value", of type double; its name must match the series binding in the
      /// chart XML.
      /// </summary>
      private System.Data.DataColumn valueColumn;
      private System.Windows.Forms.PictureBox pictureBox1;
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Builds all child controls and the empty table; no rows exist until OnLoad runs
      /// InitDataSet.
      /// </summary>
      public LinearDataSource ()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent ();

      }

      // Clean up any resources being used.
      protected override void Dispose( bool disposing )
      {
         // Owned components are released only when called through Dispose(), not from a finalizer;
         // base.Dispose runs in both cases.
         if ( disposing )
         {
            if ( components != null )
            {
               components.Dispose ();
            }
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent ()
      {
         // Reads resources keyed by this class's type; below it is used only to fetch the picture
         // box image.
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( LinearDataSource ) );
         this.leftPanel = new System.Windows.Forms.Panel();
         this.dataGrid1 = new System.Windows.Forms.DataGrid();
         this.dataTable1 = new System.Data.DataTable();
         this.valueColumn = new System.Data.DataColumn();
         this.splitter2 = new System.Windows.Forms.Splitter();
         this.picturePanel = new System.Windows.Forms.Panel();
         this.pictureBox1 = new System.Windows.Forms.PictureBox();
         this.splitter1 = new System.Windows.Forms.Splitter();
         this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
         this.dataSet1 = new System.Data.DataSet();
         // Layout and initialization are suspended for the panels, grid, table and data set so the
         // property assignments below don't trigger intermediate layout passes; each suspend or
         // BeginInit is paired with a ResumeLayout or EndInit at the end of the method.
         this.leftPanel.SuspendLayout();
         ( (System.ComponentModel.ISupportInitialize)( this.dataGrid1 ) ).BeginInit();
         ( (System.ComponentModel.ISupportInitialize)( this.dataTable1 ) ).BeginInit();
         this.picturePanel.SuspendLayout();
         ( (System.ComponentModel.ISupportInitialize)( this.dataSet1 ) ).BeginInit();
         this.SuspendLayout();
         // 
         // leftPanel
         // 
         this.leftPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         // Docking is applied in reverse order of addition, so picturePanel (added last) takes the
         // left 352 pixels first, splitter2 docks beside it, and dataGrid1 fills what is left;
         // reordering these Add calls changes the layout.
         this.leftPanel.Controls.Add( this.dataGrid1 );
         this.leftPanel.Controls.Add( this.splitter2 );
         this.leftPanel.Controls.Add( this.picturePanel );
         // Docked to the bottom with a height of 168, so the chart area above gets the remaining
         // 400 of the control's 568 pixels.
         this.leftPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.leftPanel.Location = new System.Drawing.Point( 0, 400 );
         this.leftPanel.Name = "leftPanel";
         this.leftPanel.Size = new System.Drawing.Size( 592, 168 );
         this.leftPanel.TabIndex = 1;
         // 
         // dataGrid1
         // 
         this.dataGrid1.AllowNavigation = false;
         this.dataGrid1.AllowSorting = false;
         this.dataGrid1.CaptionVisible = false;
         this.dataGrid1.DataMember = "";
         // With the table itself as DataSource, the empty DataMember is enough, and navigation is
         // off, so the grid shows the table's rows directly.
         this.dataGrid1.DataSource = this.dataTable1;
         this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.dataGrid1.FlatMode = true;
         this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         this.dataGrid1.Location = new System.Drawing.Point( 355, 0 );
         this.dataGrid1.Name = "dataGrid1";
         this.dataGrid1.Size = new System.Drawing.Size( 235, 166 );
         this.dataGrid1.TabIndex = 2;
         // 
         // dataTable1
         // 
         this.dataTable1.Columns.AddRange( new System.Data.DataColumn[]
                                           {
                                              this.valueColumn} );
         this.dataTable1.TableName = "Table1";
         // Both handlers reset the chart, so grid edits and deletions reach the chart; RowChanged
         // also fires during InitDataSet, once for each added row.
         this.dataTable1.RowDeleted += new System.Data.DataRowChangeEventHandler( this.dataTable1_RowDeleted );
         this.dataTable1.RowChanged += new System.Data.DataRowChangeEventHandler( this.dataTable1_RowChanged );
         // 
         // valueColumn
         // 
         this.valueColumn.AllowDBNull = false;
         // The name "Value" is referenced by the series binding and the legend expression in the
         // chart XML, so renaming it here breaks that link.
         this.valueColumn.ColumnName = "Value";
         this.valueColumn.DataType = typeof( double );
         // Rows added through the grid start at 0, and because AllowDBNull is false a null value
         // is rejected.
         this.valueColumn.DefaultValue = ( (object)( 0 ) );
         // 
         // splitter2
         // 
         this.splitter2.Location = new System.Drawing.Point( 352, 0 );
         // A Splitter docks left by default, so this one sits between picturePanel and the grid
         // and resizes picturePanel when dragged.
         this.splitter2.Name = "splitter2";
         this.splitter2.Size = new System.Drawing.Size( 3, 166 );
         this.splitter2.TabIndex = 1;
         this.splitter2.TabStop = false;
         // 
         // picturePanel
         // 
         this.picturePanel.Controls.Add( this.pictureBox1 );
         // Gives the picture its initial 352-pixel width on the left; the grid takes the rest of
         // the 592-pixel-wide panel.
         this.picturePanel.Dock = System.Windows.Forms.DockStyle.Left;
         this.picturePanel.Location = new System.Drawing.Point( 0, 0 );
         this.picturePanel.Name = "picturePanel";
         this.picturePanel.Size = new System.Drawing.Size( 352, 166 );
         this.picturePanel.TabIndex = 0;
         // 
         // pictureBox1
         // 
         this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
         // The image is looked up under the key "pictureBox1.Image" in this class's resources.
         this.pictureBox1.Image = ( (System.Drawing.Image)( resources.GetObject( "pictureBox1.Image" ) ) );
         this.pictureBox1.Location = new System.Drawing.Point( 0, 0 );
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new System.Drawing.Size( 352, 166 );
         this.pictureBox1.TabIndex = 3;
         this.pictureBox1.TabStop = false;
         // 
         // splitter1
         // 
         this.splitter1.Location = new System.Drawing.Point( 0, 0 );
         this.splitter1.Name = "splitter1";
         this.splitter1.Size = new System.Drawing.Size( 3, 400 );
         this.splitter1.TabIndex = 2;
         this.splitter1.TabStop = false;
         // 
         // chartViewer1
         // 
         this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
                                          "<root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1840.625;1162.5\" GridStep=\"50\" Name=\"Chart\">" +
                                          "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
                                          "<Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"920.3125;581.25\" Dock=\"Client\" Size=\"1840.625;1162.5\" Name=\"ChartArea1\">" +
                                          "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
                                          "<Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" LegendExpression=\"Value\" DisplayingInLegendType=\"Values\" DataSource=\"Table\">" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" />" +
                                          "<View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\">" +
                                          "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" />" +
                                          "</View>" +
                                          "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\">" +
                                          "<Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;0\">" +
                                          "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" />" +
                                          "<Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"12\" />" +
                                          "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" />" +
                                          "<Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" />" +
                                          "<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" />" +
                                          "</Item>" +
                                          "</Elements>" +
                                          "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"17\" />" +
                                          "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" />" +
                                          "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"19\">" +
                                          "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"20\" PropertyName=\"Value\" SeriesValueName=\"Value\" />" +
                                          "</Bindings>" +
                                          "<Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"21\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Charts.Axis\" id=\"22\" IsDiscrete=\"true\" Name=\"AxisX\">" +
                                          "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\">" +
                                          "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"24\" MinLimit=\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLength=\"11.25\" Name=\"Ticks2\" SubDivisions=\"2\" Step=\"2\">" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" />" +
                                          "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"27\" Dock=\"Outside\" Distance=\"22.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                                          "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"28\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                                          "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"29\" FamilyName=\"Microsoft Sans Serif\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"31\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-43.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                                          "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                                          "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" />" +
                                          "</Item>" +
                                          "</Elements>" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" />" +
                                          "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"36\" Width=\"1\" />" +
                                          "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"37\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Charts.Axis\" id=\"38\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"-10%\">" +
                                          "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"39\">" +
                                          "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"40\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"1\">" +
                                          "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"41\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                                          "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"42\" FamilyName=\"Microsoft Sans Serif\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"44\" Length=\"31.25\" Origin=\"0\" Divisions=\"100\" Distance=\"-12.124999999999943\" SubLength=\"15.625\" Name=\"Ticks1\" SubDivisions=\"5\" Step=\"1\">" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" />" +
                                          "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"46\" Width=\"1\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"47\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"Axis Y\" OddLabelsDistance=\"0\">" +
                                          "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"48\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                                          "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"49\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" />" +
                                          "</Item>" +
                                          "</Elements>" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" />" +
                                          "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" />" +
                                          "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"53\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"54\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\">" +
                                          "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                                          "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Microsoft Sans Serif\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Charts.Title\" id=\"58\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"920.3125;68.25\" Size=\"1840.625;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Binding Example\">" +
                                          "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" />" +
                                          "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Black\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" />" +
                                          "</Item>" +
                                          "<Item type=\"GarteTo.Charts.Legend\" id=\"62\" DockingStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\">" +
                                          "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" />" +
                                          "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"Black\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" />" +
                                          "</Item>" +
                                          "</Elements>" +
                                          "<Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"66\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\" />" +
                                          "</Item>" +
                                          "</Elements>" +
                                          "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"68\" />" +
                                          "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"69\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" />" +
                                          "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"70\" />" +
                                          "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"71\" />" +
                                          "</root>";
         // The ChartStream string above defines a bar series whose DataSource is "Table" and whose
         // binding maps the row property "Value" to the series value "Value". Those two names must
         // match the data source name registered in OnLoad and the column name of dataTable1. The
         // Y axis runs from -10% to 110%, and the X axis is discrete.
         this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
         this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.chartViewer1.Location = new System.Drawing.Point( 3, 0 );
         this.chartViewer1.Name = "chartViewer1";
         this.chartViewer1.Size = new System.Drawing.Size( 589, 400 );
         this.chartViewer1.TabIndex = 0;
         // 
         // dataSet1
         // 
         this.dataSet1.DataSetName = "NewDataSet";
         // Pins the data set's culture to en-US instead of taking it from the current culture.
         this.dataSet1.Locale = new System.Globalization.CultureInfo( "en-US" );
         // dataTable1 is placed in dataSet1 after it has been configured; its RowChanged and
         // RowDeleted handlers stay attached.
         this.dataSet1.Tables.AddRange( new System.Data.DataTable[]
                                        {
                                           this.dataTable1} );
         // 
         // LinearDataSource
         // 
         this.Controls.Add( this.chartViewer1 );
         // Reverse docking order applies here too: leftPanel, added last, claims the bottom strip,
         // splitter1 then docks at the left edge of the remaining area, and chartViewer1 fills the
         // rest, which is why the chart starts at x = 3.
         this.Controls.Add( this.splitter1 );
         this.Controls.Add( this.leftPanel );
         this.Name = "LinearDataSource";
         this.Size = new System.Drawing.Size( 592, 568 );
         // Resumes each suspended layout with false so no extra layout pass is forced, matching
         // the suspend calls at the start.
         this.leftPanel.ResumeLayout( false );
         ( (System.ComponentModel.ISupportInitialize)( this.dataGrid1 ) ).EndInit();
         ( (System.ComponentModel.ISupportInitialize)( this.dataTable1 ) ).EndInit();
         this.picturePanel.ResumeLayout( false );
         ( (System.ComponentModel.ISupportInitialize)( this.dataSet1 ) ).EndInit();
         this.ResumeLayout( false );
      }
		

      #endregion


      /// <summary>
      /// Delegates to the viewer, so the designer opened is the chart viewer's.
      /// </summary>
      public override void RunDesigner ()
      {
         chartViewer1.RunDesigner ();
      }

      /// <summary>
      /// Shared by OnLoad and both table events; it does nothing when the viewer has no Chart.
      /// </summary>
      private void ResethartDataSources ()
      {
         GarteTo.Charts.Chart chart = chartViewer1.Chart;
         // The null check lets the table events call this at any time, including while InitDataSet
         // is adding rows.
         if ( chart != null )
            chart.ResetDataSources ();
      }

      /// <summary>
      /// Seeds four rows; each integer is stored in the double column, giving 4.0, 7.0, 2.0 and
      /// 6.0. Each Add raises RowChanged, so the chart is reset four times before the table is
      /// registered with the viewer.
      /// </summary>
      private void InitDataSet ()
      {
         dataTable1.Rows.Add ( new object[] { 4 } );
         dataTable1.Rows.Add ( new object[] { 7 } );
         dataTable1.Rows.Add ( new object[] { 2 } );
         dataTable1.Rows.Add ( new object[] { 6 } );
      }

      protected override void OnLoad ( System.EventArgs e )
      {
         // base.OnLoad raises the Load event before the table is filled, so Load handlers see an
         // empty table that is not yet registered.
         base.OnLoad ( e );
           
         InitDataSet ();

         // The name "Table" ties this source to the series in the chart XML whose DataSource
         // attribute is "Table".
         chartViewer1.DataSources.Add ( 
            new GarteTo.Charts.Windows.Forms.ChartDataSource (dataTable1, "Table") );

         // This reset follows registration, so, unlike the resets during InitDataSet, it runs with
         // the table among the viewer's data sources.
         ResethartDataSources ();
      }

      /// <summary>
      /// Raised for every row action, including adds and changes; each one resets the chart without
      /// checking e.Action.
      /// </summary>
      private void dataTable1_RowChanged ( object sender, System.Data.DataRowChangeEventArgs e )
      {
         ResethartDataSources ();
      }

      /// <summary>
      /// Raised after a row is removed, for example from the grid; the chart is reset the same way
      /// as for changes.
      /// </summary>
      private void dataTable1_RowDeleted ( object sender, System.Data.DataRowChangeEventArgs e )
      {
         ResethartDataSources ();
      }
   }
}
