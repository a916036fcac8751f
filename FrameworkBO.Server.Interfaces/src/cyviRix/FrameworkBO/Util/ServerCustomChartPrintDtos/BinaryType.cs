/*
 * Holds a printed chart's document type as a text control stream type.
 */
using TXTextControl;

namespace cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos
{
    public class BinaryType
    {
        public BinaryStreamType DocumentType { get; set; }
    }
}
