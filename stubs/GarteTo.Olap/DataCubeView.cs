// Stand-in for the GarteTo component library (the real one can't be had): the cube's table as a
// bindable list. It is a DataView over a table of one row per item of the primary axis (the
// axis's dimension captions and the fact captions are its columns), rebuilt when the cube changes.
using System;
using System.ComponentModel;
using System.Data;

namespace GarteTo.Olap
{
	public class DataCubeView : DataView
	{
		DataCube dataCube;
		ViewDimension primaryDimension;

		public DataCubeView(IContainer container)
		{
			container.Add(this);
			Table = new DataTable("DataCubeView");
		}

		public DataCube DataCube
		{
			get { return dataCube; }
			set
			{
				if (dataCube != null)
					dataCube.PivotTableChanged -= CubeChanged;
				dataCube = value;
				if (dataCube != null)
					dataCube.PivotTableChanged += CubeChanged;
				Rebuild();
			}
		}

		public ViewDimension PrimaryDimension
		{
			get { return primaryDimension; }
			set
			{
				primaryDimension = value;
				Rebuild();
			}
		}

		void CubeChanged(object sender, EventArgs e)
		{
			Rebuild();
		}

		/// <summary>Replaces the table (which raises ListChanged): one row per dimension value of the
		/// primary axis with its facts' totals (DBNull where not computed); nothing before the cube is computed.</summary>
		void Rebuild()
		{
			DataTable table = new DataTable("DataCubeView");
			if (dataCube != null && dataCube.IsCalculated)
			{
				DataCubeLayout layout = dataCube.Settings.DataCubeLayout;
				FieldsCollection dimensions = primaryDimension == ViewDimension.X ? layout.XDimensions : layout.YDimensions;
				foreach (Field field in dimensions)
					if (!table.Columns.Contains(field.Caption))
						table.Columns.Add(field.Caption, typeof(object));
				foreach (Field fact in layout.Facts)
					if (!table.Columns.Contains(fact.Caption))
						table.Columns.Add(fact.Caption, typeof(double));
				PivotTable pivot = dataCube.PivotTable;
				foreach (FieldItem item in (primaryDimension == ViewDimension.X ? pivot.XRoot : pivot.YRoot).ChildItems)
				{
					if (item.IsTotal)
						continue;
					DataRow row = table.NewRow();
					row[item.Field.Caption] = item.Value ?? DBNull.Value;
					foreach (Field fact in layout.Facts)
					{
						object value;
						if (item.Values.TryGetValue(fact, out value) && value != null)
							row[fact.Caption] = value;
					}
					table.Rows.Add(row);
				}
			}
			Table = table;
		}
	}
}
