using System;
using System.IO;
using haxe.lang;
using Mono.Data.Sqlite;
using UnityEngine;

// The game data in SQLite (rr.db in the persistent folder, built from Data/rr.sql when it is missing or older).
[Serializable]
public class Sql_SH_Read_Write
{
	private static SqliteConnection connection;

	public static void init(string db_name)
	{
		string db = Path.Combine(Application.persistentDataPath, db_name);
		string sql = Application.dataPath + "/Data/rr.sql";
		bool build = !File.Exists(db) || File.GetLastWriteTimeUtc(db) < File.GetLastWriteTimeUtc(sql);
		if (build) File.Delete(db);
		connection = new SqliteConnection("URI=file:" + db);
		connection.Open();
		if (build)
		{
			var command = connection.CreateCommand();
			command.CommandText = File.ReadAllText(sql);
			command.ExecuteNonQuery();
		}
	}

	// Runs the query in EventParam; EventParam becomes its rows, each a DynamicObject of its columns.
	public static DynamicObject Sql_SH_read(DynamicObject e)
	{
		HaxeArray<DynamicObject> rows = new HaxeArray<DynamicObject>();
		var command = connection.CreateCommand();
		command.CommandText = (string)Reflect.field(e, "EventParam");
		using (var reader = command.ExecuteReader())
			while (reader.Read())
			{
				DynamicObject row = new DynamicObject();
				for (int i = 0; i < reader.FieldCount; i++)
				{
					object v = reader.IsDBNull(i) ? null : reader.GetValue(i);
					if (v is long) v = (long)v >= int.MinValue && (long)v <= int.MaxValue ? (object)(int)(long)v : (double)(long)v;
					Reflect.setField(row, reader.GetName(i), v);
				}
				rows.push(row);
			}
		Reflect.setField(e, "EventParam", rows);
		return e;
	}
}
