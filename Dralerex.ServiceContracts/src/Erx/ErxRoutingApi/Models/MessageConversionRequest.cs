/*
 * Request body for a message conversion. Only SourceMessage and ConversionType are marked Required
 * for data-annotation validation; the other members are optional flags and sub-codes sent with the
 * request.
 */
using Dralerex.ServiceContracts.ErxRoutingApi;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.Erx.ErxRoutingApi.Models
{
    public class MessageConversionRequest
    {
        [Required]
        public string SourceMessage { get; set; }        

        public string ResponseMessage { get; set; }

        [Required]
        public ConversionType ConversionType { get; set; }

        public bool IncludeDispensedMedication { get; set; }

        public bool IncludeRequestedMedication { get; set; }

        public List<string> RxChangeSubCodes { get; set; }

    }
}
