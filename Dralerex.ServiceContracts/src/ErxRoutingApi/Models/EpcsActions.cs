/*
 * Request and response shapes for EPCS operations. They cover a controlled-drug check keyed by
 * pharmacy, NDC, drug name and prescriber state, a change of fill indicator for a queue item and
 * routing message, and the signing request and response payloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using EnterpriseErx=Dralerex.ServiceContracts.EnterpriseErx;
using static Dralerex.ServiceContracts.ErxRoutingApi.Models.Surescripts.SurescriptsConstants;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class EpcsDrugCheckRequest
    {
        [Required]
        public string PharmacyNcpdpid { get; set; }

        [Required]
        public string DrugNdc { get; set; }

        [Required]
        public string DrugName { get; set; }

        /// <summary>
        /// Required on a non-nullable enum always passes, because the property is never null. An
        /// absent value binds to zero.
        /// </summary>
        [Required]
        public StateAbbr PrescriberState { get; set; }
    }

    public class EpcsDrugCheckResponse
    {
        public string PharmacyNcpdpid { get; set; }
        public string DrugNdc { get; set; }
        public string DrugName { get; set; }
        public StateAbbr? PrescriberState { get; set; }   
        public string ScheduleCode  { get; set; }
        public string Schedule { get; set; }
        /// <summary>
        /// The alias at the top of the file resolves EnterpriseErx, so this is the DeaClassCode
        /// from that namespace, made nullable.
        /// </summary>
        public EnterpriseErx.DeaClassCode? DeaClassCode { get; set; }
        
    }

    public class PrescriptionRxFillIndicatorChange
    {
        public long QueueItemId { get; set; }
        public long RoutingMessageId { get; set; }
        public EnterpriseErx.FillIndicator Indicator { get; set; }
    }

    public class AuthenticationInformation
    {
        public Guid GroupID { get; set; }
        public string FacilityID { get; set; }
        public string ProviderSPI { get; set; }
    }
    public class EpcsSigningRequest
    {
        public string RedirectUrl { get; set; }

      
        /// <summary>
        /// Each entry is the Prescription summary from the Prescription model.
        /// </summary>
        public List<Prescription> Prescriptions { get; set; }
    }

    public class EpcsSigningResponse
    {
        public String xmlReceived { get; set; }
        
    }
}
