/*
 * Wraps one follow-up prescriber as an untyped object in Item.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class FollowUpPrescriberType
    {
        public object Item { get; set; }
    }
}
