using System.Collections.Generic;
using AppService.Core.Models.Patients.Commands;

namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink
{
    public class FindHistoryResponse
    {
        public List<PatientData> patientDataList { get; set; }
        public string queryStatus { get; set; }
    }
}
