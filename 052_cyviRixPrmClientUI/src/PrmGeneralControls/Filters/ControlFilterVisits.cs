using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The visits (ViewVisitFilter) of the visit center, shown in FormSearch and on the desktop's
    /// visit note pane; a saved filter passed to FormSearch preselects its criteria.
    /// </summary>
    public class ControlFilterVisits : ControlFilterBase
    {
        /// <summary>
        /// The order used when a filter names none: newest visit first.
        /// </summary>
        public static PropertyComparer[] DefaultSort
        {
            get { return new PropertyComparer[] { new PropertyComparer("VisitDate", SortDirection.Descending) }; }
        }

        public ControlFilterVisits()
        {
            BusinessObject = typeof(ViewVisitFilter).Name;
            ColumnDefinitionName = typeof(ViewVisitFilter).Name;
            Name = "ControlFilterVisits";
        }
    }
}
