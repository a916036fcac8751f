/*
 * Records one outbound fax: its internal facility, patient, document file and page count, and an
 * export document type from CodeMapName.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents
{
    public class OutboundFax
    {
        public string OutboundFaxID { get; set; }

		public string InternalFacilityID { get; set; }

        public string PatientID { get; set; }

        public string DocumentFileID { get; set; }

        public int PageCount { get; set; }

        public CodeMapName.ExportDocumentType ExportDocumentType { get; set; }
    }
}
