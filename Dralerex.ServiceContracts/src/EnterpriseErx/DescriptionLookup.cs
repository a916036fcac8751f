/*
 * Maps enum members to display text and back, using each member's DescriptionAttribute or, when it
 * is absent, the member name. Every public method goes through GetEnumCache, which builds one
 * name-keyed dictionary per enum type by reflection on first use and keeps it in a static
 * concurrent map shared by all threads. GetDescription finds a value by its ToString name, while
 * TryGetEnum scans the cached descriptions; GetEnum and the generic overloads wrap these, throwing
 * or casting as needed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public class DescriptionLookup
    {
        private static readonly ConcurrentDictionary<Type, IDictionary<string, DescriptionTypeCacheItem>> _descCache =
            new ConcurrentDictionary<Type, IDictionary<string, DescriptionTypeCacheItem>>();

        public static string GetDescription<TEnum>(TEnum enumeration)
            where TEnum : struct, IConvertible
        {
            return GetDescription(typeof(TEnum), enumeration);
        }

        /// <summary>
        /// A value that is not one named member, such as an undefined number or a flag combination,
        /// renders as digits or a comma list that is no key, so the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public static string GetDescription(Type enumType, object enumeration)
        {
            var cache = GetEnumCache(enumType);
            var item = cache[enumeration.ToString()];
            return item.Description;
        }

        /// <summary>
        /// Compares against every cached description, and a member without DescriptionAttribute has
        /// its name as its description, so plain names match those members. Comparison uses the
        /// current culture. For enum Color { [Description("Dark red")] Maroon, Blue }, "dark red"
        /// with ignoreCase true yields Maroon, while "Maroon" fails because its description
        /// replaced the name.
        /// </summary>
        public static bool TryGetEnum(Type enumType, string desc, out object enumeration, bool ignoreCase = false)
        {
            if (!enumType.IsEnum)
                throw new InvalidOperationException("T is not an Enum!");

            var cache = GetEnumCache(enumType);
            // When several members share a description, the first one met while enumerating the
            // cached values is returned.
            var item = cache.Values.FirstOrDefault(i =>
                String.Equals(i.Description, desc, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture));
            if (item != null)
            {
                enumeration = item.Value;
                return true;
            }
            else
            {
                enumeration = null;
                return false;
            }
        }

        public static bool TryGetEnum<TEnum>(string desc, out TEnum enumeration, bool ignoreCase = false)
            where TEnum : struct, IConvertible
        {
            object val;
            if (TryGetEnum(typeof(TEnum), desc, out val, ignoreCase))
            {
                enumeration = (TEnum)val;
                return true;
            }
            else
            {
                // This is the enum's zero value, whether or not a member is named for it.
                enumeration = default(TEnum);
                return false;
            }
        }

        public static object GetEnum(Type enumType, string desc, bool ignoreCase = false)
        {
            object val;
            if (TryGetEnum(enumType, desc, out val, ignoreCase))
                return val;
            else
                throw new ArgumentException("The string is not an attribute or value of the specified enum.");
        }

        public static TEnum GetEnum<TEnum>(string desc, bool ignoreCase = false)
            where TEnum : struct, IConvertible
        {
            return (TEnum)GetEnum(typeof(TEnum), desc, ignoreCase);
        }

        private static IDictionary<string, DescriptionTypeCacheItem> GetEnumCache(Type enumType)
        {
            if (!enumType.IsEnum)
                throw new ArgumentException("Type must be of Enum.", "enumType");

            IDictionary<string, DescriptionTypeCacheItem> cache;
            if (_descCache.TryGetValue(enumType, out cache))
                return cache;

            cache = new Dictionary<string, DescriptionTypeCacheItem>();

            foreach (var field in enumType.GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                var attr = field.GetCustomAttribute<DescriptionAttribute>();
                cache.Add(field.Name, new DescriptionTypeCacheItem
                {
                    Value = field.GetValue(null),
                    Description = attr != null ? attr.Description : field.Name,
                });
            }

            // Two threads may both miss and both build a dictionary; TryAdd keeps the first, and
            // the other returns the stored one, so all callers share one instance.
            if (!_descCache.TryAdd(enumType, cache))
                cache = _descCache[enumType];
            return cache;
        }

        private class DescriptionTypeCacheItem
        {
            public Object Value { get; set; }
            public string Description { get; set; }
        }
    }
}
