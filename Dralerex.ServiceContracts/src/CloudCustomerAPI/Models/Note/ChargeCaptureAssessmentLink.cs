/*
 * Joins an assessment to a charge-capture assessment through a link ID, with three flags marking
 * the link as checked, default or primary.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	public class ChargeCaptureAssessmentLink
    {
        public string LinkID { get; set; }

        public string AssessmentID { get; set; }

        public string ChargeCaptureAssessmentID { get; set; }

        public bool IsChecked { get; set; }

        public bool IsDefault { get; set; }

        public bool IsPrimary { get; set; }
	}
}
