/*
 * Runs a query on the database named by the Visma connection string and loads the whole result
 * into a DataTable while the connection is open. It then builds one T per row, using T's
 * parameterless constructor and CreateFrom, and returns them in query order.
 */
using BelnolioAdkLib.Controllers;
using Npgsql;
using Production.DataTypes;
using System.Collections.Generic;
using System.Data;

namespace BELNOLIO.Modules.Production.Helpers
{
    /// <summary>
    /// Runs a list query on the accounting system's database; the values are bound as @p0, @p1, ...
    /// </summary>
    public static class SQLHelper2<T> where T : ISqlHelperStuff, new()
    {
        public static IEnumerable<T> GetMany(string sql, object[] values)
        {
            var table = new DataTable();
            using (var connection = new NpgsqlConnection(global::Production.Globals.Instance.GetConnectionString(Connections.Visma)))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                // Element i is bound as parameter pi, so the SQL must use @p0 for values[0], @p1
                // for values[1], and so on. An empty array binds nothing, and a null array throws
                // here.
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, values[i]);
                }
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    // The result is loaded in full before the connection closes, so CreateFrom
                    // works on the in-memory table and not on an open reader.
                    table.Load(reader);
                }
            }

            var items = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                var item = new T();
                item.CreateFrom(row);
                items.Add(item);
            }
            return items;
        }
    }
}
