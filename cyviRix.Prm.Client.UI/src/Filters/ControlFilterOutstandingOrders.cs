/*
 * Builds the search filter that lists outstanding orders. The constructor points the search at the
 * ViewOutstandingOrders business object and column set. GenerateQualifier adds the conditions
 * Resulted = 0 and IsDelete = 0, plus the patient when one is given. OutstandingOrders opens
 * FormSearch with this filter through PrmForm.StartThreadedForm.
 */
using System;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Filters
{
    /// <summary>
    /// The orders not yet resulted nor deleted (ViewOutstandingOrders), shown in FormSearch; opened for one
    /// patient it lists only that patient's orders, from every visit.
    /// </summary>
    public class ControlFilterOutstandingOrders : ControlFilterBase
    {
        private readonly Guid patientUid;

        /// <summary>
        /// With no patient given, patientUid stays Guid.Empty, so the search covers every patient's
        /// outstanding orders.
        /// </summary>
        public ControlFilterOutstandingOrders()
            : this(Guid.Empty, Guid.Empty)
        {
        }

        public ControlFilterOutstandingOrders(Guid patientUid, Guid visitUid)
        {
            this.patientUid = patientUid;
            BusinessObject = typeof(ViewOutstandingOrders).Name;
            ColumnDefinitionName = typeof(ViewOutstandingOrders).Name;
            Name = "ControlFilterOutstandingOrders";
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            qualifier.AppendCondition("Resulted", 0);
            qualifier.AppendCondition("IsDelete", 0);
            // Guid.Empty means no patient was given, so no patient condition is added.
            if (patientUid != Guid.Empty)
                qualifier.AppendCondition("PatientUid", patientUid);
        }

        public static void OutstandingOrders(PrmForm owner, Guid patientUid, Guid visitUid)
        {
            // The form and filter are named by full type name as strings, so renaming either class
            // breaks this call. The two Guids in the array are matched to the two-argument
            // constructor.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                "cyviRix.Prm.Client.UI.Filters.ControlFilterOutstandingOrders", "Outstanding Orders", new object[] { patientUid, visitUid });
        }
    }
}
