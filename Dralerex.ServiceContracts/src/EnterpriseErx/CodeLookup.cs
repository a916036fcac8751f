using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// Given an enumerator, returns the code value based on the codes of the CodeAttribute.
    /// </summary>
    public class CodeLookup
    {
        /// <summary>
        /// Holds one map per enum type, from field name to that field's value and code. Each map is
        /// built once and shared by all threads.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, IDictionary<string, CodeTypeCacheItem>> _codeCache;

        static CodeLookup()
        {
            _codeCache = new ConcurrentDictionary<Type, IDictionary<string, CodeTypeCacheItem>>();
        }

        /// <summary>
        /// Returns a code of an Enum value. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumeration"></param>
        /// <returns></returns>
        public static string GetCode<TEnum>(TEnum enumeration) where TEnum : struct, IConvertible
        {
            return GetCode(typeof(TEnum), enumeration);
        }

        /// <summary>
        /// Returns a code of an Enum value. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumeration"></param>
        /// <returns></returns>
        public static string GetCode(Type enumType, object enumeration)
        {
            // Throws ArgumentException if enumType is not an enum.
            var cache = GetEnumCache(enumType);
            // The lookup key is the name from ToString. An undefined value such as (MyEnum)99
            // gives "99", and a combined flags value gives "A, B". Neither is a key in the map, so
            // both return null.
            var value = enumeration?.ToString();

            if (string.IsNullOrEmpty(value) || !cache.ContainsKey(value))
                return null;

            // An empty string, a null value or an unknown value returns null rather than throwing.
            return cache[value]?.Code;
        }

        private class CodeTypeCacheItem
        {
            public object Value { get; set; }
            public string Code { get; set; }
        }

        /// <summary>
        /// Given an Enum code, returns the enumerator and true if success.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumType"></param>
        /// <param name="code"></param>
        /// <param name="enumeration"></param>
        /// <param name="ignoreCase"></param>
        /// <returns></returns>
        public static bool TryGetEnum(Type enumType, string code, out object enumeration, bool ignoreCase = false)
        {
            // The message says "T", but the check applies to the enumType argument.
            if (!enumType.IsEnum)
                throw new InvalidOperationException("T is not an Enum!");

            var cache = GetEnumCache(enumType);
            // This is a linear scan that returns the first entry whose code matches. The
            // comparison uses the current culture, so its results can vary with the thread
            // culture. A null code matches no entry, because every cached code is either an
            // attribute value or a field name.
            var entry = cache.Values.FirstOrDefault(i => string.Equals(i.Code, code, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture));

            if (entry != null)
            {
                enumeration = entry.Value;
                return true;
            }

            // On failure the out value is null, so check the return value before you use it.
            enumeration = null;
            return false;
        }

        /// <summary>
        /// Given an Enum code, returns the enumerator and true if success.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="code"></param>
        /// <param name="enumeration"></param>
        /// <param name="ignoreCase"></param>
        /// <returns></returns>
        public static bool TryGetEnum<TEnum>(string code, out TEnum enumeration, bool ignoreCase = false) where TEnum : struct, IConvertible
        {
            object res;
            if (TryGetEnum(typeof(TEnum), code, out res, ignoreCase))
            {
                enumeration = (TEnum)res;
                return true;
            }

            // On failure this returns default(TEnum), which is the zero value. That value may
            // still be a defined member, so check the return value.
            enumeration = default(TEnum);
            return false;
        }

        /// <summary>
        /// Given an Enum code, returns an enum value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumType"></param>
        /// <param name="code"></param>
        /// <param name="ignoreCase"></param>
        /// <returns></returns>
        public static object GetEnum(Type enumType, string code, bool ignoreCase = false)
        {
            object res;
            if (TryGetEnum(enumType, code, out res, ignoreCase))
                return res;

            // Use TryGetEnum when a missing code is expected and should not throw.
            throw new ArgumentException("The string is not an attribute or value of the specified enum.");
        }

        /// <summary>
        /// Given an Enum code, returns an enum value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="code"></param>
        /// <param name="ignoreCase"></param>
        /// <returns></returns>
        public static TEnum GetEnum<TEnum>(string code, bool ignoreCase = false) where TEnum : struct, IConvertible
        {
            return (TEnum)GetEnum(typeof(TEnum), code, ignoreCase);
        }

        /// <summary>
        /// Builds the map on first use for each type. Two threads can both build it. TryAdd keeps
        /// the first map, and the thread that loses the race returns that stored map, so every
        /// caller sees the same instance.
        /// </summary>
        private static IDictionary<string, CodeTypeCacheItem> GetEnumCache(Type enumType)
        {
            if (!enumType.IsEnum)
                throw new ArgumentException("Type must be of Enum.", nameof(enumType));

            IDictionary<string, CodeTypeCacheItem> code;
            if (_codeCache.TryGetValue(enumType, out code))
                return code;

            code = new Dictionary<string, CodeTypeCacheItem>();

            // This takes the public static fields, which are the enum members. The map is keyed by
            // field name, so the keys are unique. Two members can still share one code, and in
            // that case TryGetEnum returns whichever comes first.
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                var a = field.GetCustomAttribute<CodeAttribute>();
                code.Add(field.Name, new CodeTypeCacheItem { Value = field.GetValue(null), Code = a != null ? a.Code : field.Name });
            }

            if (!_codeCache.TryAdd(enumType, code))
                code = _codeCache[enumType];

            return code;
        }
    }
}
