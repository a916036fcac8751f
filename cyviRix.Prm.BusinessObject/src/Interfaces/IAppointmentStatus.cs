/*
 * Named appointment status with flags for canceled or scheduled state, charging a cancelation fee,
 * and showing on schedule or desktop.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IAppointmentStatus
    {
        string Name { get; }

        bool IsCanceledStatus { get; }
        bool ChargeCancelationFee { get; }
        bool ShowOnSchedule { get; }
        bool IsScheduledStatus { get; }
        bool ShowOnDesktop { get; }
    }
}
