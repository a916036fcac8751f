/*
 * Hosts an embedded mobile browser page in a modal dialog so a CPP prescription can be added,
 * edited or deleted, and hands the resulting visit medication back to the caller.
 * RunCppMedicationHandler builds the page options, passes them through InitParams, picks a title
 * from the existing record and the operation, and shows the control inside a FormClose. When the
 * page navigates, the routing object's events are wired to handlers that write the change through
 * MobileRxHelper. These handlers also refresh the child visit's context when it differs from the
 * note's, and close the dialog by setting the parent form's DialogResult. Result is read back only
 * after an OK close.
 */
using System;
using System.Windows.Forms;
using cyviRix.Framework;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication
{
    public partial class ControlRxNowCpp : PrmDOUserControl
    {
        /// <summary>
        /// Set by InitParams; the handlers compare its Context with the note's ObjectContext to
        /// decide whether a second context needs refreshing.
        /// </summary>
        private Visit _childVisit;
        private IVisitNote _visitNote;

        /// <summary>
        /// Null until an add or edit completes; a delete never sets it, so a delete closed with OK
        /// makes RunCppMedicationHandler return null.
        /// </summary>
        public RelVisitMedication Result { get; private set; }

        public ControlRxNowCpp()
        {
            InitializeComponent();
        }

        private void controlWebBrowser_Navigated(object sender, NavigatedEventArgs e)
        {
            // The cast expects the routing created for the "CppRx" name to be a MobileCppRx; any
            // other routing type throws here.
            var mobileCppRx = (MobileCppRx)e.MobileRouting;
            mobileCppRx.CppRxCancelled += OnCppRxCancelled;
            mobileCppRx.CppRxAddCompleted += OnCppRxCompleted;
            mobileCppRx.CppRxDeleteCompleted += OnCppRxDeleteCompleted;
            // Edit completion shares the add handler, so both write the returned medication back
            // the same way.
            mobileCppRx.CppRxEditCompleted += OnCppRxCompleted;
            mobileCppRx.CppRxEditing += OnCppRxEditing;
        }

        private void InitParams(IVisitNote visitNote, Visit childVisit, PrmDataObject dataObject, MobileCppRx.OptionsDto options)
        {
            _childVisit = childVisit;
            _visitNote = visitNote;

            // The options go to the page as its single routing parameter, set before the dialog is
            // shown.
            controlWebBrowser.MobileRoutingParameters = new object[] { options };
            // Resets Result so only an event raised while this dialog is open can set it.
            Result = null;

            InitDOControl(dataObject);
        }

        private void OnCppRxCancelled(object sender, EventArgs e)
        {
            // Setting DialogResult on the parent form ends ShowDialog; Cancel makes
            // RunCppMedicationHandler return the medication it was given.
            ParentForm.DialogResult = DialogResult.Cancel;
        }

        private void OnCppRxCompleted(object sender, MobileCppRx.CppRxCompletedEventArgs e)
        {
            // Result is stored before DialogResult is set, so it is ready when ShowDialog returns
            // OK.
            Result = MobileRxHelper.UpdateRelVisitMedication(_visitNote, e.RelVisitMedicationResult);

            // When the child visit uses a different object context than the note, that context is
            // refreshed for the same medication id.
            if (!ReferenceEquals(_visitNote.ObjectContext, _childVisit.Context))
            {
                MobileRxHelper.RefreshObjectContext(_childVisit.Context, e.RelVisitMedicationResult.RelVisitMedicationId);
            }
            ParentForm.DialogResult = DialogResult.OK;
        }

        private void OnCppRxDeleteCompleted(object sender, MobileCppRx.CppRxCompletedEventArgs e)
        {
            MobileRxHelper.DeleteRx(_visitNote.ObjectContext, e.RelVisitMedicationResult);

            if (!ReferenceEquals(_visitNote.ObjectContext, _childVisit.Context))
            {
                MobileRxHelper.RefreshObjectContext(_childVisit.Context, e.RelVisitMedicationResult.RelVisitMedicationId);
            }
            ParentForm.DialogResult = DialogResult.OK;
        }

        private void OnCppRxEditing(object sender, MobileCppRx.CppRxCompletedEventArgs e)
        {
            // No DialogResult is set here, so the dialog stays open while the page is still
            // editing.
            MobileRxHelper.UpdateResultWithLocalState(_visitNote.ObjectContext, e.RelVisitMedicationResult);
        }

        /// <summary>
        /// Toggle acts as Add when no medication exists and as Delete when one does, as the title
        /// choice below shows.
        /// </summary>
        public enum CppMedicationOperation
        {
            Toggle,
            Add,
            Delete,
        }

        public static RelVisitMedication RunCppMedicationHandler(PrmDOUserControl parent, ObjectContextCache readonlyContext, IVisitNote visitNote, Visit childVisit, ViewCppMedication cppMedication, RelVisitMedication relVisitMedication, CppMedicationOperation operation, bool edit)
        {
            var dataObject = parent.DataObject;
            // The parent's data object context is preferred; the note's context is the fallback
            // when the parent has no data object.
            var objectContext = dataObject?.Context ?? visitNote.ObjectContext;

            using (var userControl = new ControlRxNowCpp())
            {
                var options = new MobileCppRx.OptionsDto
                {
                    CppMedicationId = cppMedication.CppMedicationUid,
                    Edit = edit,
                    Operation = operation,
                    PatientId = visitNote.PatientUid,
                    RelVisitMedicationId = relVisitMedication?.RelVisitMedicationUid,
                    VisitId = visitNote.VisitUid,
                };

                userControl.InitParams(visitNote, childVisit, dataObject, options);

                string title;
                // Example: no existing medication with Delete returns null without showing
                // anything; an existing medication with edit false and Add is returned unchanged;
                // with edit true the edit page is shown whatever the operation.
                if (relVisitMedication == null)
                {
                    if (operation == CppMedicationOperation.Toggle || operation == CppMedicationOperation.Add)
                    {
                        title = @"Add CPP Rx";
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (edit)
                {
                    title = @"Edit CPP Rx";
                }
                else if (operation == CppMedicationOperation.Toggle || operation == CppMedicationOperation.Delete)
                {
                    title = @"Delete CPP Rx";
                }
                else
                {
                    return relVisitMedication;
                }

                using (var formClose = new FormClose(title, objectContext, userControl))
                {
                    // The form does not save to the database, and its close button is hidden, so
                    // the page's cancel and completion events set the dialog result.
                    formClose.AutoSaveToDatabase = false;
                    formClose.IsSizeConfigurable = true;

                    formClose.ButtonClose.Visible = false;
                    formClose.ButtonClose.Height = 1;

                    // Starts as the incoming record so a cancel or any other non-OK close returns
                    // it unchanged.
                    RelVisitMedication newRelVisitMedication = relVisitMedication;
                    if (formClose.ShowDialog(parent) == DialogResult.OK)
                    {
                        newRelVisitMedication = userControl.Result;
                    }

                    return newRelVisitMedication;
                }
            }
        }

    }
}
