
/*
 * Translated identifier with ID, component identifier and type code. The constructor creates
 * AssigningAuthority, whose own constructor creates UniversalIDType, so both start non-null.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class TranslatedIdentifier
    {
        public TranslatedIdentifier()
        {
            AssigningAuthority = new AssigningAuthority();
        }

        public string ID { get; set; }

        public string ComponentIdentifier { get; set; }

        public string TypeCode { get; set; }

        public AssigningAuthority AssigningAuthority { get; set; }
    }
}
