/*
 * Binds a search filter to the ViewARBatch rows and their column layout, and TrackFinancials opens
 * FormSearch around it by type name with the Track Financials caption.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The accounts receivable batches (ViewARBatch) of Track Financials, shown in FormSearch.
    /// </summary>
    public class ControlARFilter : ControlFilterBase
    {
        public ControlARFilter()
        {
            BusinessObject = typeof(ViewARBatch).Name;
            ColumnDefinitionName = typeof(ViewARBatch).Name;
            Name = "ControlARFilter";
        }

        public static void TrackFinancials(PrmForm owner)
        {
            // Both types are named by full-name strings, which a rename or namespace move does not
            // update.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlARFilter", "Track Financials");
        }
    }
}
