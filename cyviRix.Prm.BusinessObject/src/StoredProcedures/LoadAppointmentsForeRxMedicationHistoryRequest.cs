// The database's stored procedure LoadAppointmentsForeRxMedicationHistoryRequest, written for the data-file store (SQL Server runs the database's T-SQL):
// the appointments of LoadAppointmentsForeRxEligibilityRequest, for which the eRx jobs ask the clearinghouse for the
// patients' medication history.
namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadAppointmentsForeRxMedicationHistoryRequest : LoadAppointmentsForeRxEligibilityRequest
    {
        public LoadAppointmentsForeRxMedicationHistoryRequest() : base("LoadAppointmentsForeRxMedicationHistoryRequest")
        {
        }
    }
}
