/*
 * Maps a code and tag to a description read from an XML file beside the assembly. The file is
 * loaded once, on the first Description call, and the result is kept for later lookups. Loading
 * builds one case-insensitive code map per tag. A missing file leaves every map empty, so each
 * lookup returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    /// <summary>
    /// Descriptions of the X12 codes of each tag, read once from SurescriptCodeMaps.xml beside the
    /// assembly: &lt;SurescriptCodeMaps&gt;&lt;Map tag="REF"&gt;&lt;Code value="SY" description="..."/&gt;
    /// ...&lt;/Map&gt;&lt;/SurescriptCodeMaps&gt;. A code, tag or file not found gives null.
    /// </summary>
    public static class SurescriptCodeMapLoader
    {
        public const string FileName = "SurescriptCodeMaps.xml";

        /// <summary>
        /// Lazy runs Load only once, even across threads, and reuses its result or its exception.
        /// </summary>
        private static readonly Lazy<IDictionary<SurescriptTag, IDictionary<string, string>>> _maps =
            new Lazy<IDictionary<SurescriptTag, IDictionary<string, string>>>(Load);

        public static string Description(string code, SurescriptTag tag)
        {
            IDictionary<string, string> map;
            string description;
            if (code == null || !_maps.Value.TryGetValue(tag, out map))
                return null;
            // The input is trimmed and keys ignore case, so " sy " finds "SY".
            return map.TryGetValue(code.Trim(), out description) ? description : null;
        }

        private static IDictionary<SurescriptTag, IDictionary<string, string>> Load()
        {
            var maps = new Dictionary<SurescriptTag, IDictionary<string, string>>();
            // If there is no directory, the file is resolved against the current directory.
            var path = Path.Combine(Path.GetDirectoryName(typeof(SurescriptCodeMapLoader).Assembly.Location) ?? "", FileName);
            if (!File.Exists(path))
                return maps;

            foreach (var mapElement in XDocument.Load(path).Root.Elements("Map"))
            {
                SurescriptTag tag;
                // A map whose tag names no SurescriptTag member is skipped whole.
                if (!Enum.TryParse((string)mapElement.Attribute("tag"), out tag))
                    continue;
                var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var codeElement in mapElement.Elements("Code"))
                    map[(string)codeElement.Attribute("value")] = (string)codeElement.Attribute("description");
                // If a tag repeats, the later map replaces the earlier one.
                maps[tag] = map;
            }
            return maps;
        }
    }
}
