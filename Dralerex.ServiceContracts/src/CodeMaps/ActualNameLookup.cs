using Dralerex.ServiceContracts.CodeMaps.Attributes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dralerex.ServiceContracts.CodeMaps
{
    /// <summary>
    /// Maps enum members to the name in their ActualNameAttribute, falling back to the member name.
    /// Results are cached per enum type.
    /// </summary>
    public class ActualNameLookup
    {
        /// <summary>
        /// Shared across threads. A type's inner dictionary is filled in full before it is
        /// published here and is only read after that.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, IDictionary<string, EnumTypeCacheItem>> _enumCache = new ConcurrentDictionary<Type, IDictionary<string, EnumTypeCacheItem>>();

        /// <summary>
        /// Gets the actual name off of an enum
        /// </summary>
        /// <typeparam name="TEnum">Generic Enum Type</typeparam>
        /// <param name="enumeration">Instance of the generic enum type</param>
        /// <returns>String representing the actual value (name) of the enum instance</returns>
        public static string GetActualName<TEnum>(TEnum enumeration)
            where TEnum : struct, IConvertible
        {
            // Boxes the enum and goes through the Type-based overload.
            return GetActualName(typeof(TEnum), enumeration);
        }

        /// <summary>
        /// Gets the actual name off of an enum
        /// </summary>
        /// <param name="enumeration">Instance of the generic enum type</param>
        /// <returns>String representing the actual value (name) of the enum instance</returns>
        public static string GetActualName(Type enumType, object enumeration)
        {
            var cache = GetEnumCache(enumType);
            // The cache is keyed by member name. A value with no single named member, such as a
            // combined flags value or an undefined number, makes ToString return something that is
            // not a key, and the indexer throws KeyNotFoundException.
            return cache[enumeration.ToString()].ActualName;
        }

        /// <summary>
        /// Aattempts to convert the name into an enumeration
        /// </summary>
        /// <param name="enumType">Type of the enum to find</param>
        /// <param name="name">Name of the enump</param>
        /// <param name="enumeration">Out param containing enumeration if successfull, or null if unsuccessfull</param>
        /// <param name="ignoreCase">Instructions to evaluate search in case insensitive or case sensitive manner</param>
        /// <returns>True if successfull, false if not</returns>
        public static bool TryGetEnum(Type enumType, string name, out object enumeration, bool ignoreCase = false)
        {
            // Throws InvalidOperationException here, while GetEnumCache throws ArgumentException
            // for the same condition.
            if (!enumType.IsEnum)
            {
                throw new InvalidOperationException("T is not an Enum!");
            }

            var cache = GetEnumCache(enumType);

            // Matches on ActualName, not on the member name, using current-culture comparison. If
            // several members share an ActualName, the first one in dictionary enumeration order
            // wins.
            var foundItem = cache.Values.FirstOrDefault(i => string.Equals(i.ActualName, name, (ignoreCase) ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture));
            if (foundItem != null)
            {
                enumeration = foundItem.Value;
                return true;
            }
            else
            {
                // Null, so callers must check the return value before they use enumeration.
                enumeration = null;
                return false;
            }
        }

        /// <summary>
        /// Aattempts to convert the name into an enumeration
        /// </summary>
        /// <typeparam name="TEnum">Generic Enum Type</typeparam>
        /// <param name="name">Name of the enump</param>
        /// <param name="enumeration">Out param containing enumeration if successfull, or null if unsuccessfull</param>
        /// <param name="ignoreCase">Instructions to evaluate search in case insensitive or case sensitive manner</param>
        /// <returns>True if successfull, false if not</returns>
        public static bool TryGetEnum<TEnum>(string name, out TEnum enumeration, bool ignoreCase = false)
            where TEnum : struct, IConvertible
        {
            object result;
            if (TryGetEnum(typeof(TEnum), name, out result, ignoreCase))
            {
                enumeration = (TEnum)result;
                return true;
            }
            else
            {
                // On failure this holds default(TEnum), which is the value 0, even if 0 is not a
                // defined member.
                enumeration = default(TEnum);
                return false;
            }
        }

        /// <summary>
        /// Gets an object of type enumType for the name given if exists. Otherwise, throws an ArgumentException
        /// </summary>
        /// <param name="enumType">Type of the enum to find</param>
        /// <param name="name">Name of the enum</param>
        /// <param name="ignoreCase">Instructions to evaluate search in case insensitive or case sensitive manner</param>
        /// <returns>Enum instance containing the value that corresponds to the given name</returns>
        public static object GetEnum(Type enumType, string name, bool ignoreCase = false)
        {
            // Same as TryGetEnum, but a missing name becomes an ArgumentException.
            object result;
            if (TryGetEnum(enumType, name, out result, ignoreCase))
                return result;
            else
                throw new ArgumentException("The string is not an attribute or value of the specified enum.");
        }

        /// <summary>
        /// Gets an instance of type TEnum for the name given if exists. Otherwise, throws an ArgumentException
        /// </summary>
        /// <typeparam name="TEnum">Generic Enum Type</typeparam>
        /// <param name="name">Name of the enum</param>
        /// <param name="ignoreCase">Instructions to evaluate search in case insensitive or case sensitive manner</param>
        /// <returns>Enum instance containing the value that corresponds to the given name</returns>
        public static TEnum GetEnum<TEnum>(string name, bool ignoreCase = false)
             where TEnum : struct, IConvertible
        {
            return (TEnum)GetEnum(typeof(TEnum), name, ignoreCase);
        }

        /// <summary>
        /// Builds the cache for a type on first use. Two threads can build it at the same time;
        /// TryAdd keeps one of them, and both callers get the stored copy.
        /// </summary>
        private static IDictionary<string, EnumTypeCacheItem> GetEnumCache(Type enumType)
        {
            if (!enumType.IsEnum)
                throw new ArgumentException("Type must be of Enum.", "enumType");

            IDictionary<string, EnumTypeCacheItem> cache;
            if (_enumCache.TryGetValue(enumType, out cache))
                return cache;

            cache = new Dictionary<string, EnumTypeCacheItem>();
            // The public static fields of an enum are exactly its members.
            var enumerableFields = enumType.GetFields(BindingFlags.Static | BindingFlags.Public);

            foreach (var field in enumerableFields)
            {
                var actualNameAttribute = field.GetCustomAttribute<ActualNameAttribute>();

                // Add throws if a key repeats. That cannot happen, because member names are unique
                // within an enum.
                cache.Add(field.Name,
                    new EnumTypeCacheItem
                {
                    Value = field.GetValue(null),
                    ActualName = (actualNameAttribute != null) ? actualNameAttribute.Value : field.Name
                }
                );
            }
            // Another thread published first, so its copy is returned and this one is discarded,
            // leaving a single cache for each type.
            if (!_enumCache.TryAdd(enumType, cache))
                cache = _enumCache[enumType];

            return cache;
        }

        private class EnumTypeCacheItem
        {
            public object Value { get; set; }
            public String ActualName { get; set; }
        }
    }
}
