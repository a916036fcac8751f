/*
 * Serializable class whose only member is a version string.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CCRVersion
    {
        public string Version { get; set; }
    }
}
