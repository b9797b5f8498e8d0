/*
 * Maps list-item properties marked with ConnectedField to database column names and copies row
 * values back onto those properties. Each column name is taken from the Column attribute of the
 * model property that the ConnectedField names, and the result is cached per list-item type.
 * BuildReflectionTypes must run for a type before GetSQLFields is called for it; MapTableRowTo
 * builds a missing entry itself.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Reflection;

namespace BelnolioAdkLib.Helpers
{
    /// <summary>
    /// Turns the ConnectedField properties of a list item into the column names of the model they
    /// name, and maps a result row back onto those properties.
    /// </summary>
    public static class SQLFieldsHelper
    {
        /// <summary>
        /// Cache keyed by list-item type, where each pair is a property and the column it reads;
        /// building a type again replaces its entry.
        /// </summary>
        static readonly Dictionary<Type, KeyValuePair<PropertyInfo, string>[]> types = new Dictionary<Type, KeyValuePair<PropertyInfo, string>[]>();

        public static void BuildReflectionTypes(Type type)
        {
            // The model property named by each ConnectedField must exist and carry a Column
            // attribute for this to succeed.
            types[type] = type.GetProperties()
                .Select(p => new { Property = p, Connected = p.GetCustomAttribute<ConnectedFieldAttribute>() })
                .Where(x => x.Connected != null)
                .Select(x => new KeyValuePair<PropertyInfo, string>(x.Property,
                    x.Connected.Model.GetProperty(x.Connected.Field).GetCustomAttribute<ColumnAttribute>().Name))
                .ToArray();
        }

        public static string[] GetSQLFields(Type type)
        {
            return types[type].Select(x => x.Value).ToArray();
        }

        public static void MapTableRowTo(DataRow row, object target)
        {
            if (!types.ContainsKey(target.GetType())) BuildReflectionTypes(target.GetType());
            foreach (var field in types[target.GetType()])
            {
                // A column missing from the result, or a NULL value, leaves the property at its
                // current value.
                if (!row.Table.Columns.Contains(field.Value) || row[field.Value] == DBNull.Value) continue;
                object value = row[field.Value];
                Type type = Nullable.GetUnderlyingType(field.Key.PropertyType) ?? field.Key.PropertyType;
                // A DateTime read into a string property becomes yyyy-MM-dd; anything else is
                // converted to the property type, or to T for a T? property, so a numeric 3.0
                // fills an int? with 3.
                field.Key.SetValue(target, value is DateTime date && type == typeof(string)
                    ? date.ToString("yyyy-MM-dd")
                    : Convert.ChangeType(value, type));
            }
        }
    }
}
