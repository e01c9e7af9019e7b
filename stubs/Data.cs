// Stand-in for the chart component library: the chart's data, read from a data source or set by hand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;
using DataArt.ChartManager.Common;

namespace DataArt.ChartManager.Data
{
	/// <summary>
	/// A series of values, one per group, read from the source field that its name gives.
	/// </summary>
	public class Series : ChartElement
	{
		private string title;
		internal readonly List<double> Values = new List<double>();

		public Series(string name, Type type)
		{
			Name = name;
			Type = type;
			title = name;
		}

		public string Name { get; private set; }
		public Type Type { get; private set; }
		public string Title { get { return title; } set { Set(ref title, value); } }
	}

	/// <summary>
	/// Series over groups. Bound to a source it reads it again on every change of the source or of
	/// the series settings; without one it holds the series, groups and values set on it.
	/// </summary>
	public class ChartData : ChartElement
	{
		private bool autoDiscoverDataSeries = true;
		private Series groupTitleSeries;
		private readonly List<Series> addedSeries = new List<Series>();
		private List<Series> series = new List<Series>();
		private readonly List<string> groupTitles = new List<string>();
		private object source;
		private string member;
		private DataTable watchedTable;

		public bool AutoDiscoverDataSeries { get { return autoDiscoverDataSeries; } set { autoDiscoverDataSeries = value; Read(); } }
		public Series GroupTitleSeries { get { return groupTitleSeries; } set { groupTitleSeries = value; Read(); } }
		public int SeriesCount { get { return series.Count; } }
		public int GroupCount { get { return groupTitles.Count; } }

		public Series GetSeries(int index) { return series[index]; }
		public string GetGroupTitle(int index) { return groupTitles[index]; }

		public Series AddSeries(Type type, string name)
		{
			addedSeries.Add(Own(new Series(name, type)));
			Read();
			return addedSeries[addedSeries.Count - 1];
		}

		/// <summary>Adds a group with no values yet and returns its index.</summary>
		public int AddGroup(string title)
		{
			groupTitles.Add(title);
			foreach (Series s in series) s.Values.Add(double.NaN);
			OnChanged();
			return groupTitles.Count - 1;
		}

		public object this[int seriesIndex, int groupIndex]
		{
			get { return series[seriesIndex].Values[groupIndex]; }
			set { series[seriesIndex].Values[groupIndex] = ToDouble(value); OnChanged(); }
		}

		public double GetMinValue() { return AllValues().DefaultIfEmpty(0).Min(); }
		public double GetMaxValue() { return AllValues().DefaultIfEmpty(0).Max(); }

		private IEnumerable<double> AllValues()
		{
			return series.SelectMany(s => s.Values).Where(v => !double.IsNaN(v));
		}

		internal void SetSource(object source, string member)
		{
			this.source = source;
			this.member = member;
			Read();
		}

