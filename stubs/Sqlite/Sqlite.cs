// Stand-in for Mono.Data.Sqlite (the SQLite provider Unity games ship), handing on to Microsoft.Data.Sqlite.
namespace Mono.Data.Sqlite
{
	public class SqliteConnection : Microsoft.Data.Sqlite.SqliteConnection
	{
		// Mono names the file as "URI=file:path" or "Data Source=path".
		public SqliteConnection(string connectionString)
			: base(connectionString.StartsWith("URI=file:") ? "Data Source=" + connectionString.Substring(9) : connectionString)
		{
		}
	}
}
