/*
 * Records where a history entry came from as a fill number, a source qualifier and a reference,
 * each written as its own element, with null strings left out.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class HistorySource
    {
        public string FillNumber { get; set; }
        public SourceQualifier Source { get; set; }
        public string SourceReference { get; set; }
    }
}
