/*
 * Names scheduled jobs with explicit values 1 to 4, so zero names no job.
 */
namespace Dralerex.ServiceContracts
{
    public enum ScheduledJobsName
    {
        EDIPatientInsuranceEligibility = 1,

        EDIPolling = 2,

        EPCSAuditReport = 3,

        PortalAppointmentMessaging = 4
    }
}
