
/*
 * Property bag for a chart-note sign-off event: who signed, which note, patient and facilities,
 * plus flags for portal delivery and DFT sending. It shares four members with
 * ReadyToBillEventProperties.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public class ChartNoteSignoffEventProperties : ITransmitFinancialTransactionEventProperties
    {
        public string LoginID { get; set; }

        public string ChartNoteID { get; set; }

        public string PatientID { get; set; }

        public string LoggedInFacilityID { get; set; }

        public string NoteInternalMedicalFacilityID { get; set; }

        public bool HasAllSignatures { get; set; }

        public bool SendToPortal { get; set; }

        public string[] CCDCodes { get; set; }

        public bool SendDFT { get; set; }
    }
}
