/*
 * Holds a user's recent patient notes options and fills them from a settings document by
 * reflection: each writable property is matched by name to a child element or root attribute, and
 * its text is converted to the property's type. The parameterless constructor leaves every option
 * at its default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// A user's options for the recent patient notes view, read from the settings XML stored with
    /// the user (one element or attribute per option under the root; lists are comma-separated uids).
    /// </summary>
    public class RPNOptions
    {
        public enum InitialRPNCategory
        {
        }

        public RPNOptions()
        {
        }

        public RPNOptions(XmlDocument doc)
        {
            var root = doc?.DocumentElement;
            if (root == null)
                return;
            // Matching is by property name, so renaming a property stops it from loading from
            // stored settings.
            foreach (var property in GetType().GetProperties().Where(p => p.CanWrite))
            {
                // A child element wins over a same-named attribute; blank or absent text leaves
                // the default, such as a null list or false.
                var text = root[property.Name]?.InnerText ?? root.GetAttributeNode(property.Name)?.Value;
                if (string.IsNullOrWhiteSpace(text))
                    continue;
                text = text.Trim();
                // Unwraps nullable types so that bool? ShowDisplayPdfVisits converts as bool; list
                // text such as "a, b;c" splits on commas and semicolons and is trimmed, and text
                // that fails to parse throws out of the constructor.
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value;
                if (type == typeof(List<Guid>))
                    value = text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Guid.Parse(s.Trim())).ToList();
                else if (type == typeof(Guid))
                    value = Guid.Parse(text);
                else if (type.IsEnum)
                    value = Enum.Parse(type, text, true);
                else
                    value = Convert.ChangeType(text, type);
                property.SetValue(this, value);
            }
        }

        public List<Guid> BillingProvidersFilterList { get; set; }
        public Guid MedicationHxFilterUid { get; set; }
        public InitialRPNCategory RPNInitialCategory { get; set; }
        public List<Guid> RenderingProvidersFilterList { get; set; }
        public bool? ShowDisplayPdfVisits { get; set; }
        public bool ShowLabVisits { get; set; }
        public bool ShowPrivateVisits { get; set; }
        public bool ShowRefillVisits { get; set; }
        public bool ShowStruckOutVisits { get; set; }
        public bool UseTerseMode { get; set; }
        public bool VitalsAsMetrics { get; set; }
    }
}
