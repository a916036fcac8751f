using System;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The visits (ViewVisitFilter) of the visit center, shown in FormSearch and on the desktop's
    /// visit note pane; a saved filter passed to FormSearch (or picked) selects the visits by its criteria
    /// (its controls named after the view's columns, as the desktop's visit note pane reads them), and a
    /// visit's date opens its note.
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

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            ListFilter filter = SelectedFilterUid == Guid.Empty ? null : new ListFilterFactory(objectContext).FindObject(SelectedFilterUid);
            if (filter != null)
                ExternalPatientFilter.AppendCriteria<ViewVisitFilter>(qualifier, filter.Criteria);
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            ViewVisitFilter visit = spread.GetDataObjectForRow(row) as ViewVisitFilter;
            if (visit != null)
                MainMenu.OpenFullNoteComposer(ParentForm, visit.PatientUid, Guid.Empty, visit.VisitUid);
        }
    }
}
