/*
 * Reads a whole SQLite table into a DataTable, building the columns from the reader's names and
 * field types and then copying the rows one by one. The return value reports success, and SQLite
 * errors are logged through MessageTools and give false.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace AndroidLib
{
	public static class SQLiteTools
	{
		public static bool GetDataTable (string fileName, string tableName, out DataTable dataTable)
		{
			dataTable = new DataTable ();
			try {
				SqliteConnectionStringBuilder connectionStringBuilder = new SqliteConnectionStringBuilder {
					DataSource = fileName
				};
				using (SqliteConnection connection = new SqliteConnection (connectionStringBuilder.ConnectionString)) {
					connection.Open ();
					// The table name is bracket-quoted with any ] doubled, so "a]b" becomes
					// [a]]b], and a null name becomes an empty one.
					using (SqliteCommand command = new SqliteCommand (string.Format ("SELECT * FROM [{0}]", (tableName ?? string.Empty).Replace ("]", "]]")), connection)) {
						using (SqliteDataReader reader = command.ExecuteReader ()) {
							int fields = reader.FieldCount;
							for (int i = 0; i < fields; i++) {
								dataTable.Columns.Add (reader.GetName (i), reader.GetFieldType (i));
							}
							// BeginLoadData suspends notifications and constraint checks during
							// the bulk add until EndLoadData.
							dataTable.BeginLoadData ();
							object[] values = new object[fields];
							while (reader.Read ()) {
								for (int i = 0; i < fields; i++) {
									values [i] = reader [i];
								}
								// One values array is reused, and Rows.Add copies its contents
								// into a new row each time.
								dataTable.Rows.Add (values);
							}
							dataTable.EndLoadData ();
						}
					}
				}
				return true;
			} catch (SqliteException exception) {
				MessageTools.LogError (exception.Message);
			}
			return false;
		}
	}
}
