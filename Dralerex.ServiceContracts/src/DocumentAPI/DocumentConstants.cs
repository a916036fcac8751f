/*
 * Six string constants for document operations, each holding its own name in lower case, such as
 * pagecounts or htmlpdfs.
 */
namespace Dralerex.ServiceContracts.DocumentAPI
{
    public static class DocumentConstants
    {
        public const string Rotations = "rotations";
        public const string Merges = "merges";
        public const string Splits = "splits";
        public const string PageCounts = "pagecounts";
        public const string PageLabels = "pagelabels";
        public const string HtmlPdfs = "htmlpdfs";
    }
}
