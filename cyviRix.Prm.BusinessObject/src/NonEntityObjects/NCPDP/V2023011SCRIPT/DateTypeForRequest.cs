/*
 * Holds an untyped Answer and an optional Extension array. Both are null until they are assigned.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class DateTypeForRequest
    {
        public object Answer { get; set; }
        public Extension[] Extension { get; set; }
    }
}
