/*
 * Builds a data set holding one Customers table whose rows are typed. The table overrides
 * GetRowType and NewRowFromBuilder so NewRow creates CustomersRow objects, which NewCustomersRow
 * casts and AddCustomersRow appends; row properties read and write cells by column name.
 */
using System;
using System.Data;

namespace NETChartWinFormsSamples.GraphData.DataBinding
{
	/// <summary>
	/// The orders data set: a Customers table with an auto-increment CustomerID, Name and Amount.
	/// </summary>
	public class DSOrders : DataSet
	{
		public DSOrders()
		{
			this.Customers = new CustomersDataTable();
			this.Tables.Add(this.Customers);
		}

		public CustomersDataTable Customers { get; private set; }

		public class CustomersDataTable : DataTable
		{
			public CustomersDataTable() : base("Customers")
			{
				DataColumn id = this.Columns.Add("CustomerID", typeof(int));
				// The first added row gets CustomerID 1, the next 2, and so on.
				id.AutoIncrement = true;
				id.AutoIncrementSeed = 1;
				this.Columns.Add("Name", typeof(string));
				this.Columns.Add("Amount", typeof(decimal));
			}

			public CustomersRow NewCustomersRow()
			{
				return (CustomersRow)this.NewRow();
			}

			public void AddCustomersRow(CustomersRow row)
			{
				this.Rows.Add(row);
			}

			protected override Type GetRowType()
			{
				return typeof(CustomersRow);
			}

			/// <summary>
			/// Without this override NewRow would build a plain DataRow and the cast in
			/// NewCustomersRow would fail.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new CustomersRow(builder);
			}
		}

		public class CustomersRow : DataRow
		{
			internal CustomersRow(DataRowBuilder builder) : base(builder) { }

			public int CustomerID { get { return (int)this["CustomerID"]; } }
			/// <summary>
			/// A cell still holding DBNull makes these getters throw InvalidCastException.
			/// </summary>
			public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
			public decimal Amount { get { return (decimal)this["Amount"]; } set { this["Amount"] = value; } }
		}
	}
}
