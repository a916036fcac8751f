/*
 * Fill-status code: Filled, NotFilled or PartialFill, serialized by member name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public enum ItemChoiceType2
    {
        Filled,
        NotFilled,
        PartialFill,
    }
}
