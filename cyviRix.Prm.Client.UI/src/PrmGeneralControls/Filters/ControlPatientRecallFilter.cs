/*
 * Lists ViewPatientRecall rows in FormSearch, narrowed to one patient when a non-empty uid is
 * given. Every static PatientRecall overload goes through Open. Open starts FormSearch on its own
 * thread with this filter's type name and the uid as the constructor argument. GenerateQualifier
 * then adds the PatientUid condition after the base ones.
 */
using System;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The recalls of patients (ViewPatientRecall), shown in FormSearch; opened for one patient it lists only that patient's rows.
    /// </summary>
    public class ControlPatientRecallFilter : ControlFilterBase
    {
        private readonly Guid patientUid;

        public ControlPatientRecallFilter()
            : this(Guid.Empty)
        {
        }

        public ControlPatientRecallFilter(Guid patientUid)
        {
            this.patientUid = patientUid;
            BusinessObject = typeof(ViewPatientRecall).Name;
            ColumnDefinitionName = typeof(ViewPatientRecall).Name;
            Name = "ControlPatientRecallFilter";
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            // Guid.Empty comes from the parameterless constructor and the owner-only overload; it
            // adds no condition, so all recalls are listed.
            if (patientUid != Guid.Empty)
                qualifier.AppendCondition("PatientUid", patientUid);
        }

        public static void PatientRecall(PrmForm owner)
        {
            Open(Guid.Empty, "Patient Recalls");
        }

        public static void PatientRecall(PrmForm owner, Guid patientUid)
        {
            Open(patientUid, "Patient Recalls");
        }

        public static void PatientRecall(Guid patientUid, Patient patient)
        {
            // A null patient keeps the plain caption; otherwise the person's full name is
            // appended.
            Open(patientUid, patient == null ? "Patient Recalls" : "Patient Recalls - " + patient.Person.FullName);
        }

        private static void Open(Guid patientUid, string caption)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlPatientRecallFilter", caption, new object[] { patientUid });
        }
    }
}
