/*
 * Search filters for routing messages, extending SearchRequest. Every filter is either a reference
 * type or nullable, so a field left unset can be told apart from one set to zero, false or an
 * enum's first value. The list members carry sets of IDs, and Expand carries
 * RoutingMessageExpansion values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class RoutingMessageSearchRequest : SearchRequest
    {
        public IList<long> IdSet { get; set; }
        public string SurescriptsID { get; set; }
        public string RelatesToSurescriptsID { get; set; }
        public IList<long> RequestRoutingMessageIdSet { get; set; }
        public int? CustomerID { get; set; }
        public IList<int> PrescriberIDs { get; set; }
        public string PharmacyNCPDPID { get; set; }
        public string PharmacyName { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientLastName { get; set; }
        public string PatientExternalID { get; set; }
        public MessageStatus? MessageStatus { get; set; }
        public MessagePollingStatus? MessagePollingStatus { get; set; }
        public string PON { get; set; }
        public string RxReferenceNumber { get; set; }
        public ICollection<RoutingMessageExpansion> Expand { get; set; }
        public MessageType? MessageType { get; set; }
        /// <summary>
        /// The two bounds are separate nullable values, so either end of the date interval can be
        /// left open.
        /// </summary>
        public DateTime? StartIntervalDate { get; set; }
        public DateTime? EndIntervalDate { get; set; }
        public bool? IsFollowUpRequest { get; set; }
        public bool? IsDuplicateRequest { get; set; }
        public bool? AllResults { get; set; }
    }
}
