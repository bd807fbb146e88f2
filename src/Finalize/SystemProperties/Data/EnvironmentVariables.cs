using System;
using System.Data;

namespace Finalize.SystemProperties.Data
{
	/// <summary>
	/// Typed DataSet holding one group of environment variables as Key/Value rows
	/// </summary>
	public class EnvironmentVariables : DataSet
	{
		private EnvorinmentVariablesDataTable _tableEnvorinmentVariables;

		public EnvironmentVariables()
		{
			_tableEnvorinmentVariables = new EnvorinmentVariablesDataTable();
			Tables.Add(_tableEnvorinmentVariables);
		}

		/// <summary>
		/// Returns the table of variables
		/// </summary>
		public EnvorinmentVariablesDataTable EnvorinmentVariables
		{
			get
			{
				return _tableEnvorinmentVariables;
			}
		}

		/// <summary>
		/// Table with the string columns "Key" (the variable name) and "Value"
		/// </summary>
		public class EnvorinmentVariablesDataTable : DataTable
		{
			private DataColumn _columnKey;

			public EnvorinmentVariablesDataTable() : base("EnvorinmentVariables")
			{
				_columnKey = Columns.Add("Key", typeof(String));
				Columns.Add("Value", typeof(String));
			}

			/// <summary>
			/// Returns the column of the variable names
			/// </summary>
			public DataColumn KeyColumn
			{
				get
				{
					return _columnKey;
				}
			}

			/// <summary>
			/// Adds a new variable
			/// </summary>
			public EnvorinmentVariablesRow AddEnvorinmentVariablesRow(String key, String value)
			{
				EnvorinmentVariablesRow row = (EnvorinmentVariablesRow)NewRow();
				row.ItemArray = new Object[] { key, value };
				Rows.Add(row);
				return row;
			}

			// Rows are made of the typed row class, so Select returns an EnvorinmentVariablesRow[].
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new EnvorinmentVariablesRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(EnvorinmentVariablesRow);
			}
		}

		/// <summary>
		/// One variable of the table
		/// </summary>
		public class EnvorinmentVariablesRow : DataRow
		{
			internal EnvorinmentVariablesRow(DataRowBuilder builder) : base(builder)
			{
			}
		}
	}
}
