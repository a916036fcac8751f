using System.Collections.Generic;
using System.IO;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    /// <summary>Reads a delimited formulary file line by line, as it is enumerated.</summary>
    public static class StreamReaderExtensions
    {
        /// <summary>The fields of each remaining line, split at the separators.</summary>
        public static IEnumerable<IEnumerable<string>> FieldsFromCSVLine(this StreamReader reader, params char[] separators)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
                yield return line.Split(separators);
        }
    }
}
