/*
 * Loads sales rows over OLE DB into a DataTable that feeds one DataCube, shown in a grid with all
 * groups collapsed. Two DataCubeViews read the same cube, one with columns as primary dimension
 * and one with rows, and each feeds its own chart through a ChartDataSource. A view's ListChanged
 * event reloads only its own chart. RunDesigner asks which chart to edit and remembers the answer
 * for the next call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Examples.Charts.Properties;
using GarteTo.Examples.RSS.Core.TreeStructure;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;
using ViewDimension=GarteTo.Olap.ViewDimension;

namespace GarteTo.Examples.Charts.UsingWithOLAP
{
    [UseTreeImage(TreeImages.SampleOLAP)]
    public class DataCubeViewControl : BaseUserControl
    {
        /// <summary>
        /// Single cube shared by the grid and both slice views, so a change to its layout reaches
        /// all three.
        /// </summary>
        private DataCube salesDataCube;
        private OleDbDataAdapter salesAdapter;
        private OleDbCommand selectCommand;
        private OleDbConnection salesConnection;
        private DataSet dataSet;
        private DataTable sales;
        private DataColumn categoryNameColumn;
        private DataColumn productNameColumn;
        private DataColumn quantityColumn;
        private DataColumn unitPriceColumn;
        private DataColumn discountColumn;
        private DataColumn companyNameColumn;
        private DataColumn orderDateColumn;
        private DataColumn cityDataColumn;
        private DataColumn countryDataColumn;
        private DataCubeView dataCubeViewXSlice;
        private DataCubeView dataCubeViewYSlice;
        private ChartDataSource chartDataSource1;
        private ChartDataSource cubeDataSource;
        private GarteTo.Examples.Charts.Controls.DataCubeGrid dataCubeGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox3;
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewerXSlice;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox2;
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewerYSlice;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer2;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Last slice picked in the dialog; true means the X slice chart. Starts true, so the first
        /// dialog presets the X option.
        /// </summary>
        private bool xSliceChoose = true;

        public DataCubeViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the container that owns the data sources, views and localization provider
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Designer generated code

        /// <summary>
        /// Wires sales table to salesDataCube, the cube to the grid and both views, then each view
        /// through its ChartDataSource to one chart viewer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCubeViewControl));
            GarteTo.Olap.StyleSheet styleSheet1 = new GarteTo.Olap.StyleSheet();
            GarteTo.Olap.CellStyle cellStyle1 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellBorder cellBorder1 = new GarteTo.Olap.CellBorder();
            GarteTo.Olap.CellStyle cellStyle2 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellBorder cellBorder2 = new GarteTo.Olap.CellBorder();
            GarteTo.Olap.CellStyle cellStyle3 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle4 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle5 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle6 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle7 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle8 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle9 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle10 = new GarteTo.Olap.CellStyle();
            GarteTo.Olap.CellStyle cellStyle11 = new GarteTo.Olap.CellStyle();
            this.salesDataCube = new GarteTo.Olap.DataCube();
            this.sales = new DataTable();
            this.categoryNameColumn = new DataColumn();
            this.productNameColumn = new DataColumn();
            this.quantityColumn = new DataColumn();
            this.unitPriceColumn = new DataColumn();
            this.discountColumn = new DataColumn();
            this.companyNameColumn = new DataColumn();
            this.orderDateColumn = new DataColumn();
            this.cityDataColumn = new DataColumn();
            this.countryDataColumn = new DataColumn();
            this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.selectCommand = new System.Data.OleDb.OleDbCommand();
            this.salesConnection = new System.Data.OleDb.OleDbConnection();
            this.cubeDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.dataCubeViewXSlice = new GarteTo.Olap.DataCubeView(this.components);
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.dataCubeViewYSlice = new GarteTo.Olap.DataCubeView(this.components);
            this.dataSet = new DataSet();
            this.dataCubeGrid1 = new GarteTo.Examples.Charts.Controls.DataCubeGrid();
            this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.groupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.chartViewerYSlice = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.groupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.chartViewerXSlice = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.Panel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.Panel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // salesDataCube
            // 
            this.salesDataCube.Caption = "Sales ($MIO)";
            this.salesDataCube.DataSource = this.sales;
            this.salesDataCube.Footer = null;
            this.salesDataCube.Header = null;
            this.salesDataCube.Layout = resources.GetString("salesDataCube.Layout");
            this.lp.SetLocalization(this.salesDataCube, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.salesDataCube.PageFooter = null;
            this.salesDataCube.PageHeader = null;
            cellStyle1.BackColor = System.Drawing.Color.Black;
            cellStyle1.ForeColor = System.Drawing.Color.White;
            styleSheet1.ActiveCellStyle = cellStyle1;
            cellBorder1.HorizontalLineColor = System.Drawing.Color.SlateGray;
            cellBorder1.VerticalLineColor = System.Drawing.Color.SlateGray;
            styleSheet1.DimensionBorder = cellBorder1;
            cellStyle2.Font = new System.Drawing.Font("Arial", 10F);
            styleSheet1.EvenRowFactStyle = cellStyle2;
            styleSheet1.FactBorder = cellBorder2;
            cellStyle3.BackColor = System.Drawing.Color.Blue;
            cellStyle3.Font = new System.Drawing.Font("Arial", 10F);
            cellStyle3.ForeColor = System.Drawing.Color.White;
            styleSheet1.FieldCaptionStyle = cellStyle3;
            cellStyle4.BackColor = System.Drawing.Color.LightSkyBlue;
            cellStyle4.Font = new System.Drawing.Font("Arial", 10F);
            styleSheet1.GroupTotalStyle = cellStyle4;
            cellStyle5.BackColor = System.Drawing.Color.Blue;
            cellStyle5.Font = new System.Drawing.Font("Arial", 10F);
            cellStyle5.ForeColor = System.Drawing.Color.LightGray;
            styleSheet1.MainTotalStyle = cellStyle5;
            styleSheet1.Name = "Style4";
            cellStyle6.BackColor = System.Drawing.Color.LightBlue;
            styleSheet1.OddRowFactStyle = cellStyle6;
            cellStyle7.BackColor = System.Drawing.Color.Blue;
            cellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            cellStyle7.ForeColor = System.Drawing.Color.White;
            styleSheet1.TableCaptionStyle = cellStyle7;
            cellStyle8.BackColor = System.Drawing.Color.DodgerBlue;
            cellStyle8.Font = new System.Drawing.Font("Arial", 10F);
            styleSheet1.TotalStyle = cellStyle8;
            cellStyle9.BackColor = System.Drawing.Color.DarkGray;
            cellStyle9.Font = new System.Drawing.Font("Arial", 10F);
            cellStyle9.ProgressBarColor = System.Drawing.Color.Silver;
            styleSheet1.XDimensionStyle = cellStyle9;
            cellStyle10.BackColor = System.Drawing.Color.DarkGray;
            cellStyle10.Font = new System.Drawing.Font("Arial", 10F);
            styleSheet1.YDimensionStyle = cellStyle10;
            this.salesDataCube.StyleSheet = styleSheet1;
            this.sales.Columns.AddRange(new DataColumn[] {
                                                               this.categoryNameColumn,
                                                               this.productNameColumn,
                                                               this.quantityColumn,
                                                               this.unitPriceColumn,
                                                               this.discountColumn,
                                                               this.companyNameColumn,
                                                               this.orderDateColumn,
                                                               this.cityDataColumn,
                                                               this.countryDataColumn});
            this.sales.TableName = "Sales";
            // 
            // categoryNameColumn
            // 
            this.categoryNameColumn.Caption = "CategoryName";
            this.categoryNameColumn.ColumnName = "CategoryName";
            // 
            // productNameColumn
            // 
            this.productNameColumn.Caption = "ProductName";
            this.productNameColumn.ColumnName = "ProductName";
            // 
            // quantityColumn
            // 
            this.quantityColumn.Caption = "Quantity";
            this.quantityColumn.ColumnName = "Quantity";
            this.quantityColumn.DataType = typeof(short);
            // 
            // unitPriceColumn
            // 
            this.unitPriceColumn.Caption = "UnitPrice";
            this.unitPriceColumn.ColumnName = "UnitPrice";
            this.unitPriceColumn.DataType = typeof(double);
            // 
            // discountColumn
            // 
            this.discountColumn.Caption = "Discount";
            this.discountColumn.ColumnName = "Discount";
            this.discountColumn.DataType = typeof(double);
            // 
            // companyNameColumn
            // 
            this.companyNameColumn.Caption = "CompanyName";
            this.companyNameColumn.ColumnName = "CompanyName";
            // 
            // orderDateColumn
            // 
            this.orderDateColumn.ColumnName = "OrderDate";
            this.orderDateColumn.DataType = typeof(DateTime);
            // 
            // cityDataColumn
            // 
            this.cityDataColumn.ColumnName = "City";
            // 
            // countryDataColumn
            // 
            this.countryDataColumn.ColumnName = "Column1";
            // 
            // salesAdapter
            // 
            this.lp.SetLocalization(this.salesAdapter, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.salesAdapter.SelectCommand = this.selectCommand;
            this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                   new System.Data.Common.DataTableMapping("Table", "Categories", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("City", "City"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Country", "Country"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Discount", "Discount"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
            // 
            // selectCommand
            // 
            this.selectCommand.CommandText = resources.GetString("selectCommand.CommandText");
            this.selectCommand.Connection = this.salesConnection;
            this.lp.SetLocalization(this.selectCommand, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            // 
            // salesConnection
            // 
            this.lp.SetLocalization(this.salesConnection, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            // 
            // cubeDataSource
            // 
            this.cubeDataSource.DataSource = this.dataCubeViewXSlice;
            this.cubeDataSource.DataSourceName = "DataCubeView";
            this.lp.SetLocalization(this.cubeDataSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            // 
            // dataCubeViewXSlice
            // 
            this.dataCubeViewXSlice.DataCube = this.salesDataCube;
            this.lp.SetLocalization(this.dataCubeViewXSlice, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.dataCubeViewXSlice.PrimaryDimension = ViewDimension.Column;
            this.dataCubeViewXSlice.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataCubeViewXSlice_ListChanged);
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.dataCubeViewYSlice;
            this.chartDataSource1.DataSourceName = "DataCubeView";
            this.lp.SetLocalization(this.chartDataSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            // 
            // dataCubeViewYSlice
            // 
            this.dataCubeViewYSlice.DataCube = this.salesDataCube;
            this.lp.SetLocalization(this.dataCubeViewYSlice, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.dataCubeViewYSlice.PrimaryDimension = ViewDimension.Row;
            this.dataCubeViewYSlice.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataCubeViewYSlice_ListChanged);
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet.Tables.AddRange(new DataTable[] {
                                                              this.sales});
            // 
            // dataCubeGrid1
            // 
            this.dataCubeGrid1.CalculationMode = GarteTo.Olap.Windows.Forms.CalculationMode.DataFilling;
            this.dataCubeGrid1.Cursor = Cursors.Default;
            this.dataCubeGrid1.Dock = DockStyle.Fill;
            this.lp.SetLocalization(this.dataCubeGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataCubeGrid1.Name = "dataCubeGrid1";
            this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
            this.dataCubeGrid1.Size = new System.Drawing.Size(816, 200);
            this.dataCubeGrid1.Source = this.salesDataCube;
            this.dataCubeGrid1.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonForm;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox1.Panel
            // 
            this.groupBox1.Panel.Controls.Add(this.kryptonSplitContainer2);
            this.lp.SetLocalization(this.groupBox1.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.groupBox1.Size = new System.Drawing.Size(816, 347);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.Values.Heading = "Data slice";
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "DataSlice", "Text", "Data slice")}));
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Cursor = Cursors.Default;
            this.kryptonSplitContainer2.Dock = DockStyle.Fill;
            this.lp.SetLocalization(this.kryptonSplitContainer2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.kryptonSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer2.Name = "kryptonSplitContainer2";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.lp.SetLocalization(this.kryptonSplitContainer2.Panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.lp.SetLocalization(this.kryptonSplitContainer2.Panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.kryptonSplitContainer2.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighInternalProfile;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(812, 325);
            this.kryptonSplitContainer2.SplitterDistance = 268;
            this.kryptonSplitContainer2.StateCommon.Separator.Padding = new Padding(-1, -1, 21, -1);
            this.kryptonSplitContainer2.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonForm;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            // 
            // groupBox2.Panel
            // 
            this.groupBox2.Panel.Controls.Add(this.chartViewerYSlice);
            this.lp.SetLocalization(this.groupBox2.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.groupBox2.Size = new System.Drawing.Size(268, 325);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.Values.Heading = "Y Slice";
            this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "YSlice", "Text", "Y Slice")}));
            // 
            // chartViewerYSlice
            // 
            this.chartViewerYSlice.ChartStream = resources.GetString("chartViewerYSlice.ChartStream");
            this.chartViewerYSlice.Cursor = Cursors.Default;
            this.chartViewerYSlice.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
                                                                                                                      this.chartDataSource1});
            this.chartViewerYSlice.Dock = DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewerYSlice, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.chartViewerYSlice.Location = new System.Drawing.Point(0, 0);
            this.chartViewerYSlice.Name = "chartViewerYSlice";
            this.chartViewerYSlice.Size = new System.Drawing.Size(264, 303);
            this.chartViewerYSlice.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonForm;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            // 
            // groupBox3.Panel
            // 
            this.groupBox3.Panel.Controls.Add(this.chartViewerXSlice);
            this.lp.SetLocalization(this.groupBox3.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.groupBox3.Size = new System.Drawing.Size(539, 325);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.Values.Heading = "X Slice";
            this.lp.SetLocalization(this.groupBox3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Olap.SamplesCenter", "XSlice", "Text", "X Slice")}));
            // 
            // chartViewerXSlice
            // 
            this.chartViewerXSlice.ChartStream = resources.GetString("chartViewerXSlice.ChartStream");
            this.chartViewerXSlice.Cursor = Cursors.Default;
            this.chartViewerXSlice.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
                                                                                                                      this.cubeDataSource});
            this.chartViewerXSlice.Dock = DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewerXSlice, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.chartViewerXSlice.Location = new System.Drawing.Point(0, 0);
            this.chartViewerXSlice.Name = "chartViewerXSlice";
            this.chartViewerXSlice.Size = new System.Drawing.Size(535, 303);
            this.chartViewerXSlice.TabIndex = 4;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Dock = DockStyle.Fill;
            this.lp.SetLocalization(this.kryptonSplitContainer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Orientation = Orientation.Horizontal;
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.dataCubeGrid1);
            this.lp.SetLocalization(this.kryptonSplitContainer1.Panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this.kryptonSplitContainer1.Panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighInternalProfile;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(816, 552);
            this.kryptonSplitContainer1.SplitterDistance = 200;
            this.kryptonSplitContainer1.TabIndex = 7;
            // 
            // DataCubeViewControl
            // 
            this.Controls.Add(this.kryptonSplitContainer1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
}));
            this.Name = "DataCubeViewControl";
            this.Size = new System.Drawing.Size(816, 552);
            ((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.groupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.groupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public override void RunDesigner()
        {
            using( ChooseSliceForm chooseSlice = new ChooseSliceForm() )
            {
                chooseSlice.XSlice = xSliceChoose;
                // Set as the inverse of XSlice so only one option starts selected.
                chooseSlice.YSlice = !xSliceChoose;

                // On cancel neither the choice nor any chart changes.
                if( chooseSlice.ShowDialog() == DialogResult.OK )
                {
                    xSliceChoose = chooseSlice.XSlice;
                    // Only XSlice is read back, so any answer other than X opens the Y slice
                    // designer.
                    if( xSliceChoose )
                    {
                        chartViewerXSlice.RunDesigner();
                    }
                    else
                    {
                        chartViewerYSlice.RunDesigner();
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);

            // Must be set before Fill, because the select command runs on this connection.
            this.salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
            this.salesAdapter.Fill(this.dataSet, "Sales");
            // Comes after Fill, since the sales table the cube reads only holds rows once Fill
            // returns.
            this.salesDataCube.RaiseDataCubeChanged();
            dataCubeGrid1.SetAllCollapsed(true);
            this.lp.Localize();
        }

        private void dataCubeViewXSlice_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Keeps the X chart in step with its view after each list change.
            chartViewerXSlice.Reload();
        }

        private void dataCubeViewYSlice_ListChanged(object sender, ListChangedEventArgs e)
        {
            chartViewerYSlice.Reload();
        }
    }
}
