/*
 * Pairs a co-agent identifier with its qualifier, both plain strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class HistoryCoAgentType
    {
        public string CoAgentID { get; set; }
        public string CoAgentQualifier { get; set; }
    }
}
