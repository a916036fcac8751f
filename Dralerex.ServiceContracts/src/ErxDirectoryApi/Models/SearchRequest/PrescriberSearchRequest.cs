/*
 * Holds prescriber search fields on top of the shared SearchRequest base. Every field declared
 * here is optional: value types are nullable, and strings and lists may be null. The MaxLength
 * attributes make DataAnnotations validation reject a string longer than the given count, while
 * null passes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts;
using Dralerex.ServiceContracts.EnterpriseErx;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models.SearchRequest
{
    public class PrescriberSearchRequest : Dralerex.ServiceContracts.SearchRequest
    {
        public IList<int> IDs { get; set; }
        public int? CustomerID { get; set; }
        public int? OrganizationID { get; set; }
        [MaxLength(50)]
        public string ExternalLocationID { get; set; }
        /// <summary>
        /// SPIs, IDs and ExternalIDs carry no length or count limit of their own.
        /// </summary>
        public IList<string> SPIs { get; set; }
        [MaxLength(10)]
        public string NPI { get; set; }
        public bool? IsEPCSAllowed { get; set; }
        public ServiceLevel? ServiceLevel { get; set; }
        [MaxLength(25)]
        public string DEA { get; set; }
        [MaxLength(35)]
        public string FirstName { get; set; }
        [MaxLength(35)]
        public string LastName { get; set; }
        [MaxLength(35)]
        public string MiddleName { get; set; }
        [MaxLength(35)]
        public string City { get; set; }
        [MaxLength(2)]
        public string State { get; set; }
        [MaxLength(11)]
        public string Zip { get; set; }
        [MaxLength(80)]
        public string Email { get; set; }
        [MaxLength(25)]
        public string Phone { get; set; }
        public IList<string> ExternalIDs { get; set; }
    }
}
