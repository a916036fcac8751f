/*
 * Carries one flag, IsDateTimeRequired, which is false unless a caller sets it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DateTypeFlag
    {
        public bool IsDateTimeRequired { get; set; }
    }
}
