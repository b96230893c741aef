namespace SamplesCenter.Integration
{
   partial class ReportSharpShooterSampleControl
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSharpShooterSampleControl));
         this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
         this.sampleDataSet = new System.Data.DataSet();
         this.sampleDataTable = new System.Data.DataTable();
         this.nameDataColumn = new System.Data.DataColumn();
         this.pointsDataColumn = new System.Data.DataColumn();
         this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
         this.reportViewer1 = new GarteTo.Examples.Charts.Controls.ReportViewer();
         this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).BeginInit();
         this.SuspendLayout();
         // 
         // reportManager1
         // 
         this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "SampleDataSet"}, new object[] {
            this.sampleDataSet});
         this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.inlineReportSlot1});
         // 
         // sampleDataSet
         // 
         this.sampleDataSet.DataSetName = "NewDataSet";
         this.sampleDataSet.Locale = new System.Globalization.CultureInfo("en-US");
         this.sampleDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.sampleDataTable});
         // 
         // sampleDataTable
         // 
         this.sampleDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.nameDataColumn,
            this.pointsDataColumn});
         this.sampleDataTable.TableName = "SampleTable";
         // 
         // nameDataColumn
         // 
         this.nameDataColumn.ColumnName = "NameColumn";
         // 
         // pointsDataColumn
         // 
         this.pointsDataColumn.ColumnName = "PointsColumn";
         this.pointsDataColumn.DataType = typeof(double);
         // 
         // inlineReportSlot1
         // 
         this.inlineReportSlot1.DocumentStream = ((string)(resources.GetObject("inlineReportSlot1.DocumentStream")));
         this.lp.SetLocalization(this.inlineReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.inlineReportSlot1.ReportName = "";
         // 
         // reportViewer1
         // 
         this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.reportViewer1.Location = new System.Drawing.Point(0, 0);
         this.reportViewer1.Name = "reportViewer1";
         this.reportViewer1.PageIndex = 0;
         this.reportViewer1.Size = new System.Drawing.Size(876, 692);
         this.reportViewer1.Source = this.inlineReportSlot1;
         this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
         this.reportViewer1.TabIndex = 0;
         this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Normal;
         this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         // 
         // ReportSharpShooterSampleControl
         // 
         this.Controls.Add(this.reportViewer1);
         this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.Name = "ReportSharpShooterSampleControl";
         this.Size = new System.Drawing.Size(876, 692);
         this.Load += new System.EventHandler(this.ReportSharpShooterSampleControl_Load);
         ((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private GarteTo.Reporting.Components.ReportManager reportManager1;
      private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
      private GarteTo.Examples.Charts.Controls.ReportViewer reportViewer1;
      private System.Data.DataSet sampleDataSet;
      private System.Data.DataTable sampleDataTable;
      private System.Data.DataColumn nameDataColumn;
      private System.Data.DataColumn pointsDataColumn;
      private GarteTo.Framework.Localization.LocalizationProvider lp;

   }
}
