
/*
 * Ready-to-bill event payload identifying the user, the chart note, the logged-in facility and the
 * note's internal facility.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public class ReadyToBillEventProperties : ITransmitFinancialTransactionEventProperties
    {
        public string LoginID { get; set; }

        public string ChartNoteID { get; set; }

        public string LoggedInFacilityID { get; set; }

        public string NoteInternalMedicalFacilityID { get; set; }
    }
}
