using Neo.Core;

namespace FrameworkBO.Util.ChartDocParsing
{
    public interface IChartDocument
    {
        ChartDocument_DocumentInformation GetDocumentInformation(ObjectContext context);
    }
}
