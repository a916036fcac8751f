/*
 * Carries Surescripts organization search fields, and each field declared here may be left null.
 * MaxLength caps string lengths under DataAnnotations validation; for example, an 11-character
 * OrganizationId fails its limit of 10.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts;
using Dralerex.ServiceContracts.EnterpriseErx;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models.SearchRequest
{
    public class SurescriptsOrganizationSearchRequest : Dralerex.ServiceContracts.SearchRequest
    {
        [MaxLength(10)]
        public string OrganizationId { get; set; }
        [MaxLength(10)]
        public string ParentOrganizationId { get; set; }
        public SurescriptsAccount? Account { get; set; }
        [MaxLength(35)]
        public string PartnerAccount { get; set; }
        [MaxLength(100)]
        public string Name { get; set; }
        [MaxLength(255)]
        public string DirectAddress { get; set; }
        public DateTimeOffset? LastModifiedDate { get; set; }
    }
}
