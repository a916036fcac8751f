/*
 * Pairs a query status string with the list of matching patients, which starts null until set.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;

namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink
{
    public class FindHistoryResponse
    {
        public List<PatientData> patientDataList { get; set; }
        public string queryStatus { get; set; }
    }
}
