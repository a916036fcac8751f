using System;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The external patients (hospital rounds, ViewHospitalRound), shown in FormSearch and on the
    /// desktop's external patient pane; a saved filter passed to FormSearch (or picked) selects them by its
    /// criteria (its controls named after the view's columns, as the home dashboard's external patients read them).
    /// </summary>
    public class ControlFilterExternalPatient : ControlFilterBase
    {
        /// <summary>
        /// The order used when a filter names none: by patient name.
        /// </summary>
        public static PropertyComparer[] DefaultSort
        {
            get { return new PropertyComparer[] { new PropertyComparer("PatientName", SortDirection.Ascending) }; }
        }

        public ControlFilterExternalPatient()
        {
            BusinessObject = typeof(ViewHospitalRound).Name;
            ColumnDefinitionName = typeof(ViewHospitalRound).Name;
            Name = "ControlFilterExternalPatient";
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            ListFilter filter = SelectedFilterUid == Guid.Empty ? null : new ListFilterFactory(objectContext).FindObject(SelectedFilterUid);
            if (filter != null)
                ExternalPatientFilter.AppendCriteria<ViewHospitalRound>(qualifier, filter.Criteria);
        }
    }
}
