/*
 * Maps enum members to version strings declared with VersionAttribute, and maps those strings back
 * to members. Every public lookup goes through GetEnumCache. Once per enum type, it builds a
 * dictionary keyed by member name that holds each member's boxed value and version string, and
 * keeps it in a static concurrent cache shared by all callers. GetVersion reads that dictionary by
 * the value's text. TryGetEnum scans it for a matching version. GetEnum wraps TryGetEnum and
 * throws when nothing matches. For example, a member V2 marked [Version("2.0")] is stored as key
 * "V2" with Version "2.0". GetVersion(V2) then returns "2.0", and GetEnum("2.0") returns V2.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dralerex.ServiceContracts.Erx.ErxRoutingApi
{
    /// <summary>
    /// AllowMultiple permits several versions on one member, but the cache builder keeps only one
    /// of them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class VersionAttribute : Attribute
    {
        public VersionAttribute(string version)
        {
            Version = version;
        }

        public string Version { get; }
    }

    public class VersionLookup
    {
        private class VersionTypeCacheItem
        {
            public object Value { get; set; }
            public string Version { get; set; }
        }

        /// <summary>
        /// Keyed by enum type. Each inner dictionary is fully filled before it is added here and is
        /// only read after that.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, IDictionary<string, VersionTypeCacheItem>>
            _descCache = new ConcurrentDictionary<Type, IDictionary<string, VersionTypeCacheItem>>();

        public static string GetVersion<TEnum>(TEnum enumeration)
            where TEnum : struct, IConvertible
        {
            return GetVersion(typeof(TEnum), enumeration);
        }

        public static string GetVersion(Type enumType, object enumeration)
        {
            var cache = GetEnumCache(enumType);
            // The key is the value's ToString text. An undefined number or a combination of flags
            // renders as digits or a comma list that is not a member name, so the dictionary
            // indexer throws KeyNotFoundException.
            return cache[enumeration.ToString()].Version;
        }

        public static bool TryGetEnum(Type enumType, string desc, out object enumeration, bool ignoreCase = false)
        {
            // This check runs before GetEnumCache's own check. As a result, callers of TryGetEnum
            // and GetEnum get InvalidOperationException for a non-enum type, not
            // ArgumentException.
            if (!enumType.IsEnum)
                throw new InvalidOperationException("T is not an Enum!");

            var cache = GetEnumCache(enumType);
            // This is a linear scan over every member, comparing with the current culture. When
            // two members share a version string, the first one the dictionary yields is returned.
            var item = cache.Values.FirstOrDefault(i => string.Equals(i.Version, desc, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture));
            if (null != item)
            {
                enumeration = item.Value;
                return true;
            }


            enumeration = null;
            return false;
        }

        public static bool TryGetEnum<TEnum>(string desc, out TEnum enumeration, bool ignoreCase = false)
            where TEnum : struct, IConvertible
        {
            object resultEnum;

            if (TryGetEnum(typeof(TEnum), desc, out resultEnum, ignoreCase))
            {
                enumeration = (TEnum)resultEnum;
                return true;
            }

            // On failure the out value is the enum's zero value, which may be a real member, so
            // callers must check the return value.
            enumeration = default(TEnum);
            return false;
        }

        public static object GetEnum(Type enumType, string desc, bool ignoreCase = false)
        {
            object result;
            if (TryGetEnum(enumType, desc, out result, ignoreCase))
                return result;

            // Thrown when no member's version equals desc. A member without the attribute is
            // matched by its own name.
            throw new ArgumentException("The string is not an attribute or value of the specified enum.");
        }

        public static TEnum GetEnum<TEnum>(string desc, bool ignoreCase = false)
            where TEnum : struct, IConvertible
        {
            return (TEnum)GetEnum(typeof(TEnum), desc, ignoreCase);
        }

        private static IDictionary<string, VersionTypeCacheItem> GetEnumCache(Type enumType)
        {
            if (!enumType.IsEnum)
                throw new ArgumentException("Type must be of Enum.", nameof(enumType));

            IDictionary<string, VersionTypeCacheItem> cache;
            if (_descCache.TryGetValue(enumType, out cache))
                return cache;

            cache = new Dictionary<string, VersionTypeCacheItem>();
            // An enum's public static fields are exactly its named members. The compiler's value__
            // field is an instance field, so it is not picked up.
            foreach (var field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // A field may carry more than one VersionAttribute; only the first one read is used.
                var attribute = field.GetCustomAttributes<VersionAttribute>().FirstOrDefault();

                // Add cannot hit a duplicate key, because member names are unique within an enum.
                // A member without a VersionAttribute uses its name as its version.
                cache.Add(field.Name, new VersionTypeCacheItem { 
                    Value = field.GetValue(null),
                    Version = attribute != null ? attribute.Version : field.Name
                });
            }

            // Two threads may build the same cache at the same time. TryAdd stores only the first
            // one, and the other thread switches to the stored instance, so every caller ends up
            // sharing one dictionary.
            if (!_descCache.TryAdd(enumType, cache))
                cache = _descCache[enumType];

            return cache;
        }
    }
}
