
/*
 * HL7 assigning authority made of a namespace ID, a universal ID and its type. The constructor
 * creates UniversalIDType so it starts non-null.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class AssigningAuthority
    {
        public AssigningAuthority()
        {
            UniversalIDType = new UniversalType();
        }

        public string NameSpaceID { get; set; }

        public string UniversalID { get; set; }

        public UniversalType UniversalIDType { get; set; }
    }
}
