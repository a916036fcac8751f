/*
 * Filters ViewCasesOfPatient rows for FormSearch, narrowing to one patient when built with that
 * patient's Guid. CasesOfPatient hands the Guid to Open, which starts FormSearch with this
 * filter's full type name, the caption and the Guid in a one-element array. GenerateQualifier
 * keeps the base conditions and then appends the PatientUid condition.
 */
using System;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The cases of patients (ViewCasesOfPatient), shown in FormSearch; opened for one patient it lists only that patient's rows.
    /// </summary>
    public class ControlCasesOfPatientFilter : ControlFilterBase
    {
        private readonly Guid patientUid;

        public ControlCasesOfPatientFilter()
            : this(Guid.Empty)
        {
        }

        public ControlCasesOfPatientFilter(Guid patientUid)
        {
            this.patientUid = patientUid;
            BusinessObject = typeof(ViewCasesOfPatient).Name;
            ColumnDefinitionName = typeof(ViewCasesOfPatient).Name;
            Name = "ControlCasesOfPatientFilter";
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            // Guid.Empty, from the parameterless constructor or an empty argument, skips the
            // condition and lists every patient's cases.
            if (patientUid != Guid.Empty)
                qualifier.AppendCondition("PatientUid", patientUid);
        }

        public static void CasesOfPatient(PrmForm owner, Guid patientUid)
        {
            Open(patientUid, "Cases");
        }

        private static void Open(Guid patientUid, string caption)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlCasesOfPatientFilter", caption, new object[] { patientUid });
        }
    }
}
