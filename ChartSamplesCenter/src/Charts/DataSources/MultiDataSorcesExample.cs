/*
 * Shows a chart with several named data sources. InitializeComponent loads the chart layout from
 * the class's resources and registers one source, "Data", which reaches the SalesByYears table of
 * dataSet1 through two chained binding sources. OnLoad then builds two lists of points that sample
 * cosine and sine at 10-degree steps, adds them as the sources "Cos" and "Sin", and reloads the
 * viewer before raising the base Load event.
 */
namespace GarteTo.Examples.Charts.DataSources
{
   public class MultiDataSorcesExample : BaseUserControl
   {
      #region Members
      private System.Data.DataSet dataSet1;
      private System.Data.DataColumn Sales;
      private System.Data.DataTable SalesByYears;
      private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
      private System.Data.DataColumn Date;
      private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
      private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
      private System.Windows.Forms.BindingSource salesByYearsBindingSource;
      private System.Windows.Forms.BindingSource bindingSource1;
      private System.ComponentModel.IContainer components;
      #endregion

      public MultiDataSorcesExample ()
      {
         //
         // Required for Windows.Forms Class Composition Designer support
         //
         InitializeComponent ();

      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose ( bool disposing )
      {
         if ( disposing )
         {
            if ( components != null )
            {
               components.Dispose ();
            }
         }
         base.Dispose ( disposing );
      }
      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent ()
      {
         // The container owns both chart data sources and both binding sources created with it
         // below, so Dispose releases them through components.Dispose.
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiDataSorcesExample));
         this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
         this.SalesByYears = new System.Data.DataTable();
         this.Sales = new System.Data.DataColumn();
         this.Date = new System.Data.DataColumn();
         this.dataSet1 = new System.Data.DataSet();
         this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
         this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
         this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
         this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
         this.SuspendLayout();
         // 
         // chartDataSource
         // 
         this.chartDataSource.DataSource = this.SalesByYears;
         this.chartDataSource.DataSourceName = "ChartDataSource";
         // 
         // SalesByYears
         // 
         this.SalesByYears.Columns.AddRange(new System.Data.DataColumn[] {
                                                                            this.Sales,
                                                                            this.Date});
         this.SalesByYears.TableName = "SalesByYears";
         // 
         // Sales
         // 
         this.Sales.ColumnName = "Sales";
         this.Sales.DataType = typeof(System.Double);
         // 
         // Date
         // 
         this.Date.ColumnName = "Date";
         this.Date.DataType = typeof(System.DateTime);
         // 
         // dataSet1
         // 
         this.dataSet1.DataSetName = "NewDataSet";
         this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
         this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
                                                                      this.SalesByYears});
         // 
         // chartViewer1
         // 
         this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
         this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
         // Registers the designer-built source, named "Data" below, with the viewer before OnLoad
         // adds the "Cos" and "Sin" sources.
         this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
                                                                                                             this.chartDataSource1});
         this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.chartViewer1.Location = new System.Drawing.Point(0, 0);
         this.chartViewer1.Name = "chartViewer1";
         this.chartViewer1.Size = new System.Drawing.Size(592, 440);
         this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
         this.chartViewer1.TabIndex = 1;
         // 
         // chartDataSource1
         // 
         this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
         // "Data" is the name by which the chart refers to this source.
         this.chartDataSource1.DataSourceName = "Data";
         // 
         // bindingSource1
         // 
         this.bindingSource1.DataSource = this.dataSet1;
         this.bindingSource1.Position = 0;
         // 
         // salesByYearsBindingSource
         // 
         this.salesByYearsBindingSource.DataMember = "SalesByYears";
         // Forms a chain: salesByYearsBindingSource selects the SalesByYears member of the data
         // set exposed by bindingSource1, so chartDataSource1 sees that table's rows.
         this.salesByYearsBindingSource.DataSource = this.bindingSource1;
         // 
         // MultiDataSorcesExample
         // 
         this.Controls.Add(this.chartViewer1);
         this.Name = "MultiDataSorcesExample";
         this.Size = new System.Drawing.Size(592, 440);
         ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Delegates to the viewer, so the designer opened is the chart viewer's.
      /// </summary>
      public override void RunDesigner ()
      {
         chartViewer1.RunDesigner ();
      }

      protected override void OnLoad ( System.EventArgs e )
      {
         // Angles run from -180 to 350 degrees in steps of 10, giving 54 points; each X is the
         // angle in radians and each Y its cosine, so i = 90 gives X ≈ 1.5708 and Y ≈ 0.
         System.Collections.ArrayList cos = new System.Collections.ArrayList ();
         for ( int i = -180; i < 360; i += 10 )
         {
            // Dividing by 180.0 keeps the division floating-point; with an integer 180, an angle
            // of 90 would become 0.
            cos.Add ( new Point ( i / 180.0 * System.Math.PI, System.Math.Cos ( i / 180.0 * System.Math.PI ) ) );
         }
         chartViewer1.DataSources.Add ( 
            new GarteTo.Charts.Windows.Forms.ChartDataSource ( cos, "Cos" ) );

         System.Collections.ArrayList sin = new System.Collections.ArrayList ();
         // Sine runs from -360 to 170 degrees, also 54 points; for example, i = -270 gives X ≈
         // -4.712 and Y = 1.
         for ( int i = -360; i < 180; i += 10 )
         {
            sin.Add ( new Point ( i / 180.0 * System.Math.PI, System.Math.Sin ( i / 180.0 * System.Math.PI ) ) );
         }
         chartViewer1.DataSources.Add ( 
            new GarteTo.Charts.Windows.Forms.ChartDataSource ( sin, "Sin" ) );

         // Reloads the viewer after both sources are added, so the chart uses "Cos" and "Sin"
         // alongside "Data".
         chartViewer1.Reload();

         // base.OnLoad runs last, so Load handlers see all three sources registered and the chart
         // already reloaded.
         base.OnLoad ( e );
      }
   }
}
