using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace HomeDayCarePlus
{
	/* the program's database: a SQLite file beside the program.
	   executeQuery runs a statement and keeps its rows, so that no reader holds a lock on the file
	   while the forms read them row by row with startReader / getNext / getColumn */
	public class dataAccess
	{
		public static string dbName = "HomeDayCarePlus.db";
		
		private SqliteConnection connection;
		private DataTable rows;
		private int rowIdx = -1;
		
		public dataAccess(string path)
		{
			path = path.Replace('\\', Path.DirectorySeparatorChar);
			bool isNew = !File.Exists(path);
			connection = new SqliteConnection("Data Source=" + path + ";Default Timeout=10");
			connection.Open();
			if (isNew)
				runSql(File.ReadAllText(Path.Combine(Path.GetDirectoryName(path), "schema.sql")));
		}
		
		private void runSql(string text)
		{
			using (SqliteCommand command = new SqliteCommand(text, connection))
				command.ExecuteNonQuery();
		}
		
		/* runs a statement; true on success, false on an error */
		public bool executeQuery(string sql)
		{
			rows = new DataTable();
			rowIdx = -1;
			try
			{
				using (SqliteCommand command = new SqliteCommand(sql, connection))
				using (SqliteDataReader reader = command.ExecuteReader())
					rows.Load(reader);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
		
		/* starts reading the rows of the last query, before its first row */
		public bool startReader()
		{
			rowIdx = -1;
			return rows != null;
		}
		
		public bool getNext()
		{
			return ++rowIdx < rows.Rows.Count;
		}
		
		public bool hasRows()
		{
			return rows.Rows.Count > 0;
		}
		
		/* a column of the current row, the first row when getNext was not called */
		public object getColumn(string column, string table)
		{
			int row = Math.Max(rowIdx, 0);
			if (row >= rows.Rows.Count || !rows.Columns.Contains(column))
				return null;
			return rows.Rows[row][column];
		}
		
		public void stopReader()
		{
			rowIdx = -1;
		}
		
		/* the first column of the first row of the last query */
		public object getScalar()
		{
			if (rows.Rows.Count == 0 || rows.Columns.Count == 0)
				return DBNull.Value;
			return rows.Rows[0][0];
		}
		
		/* "S:name" takes its value as quoted text, a bare name takes it as written */
		private static string column(string name)
		{
			return "\"" + (name.StartsWith("S:") ? name.Substring(2) : name) + "\"";
		}
		
		private static string value(string name, string val)
		{
			return name.StartsWith("S:") ? "'" + Convert.ToString(val).Replace("'", "''") + "'" : val;
		}
		
		public void updateData(string table, string[] cols, string[] vals, string where)
		{
			string sets = "";
			for (int i = 0; i < cols.Length; i++)
				sets += (i > 0 ? ", " : "") + column(cols[i]) + " = " + value(cols[i], vals[i]);
			runSql("UPDATE " + table + " SET " + sets + " " + where);
		}
		
		public void insertData(string table, string[] cols, string[] vals)
		{
			string names = "", values = "";
			for (int i = 0; i < cols.Length; i++)
			{
				names  += (i > 0 ? ", " : "") + column(cols[i]);
				values += (i > 0 ? ", " : "") + value(cols[i], vals[i]);
			}
			runSql("INSERT INTO " + table + " (" + names + ") VALUES (" + values + ")");
		}
		
		public void closeConnection()
		{
			connection.Close();
		}
	}
}
