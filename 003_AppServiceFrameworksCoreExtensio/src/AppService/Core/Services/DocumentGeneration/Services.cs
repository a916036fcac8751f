namespace AppService.Core.Services.DocumentGeneration
{
    public interface ICreditCardUtilities
    {
        string ClientRequest(string dBContext, string requestMessage);
    }

    public interface IDralerexTelehealthAppointmentPaymentService
    {
    }

    public interface IPrmLocalReportPrinterService
    {
    }
}
