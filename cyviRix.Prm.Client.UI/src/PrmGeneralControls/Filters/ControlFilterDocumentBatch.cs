using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The document batches (ViewFindDocumentBatch: each batch of clinical quality measure reports with its patients' counts),
    /// shown in FormSearch by the side navigation's document batch management (CQM).
    /// </summary>
    public class ControlFilterDocumentBatch : ControlFilterBase
    {
        public ControlFilterDocumentBatch()
        {
            BusinessObject = typeof(ViewFindDocumentBatch).Name;
            ColumnDefinitionName = typeof(ViewFindDocumentBatch).Name;
            Name = "ControlFilterDocumentBatch";
        }
    }
}
