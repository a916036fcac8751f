/*
 * Two holders of string constants, one for message type names and one for segment tags. As const
 * fields, their values are compiled into each place that uses them, so a changed value needs every
 * user rebuilt.
 */
namespace cyviRix.Framework.eRx
{
    // NCPDP SCRIPT message types (UIH-010-04) and segment tags the generators switch on.
    internal static class MessageTypes
    {
        public const string ERROR = "ERROR";
        public const string STATUS = "STATUS";
        public const string VERIFY = "VERIFY";
        public const string RXHRES = "RXHRES";
        public const string REFREQ = "REFREQ";
        public const string REFRES = "REFRES";
    }

    internal static class SegmentTypes
    {
        public const string UIH = "UIH";
        public const string UIZ = "UIZ";
        public const string RES = "RES";
        public const string COO = "COO";
        public const string PVD = "PVD";
        public const string PTT = "PTT";
        public const string DRU = "DRU";
    }
}
