namespace AppService.Core.Services.DocumentGeneration
{
    public partial interface ICreditCardUtilities
    {
    }

    public interface IDralerexTelehealthAppointmentPaymentService
    {
        /// <summary>The copay the patient owes for the telehealth appointment; null when none applies.</summary>
        decimal? GetPatientCopay(global::cyviRix.Prm.BusinessObject.Appointment appointment);

        decimal GetPatientBalance(global::cyviRix.Prm.BusinessObject.Appointment appointment);
    }

    public partial interface IPrmLocalReportPrinterService
    {
    }
}
