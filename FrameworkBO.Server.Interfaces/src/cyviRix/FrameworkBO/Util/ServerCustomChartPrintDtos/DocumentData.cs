/*
 * Carries a printed chart's document as a byte array.
 */
namespace cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos
{
    public class DocumentData
    {
        public byte[] Document { get; set; }
    }
}
