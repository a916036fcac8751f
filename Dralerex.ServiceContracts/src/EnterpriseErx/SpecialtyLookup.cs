/*
 * Maps enum members to the Specialty carried by their SpecialtyAttribute. GetSpecialty finds the
 * value's name through ToString and reads it from a per-type dictionary. GetEnumCache builds that
 * dictionary by reflection on first use and keeps it in a static concurrent map shared by all
 * threads. The generic overload only forwards the type.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public class SpecialtyLookup
    {
        private static readonly ConcurrentDictionary<Type, IDictionary<string, SpecialtyTypeCacheItem>> _SpecialtyCache = new ConcurrentDictionary<Type, IDictionary<string, SpecialtyTypeCacheItem>>();

        public static Specialty GetSpecialty<TEnum>(TEnum enumeration)
            where TEnum : struct, IConvertible
        {
            return GetSpecialty(typeof(TEnum), enumeration);
        }

        public static Specialty GetSpecialty(Type enumType, object enumeration)
        {
            var cache = GetEnumCache(enumType);
            // Names that are not members, such as undefined numbers or flag combinations, are not
            // keys, so the indexer throws KeyNotFoundException.
            var item = cache[enumeration.ToString()];
            return item.Specialty;
        }

        private static IDictionary<string, SpecialtyTypeCacheItem> GetEnumCache(Type enumType)
        {
            if (!enumType.IsEnum)
                throw new ArgumentException("Type must be of Enum.", "enumType");

            IDictionary<string, SpecialtyTypeCacheItem> cache;
            if (_SpecialtyCache.TryGetValue(enumType, out cache))
                return cache;

            cache = new Dictionary<string, SpecialtyTypeCacheItem>();

            foreach (var field in enumType.GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                // Each member is expected to carry SpecialtyAttribute, since its Specialty is read
                // directly when the cache is built.
                var attr = field.GetCustomAttribute<SpecialtyAttribute>();
                cache.Add(field.Name, new SpecialtyTypeCacheItem
                {
                    Value = field.GetValue(null),
                    Specialty = attr.Specialty,
                });
            }

            // When two threads build the cache at once, TryAdd keeps the first, and the other
            // returns the stored dictionary so all callers share one instance.
            if (!_SpecialtyCache.TryAdd(enumType, cache))
                cache = _SpecialtyCache[enumType];
            return cache;
        }

        private class SpecialtyTypeCacheItem
        {
            public Object Value { get; set; }
            public Specialty Specialty { get; set; }
        }
    }
}
