// Stand-in for GarteTo.Olap: a data cube summing the Measure field of its DataSource by the Rows and Columns fields its
// Layout names (<Layout Rows="..." Columns="..." Measure="..." />), views listing one dimension's totals as a data
// source, and (GarteTo.Olap.Windows.Forms) a plain grid of the cube.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GarteTo.Olap
{
	public enum ViewDimension { Row, Column }

	public class CellStyle
	{
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public Color ProgressBarColor { get; set; }
	}

	public class CellBorder
	{
		public Color HorizontalLineColor { get; set; }
		public Color VerticalLineColor { get; set; }
	}

	public class StyleSheet
	{
		public string Name { get; set; }
		public CellStyle ActiveCellStyle { get; set; }
		public CellStyle EvenRowFactStyle { get; set; }
		public CellStyle OddRowFactStyle { get; set; }
		public CellStyle FieldCaptionStyle { get; set; }
		public CellStyle GroupTotalStyle { get; set; }
		public CellStyle MainTotalStyle { get; set; }
		public CellStyle TableCaptionStyle { get; set; }
		public CellStyle TotalStyle { get; set; }
		public CellStyle XDimensionStyle { get; set; }
		public CellStyle YDimensionStyle { get; set; }
		public CellBorder DimensionBorder { get; set; }
		public CellBorder FactBorder { get; set; }
	}

	/// <summary>Sums of the Measure field of DataSource's rows by the Rows field's and the Columns field's values.</summary>
	public class DataCube : Component
	{
		public string Caption { get; set; }
		public object DataSource { get; set; }
		public string Header { get; set; }
		public string Footer { get; set; }
		public string PageHeader { get; set; }
		public string PageFooter { get; set; }
		public StyleSheet StyleSheet { get; set; }
		public string Layout { get; set; }

		public event EventHandler DataCubeChanged;

		/// <summary>Tells the views and grids that the data changed.</summary>
		public void RaiseDataCubeChanged() { DataCubeChanged?.Invoke(this, EventArgs.Empty); }

		string Field(string name)
		{
			return string.IsNullOrEmpty(Layout) ? null : (string)XElement.Parse(Layout).Attribute(name);
		}

		DataTable Source
		{
			get { return DataSource as DataTable ?? (DataSource as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault(); }
		}

		/// <summary>One row per value of the dimension's field with the sum of the measure: columns Member and Value.</summary>
		public DataTable GetTotals(ViewDimension dimension)
		{
			DataTable result = new DataTable(dimension.ToString());
			result.Columns.Add("Member", typeof(string));
			result.Columns.Add("Value", typeof(double));
			string field = Field(dimension == ViewDimension.Row ? "Rows" : "Columns"), measure = Field("Measure");
			if (Source == null || field == null || measure == null) return result;
			foreach (var g in Source.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r[field])))
				result.Rows.Add(g.Key, g.Sum(r => r[measure] is DBNull ? 0 : Convert.ToDouble(r[measure])));
			return result;
		}

		/// <summary>The cube: a row per Rows value, a column per Columns value, each cell the sum of the measure.</summary>
		public DataTable GetTable()
		{
			DataTable result = new DataTable(Caption);
			string rows = Field("Rows"), columns = Field("Columns"), measure = Field("Measure");
			if (Source == null || rows == null || columns == null || measure == null) return result;
			DataRow[] data = Source.Rows.Cast<DataRow>().ToArray();
			string[] across = data.Select(r => Convert.ToString(r[columns])).Distinct().ToArray();
			result.Columns.Add(rows, typeof(string));
			foreach (string c in across) result.Columns.Add(c, typeof(double));
			foreach (var g in data.GroupBy(r => Convert.ToString(r[rows])))
				result.Rows.Add(new object[] { g.Key }.Concat(across.Select(c => (object)g.Where(r => Convert.ToString(r[columns]) == c).Sum(r => r[measure] is DBNull ? 0 : Convert.ToDouble(r[measure])))).ToArray());
			return result;
		}
	}

	/// <summary>A data source listing the totals of the cube's PrimaryDimension (items with Member and Value).</summary>
	public class DataCubeView : Component, IEnumerable
	{
		DataCube cube;

		public DataCubeView() { }
		public DataCubeView(IContainer container) { container?.Add(this); }

		public ViewDimension PrimaryDimension { get; set; }

		public DataCube DataCube
		{
			get { return cube; }
			set
			{
				if (cube != null) cube.DataCubeChanged -= Changed;
				cube = value;
				if (cube != null) cube.DataCubeChanged += Changed;
			}
		}

		public event ListChangedEventHandler ListChanged;

		void Changed(object sender, EventArgs e) { ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1)); }

		public IEnumerator GetEnumerator()
		{
			return cube == null ? Enumerable.Empty<object>().GetEnumerator() : cube.GetTotals(PrimaryDimension).DefaultView.GetEnumerator();
		}
	}
}

namespace GarteTo.Olap.Windows.Forms
{
	public enum CalculationMode { DataFilling }

	public class ProfessionalPainter { }

	/// <summary>A plain grid of its Source cube; collapsed, only the row totals.</summary>
	public class OlapGrid : DataGridView
	{
		DataCube source;
		bool collapsed;

		public OlapGrid() { ReadOnly = true; AllowUserToAddRows = false; RowHeadersVisible = false; }

		public CalculationMode CalculationMode { get; set; }
		public ProfessionalPainter Painter { get; set; }

		public DataCube Source
		{
			get { return source; }
			set
			{
				if (source != null) source.DataCubeChanged -= Changed;
				source = value;
				if (source != null) source.DataCubeChanged += Changed;
				Changed(this, EventArgs.Empty);
			}
		}

		public void SetAllCollapsed(bool collapsed) { this.collapsed = collapsed; Changed(this, EventArgs.Empty); }

		void Changed(object sender, EventArgs e)
		{
			DataSource = source == null ? null : collapsed ? source.GetTotals(ViewDimension.Row) : source.GetTable();
		}
	}
}
