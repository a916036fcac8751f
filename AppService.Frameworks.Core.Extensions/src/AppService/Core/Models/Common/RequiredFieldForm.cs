namespace AppService.Core.Models.Common
{
    /// <summary>
    /// The forms of the required-fields settings, as named in its XML.
    /// </summary>
    public static class RequiredFieldForm
    {
        public const string Patient = "Patient";
        public const string Appointment = "Appointment";
        public const string ExternalPatient = "ExternalPatient";
    }
}
