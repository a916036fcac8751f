/*
 * Serializable holder whose only member is an untyped object array, Items; Census carries one as
 * AllergyOrAdverseEvent.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class AllergyChoice
    {
        public object[] Items { get; set; }
    }
}
