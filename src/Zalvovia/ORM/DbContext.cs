using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Zalvovia.ORM
{
    /// <summary>
    /// Reads, links and updates the rows of [Table] classes through the instance's Connection,
    /// opening it when it is closed. Values go in as named @ parameters, added in the order they
    /// stand in the SQL, so providers that bind by position get them right too.
    /// </summary>
    public abstract class DbContext
    {
        private readonly IServerInstance _instance;

        protected DbContext(IServerInstance instance)
        {
            _instance = instance;
        }

        public List<T> GetAll<T>()
        {
            return (List<T>)Read(typeof(T), null, null, "");
        }

        /// <summary>
        /// The rows whose column equals value.
        /// </summary>
        public List<T> GetAll<T>(object value, string column)
        {
            return (List<T>)Read(typeof(T), column, value, "");
        }

        /// <summary>
        /// Fills each [Link] property of item, one level deep: a List gets every linked row, a
        /// single property the first one or null.
        /// </summary>
        public void LoadMappings(object item)
        {
            foreach (PropertyInfo property in item.GetType().GetProperties())
            {
                var link = property.GetCustomAttribute<LinkAttribute>();
                if (link == null)
                    continue;

                bool isList = property.PropertyType.IsGenericType;
                Type linkedType = isList ? property.PropertyType.GetGenericArguments()[0] : property.PropertyType;
                IList rows = Read(linkedType, link.OtherColumn, FindProperty(item.GetType(), link.ThisColumn).GetValue(item),
                    link.ExtraFilter);

                property.SetValue(item, isList ? rows : rows.Count > 0 ? rows[0] : null);
            }
        }

        /// <summary>
        /// Writes every mapped property but the [Identity], [Link] and [NormalProperty] ones to
        /// the row whose key column equals item's key property.
        /// </summary>
        public void Update(object item)
        {
            Type type = item.GetType();
            TableAttribute table = type.GetCustomAttribute<TableAttribute>();
            PropertyInfo[] columns = type.GetProperties().Where(p => p.CanRead && p.CanWrite
                && !(p.GetCustomAttribute<IdentityAttribute>()?.IsIdentity ?? false)
                && p.GetCustomAttribute<LinkAttribute>() == null
                && p.GetCustomAttribute<NormalPropertyAttribute>() == null).ToArray();

            using (IDbCommand command = CreateCommand("UPDATE " + table.Table + " SET "
                + string.Join(", ", columns.Select(p => p.Name + " = @" + p.Name))
                + " WHERE " + table.KeyColumn + " = @" + table.KeyColumn + "Key"))
            {
                foreach (PropertyInfo column in columns)
                    AddParameter(command, column.Name, column.GetValue(item));
                AddParameter(command, table.KeyColumn + "Key", FindProperty(type, table.KeyColumn).GetValue(item));
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Every row of type's table, or with a column only those where it equals value and
        /// extraFilter holds.
        /// </summary>
        private IList Read(Type type, string column, object value, string extraFilter)
        {
            var rows = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            Dictionary<string, PropertyInfo> properties = type.GetProperties()
                .Where(p => p.CanWrite && p.GetCustomAttribute<LinkAttribute>() == null)
                .ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);

            string sql = "SELECT * FROM " + type.GetCustomAttribute<TableAttribute>().Table;
            if (column != null)
                sql += " WHERE " + column + " = @" + column + " " + extraFilter;

            using (IDbCommand command = CreateCommand(sql))
            {
                if (column != null)
                    AddParameter(command, column, value);

                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object row = Activator.CreateInstance(type);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            PropertyInfo property;
                            if (reader.IsDBNull(i) || !properties.TryGetValue(reader.GetName(i), out property))
                                continue;

                            Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            property.SetValue(row, Convert.ChangeType(reader.GetValue(i), target, CultureInfo.InvariantCulture));
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        private IDbCommand CreateCommand(string sql)
        {
            IDbConnection connection = _instance.Connection;
            if (connection.State == ConnectionState.Closed)
                connection.Open();

            IDbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@" + name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }
    }
}
