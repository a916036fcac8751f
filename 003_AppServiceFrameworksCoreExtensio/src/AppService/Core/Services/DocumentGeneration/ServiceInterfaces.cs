namespace AppService.Core.Services.DocumentGeneration
{
    public partial interface ICreditCardUtilities
    {
    }

    public interface IDralerexTelehealthAppointmentPaymentService
    {
    }

    public partial interface IPrmLocalReportPrinterService
    {
    }
}