		/// <summary>
		/// Reads the source: the chart XML format, XML rows that DataMember selects, a DataTable or
		/// DataSet (DataMember names the table), or a collection of objects.
		/// </summary>
		private void Read()
		{
			Watch(null);
			if (source == null)
			{
				series = new List<Series>(addedSeries);
				foreach (Series s in series)
					while (s.Values.Count < groupTitles.Count) s.Values.Add(double.NaN);
				OnChanged();
				return;
			}
			groupTitles.Clear();
			List<KeyValuePair<string, Type>> fields = new List<KeyValuePair<string, Type>>();
			List<Func<string, object>> rows = new List<Func<string, object>>();
			XmlDocument doc = source as XmlDocument;
			DataTable table = source as DataTable;
			if (source is DataSet) table = string.IsNullOrEmpty(member) ? ((DataSet)source).Tables[0] : ((DataSet)source).Tables[member];
			if (doc != null && string.IsNullOrEmpty(member))
			{
				ReadChartXml(doc.DocumentElement);
				return;
			}
			if (doc != null)
			{
				foreach (XmlNode row in doc.SelectNodes(member))
				{
					rows.Add(name => { XmlNode n = row.SelectSingleNode(name); return n == null ? null : n.InnerText; });
					if (rows.Count == 1)
					{
						foreach (XmlAttribute a in row.Attributes) fields.Add(new KeyValuePair<string, Type>("@" + a.Name, null));
						foreach (XmlNode c in row.ChildNodes)
							if (c is XmlElement) fields.Add(new KeyValuePair<string, Type>(c.Name, null));
					}
				}
			}
			else if (table != null)
			{
				Watch(table);
				foreach (DataColumn c in table.Columns) fields.Add(new KeyValuePair<string, Type>(c.ColumnName, c.DataType));
				foreach (DataRow row in table.Rows)
					if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
						rows.Add(name => row.Table.Columns.Contains(name) ? row[name] : null);
			}
			else if (source is IEnumerable)
			{
				foreach (object item in (IEnumerable)source)
				{
					PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
					rows.Add(name => properties[name] == null ? null : properties[name].GetValue(item));
					if (rows.Count == 1)
						foreach (PropertyDescriptor p in properties) fields.Add(new KeyValuePair<string, Type>(p.Name, p.PropertyType));
				}
			}
			Func<KeyValuePair<string, Type>, bool> numeric = f => f.Key != null && (f.Value == null
				? !double.IsNaN(ToDouble(rows[0](f.Key)))
				: Type.GetTypeCode(f.Value) >= TypeCode.SByte && Type.GetTypeCode(f.Value) <= TypeCode.Decimal);
			series = autoDiscoverDataSeries
				? fields.Where(numeric).Select(f => Own(new Series(f.Key, f.Value ?? typeof(double)))).ToList()
				: new List<Series>(addedSeries);
			string titleField = groupTitleSeries != null ? groupTitleSeries.Name
				: fields.Where(f => f.Value == typeof(string) || (f.Value == null && !numeric(f))).Select(f => f.Key).FirstOrDefault();
			foreach (Series s in series) s.Values.Clear();
			for (int i = 0; i < rows.Count; i++)
			{
				object title = titleField == null ? null : rows[i](titleField);
				groupTitles.Add(title == null || title is DBNull ? (i + 1).ToString() : Convert.ToString(title));
				foreach (Series s in series) s.Values.Add(ToDouble(rows[i](s.Name)));
			}
			OnChanged();
		}

		/// <summary>
		/// The chart XML format: &lt;chart&gt; with one &lt;series title="..."/&gt; per series and
		/// one &lt;group title="..."&gt; per group holding a &lt;value&gt; per series, in series order.
		/// </summary>
		private void ReadChartXml(XmlElement root)
		{
			series = new List<Series>();
			foreach (XmlElement s in root.SelectNodes("series"))
				series.Add(Own(new Series(s.GetAttribute("title"), typeof(double))));
			foreach (XmlElement group in root.SelectNodes("group"))
			{
				groupTitles.Add(group.GetAttribute("title"));
				XmlNodeList values = group.SelectNodes("value");
				for (int i = 0; i < series.Count; i++)
					series[i].Values.Add(i < values.Count ? ToDouble(values[i].InnerText) : double.NaN);
			}
			OnChanged();
		}

		private void Watch(DataTable table)
		{
			if (watchedTable != null)
			{
				watchedTable.RowChanged -= TableRowChanged;
				watchedTable.RowDeleted -= TableRowChanged;
				watchedTable.TableCleared -= TableCleared;
			}
			watchedTable = table;
			if (table != null)
			{
				table.RowChanged += TableRowChanged;
				table.RowDeleted += TableRowChanged;
				table.TableCleared += TableCleared;
			}
		}

		private void TableRowChanged(object sender, DataRowChangeEventArgs e) { Read(); }
		private void TableCleared(object sender, DataTableClearEventArgs e) { Read(); }

		/// <summary>Missing values are NaN; dates count as OLE automation dates, in days.</summary>
		internal static double ToDouble(object value)
		{
			double d;
			if (value == null || value is DBNull) return double.NaN;
			if (value is DateTime) return ((DateTime)value).ToOADate();
			if (value is string) return double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : double.NaN;
			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}
	}
}
