/*
 * Filters ViewPatientCareManagementReview rows for FormSearch and, when built with a patient,
 * narrows them to that patient. CareManagementFilters passes the patient Guid on through Open,
 * which starts FormSearch with this filter's full type name and the Guid in a one-element argument
 * array. GenerateQualifier then adds the patient condition after the base conditions.
 */
using System;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The care management of patients (ViewPatientCareManagementReview), shown in FormSearch; opened for one patient it lists only that patient's rows.
    /// </summary>
    public class ControlCareManagementFilter : ControlFilterBase
    {
        /// <summary>
        /// Guid.Empty, as the parameterless constructor sets it, means no patient narrowing.
        /// </summary>
        private readonly Guid patientUid;

        public ControlCareManagementFilter()
            : this(Guid.Empty)
        {
        }

        public ControlCareManagementFilter(Guid patientUid)
        {
            this.patientUid = patientUid;
            BusinessObject = typeof(ViewPatientCareManagementReview).Name;
            ColumnDefinitionName = typeof(ViewPatientCareManagementReview).Name;
            Name = "ControlCareManagementFilter";
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            // With Guid.Empty no PatientUid condition is appended, so every row the base qualifier
            // allows is listed.
            if (patientUid != Guid.Empty)
                qualifier.AppendCondition("PatientUid", patientUid);
        }

        public static void CareManagementFilters(PrmForm owner, Guid patientUid)
        {
            Open(patientUid, "Care Management");
        }

        private static void Open(Guid patientUid, string caption)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlCareManagementFilter", caption, new object[] { patientUid });
        }
    }
}
