/*
 * Constant field lengths, start offsets and GS1 application identifier codes.
 */
namespace AppService.DataAccessLayer.History
{
    internal static class SegmentLen
    {
        public const int AI = 2;
        public const int GTIN = 14;
        public const int EXPDATE = 6;
    }

    internal static class StartPosition
    {
        public const int GTIN = 0;
        /// <summary>
        /// 16 equals the two-character AI plus the 14-digit GTIN.
        /// </summary>
        public const int EXPDATE = 16;
        /// <summary>
        /// 24 equals 16 plus the expiry AI (2) and six date digits.
        /// </summary>
        public const int LOTNO = 24;
        public const int NDC = 5;
    }

    internal static class GS1_AI
    {
        public const string GTIN = "01";
        public const string SN = "21";
        public const string EXPDATE = "17";
        public const string LOTNO = "10";
    }

}
