// Stands in for the SPIROTRENDXLib type library (the spirometry trend ActiveX control's interop assembly),
// which is not in the repository: the dispatch and event interfaces that AxSPIROTRENDXLib.AxSpiroTrendX calls.
namespace SPIROTRENDXLib
{
    public interface _DSpiroTrendX
    {
        void AboutBox();
        void SetPrintPermission(bool allowPrint);
        string GetVersion();
        int SetPrinter(string printerName);
        int PrintTrendReport(int preBD);
        int DisplayTrendReport(int preBD);
        int GetSpiroConfigToFile(string pstrSpiroConfig);
        int SetConfigFromFile(string pstrCommonConfig, string pstrSpiroConfig);
        void ClearReports();
        int AddSpiroReportFromMemory(object reportDataArray);
        int AddSpiroReportFromFile(string pstrFullFileName);
    }

    public interface _DSpiroTrendXEvents
    {
        void Click();
        void SpiroConfigChanged();
    }
}
