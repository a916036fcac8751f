using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    /// <summary>
    /// Result entry of an order placed from a visit procedure that has no result yet: the order's
    /// result tracking details, opened from the order and service-order lists, the unsolicited
    /// results and HL7 messages.
    /// </summary>
    public class ControlResultTrackingSimple
    {
        /// <summary>
        /// The order's result tracking details in the caller's context (the caller saves it); true
        /// when the user confirmed with OK. The visit and patient are read from the context.
        /// </summary>
        public static bool DisplaySimpleResultTrackingDialog(Control owner, ObjectContext objectContext, Guid visitUid, Guid patientUid, Guid observationOrderUid, bool showMessageLink = true, bool readOnly = false)
        {
            Visit visit = visitUid == Guid.Empty ? null : new VisitFactory(objectContext).FindObject(visitUid);
            Patient patient = patientUid == Guid.Empty ? null : new PatientFactory(objectContext).FindObject(patientUid);
            ObservationOrder observationOrder = new ObservationOrderFactory(objectContext).FindObject(observationOrderUid);
            using (FormResultTrackingDetail dlg = new FormResultTrackingDetail())
            {
                dlg.Init(visit, patient, objectContext, observationOrderUid, observationOrder == null ? (short)0 : observationOrder.UrgentTypeID, showMessageLink);
                dlg.IsReadOnly = readOnly;
                return dlg.ShowDialog(owner) == DialogResult.OK;
            }
        }

        /// <summary>
        /// As above in a context of its own, saved on OK; editingVisitUid is the visit whose note is
        /// being edited (null: none).
        /// </summary>
        public static bool DisplaySimpleResultTrackingDialog(Control owner, Guid visitUid, Guid patientUid, Guid observationOrderUid, bool showMessageLink, bool readOnly, Guid? editingVisitUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Visit visit = visitUid == Guid.Empty ? null : new VisitFactory(objectContext).FindObject(visitUid);
                Patient patient = patientUid == Guid.Empty ? null : new PatientFactory(objectContext).FindObject(patientUid);
                ObservationOrder observationOrder = new ObservationOrderFactory(objectContext).FindObject(observationOrderUid);
                using (FormResultTrackingDetail dlg = new FormResultTrackingDetail())
                {
                    dlg.Init(visit, patient, objectContext, observationOrderUid, observationOrder == null ? (short)0 : observationOrder.UrgentTypeID, showMessageLink, editingVisitUid);
                    dlg.IsReadOnly = readOnly;
                    if (dlg.ShowDialog(owner) != DialogResult.OK)
                        return false;
                }
                objectContext.SaveChanges();
                return true;
            }
        }
    }

    /// <summary>
    /// The views of the merged result tracking screen; the service orders list opens an order's
    /// result tracking details in the Details view.
    /// </summary>
    public class ControlResultTrackingMerged
    {
        public enum ActiveViewType
        {
            Details
        }
    }
}
