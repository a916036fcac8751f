/*
 * Untyped holder for extension items and their element names, both plain objects.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class Extension
    {
        public object Items { get; set; }
        public object ItemsElementName { get; set; }
    }
}
