/*
 * Static helpers that build a string-keyed dictionary from key/value pairs, with Pairing.Of making
 * each pair, and test an XElement for child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.EDI
{
    public static class EDISupport
    {
        /// <summary>
        /// Pairs are added in order with Dictionary.Add, so a repeated key throws
        /// ArgumentException; calling with no pairs returns an empty dictionary.
        /// </summary>
        public static Dictionary<String, Object> CreateDataList(params KeyValuePair<String, Object> [] pairs)
        {
            Dictionary<String, Object> dict = new Dictionary<string, object>();
            foreach (KeyValuePair<String, Object> kvp in pairs)
                dict.Add(kvp.Key, kvp.Value);
            return dict;
        }

        public static bool NodeHasChildren(XElement xe)
        {
            return xe.HasElements;
        }

        /// <summary>
        /// Meant to be nested in calls such as CreateDataList(Pairing.Of("a", 1), Pairing.Of("b",
        /// x)).
        /// </summary>
        public static class Pairing
        {
            public static KeyValuePair<String, Object> Of(String key, Object value)
            {
                return new KeyValuePair<String, Object>(key, value);
            } 
        }
    }
}
