/*
 * Formulary details bundle three distinct responses, each a class named ResponseDto in its own
 * namespace, plus a prior-authorization flag; the namespace-level ResponseDto carries a medication
 * array and a status.
 */
using AppService.Core.Models.RXDisposition;
using AppService.Core.Models.Surescripts.RFS;

namespace AppService.Core.Models.Surescripts
{
    public partial class FormularyDetailsDto
    {
        /// <summary>
        /// Full global:: names keep the three ResponseDto classes apart.
        /// </summary>
        public global::AppService.Core.Models.Surescripts.PMBC.ResponseDto ResponsePMBC { get; set; }
        public global::AppService.Core.Models.Surescripts.ResponseDto ResponseRFS { get; set; }
        public global::AppService.Core.Models.Surescripts.RTPS.ResponseDto ResponseRTPS { get; set; }
        public bool? SendPriorAuth { get; set; }
    }

    public partial class ResponseDto
    {
        public MedicationDto[] Medications { get; set; }
        public string Parameters { get; set; }
        public string ResponseID { get; set; }
        public StatusEnum Status { get; set; }
    }
}
