/*
 * Shows a grid and an indicator widget that both bind to one two-column table of names and points.
 * Because they share the same data source, they share one position in the form's binding context.
 * Selecting a row in the grid therefore moves the widget's Value to that row's Points.
 */
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Functionality
{
	public class DataBindingControl : System.Windows.Forms.UserControl
	{
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.DataGrid dataGrid1;
        private IndicatorWidget indicatorWidget1;
        private System.Data.DataTable sampleDataTable;
        private System.Data.DataColumn nameDataColumn;
        private System.Data.DataColumn pointsDataColumn;
        private System.Data.DataSet sampleDataSet;

		//конструктор компонента
		public DataBindingControl()
		{
            // This must run before the rows are added, because it creates the table and its
            // columns.
            InitializeComponent();

            // The integer points are stored as doubles, because the Points column is typed as
            // double.
            sampleDataTable.Rows.Add(new object[] { "John", 1 });
            sampleDataTable.Rows.Add(new object[] { "Michael", 23 });
            sampleDataTable.Rows.Add(new object[] { "Serge", 4 });
            sampleDataTable.Rows.Add(new object[] { "Alex", 14 });
            sampleDataTable.Rows.Add(new object[] { "Samuel", 91 });
            sampleDataTable.Rows.Add(new object[] { "Robert", 51 });
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
            base.Dispose(disposing);
		}

		#region Component Designer generated code
		

		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBindingControl));
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.sampleDataTable = new System.Data.DataTable();
            this.nameDataColumn = new System.Data.DataColumn();
            this.pointsDataColumn = new System.Data.DataColumn();
            this.sampleDataSet = new System.Data.DataSet();
            this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGrid1
            // 
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DataSource = this.sampleDataTable;
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(292, 358);
            this.dataGrid1.TabIndex = 0;
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sampleDataTable, "Points", true));
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.Increment = 1;
            this.indicatorWidget1.InstrumentationStream = ((string)(resources.GetObject("indicatorWidget1.InstrumentationStream")));
            this.indicatorWidget1.Location = new System.Drawing.Point(292, 0);
            this.indicatorWidget1.Maximum = 100;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(310, 358);
            this.indicatorWidget1.SliderName = "Slider1";
            this.indicatorWidget1.TabIndex = 1;
            this.indicatorWidget1.Value = 42.8;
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
            this.nameDataColumn.ColumnName = "Name";
            // 
            // pointsDataColumn
            // 
            this.pointsDataColumn.ColumnName = "Points";
            this.pointsDataColumn.DataType = typeof(double);
            this.pointsDataColumn.DefaultValue = 0;
            // 
            // sampleDataSet
            // 
            this.sampleDataSet.DataSetName = "NewDataSet";
            this.sampleDataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.sampleDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.sampleDataTable});
            // 
            // groupBox1
            // 
            this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox1.Panel
            // 
            this.groupBox1.Panel.Controls.Add(this.splitter1);
            this.groupBox1.Panel.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Panel.Controls.Add(this.dataGrid1);
            this.groupBox1.Size = new System.Drawing.Size(606, 362);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Values.Heading = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(292, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 358);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // DataBindingControl
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "DataBindingControl";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(616, 372);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).EndInit();
            this.groupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
        private System.Windows.Forms.Splitter splitter1;
    }
}
