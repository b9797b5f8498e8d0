// Stand-in for the accounting system's development kit, which cannot be had here. It keeps the
// company's data in the PostgreSQL database named by the connection string "Visma" in the
// program's configuration (schema: stubs/company.sql) and does the real reads and writes there.
// Only the calls that the project's models make are here.
using Npgsql;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;

namespace AdkNet4Wrapper
{
    public static class Api
    {
        /// <summary>
        /// The status of a call: lRc 0 is ok, anything else an error whose text AdkGetErrorText gives.
        /// </summary>
        public struct ADKERROR
        {
            public int lRc;
        }

        const int NotOpen = 1, NoCompany = 2, NotFound = 3, DbError = 4, NoConnectionString = 5;

        static readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>
        {
            { "art", new[] { "artnr" } }, { "artgrp", new[] { "artgrp" } }, { "artpaket", new[] { "artnr", "radnr" } },
            { "bst", new[] { "bstnr" } }, { "bstrad", new[] { "bstnr", "radnr" } },
            { "ord", new[] { "ordnr" } }, { "ordrad", new[] { "ordnr", "radnr" } },
        };

        class Data
        {
            public string Table;
            public Dictionary<string, Type> Columns;
            public Dictionary<string, object> Fields = new Dictionary<string, object>();
            public HashSet<string> SetFields = new HashSet<string>();
            public List<Dictionary<string, object>> Found = new List<Dictionary<string, object>>();
            public int Position;
        }

        static NpgsqlConnection connection;
        static string lastError = "";
        static readonly Dictionary<int, Data> handles = new Dictionary<int, Data>();
        static int nextHandle = 1;

        /// <summary>
        /// Here only ftg is checked, and only for being non-empty. The sys, user and pwd arguments
        /// are ignored, and the data comes from the Visma connection string, whereas the accounting
        /// system's kit opens the company at the given system and company paths.
        /// </summary>
        public static ADKERROR AdkOpen2(string sys, string ftg, string user, string pwd)
        {
            if (string.IsNullOrEmpty(ftg)) return Fail(NoCompany, "Inget företag har angetts.");
            var setting = ConfigurationManager.ConnectionStrings["Visma"];
            if (setting == null) return Fail(NoConnectionString, "Anslutningen \"Visma\" saknas i konfigurationen.");
            try
            {
                AdkClose();
                connection = new NpgsqlConnection(setting.ConnectionString);
                connection.Open();
                return Ok();
            }
            catch (Exception ex)
            {
                connection = null;
                return Fail(DbError, "Det gick inte att öppna företaget " + ftg + ": " + ex.Message);
            }
        }

        public static void AdkClose()
        {
            connection?.Dispose();
            connection = null;
        }

        public static string AdkGetErrorText(ADKERROR error)
        {
            return error.lRc == 0 ? "" : lastError;
        }

        public static int AdkCreateData(string table)
        {
            var data = new Data { Table = table };
            handles[nextHandle] = data;
            return nextHandle++;
        }

        public static void AdkDeleteStruct(int handle)
        {
            handles.Remove(handle);
        }

        public static ADKERROR AdkSetStr(int handle, string field, string value)
        {
            return Set(handle, field, value);
        }

        public static ADKERROR AdkSetDouble(int handle, string field, double value)
        {
            return Set(handle, field, value);
        }

        public static ADKERROR AdkGetStr(int handle, string field, out string value)
        {
            value = "";
            var error = Get(handle, field, out object v);
            if (v is DateTime d) value = d.ToString("yyyy-MM-dd");
            else if (v != null) value = Convert.ToString(v, CultureInfo.InvariantCulture);
            return error;
        }

        public static ADKERROR AdkGetDouble(int handle, string field, out double value)
        {
            var error = Get(handle, field, out object v);
            value = v == null ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
            return error;
        }

        /// <summary>
        /// Finds the records whose columns equal the fields set on the handle and makes the first
        /// one current.
        /// </summary>
        public static ADKERROR AdkFind(int handle)
        {
            return Run(handle, data =>
            {
                var where = data.SetFields.Select((f, i) => f + " = @p" + i).ToList();
                var sql = "select * from " + data.Table + (where.Count > 0 ? " where " + string.Join(" and ", where) : "") +
                          " order by " + string.Join(",", Keys[data.Table]);
                data.Found = Query(sql, data.SetFields.Select(f => data.Fields[f]).ToArray());
                data.Position = -1;
                return Move(data);
            });
        }

        public static ADKERROR AdkNext(int handle)
        {
            return Run(handle, Move);
        }

