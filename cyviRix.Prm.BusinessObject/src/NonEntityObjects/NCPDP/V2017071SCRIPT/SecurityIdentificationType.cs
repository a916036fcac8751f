/*
 * Holds two identification strings, and SecurityType uses this shape for both Sender and Receiver.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class SecurityIdentificationType
    {
        public string SecondaryIdentification { get; set; }
        public string TertiaryIdentification { get; set; }
    }
}
