using System;
using System.Collections.Generic;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// Hands out file names that are unique among those it gave before: the original name, else the name
    /// with "_n" appended; a file without a name is called prefix + n.
    /// </summary>
    public class UniqueFileNameTracker
    {
        private readonly string prefix;
        private readonly HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public UniqueFileNameTracker(string prefix)
        {
            this.prefix = prefix ?? string.Empty;
        }

        /// <summary>A name not given out yet, from the counter on, and the counter to try next.</summary>
        public Tuple<string, int> MakeFileNameUnique(string origFileName, string fileExtension, int counter)
        {
            string extension = string.IsNullOrEmpty(fileExtension) ? string.Empty : (fileExtension.StartsWith(".") ? fileExtension : "." + fileExtension);
            string name = string.IsNullOrWhiteSpace(origFileName) ? null : System.IO.Path.GetFileNameWithoutExtension(origFileName);
            string candidate = name == null ? prefix + counter + extension : name + extension;
            while (used.Contains(candidate))
            {
                candidate = (name == null ? prefix : name + "_") + counter + extension;
                if (used.Contains(candidate))
                    counter++;
            }
            used.Add(candidate);
            return Tuple.Create(candidate, counter + 1);
        }
    }
}
