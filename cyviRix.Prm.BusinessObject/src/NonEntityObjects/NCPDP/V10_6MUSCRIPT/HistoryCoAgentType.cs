/*
 * Pairs a co-agent identifier with its qualifier, both kept as plain strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class HistoryCoAgentType
    {
        public string CoAgentID { get; set; }
        public string CoAgentQualifier { get; set; }
    }
}
