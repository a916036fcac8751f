using System;
using System.Data;
using Framework.Activation;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Framework.Util
{
    /// <summary>Reads of data rows and uniqueness checks on the entity tables.</summary>
    public static class DBUtility
    {
        /// <summary>The column's value as T; the default when the row has no such column or it is empty.</summary>
        public static T GetRowValue<T>(DataRow row, string column, T defaultValue)
        {
            if (row == null || !row.Table.Columns.Contains(column) || row[column] is DBNull)
                return defaultValue;
            object value = row[column];
            if (value is T typed)
                return typed;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)(target == typeof(Guid) ? new Guid(value.ToString()) : Convert.ChangeType(value, target));
        }

        /// <summary>True when an object of the entity type (named by its type name) other than uid holds the value in the column.</summary>
        public static bool AlreadyExists(ObjectContext context, string entityTypeName, string column, string value, Guid uid)
        {
            Type entityType = TypeResolver.GetTypeWithPartialName(entityTypeName, true);
            string primaryKey = ObjectContext.EntityMapFactory.GetMap(entityType).PrimaryKeyColumns[0];
            return context.GetObjects(new FetchSpecification(entityType, Qualifier.Format(column + " = {0} and " + primaryKey + " != {1}", value, uid))).Count > 0;
        }

        /// <summary>True when an object of the factory's entity type holds the value in the column.</summary>
        public static bool AlreadyExists(ObjectContext context, Type factoryType, string column, object value)
        {
            Type entityType = factoryType;
            while (entityType != null && !(entityType.IsGenericType && entityType.GetGenericTypeDefinition() == typeof(ObjectFactoryTable<>)))
                entityType = entityType.BaseType;
            if (entityType == null)
                throw new ArgumentException(factoryType.FullName + " is no entity factory", nameof(factoryType));
            return context.GetObjects(new FetchSpecification(entityType.GetGenericArguments()[0], Qualifier.Format(column + " = {0}", value))).Count > 0;
        }
    }
}
