namespace FrameworkBO.Util.DataFormatters.ContentSourceFormatters
{
    /// <summary>
    /// Visit content-source fields: the next-appointments field is set by how appointments are picked
    /// (the next N, or those in the next N days) and that number, kept as attributes of the field setting.
    /// </summary>
    public class VisitFormatter : ContentSourceFormatterBase
    {
        public enum NextAppointmentSelectionType
        {
            MaximumNextAppointments,
            FutureDays
        }

        public const string NextAppointmentsTypeValue = "NextAppointmentsType";
        public const string NextAppointmentsNumberValue = "NextAppointmentsNumber";

        /// <summary>The field's dynamic id, e.g. "NextAppointments_FutureDays_30".</summary>
        public static string CreateNextAppointmentDynamicId(NextAppointmentSelectionType type, int number)
        {
            return "NextAppointments_" + type + "_" + number;
        }
    }
}
