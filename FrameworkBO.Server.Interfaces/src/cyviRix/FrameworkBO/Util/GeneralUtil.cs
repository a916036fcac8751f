/*
 * Reads product parameters as typed values through a process-wide cache, and parses XML and base64
 * text without throwing. Both public GetConstantValue overloads build a server|database|name key
 * from their context and use the cache unless forceReload is set. On a miss they go to the private
 * overload, which reads the parameter, converts it with ParameterValue and caches the outcome,
 * defaults included. A parameter that yields no value is therefore not read again until
 * forceReload is set.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Repositories.ProductParameters;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    public static class GeneralUtil
    {
        /// <summary>
        /// Keys compare without regard to case, so "Limit" and "limit" share an entry. Entries are
        /// only ever overwritten, never removed.
        /// </summary>
        private static readonly ConcurrentDictionary<string, object> _constants = new ConcurrentDictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The value of the product parameter of that name, read once per database and then kept;
        /// forceReload reads it again. The default stands for a parameter that is missing, inactive
        /// or holds no value.
        /// </summary>
        public static T GetConstantValue<T>(IDBContext dbContext, string name, T defaultValue, bool forceReload)
        {
            // Server "S", database "D" and name "Limit" give the key "S|D|Limit".
            var key = dbContext.Server + "|" + dbContext.Database + "|" + name;
            // A cached value of another type, stored by a call with a different T, returns
            // defaultValue without reading the database.
            if (!forceReload && _constants.TryGetValue(key, out var cached))
                return cached is T value ? value : defaultValue;
            using (var objectContext = dbContext.GetObjectContext("GeneralUtil"))
            {
                return GetConstantValue(objectContext, key, name, defaultValue);
            }
        }

        public static T GetConstantValue<T>(ObjectContext objectContext, string name, T defaultValue, bool forceReload)
        {
            var store = objectContext.DbDataStore;
            // A context without a data store gives the key "||name", which every such context
            // shares.
            var key = (store?.DatabaseServer) + "|" + (store?.Database) + "|" + name;
            if (!forceReload && _constants.TryGetValue(key, out var cached))
                return cached is T value ? value : defaultValue;
            return GetConstantValue(objectContext, key, name, defaultValue);
        }

        private static T GetConstantValue<T>(ObjectContext objectContext, string key, string name, T defaultValue)
        {
            var parameter = ProductParameterUtility.ReadByName2(objectContext, name);
            var found = parameter == null ? null : ParameterValue(parameter, typeof(T));
            var result = found is T value ? value : defaultValue;
            // The stored default belongs to the first caller, so a later caller with the same T
            // and another default gets the first caller's default.
            _constants[key] = result;
            return result;
        }

        private static object ParameterValue(ListProductParameter parameter, Type type)
        {
            // Nullable targets convert as their underlying type, so int? reads the integer column.
            type = Nullable.GetUnderlyingType(type) ?? type;
            // A typed column is used only when it holds a value; otherwise the string value is
            // tried next.
            if (type == typeof(int) && parameter.IntegerValueNull.HasValue) return parameter.IntegerValueNull.Value;
            if (type == typeof(bool) && parameter.BoolValueNull.HasValue) return parameter.BoolValueNull.Value;
            if (type == typeof(decimal) && parameter.DecimalValueNull.HasValue) return parameter.DecimalValueNull.Value;
            if (type == typeof(double) && parameter.RealValueNull.HasValue) return parameter.RealValueNull.Value;
            if (type == typeof(DateTime) && parameter.DateTimeValueNull.HasValue) return parameter.DateTimeValueNull.Value;
            if (type == typeof(Guid) && parameter.GuidValue != Guid.Empty) return parameter.GuidValue;
            var text = parameter.StringValue;
            if (string.IsNullOrEmpty(text))
                return null;
            if (type == typeof(string)) return text;
            try
            {
                // Guid is not handled by Convert.ChangeType, so it is parsed separately. With T
                // int, an empty integer column and text "42", the result is 42. The invariant
                // culture reads "1.5" the same on any machine.
                return type == typeof(Guid) ? Guid.Parse(text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                // Text that cannot be converted yields null, which the caller turns into the
                // default.
                return null;
            }
        }

        /// <summary>
        /// The document the text holds, or null when the text is empty or not well-formed XML.
        /// </summary>
        public static XDocument TryXmlParse(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            try
            {
                return XDocument.Parse(text);
            }
            catch (XmlException)
            {
                return null;
            }
        }

        /// <summary>
        /// The UTF-8 text the base64 text encodes; text that is not base64 comes back unchanged.
        /// </summary>
        public static string TryBase64Decode(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return text;
            try
            {
                // Any text that happens to be valid base64, such as "test", is decoded as well,
                // and bytes that are not valid UTF-8 become replacement characters rather than
                // falling back to the input.
                return Encoding.UTF8.GetString(Convert.FromBase64String(text.Trim()));
            }
            catch (FormatException)
            {
                return text;
            }
        }
    }
}
