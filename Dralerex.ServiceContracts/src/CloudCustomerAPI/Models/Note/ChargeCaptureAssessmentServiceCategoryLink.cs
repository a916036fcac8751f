/*
 * Joins a service category to a charge-capture assessment, with a 16-bit Sequence whose range is
 * -32768 to 32767.
 */
using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	public class ChargeCaptureAssessmentServiceCategoryLink
    {
        public string LinkID { get; set; }

        public string ServiceCategoryID { get; set; }

        public string ChargeCaptureAssessmentID { get; set; }

        public Int16 Sequence { get; set; }

    }
}
