/*
 * Inactive flags for the product and for the appointment, hospital round, message and visit
 * features.
 */
namespace FrameworkBO.Server.EventDrivenData.TableModels
{
    public class EDDProductFeatures
    {
        public bool AppointmentInactive { get; set; }
        public bool HospitalRoundInactive { get; set; }
        public bool MessageInactive { get; set; }
        public bool ProductInactive { get; set; }
        public bool VisitInactive { get; set; }
    }
}
