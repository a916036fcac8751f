using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NameFormat;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.NameFormat
{
    using System;

    /// <summary>
	/// Parses and stores formatting information for a name format template. 
    /// Given a template string, this builds a string to be used as formatString and a set of arguments that can
    /// then be formatted using String.Format or StringBuilder.AppendFormat. 
    /// Items in the template are located with the name format type's item match regex and each is replaced
    /// by an indexed format item, in the order found.
	/// For example, with items of the form $(...):
    ///   "$(Name.First) $(Name.Last) - $(Name.Suffix)"
	/// will produce a string like this:
	///   "{0} {1} - {2}"
    /// with one argument description for each item.
    /// </summary>
    public class NameFormatFormatBuilder
    {
        /// <summary>
        /// Set by Build and read by BuildFormatString through GetItemMatchRegex.
        /// </summary>
        private NameFormatTypeProperties nameFormatTypeProperties;
        /// <summary>
        /// Keyed by item name. A matched item must equal a key exactly to be accepted.
        /// </summary>
        private Dictionary<string, NameFormatTypeProperties.FormatItem> nameFormatTypePropertiesDictionary;

        /// <summary>
        /// Name format template properties to be saved with the name format.
        /// </summary>
        public NameFormatTemplateProperties NameFormatTemplateProperties { get; set; }

        /// <summary>
        /// Error text if the call to Build returns false.
        /// </summary>
        public string ErrorText { get; private set; }

        /// <summary>
        /// Build the format string.
        /// </summary>
        /// <param name="objectContext">Object context.</param>
        /// <param name="nameFormatTypeUid">Name format type UID.</param>
        /// <param name="nameFormatTemplate">Name format template.</param>
        /// <returns>True on success, false otherwise.  If false, set ErrorText.</returns>
        public bool Build(ObjectContext objectContext, Guid nameFormatTypeUid, string nameFormatTemplate)
        {
            // Replaced on every call, so arguments from an earlier build never carry over. An
            // empty template returns with no arguments and no Format.
            NameFormatTemplateProperties = new NameFormatTemplateProperties();

            if (string.IsNullOrEmpty(nameFormatTemplate))
            {
                this.ErrorText = "Name Format Template is required.";
                return false;
            }

            // The type's properties supply both the item pattern and the list of allowed items.
            var listNameFormatType = NameFormatRepository.FindListNameFormatType(objectContext, nameFormatTypeUid);
            nameFormatTypeProperties = this.GetNameFormatTypeProperites(listNameFormatType);
            this.nameFormatTypePropertiesDictionary = this.CreateDictionary(nameFormatTypeProperties.FormatItems);
           

            var result = this.BuildFormatString(nameFormatTemplate);
            return result;
        }

        private bool BuildFormatString(string nameFormatTemplate)
        {
            string formatString = nameFormatTemplate;
            int index = 0;
            var itemMatchRegex = GetItemMatchRegex();
            // Matches are taken once from the original template, so later replacements are never
            // rescanned for items.
            var matches = itemMatchRegex.Matches(formatString);
            foreach (Match itemMatch in matches)
            {
                // The first unknown item stops the build. Arguments added for earlier items stay
                // in NameFormatTemplateProperties, but Format is not set.
                if (!this.nameFormatTypePropertiesDictionary.ContainsKey(itemMatch.Value))
                {
                    ErrorText = string.Format("Invalid format type: {0}", itemMatch.Value);
                    return false;
                }

                var formatItem = this.nameFormatTypePropertiesDictionary[itemMatch.Value];
                CreateFormatArgumentDataForCurrentItem(formatItem, itemMatch.Value, index);
                formatString = AddFormatItemToFormatString(formatItem, index, formatString, itemMatch);
                // Items are numbered in match order. For "$(A) $(B)" this gives "{0} {1}".
                index++;
            }
            
            // Format is assigned only after every item has been recognised.
            this.NameFormatTemplateProperties.Format = formatString;
            return true;
        }

        private Regex GetItemMatchRegex()
        {
            var regexString = this.nameFormatTypeProperties.ItemMatchRegex;
            // The pattern comes from the type's properties, so what counts as an item differs by
            // type.
            var regex = new Regex(regexString, RegexOptions.Compiled);
            return regex;
        }

        private string AddFormatItemToFormatString(NameFormatTypeProperties.FormatItem formatItem, int index,
                                                           string formatString, Match itemMatch)
        {
            string replacement;
            if (string.IsNullOrEmpty(formatItem.FormatString))
            {
                replacement = "{" + index + "}";
            }
            else
            {
                // FormatString is appended straight after the index. To make a valid composite
                // format item it must begin with ':' or ','. For example, ":d" at index 0 gives
                // "{0:d}".
                replacement = "{" + index + formatItem.FormatString + "}";
            }
            // Replace substitutes every occurrence of the matched text. With "$(A) $(A)", the
            // first match already yields "{0} {0}", and the second match still adds an argument
            // with index 1.
            formatString = formatString.Replace(itemMatch.Value, replacement);
            return formatString;
        }

        private void CreateFormatArgumentDataForCurrentItem(NameFormatTypeProperties.FormatItem formatItem, string matched,int index) 
        {
            // Index is the number placed in the format item, which ties each argument to its slot
            // in Format.
            var ad = new NameFormatTemplateProperties.ArgumentData
                         {
                             Name = matched,
                             Index = index,
                             Property = formatItem.Property,
                             PropertyAqn = formatItem.PropertyAqn,
                             Method = formatItem.Method,
                             MethodAqn = formatItem.MethodAqn,
                             MethodArguments = formatItem.MethodArguments,
                             FormatString = formatItem.FormatString,
                             FormatAsObjectType = formatItem.FormatAsObjectType,
                             DefaultValue = formatItem.DefaultValue
                         };

            this.NameFormatTemplateProperties.Arguments.Add(ad);
        }

        private NameFormatTypeProperties GetNameFormatTypeProperites(ListNameFormatType listNameFormatType)
        {
            var propertyXml = listNameFormatType.TypeProperties;
            var nameFormatTypeProperties = NameFormatRepository.XmlToNameFormatTypeProperties(propertyXml);
            return nameFormatTypeProperties;
        }

        private Dictionary<string, NameFormatTypeProperties.FormatItem> CreateDictionary(IList<NameFormatTypeProperties.FormatItem> formatItems)
        {
            var dictIn = formatItems;
            var dict = new Dictionary<string, NameFormatTypeProperties.FormatItem>();
            foreach(var fi in dictIn)
            {
                // When two format items share a name, the first one listed is kept and later ones
                // are ignored.
                if(!dict.ContainsKey(fi.Name)) 
                {
                    dict.Add(fi.Name, fi);
                }
            }

            return dict;
        }
    }
}
