using AdkNet4Wrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// One record of an ADK table. Each property names its column once, by its Column attribute;
    /// the record is read from and written to the kit through a data handle.
    /// </summary>
    public abstract class AdkModel : IDisposable
    {
        readonly string table;
        int data;

        protected AdkModel(string table)
        {
            this.table = table;
        }

        PropertyInfo[] Fields
        {
            get { return GetType().GetProperties().Where(p => p.GetCustomAttribute<ColumnAttribute>() != null).ToArray(); }
        }

        static string Column(PropertyInfo field)
        {
            return field.GetCustomAttribute<ColumnAttribute>().Name;
        }

        /// <summary>
        /// Finds the first record whose columns of the named properties equal this object's values.
        /// </summary>
        protected bool Match(params string[] properties)
        {
            Dispose();
            data = Api.AdkCreateData(table);
            foreach (PropertyInfo field in Fields.Where(f => properties.Contains(f.Name))) Write(field);
            return Call(Api.AdkFind(data), false) && Read();
        }

        public bool Next()
        {
            return Call(Api.AdkNext(data), false) && Read();
        }

        /// <summary>
        /// Adds this object as a new record; a numeric key left at 0 gets the next number.
        /// </summary>
        public void Add()
        {
            Dispose();
            data = Api.AdkCreateData(table);
            WriteAll();
            Call(Api.AdkAdd(data));
            Read();
        }

        public void Update()
        {
            WriteAll();
            Call(Api.AdkUpdate(data));
        }

        public void Delete()
        {
            WriteAll();
            Call(Api.AdkDeleteRecord(data));
        }

        public void Dispose()
        {
            if (data != 0) Api.AdkDeleteStruct(data);
            data = 0;
        }

        /// <summary>
        /// Every record matching the named properties of filter, as objects of their own.
        /// </summary>
        protected static List<T> FindAll<T>(T filter, params string[] properties) where T : AdkModel, new()
        {
            var list = new List<T>();
            using (filter)
            {
                for (bool found = filter.Match(properties); found; found = filter.Next())
                {
                    var row = new T();
                    foreach (PropertyInfo field in row.Fields) field.SetValue(row, field.GetValue(filter));
                    list.Add(row);
                }
            }
            return list;
        }

        void WriteAll()
        {
            if (data == 0) data = Api.AdkCreateData(table);
            foreach (PropertyInfo field in Fields) Write(field);
        }

        void Write(PropertyInfo field)
        {
            object value = field.GetValue(this);
            if (field.PropertyType == typeof(string)) Call(Api.AdkSetStr(data, Column(field), (string)value ?? ""));
            else if (field.PropertyType == typeof(bool)) Call(Api.AdkSetDouble(data, Column(field), (bool)value ? 1 : 0));
            else Call(Api.AdkSetDouble(data, Column(field), Convert.ToDouble(value)));
        }

        bool Read()
        {
            foreach (PropertyInfo field in Fields)
            {
                if (field.PropertyType == typeof(string))
                {
                    Call(Api.AdkGetStr(data, Column(field), out string text));
                    field.SetValue(this, text);
                }
                else
                {
                    Call(Api.AdkGetDouble(data, Column(field), out double number));
                    field.SetValue(this, field.PropertyType == typeof(bool) ? (object)(number != 0) : Convert.ChangeType(number, field.PropertyType));
                }
            }
            return true;
        }

        static bool Call(Api.ADKERROR error, bool throwOnError = true)
        {
            if (error.lRc != 0 && throwOnError) throw new Exception(Api.AdkGetErrorText(error));
            return error.lRc == 0;
        }
    }
}
