/*
 * Customer search criteria added on top of SearchRequest: name, license, routing name, external
 * identifiers, solution series, type and status.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ClusterService.Models.Account
{
    public class CustomerSearchRequest : SearchRequest
    {
        /// <summary>
        /// MaxLength(255) is a data-annotation rule. It is enforced only where validation runs and
        /// does not truncate the value.
        /// </summary>
        [MaxLength(255)]
        public string Name { get; set; }
        public string CustomerLicense { get; set; }
        public string SalesforceIdentifier { get; set; }
        public Int32 SolutionSeriesID { get; set; }
        public CustomerType CustomerType { get; set; }
        public CustomerStatus Status { get; set; }
        public string CustomerRoutingName { get; set; }
        public Guid ErxID { get; set; }
    }
}