        /// <summary>
        /// Adds the handle's fields as a new record. A numeric key left at 0 gets the next number.
        /// </summary>
        public static ADKERROR AdkAdd(int handle)
        {
            return Run(handle, data =>
            {
                var keys = Keys[data.Table];
                string last = keys[keys.Length - 1];
                if (data.Columns[last] != typeof(string) && Convert.ToDouble(Value(data, last) ?? 0) == 0)
                {
                    var parents = keys.Take(keys.Length - 1).ToArray();
                    var where = parents.Select((k, i) => k + " = @p" + i).ToList();
                    var max = Query("select coalesce(max(" + last + "), 0) + 1 as n from " + data.Table +
                                    (where.Count > 0 ? " where " + string.Join(" and ", where) : ""),
                                    parents.Select(k => Value(data, k)).ToArray())[0]["n"];
                    data.Fields[last] = Convert.ChangeType(max, data.Columns[last]);
                }
                var columns = data.Fields.Keys.Where(c => data.Fields[c] != null).ToArray();
                Execute("insert into " + data.Table + " (" + string.Join(",", columns) + ") values (" +
                        string.Join(",", columns.Select((c, i) => "@p" + i)) + ")", columns.Select(c => data.Fields[c]).ToArray());
                return Ok();
            });
        }

        /// <summary>
        /// Writes the handle's fields to the record with the handle's key.
        /// </summary>
        public static ADKERROR AdkUpdate(int handle)
        {
            return Run(handle, data =>
            {
                var keys = Keys[data.Table];
                var columns = data.Fields.Keys.Where(c => !keys.Contains(c)).ToArray();
                var values = columns.Concat(keys).Select(c => Value(data, c)).ToArray();
                return Changed(Execute("update " + data.Table + " set " + string.Join(",", columns.Select((c, i) => c + " = @p" + i)) +
                                       " where " + KeyFilter(keys, columns.Length), values));
            });
        }

        /// <summary>
        /// Deletes the record with the handle's key.
        /// </summary>
        public static ADKERROR AdkDeleteRecord(int handle)
        {
            return Run(handle, data =>
            {
                var keys = Keys[data.Table];
                var values = keys.Select(c => Value(data, c)).ToArray();
                return Changed(Execute("delete from " + data.Table + " where " + KeyFilter(keys, 0), values));
            });
        }

        static object Value(Data data, string column)
        {
            return data.Fields.TryGetValue(column, out object v) ? v : null;
        }

        static string KeyFilter(string[] keys, int first)
        {
            return string.Join(" and ", keys.Select((k, i) => k + " = @p" + (first + i)));
        }

        static ADKERROR Changed(int rows)
        {
            return rows > 0 ? Ok() : Fail(NotFound, "Posten finns inte.");
        }

        static ADKERROR Move(Data data)
        {
            data.Position++;
            if (data.Position >= data.Found.Count) return Fail(NotFound, "Ingen post hittades i " + data.Table + ".");
            data.Fields = new Dictionary<string, object>(data.Found[data.Position]);
            return Ok();
        }

        static ADKERROR Set(int handle, string field, object value)
        {
            return Run(handle, data =>
            {
                if (!data.Columns.TryGetValue(field, out Type type)) return Fail(DbError, "Fältet " + field + " finns inte i " + data.Table + ".");
                if (value is string s && type != typeof(string))
                    value = s == "" ? null : type == typeof(DateTime) ? (object)DateTime.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture)
                                                                      : Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
                else if (value != null) value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                data.Fields[field] = value;
                data.SetFields.Add(field);
                return Ok();
            });
        }

        static ADKERROR Get(int handle, string field, out object value)
        {
            object v = null;
            var error = Run(handle, data =>
            {
                if (!data.Columns.ContainsKey(field)) return Fail(DbError, "Fältet " + field + " finns inte i " + data.Table + ".");
                data.Fields.TryGetValue(field, out v);
                return Ok();
            });
            value = v;
            return error;
        }

        static ADKERROR Run(int handle, Func<Data, ADKERROR> call)
        {
            if (connection == null) return Fail(NotOpen, "Inget företag är öppet.");
            if (!handles.TryGetValue(handle, out Data data)) return Fail(DbError, "Ogiltigt datahandtag.");
            try
            {
                if (data.Columns == null)
                {
                    using (var cmd = new NpgsqlCommand("select * from " + data.Table + " limit 0", connection))
                    using (var reader = cmd.ExecuteReader())
                    {
                        data.Columns = Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, reader.GetFieldType);
                    }
                }
                return call(data);
            }
            catch (Exception ex)
            {
                return Fail(DbError, "Databasfel: " + ex.Message);
            }
        }

        static NpgsqlCommand Command(string sql, object[] values)
        {
            var cmd = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        static List<Dictionary<string, object>> Query(string sql, object[] values)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var cmd = Command(sql, values))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    rows.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, i => reader.IsDBNull(i) ? null : reader.GetValue(i)));
                }
            }
            return rows;
        }

        static int Execute(string sql, object[] values)
        {
            using (var cmd = Command(sql, values)) return cmd.ExecuteNonQuery();
        }

        static ADKERROR Ok()
        {
            return new ADKERROR { lRc = 0 };
        }

        static ADKERROR Fail(int code, string text)
        {
            lastError = text;
            return new ADKERROR { lRc = code };
        }
    }
}
