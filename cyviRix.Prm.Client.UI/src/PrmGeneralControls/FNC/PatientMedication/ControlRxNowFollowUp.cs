/*
 * Shows an embedded mobile browser page in a modal dialog to refill a prescription from an earlier
 * visit, and returns the refilled visit medication. StartRefill sends the patient, visit and
 * medication ids to the page through InitParams, then shows the control in a FormClose whose close
 * button is hidden. When the page navigates, its cancel and refill-completed events are wired to
 * handlers that close the dialog. The completed handler first writes the result back through
 * MobileRxHelper and refreshes the child visit's context when it differs from the note's.
 */
using System;
using System.Windows.Forms;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication
{
    public partial class ControlRxNowFollowUp : PrmDOUserControl
    {
        private Visit _childVisit;
        private IVisitNote _visitNote;

        private const string Title = "Refill Rx From Previous Visit";

        public RelVisitMedication Result { get; private set; }

        public ControlRxNowFollowUp()
        {
            InitializeComponent();
        }

        private void controlWebBrowser_Navigated(object sender, NavigatedEventArgs e)
        {
            // The cast expects the routing created for the "FollowUp Rx" name to be a
            // MobileFollowUpRx; any other routing type throws here.
            var mobileFollowUpRx = (MobileFollowUpRx)e.MobileRouting;
            mobileFollowUpRx.FollowUpRxCancelled += OnFollowUpRxCancelled;
            mobileFollowUpRx.FollowUpRxRefillCompleted += OnFollowUpRxCompleted;
        }

        private void InitParams(IVisitNote visitNote, Visit childVisit, PrmDataObject dataObject, MobileFollowUpRx.OptionsDto options)
        {
            _childVisit = childVisit;
            _visitNote = visitNote;

            // The options reach the page as its only routing parameter and are set before the
            // dialog is shown.
            controlWebBrowser.MobileRoutingParameters = new object[] { options };
            Result = null;

            InitDOControl(dataObject);
        }

        private void OnFollowUpRxCancelled(object sender, EventArgs e)
        {
            ParentForm.DialogResult = DialogResult.Cancel;
        }

        private void OnFollowUpRxCompleted(object sender, MobileFollowUpRx.FollowUpRxCompletedEventArgs e)
        {
            // Result is stored before DialogResult is set, so StartRefill can read it once
            // ShowDialog returns OK.
            Result = MobileRxHelper.UpdateRelVisitMedication(_visitNote, e.RelVisitMedicationResult);

            // A second object context for the child visit is refreshed for the refilled medication
            // id so it sees the change too.
            if (!ReferenceEquals(_visitNote.ObjectContext, _childVisit.Context))
            {
                MobileRxHelper.RefreshObjectContext(_childVisit.Context, e.RelVisitMedicationResult.RelVisitMedicationId);
            }

            ParentForm.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// The flag is true only when the dialog closed with OK and a result was produced; with no
        /// medication to refill no dialog is shown and (false, null) is returned.
        /// </summary>
        public static (bool, RelVisitMedication) StartRefill(PrmDOUserControl parent, IVisitNote visitNote, Visit childVisit, RelVisitMedication relVisitMedication)
        {
            if (relVisitMedication == null) return (false, null);

            var dataObject = parent.DataObject;
            // The parent's data object context is preferred; the note's context is used when the
            // parent has no data object.
            var objectContext = dataObject?.Context ?? visitNote.ObjectContext;

            using (var userControl = new ControlRxNowFollowUp())
            {
                var options = new MobileFollowUpRx.OptionsDto
                {
                    PatientId = visitNote.PatientUid,
                    RelVisitMedicationId = relVisitMedication.RelVisitMedicationUid,
                    VisitId = visitNote.VisitUid,
                };

                userControl.InitParams(visitNote, childVisit, dataObject, options);

                using (var formClose = new FormClose(Title, objectContext, userControl))
                {
                    // The form does not save to the database, and its close button is hidden,
                    // leaving the page's events to set the dialog result.
                    formClose.AutoSaveToDatabase = false;
                    formClose.IsSizeConfigurable = true;

                    formClose.ButtonClose.Visible = false;
                    formClose.ButtonClose.Height = 1;

                    if (formClose.ShowDialog(parent) == DialogResult.OK)
                    {
                        RelVisitMedication newRelVisitMedication = userControl.Result;
                        return (newRelVisitMedication != null, newRelVisitMedication);
                    }
                    else
                    {
                        return (false, null);
                    }
                }
            }
        }
    }
}
