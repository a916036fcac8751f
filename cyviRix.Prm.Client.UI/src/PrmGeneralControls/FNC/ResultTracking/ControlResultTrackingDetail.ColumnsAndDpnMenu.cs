/*
 * Defines column indexes for the result tracking detail and handles the menu command that opens a
 * procedure note for an observation order. The click handler reads the order's GUID from the menu
 * item's Tag. It then looks up the order, its visit procedure and its visit through factories on
 * mobjContext, returning quietly at the first missing link. Finally it builds a child context and
 * a read-only cache, initializes a visit note against them, shows the ordering dialog, saves when
 * the dialog returns true, and unlocks the visit.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Neo.Core;
using System.Runtime.InteropServices;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Interfaces;
using FarPoint.Win;
using cyviRix.FrameworkBO.Interfaces;
#pragma warning disable CS0219 // Unused local variable issue
#pragma warning disable CS0168 // Variable Declared but not Used.

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    public partial class ControlResultTrackingDetail : PrmUserControl
    {
        /// <summary>
        /// Members number from 0 in declaration order, so each value works as a column index.
        /// MaxCount, placed last, equals 24, the count of columns before it.
        /// </summary>
        private enum cColumn
        {
            ExternalID,
            Description,
            Value,
            HL,
            Normal_Min,
            Normal_Max,
            Unit,
            Comment,
            Status,
            Lab,
            ApprovedBy,
            LOINC,
            Infobutton,
            Item_UID,
            Lab_UID,
            Rel_Item_UID,
            Rel_Lab_UID,
            Observation_Value_UID,
            Display_Order,
            Result_Status_ID,
            Approve_Provider_Uid,
            Approve_Date,
            Item_LOINC_UID,
            HMRule_UID,
            MaxCount

        }

        #region Event Hanlder Methods

        /// <summary>
        /// Expects sender to be a PrmToolStripMenuItem whose Tag holds an observation order GUID as
        /// text. Each guard below returns without a message when a lookup is empty or a key is
        /// Guid.Empty.
        /// </summary>
        private async void _menuItemDpn_Click(object sender, System.EventArgs e)
        {
            PrmToolStripMenuItem menuitem = (PrmToolStripMenuItem)sender;
            Guid ObservationOrderUid = new Guid(menuitem.Tag.ToString());
            ObservationOrderFactory objOO = new ObservationOrderFactory(mobjContext);
            var objOOList = objOO.Find("ObservationOrderUid={0}", ObservationOrderUid);

            if (objOOList == null || objOOList.Count <= 0)
                return;

            if (objOOList[0].VisitUid == Guid.Empty)
                return;

            if (objOOList[0].VisitProcedureUid == Guid.Empty)
                return;

            VisitProcedureFactory vpFactory = new VisitProcedureFactory(mobjContext);
            var vpList = vpFactory.Find("VisitProcedureUid={0}", objOOList[0].VisitProcedureUid);
            if (vpList == null || vpList.Count <= 0)
                return;

            // The note can be shown only when the procedure has a DPN group or a user-defined
            // template; either one is enough.
            if (vpList[0].DpnGroupUid == Guid.Empty && vpList[0].UserDefinedTemplateUid == Guid.Empty)
                return;

            VisitFactory vFact = new VisitFactory(mobjContext);
            var vList = vFact.Find("VisitUid={0}", objOOList[0].VisitUid);

            if (vList == null || vList.Count <= 0)
                return;

            Visit objVisit = vList[0];

            // Note work happens in a child context. Both it and the cache are disposed when these
            // blocks end.
            using (Neo.Core.ObjectContext vnContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(mobjContext, "Procedure Note Order Action"))
            {
                using (cyviRix.Framework.NeoWrapper.ObjectContextCache readOnlyContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContextCache())
                {
                    VisitNote visitNote = new VisitNote(vnContext);
                    visitNote.ReadOnlyContext = readOnlyContext;                    
                    // The cache is attached to both the note and the child context before Init, so
                    // Init reads through it.
                    vnContext.ObjectContextStore = readOnlyContext;

                    bool result = await visitNote.Init(this.ParentForm, objVisit.PatientUid, objVisit.VisitUid, objVisit.AppointmentUid, objVisit.ClinicalNoteTypeUid);

                    if (result)
                    {

                        // These values are set after Init because the provider and clinic come
                        // from the initialized note.
                        readOnlyContext.ExtendedProperties["ProviderUid"] = visitNote.ProviderKdbUid;
                        readOnlyContext.ExtendedProperties["ClinicCenterUid"] = visitNote.ClinicCenterUid;
                        IPrmChartAccessUtilities chartAccessUtil = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
                        chartAccessUtil.LoadRestrictedUidLists(visitNote.Visit.Patient.PersonUid);

                        // The note is saved only when the dialog returns true; cancelling leaves
                        // nothing saved.
                        if (ControlTextNoteSPSO.ShowOrderingDpn(this.ParentForm, vnContext, visitNote, objOOList[0].VisitProcedureUid, false))
                        {
                            visitNote.Save(this.ParentForm, false, false);
                        }
                    }
                    // This runs whether Init succeeded or not, and before the cache is disposed.
                    visitNote.UnlockVisit();
                }

            }
        }
        #endregion
    }



}
