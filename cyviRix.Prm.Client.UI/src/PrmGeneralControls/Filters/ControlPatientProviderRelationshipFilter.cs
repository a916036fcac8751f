/*
 * Lists ViewPatientProviderRelationship rows in FormSearch, optionally narrowed to one patient.
 * The constructor stores the patient uid; when it is not empty, GenerateQualifier adds a
 * PatientUid condition after the base conditions. Every static PatientProviderRelationships
 * overload goes through Open. Open starts FormSearch on its own thread by type name and passes the
 * uid as the filter's constructor argument, so that object array is how the uid reaches the
 * filter.
 */
using System;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The providers related to patients (ViewPatientProviderRelationship), shown in FormSearch; opened for one patient it lists only that patient's rows.
    /// </summary>
    public class ControlPatientProviderRelationshipFilter : ControlFilterBase
    {
        private readonly Guid patientUid;

        /// <summary>
        /// Guid.Empty stands for no patient, so this form lists every relationship the base
        /// conditions allow.
        /// </summary>
        public ControlPatientProviderRelationshipFilter()
            : this(Guid.Empty)
        {
        }

        public ControlPatientProviderRelationshipFilter(Guid patientUid)
        {
            this.patientUid = patientUid;
            BusinessObject = typeof(ViewPatientProviderRelationship).Name;
            ColumnDefinitionName = typeof(ViewPatientProviderRelationship).Name;
            Name = "ControlPatientProviderRelationshipFilter";
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            if (patientUid != Guid.Empty)
                qualifier.AppendCondition("PatientUid", patientUid);
        }

        public static void PatientProviderRelationships(PrmForm owner)
        {
            Open(Guid.Empty, "Patient Provider Relationships");
        }

        /// <summary>
        /// Only the patient uid is passed on; the visit does not narrow the list.
        /// </summary>
        public static void PatientProviderRelationships(PrmForm owner, Guid patientUid, Guid visitUid)
        {
            Open(patientUid, "Patient Provider Relationships");
        }

        public static void PatientProviderRelationships(Guid patientUid, Patient patient)
        {
            // With a patient, the caption adds the person's full name; a null patient keeps the
            // plain caption.
            Open(patientUid, patient == null ? "Patient Provider Relationships" : "Patient Provider Relationships - " + patient.Person.FullName);
        }

        private static void Open(Guid patientUid, string caption)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlPatientProviderRelationshipFilter", caption, new object[] { patientUid });
        }
    }
}
