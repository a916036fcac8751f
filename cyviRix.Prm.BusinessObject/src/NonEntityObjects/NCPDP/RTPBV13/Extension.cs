/*
 * Untyped pair of items and their element names, carried in Extension arrays by many RTPB types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class Extension
    {
        public object Items { get; set; }
        public object ItemsElementName { get; set; }
    }
}
