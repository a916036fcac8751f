using System;

namespace DatabaseCommon
{
    /// <summary>
    /// A PRM database version: the release (for example 7.2.1) with its sequence and build.
    /// </summary>
    public class PrmVersion
    {
        public PrmVersion()
        {
        }

        public PrmVersion(string version, int sequence)
        {
            Version = version;
            PrmSequence = sequence;
        }

        /// <summary>
        /// A version with its sequence as the last part, for example 7.2.1.15.
        /// </summary>
        public PrmVersion(string versionWithSequence)
        {
            int last = versionWithSequence.LastIndexOf('.');
            Version = versionWithSequence.Substring(0, last);
            PrmSequence = int.Parse(versionWithSequence.Substring(last + 1));
        }

        public string Version { get; set; } = "";
        public int PrmSequence { get; set; }
        public string PrmBuild { get; set; } = "";
        public string ReleaseName { get; set; } = "";

        public string VersionWithSequence
        {
            get { return Version + "." + PrmSequence; }
        }

        /// <summary>
        /// The version and sequence as one number that orders as they do (three version parts).
        /// </summary>
        public long VersionAsNumber
        {
            get
            {
                long number = 0;
                string[] parts = Version.Split('.');
                for (int i = 0; i < 3; i++)
                {
                    int part;
                    int.TryParse(i < parts.Length ? parts[i] : "0", out part);
                    number = number * 10000 + part;
                }
                return number * 100000 + PrmSequence;
            }
        }

        /// <summary>
        /// Compares the first parts of two dotted versions as numbers; a missing or non-numeric part
        /// counts as 0. Returns less than, equal to or greater than 0 as for String.Compare.
        /// </summary>
        public static int CompareVersion(string version1, string version2, int parts)
        {
            string[] v1 = (version1 ?? "").Split('.');
            string[] v2 = (version2 ?? "").Split('.');
            for (int i = 0; i < parts; i++)
            {
                int n1, n2;
                int.TryParse(i < v1.Length ? v1[i] : "0", out n1);
                int.TryParse(i < v2.Length ? v2[i] : "0", out n2);
                if (n1 != n2)
                {
                    return n1.CompareTo(n2);
                }
            }
            return 0;
        }
    }
}
