using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace DataBaseLib
{
	public partial class DB
	{
		//#########################
		//## QueryDataSet
		//#########################
		/// <summary>
		/// The rows of a query held in a DataSet, with a current row; Post writes the changes back to the table.
		/// </summary>
		public class QueryDataSet : IDisposable
		{
			public class SqlText
			{
				public List<string> Lines = new List<string>();
			}

			public SqlText Sql = new SqlText();
			public DataSet DataSet = new DataSet();
			private SQLiteDataAdapter Adapter;
			private int Index = 0;

			public QueryDataSet()
			{
			}

			public QueryDataSet(string _Sql)
			{
				Sql.Lines.Add(_Sql);
			}

			/// <summary>
			/// The connection the query runs on.
			/// </summary>
			protected virtual SQLiteConnection QueryConnection
			{
				get { return Connection.DBConnection; }
			}

			private DataTable Table
			{
				get { return DataSet.Tables[0]; }
			}

			public void Open()
			{//{{{
				Close();
				Adapter = new SQLiteDataAdapter(string.Join("\n", Sql.Lines.ToArray()), QueryConnection);
				new SQLiteCommandBuilder(Adapter);
				Adapter.Fill(DataSet);
				Index = 0;
			}//}}}

			public void Close()
			{//{{{
				DataSet.Tables.Clear();
				if (Adapter != null) Adapter.Dispose();
				Adapter = null;
			}//}}}

			/// <summary>
			/// Runs the query again and stays on the same row number.
			/// </summary>
			public void Refresh()
			{//{{{
				int _Index = Index;
				Open();
				Index = Math.Max(0, Math.Min(_Index, Table.Rows.Count - 1));
			}//}}}

			public void Post()
			{
				Adapter.Update(Table);
			}

			public void Insert()
			{//{{{
				Table.Rows.Add(Table.NewRow());
				Index = Table.Rows.Count - 1;
			}//}}}

			public void Delete()
			{
				Table.Rows[Index].Delete();
			}

			/// <summary>
			/// Replaces the line that starts with WHERE, or adds it when the query has none.
			/// </summary>
			public void ReplaceWhereLine(string _Line)
			{//{{{
				int _Pos = Sql.Lines.FindIndex(l => l.TrimStart().StartsWith("WHERE", StringComparison.OrdinalIgnoreCase));
				if (_Pos == -1) Sql.Lines.Add(_Line); else Sql.Lines[_Pos] = _Line;
			}//}}}

			public void SetField(string _Name, object _Value)
			{//{{{
				if (Table.Columns.Contains(_Name))
					Table.Rows[Index][_Name] = _Value ?? DBNull.Value;
			}//}}}

			public object GetField(string _Name)
			{
				return Table.Rows[Index][_Name];
			}

			public bool IsEmpty()
			{
				return Table.Rows.Count == 0;
			}

			public int RecordCount()
			{
				return Table.Rows.Count;
			}

			public void First()
			{
				Index = 0;
			}

			public void Next()
			{
				Index++;
			}

			public bool Eof
			{
				get { return Index >= Table.Rows.Count; }
			}

			public void Dispose()
			{
				Close();
				DataSet.Dispose();
			}
		}
	}
}
