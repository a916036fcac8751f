/*
 * Shows the Rx section of a visit note in an embedded mobile-browser view routed as "Visit Rx" and
 * supplies the hooks that view needs. InitParams builds the routing parameters from the visit
 * note. After each navigation, the routing object gets a delegate that loads Rx history through
 * IHistoryRxService. Changes to the patient's or visit's medication rows refresh the page, and
 * Dispose removes those subscriptions. EventItemAddedArgs is a plain holder for one history group
 * id.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using Neo.Framework;
using static cyviRix.Prm.Client.UI.Mobile.RoutingClasses.MobileVisitRx;
using AppService.Core.Models.FNC.Rx;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlRxNow : ControlNowBase<MobileVisitRx>
    {
        public ControlRxNow()
        {
        }

        #region IFNCToolBoxItem Members...

        /// <summary>
        /// After the base setup, points the browser at the "Visit Rx" route and passes the visit
        /// context plus an OptionsDto built from the note's ids, KDB configuration, Rx provider and
        /// completion state.
        /// </summary>
        public override void InitParams(IVisitNote visitNote, Framework.NeoWrapper.ObjectContextCache readOnlyContext,
            IFNCParent fncParent)
        {
            base.InitParams(visitNote, readOnlyContext, fncParent);

            this.controlWebBrowser.MobileRoutingName = "Visit Rx";
            this.controlWebBrowser.MobileRoutingParameters = new object[]
            {
                this.mobileVisitContext,
                new OptionsDto
                {
                    IsCompleted = visitNote.IsCompleted,
                    PatientId = visitNote.PatientUid,
                    VisitId = visitNote.VisitUid,
                    KdbConfigurationId = visitNote.GetKdbConfigurationUid(),
                    RxProviderId = visitNote.ProviderRxUid
                }
            };

            // The history loader is handed to Routing on each navigation rather than here.
            this.controlWebBrowser.Navigated += ControlWebBrowser_Navigated;

            //Subscribe to RelPatientMedication changes
             visitNote.Patient.RelPatientMedicationPatient.RowAddedUpdatedDeleted += RelPatientMedicationRowChanged;
            
             //Subscribe to RelVisitMedication changes
             visitNote.Visit.RelVisitMedicationVisit.RowAddedUpdatedDeleted += RelVisitMedicationRowChanged;
        }

        /// <summary>
        /// The base class is given the section name "Rx" and the processed table name
        /// "MedicationSIG".
        /// </summary>
        protected override string NOWName
        {
            get { return "Rx"; }
        }

        protected override string ProcessedTableName
        {
            get { return "MedicationSIG"; }
        }

        #endregion

        /// <summary>
        /// Leaving the Rx page lets the view check it may lose focus (it warns while the SIG writer
        /// is still open).
        /// </summary>
        public void LeavePage()
        {
            // The returned LoseFocusResult is ignored here.
            PrepareToLoseFocus();
        }

        #region Completions...

        public void CompleteRefillFromHxOnly(RefillFromHxOnlyRequest request)
        {
            // Passed straight to the routing object of the embedded view.
            this.Routing.CompleteRefillFromHxOnly(request);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Removes the same handlers added in InitParams, so the note's relation collections
            // stop holding this control. The null checks cover a control whose visit note was
            // never set.
            if (disposing)
            {
                var patient = visitNote?.Patient;
                if (patient != null)
                    patient.RelPatientMedicationPatient.RowAddedUpdatedDeleted -= RelPatientMedicationRowChanged;

                var visit = visitNote?.Visit;
                if (visit != null)
                    visit.RelVisitMedicationVisit.RowAddedUpdatedDeleted -= RelVisitMedicationRowChanged;
            }

            base.Dispose(disposing);
        }

        #region Event Handlers...
        private void ControlWebBrowser_Navigated(object sender, NavigatedEventArgs e)
        {
            // Reassigned on every navigation, so Routing can request history through this
            // delegate.
            this.Routing.LoadRxHistoryFn = LoadRxHistory;
        }

        private RxHistoryDto LoadRxHistory(Guid patientId, Guid visitId, Guid filterId)
        {
            // The service is resolved on each call, and url is the current user's "InfoButtonURL"
            // setting.
            IHistoryRxService historyRxService =
                PrmApplication.ApplicationContext.DependencyService.GetInstance<IHistoryRxService>();
            var url = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<string>("InfoButtonURL");

            // A fresh object context is opened for each load and disposed once the result has been
            // read.
            using (var objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The visit passed is this control's note visit, or null when there is no note.
                var history = historyRxService.GetRxHistory(objContext, patientId, this.visitNote?.Visit, filterId, url, false, false);
                return history.Result;
            }
        }

        /// <summary>
        /// Both handlers ignore which row changed and refresh the whole page.
        /// </summary>
        private void RelPatientMedicationRowChanged(object sender, EntityObjectEventArgs e) => this.RefreshPage();

        private void RelVisitMedicationRowChanged(object sender, EntityObjectEventArgs e) => this.RefreshPage();
        #endregion
    }

    /// <summary>
    /// Event data holding one history group id, set in the constructor and exposed as a public
    /// field.
    /// </summary>
    public class EventItemAddedArgs : EventArgs
    {
        public Guid HistoryGroupUid;

        public EventItemAddedArgs(Guid historyGroupUid)
        {
            HistoryGroupUid = historyGroupUid;
        }
        
    }
}
