/*
 * Same shape as AllergyChoice: a serializable class whose only member is an untyped Items array.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class AllergyRestrictedChoice
    {
        public object[] Items { get; set; }
    }
}
