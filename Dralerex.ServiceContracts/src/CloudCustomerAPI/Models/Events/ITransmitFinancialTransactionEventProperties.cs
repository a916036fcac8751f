/*
 * Four settable string IDs: the login, the chart note, the logged-in facility and the note's
 * internal medical facility.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Events
{
    public interface ITransmitFinancialTransactionEventProperties
    {
        string LoginID { get; set; }

        string ChartNoteID { get; set; }

        string LoggedInFacilityID { get; set; }

        string NoteInternalMedicalFacilityID { get; set; }
    }
}
