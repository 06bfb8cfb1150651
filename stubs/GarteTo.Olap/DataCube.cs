// Stand-in for the GarteTo component library (the real one can't be had): the cube. It keeps the
// data source handed in and the layout, and computes a plain pivot of it: for each fact whose
// expression the rows resolve (its names are columns/property paths of every row), one total per
// value of the first Y (and X) dimension field whose expression they resolve, and a grand total,
// with the fact's aggregate. Other fields are shown by name, without values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using GarteTo.Framework.Expressions;
using GarteTo.Framework.Expressions.Parser;
using GarteTo.Framework.Serialization;

namespace GarteTo.Olap
{
	public partial class DataCube : Component
	{
		DataCubeSettings settings = new DataCubeSettings();
		object dataSource;
		string[] jointFields;
		PivotTable pivot;

		public string Caption { get; set; } = "";

		/// <summary>A DataTable, or any list or array of objects.</summary>
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				pivot = null;
			}
		}

		/// <summary>The layout XML (dimensions, facts, style sheet).</summary>
		public string Layout
		{
			get { return XSerializationManager.WriteString(settings); }
			set
			{
				settings = (string.IsNullOrEmpty(value) ? null : XSerializationManager.ReadString(value) as DataCubeSettings) ?? new DataCubeSettings();
				pivot = null;
			}
		}

		/// <summary>Kept only: the stand-in's table always names its facts.</summary>
		public bool ShowSingleFact { get; set; }

		/// <summary>Names of nested collections of the rows whose items count as rows; "Works.Name"
		/// then reads Name of each item of a row's Works.</summary>
		public string[] JointFields
		{
			get { return jointFields; }
			set
			{
				jointFields = value;
				pivot = null;
			}
		}

		[Browsable(false)]
		public StyleSheet StyleSheet
		{
			get { return settings.StyleSheet; }
			set { settings.StyleSheet = value; }
		}

		[Browsable(false)]
		public FieldsCollection Facts
		{
			get { return settings.DataCubeLayout.Facts; }
		}

		/// <summary>The computed table (computed on first use after a change of source or layout).</summary>
		[Browsable(false)]
		public PivotTable PivotTable
		{
			get
			{
				if (pivot == null)
					Calculate();
				return pivot;
			}
		}

		internal DataCubeSettings Settings
		{
			get { return settings; }
		}

		internal bool IsCalculated
		{
			get { return pivot != null; }
		}

		public event EventHandler PivotTableChanged;

		/// <summary>Recomputes the table from the data source and raises PivotTableChanged.</summary>
		public void RaiseDataCubeChanged()
		{
			Calculate();
		}

		public object GetValueByCell(CellInfo cell)
		{
			return PivotTable.ValueOf(cell);
		}

		public object GetPercentValueByCell(CellInfo cell)
		{
			return PivotTable.PercentOf(cell);
		}

		void Calculate()
		{
			PivotTable table = new PivotTable(this);
			try
			{
				Fill(table);
			}
			catch (Exception ex)
			{
				table = new PivotTable(this) { Error = ex };
			}
			pivot = table;
			if (PivotTableChanged != null)
				PivotTableChanged(this, EventArgs.Empty);
		}

		void Fill(PivotTable table)
		{
			DataCubeLayout layout = settings.DataCubeLayout;
			List<Row> rows = Rows();
			table.RowCount = rows.Count;
			foreach (Field fact in layout.Facts)
				if (fact.Aggregate != null && Resolves(fact, rows))
					table.Computed.Add(fact);
			Totals(rows, table.Computed, table.GrandTotals);
			Split(table.XRoot, FirstResolved(layout.XDimensions, rows), rows, table.Computed);
			Split(table.YRoot, FirstResolved(layout.YDimensions, rows), rows, table.Computed);
		}

		/// <summary>One item per value of the field (in order), each with its facts' totals, before the total item.</summary>
		static void Split(FieldItem root, Field field, List<Row> rows, List<Field> facts)
		{
			if (field == null)
				return;
			Dictionary<object, List<Row>> groups = new Dictionary<object, List<Row>>();
			List<object> values = new List<object>();
			foreach (Row row in rows)
			{
				bool found;
				object value = row.Evaluate(field.Expression, out found) ?? DBNull.Value;
				if (!groups.ContainsKey(value))
				{
					groups[value] = new List<Row>();
					values.Add(value);
				}
				groups[value].Add(row);
			}
			values.Sort(Compare);
			for (int i = 0; i < values.Count; i++)
			{
				FieldItem item = new FieldItem(field, values[i] == DBNull.Value ? null : values[i], false) { Values = new Dictionary<Field, object>() };
				Totals(groups[values[i]], facts, item.Values);
				root.ChildItems.Insert(i, item);
			}
		}

		/// <summary>Each fact's result over the rows, through a fresh function of its aggregate.</summary>
		static void Totals(List<Row> rows, List<Field> facts, Dictionary<Field, object> results)
		{
			foreach (Field fact in facts)
			{
				IAggregateFunction function = fact.Aggregate.CreateFuntion();
				foreach (Row row in rows)
				{
					bool found;
					object value = row.Evaluate(fact.Expression, out found);
					if (value is IConvertible && !(value is DateTime) && !(value is bool))
					{
						try
						{
							function.AddValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
						}
						catch (FormatException)
						{
						}
						catch (InvalidCastException)
						{
						}
					}
				}
				results[fact] = function.ValidResult ? (object)function.GetResult() : null;
			}
		}

		static int Compare(object a, object b)
		{
			if (Equals(a, b))
				return 0;
			if (a == DBNull.Value || b == DBNull.Value)
				return a == DBNull.Value ? -1 : 1;
			if (a.GetType() == b.GetType() && a is IComparable)
				return ((IComparable)a).CompareTo(b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}

		static Field FirstResolved(FieldsCollection fields, List<Row> rows)
		{
			foreach (Field field in fields)
				if (Resolves(field, rows))
					return field;
			return null;
		}

		/// <summary>Whether the field's expression can be calculated and every row has each name it reads.</summary>
		static bool Resolves(Field field, List<Row> rows)
		{
			if (rows.Count == 0)
				return false;
			foreach (Row row in rows)
			{
				bool found;
				try
				{
					row.Evaluate(field.Expression, out found);
				}
				catch (CalculateException)
				{
					return false;
				}
				if (!found)
					return false;
			}
			return true;
		}

		/// <summary>The data source's rows, each joined with the items of its JointFields collections.</summary>
		List<Row> Rows()
		{
			List<Row> rows = new List<Row>();
			foreach (object item in Items(dataSource))
				rows.Add(new Row(item, new Dictionary<string, object>()));
			foreach (string joint in jointFields ?? new string[0])
			{
				List<Row> joined = new List<Row>();
				foreach (Row row in rows)
				{
					bool found;
					object nested = row.Read(new[] { joint }, out found);
					bool any = false;
					if (nested is IEnumerable && !(nested is string))
						foreach (object child in (IEnumerable)nested)
						{
							joined.Add(row.Join(joint, child));
							any = true;
						}
					if (!any)
						joined.Add(found ? row.Join(joint, null) : row);
				}
				rows = joined;
			}
			return rows;
		}

		static IEnumerable Items(object source)
		{
			DataTable table = source as DataTable;
			if (table != null)
			{
				List<DataRow> rows = new List<DataRow>();
				foreach (DataRow row in table.Rows)
					if (row.RowState != DataRowState.Deleted)
						rows.Add(row);
				return rows;
			}
			if (source is IEnumerable && !(source is string))
				return (IEnumerable)source;
			return new object[0];
		}

		/// <summary>A row of the cube: an item of the source and the nested items joined to it.</summary>
		class Row
		{
			readonly object item;
			readonly Dictionary<string, object> joined;

			public Row(object item, Dictionary<string, object> joined)
			{
				this.item = item;
				this.joined = joined;
			}

			public Row Join(string name, object child)
			{
				Dictionary<string, object> all = new Dictionary<string, object>(joined);
				all[name] = child;
				return new Row(item, all);
			}

			/// <summary>The expression's value over the row; found is false when a name in it names nothing.</summary>
			public object Evaluate(string expression, out bool found)
			{
				bool all = true;
				object value = ExpressionParser.Evaluate(expression, name =>
				{
					bool nameFound;
					object read = Read(name.Split('.'), out nameFound);
					all &= nameFound;
					return read;
				});
				found = all;
				return value;
			}

			/// <summary>The value at the path (null for DBNull); found is false when a step names nothing.</summary>
			public object Read(string[] path, out bool found)
			{
				object value = item;
				int i = 0;
				if (path.Length > 1 && joined.ContainsKey(path[0]))
				{
					value = joined[path[0]];
					i = 1;
				}
				found = true;
				for (; i < path.Length && value != null && found; i++)
					value = Member(value, path[i], out found);
				return value;
			}

			static object Member(object value, string name, out bool found)
			{
				DataRow row = value as DataRow;
				if (row != null)
				{
					found = row.Table.Columns.Contains(name);
					return found && !row.IsNull(name) ? row[name] : null;
				}
				PropertyDescriptor property = TypeDescriptor.GetProperties(value).Find(name, false);
				found = property != null;
				return found ? property.GetValue(value) : null;
			}
		}
	}
}
