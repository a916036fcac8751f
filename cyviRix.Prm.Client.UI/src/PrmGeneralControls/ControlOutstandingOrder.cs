using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    /// <summary>
    /// Opens an outstanding (not yet resulted) observation order of the outstanding-orders list or
    /// the patient dashboard for editing.
    /// </summary>
    public class ControlOutstandingOrder
    {
        /// <summary>
        /// The order's result tracking details in a context of their own, saved on OK; true when the
        /// order was changed, false when it was cancelled or does not exist.
        /// </summary>
        public static bool EditOutstandingOrder(Form parent, Guid observationOrderUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ObservationOrder observationOrder = new ObservationOrderFactory(objectContext).FindObject(observationOrderUid);
                if (observationOrder == null)
                {
                    return false;
                }

                using (FormResultTrackingDetail dlg = new FormResultTrackingDetail())
                {
                    dlg.Init(observationOrder.Visit, observationOrder.Patient, objectContext, observationOrderUid, observationOrder.UrgentTypeID, false);
                    if (dlg.ShowDialog(parent) != DialogResult.OK)
                    {
                        return false;
                    }
                }
                objectContext.SaveChanges();
                return true;
            }
        }
    }
}
