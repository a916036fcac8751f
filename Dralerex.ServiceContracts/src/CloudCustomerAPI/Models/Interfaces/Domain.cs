
/*
 * Identifier domain record: owning cluster user, ID number and description, the assigning
 * authority flattened into namespace, universal ID and universal-type strings, an ID type code,
 * the authoring entity and a disabled flag.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class Domain
    {
        public int ClusterUserID { get; set; }
        public string DomainID { get; set; }
        public string IDNumber { get; set; }
        public string Description { get; set; }
        public string AssigningAuthorityNameSpaceID { get; set; }
        public string AssigningAuthorityUniversalID { get; set; }
        public string AssigningAuthorityUniversalTypeID { get; set; }
        public string AssigningAuthorityUniversalTypeIDCode { get; set; }
        public string IDTypeCode { get; set; }
        public string AuthoringEntityID { get; set; }
        public bool IsDisabled { get; set; }
    }
}
