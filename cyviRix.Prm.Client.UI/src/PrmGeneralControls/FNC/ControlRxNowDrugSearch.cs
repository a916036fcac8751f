/*
 * Shows a drug search web page in a modal dialog and passes the drug the user picks back to the
 * caller. Each static entry point checks its input, creates the control inside a FormClose dialog,
 * and sets the browser's routing name and options through InitParams or InitHxParams before
 * showing the dialog. When the browser reports navigation to a matching routing, the control
 * subscribes to its selection event. A selection fills _rxNowDrugSearchResults and closes the
 * dialog with OK. The caller then reads that object and hands it to ControlRxNowSIGWriter or
 * returns it directly.
 */
using System;
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using Neo.Core;
using AppService.Core.Models.Medication;
using System.ComponentModel;
using cyviRix.Prm.BusinessObject.Interfaces;
using MobileDrugSearch = cyviRix.Prm.Client.UI.Mobile.MobileDrugSearch;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC {
    [DesignTimeVisible(false)]
    public partial class ControlRxNowDrugSearch : PrmDOUserControl, IControl {
        /// <summary>
        /// Shared hand-off between the selection handler and the static entry points. The handler
        /// writes it while the dialog is open, and the entry points read it after ShowDialog
        /// returns OK.
        /// </summary>
        private RxNowDrugSearchResults _rxNowDrugSearchResults = new RxNowDrugSearchResults();

        public ControlRxNowDrugSearch() {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Cancel without a dialog when there is no visit note, the patient id is empty, or
        /// no prescriber is authorized for free-text SIG writing. Otherwise it returns whatever
        /// StartMobileSIGWriter returns for the selection.
        /// </summary>
        public static ControlRxNowSIGWriter.RxNowReturnValue StartMobileDrugSearch(PrmDOUserControl parent, IVisitNote vn, string searchString = null) {
            if (vn == null || vn.PatientUid == Guid.Empty) {
                return ControlRxNowSIGWriter.RxNowReturnValue.Cancel;
            }

            if (!ControlRxNowSIGWriter.HasAuthorizedPrescribers(parent, vn.ObjectContext, SigWriterType.FreeText)) {
                return ControlRxNowSIGWriter.RxNowReturnValue.Cancel;
            }

            RxNowDrugSearchResults rxNowDrugSearchResults;
            using (var control = new ControlRxNowDrugSearch()) {
                using (var form = new FormClose("Drug Search", parent.DataObject.Context, control)) {
                    form.AutoSaveToDatabase = false;
                    form.IsSizeConfigurable = true;
                    // In the shown code, only OnDrugSearchResultSelected sets an OK result, so
                    // closing the form any other way makes this method return Cancel.
                    form.ButtonClose.Visible = false;

                    form.ButtonClose.Height = 1;

                    // Routing and data-object setup must both be done before ShowDialog, since the
                    // dialog blocks until the search ends.
                    control.InitParams(searchString, vn);
                    control.InitDOControl(parent.DataObject);
                    if (form.ShowDialog(parent) != DialogResult.OK) {
                        return ControlRxNowSIGWriter.RxNowReturnValue.Cancel;
                    }

                    // The results reference is taken into a local before the using blocks dispose
                    // the form and the control.
                    rxNowDrugSearchResults = control._rxNowDrugSearchResults;
                }
            }

            return ControlRxNowSIGWriter.StartMobileSIGWriter(parent, vn, rxNowDrugSearchResults);
        }

        /// <summary>
        /// Unlike the other entry points, this one skips the prescriber check and does not open the
        /// SIG writer. It returns Success with the selection, or Cancel with null.
        /// </summary>
        public static (ControlRxNowSIGWriter.RxNowReturnValue, RxNowDrugSearchResults) StartMobileHxDrugSearch(PrmDOUserControl parent, IVisitNoteBase vn, string searchString = null) {
            if (vn == null || vn.PatientUid == Guid.Empty) {
                return (ControlRxNowSIGWriter.RxNowReturnValue.Cancel, null);
            }

            RxNowDrugSearchResults rxNowDrugSearchResults;
            using (var control = new ControlRxNowDrugSearch()) {
                using (var form = new FormClose("Drug Search", parent.DataObject.Context, control)) {
                    form.AutoSaveToDatabase = false;
                    form.IsSizeConfigurable = true;
                    form.ButtonClose.Visible = false;

                    form.ButtonClose.Height = 1;

                    control.InitHxParams(searchString, vn);
                    control.InitDOControl(parent.DataObject);
                    if (form.ShowDialog(parent) != DialogResult.OK || control._rxNowDrugSearchResults == null) {
                        return (ControlRxNowSIGWriter.RxNowReturnValue.Cancel, null);
                    }

                    rxNowDrugSearchResults = control._rxNowDrugSearchResults;
                }
            }

            return (ControlRxNowSIGWriter.RxNowReturnValue.Success, rxNowDrugSearchResults);
        }

        /// <summary>
        /// Uses InitParams with no visit note, so the search runs with an empty patient id, no
        /// visit id and the current user's KDB configuration. The selection and cppMedication then
        /// go to the SIG writer.
        /// </summary>
        public static ControlRxNowSIGWriter.RxNowReturnValue StartMobileDrugSearch(PrmDOUserControl parent, CppMedication cppMedication) {
            if (cppMedication == null) {
                return ControlRxNowSIGWriter.RxNowReturnValue.Cancel;
            }

            RxNowDrugSearchResults rxNowDrugSearchResults;
            using (var control = new ControlRxNowDrugSearch()) {
                using (var form = new FormClose("Drug Search", parent.DataObject.Context, control)) {
                    form.AutoSaveToDatabase = false;
                    form.IsSizeConfigurable = true;
                    form.ButtonClose.Visible = false;

                    form.ButtonClose.Height = 1;

                    control.InitParams(null);
                    control.InitDOControl(parent.DataObject);
                    if (form.ShowDialog(parent) != DialogResult.OK) {
                        return ControlRxNowSIGWriter.RxNowReturnValue.Cancel;
                    }

                    rxNowDrugSearchResults = control._rxNowDrugSearchResults;
                }
            }

            return ControlRxNowSIGWriter.StartMobileSIGWriter(parent, rxNowDrugSearchResults, cppMedication);
        }

        /// <summary>
        /// Shows the dialog without an owner window and without a data object. The boolean result
        /// comes from the ObjectContext overload of StartMobileSIGWriter, or is false when the
        /// dialog is not closed with OK.
        /// </summary>
        public static bool StartMobileDrugSearchListEditor(ObjectContext objectContext, string searchString = null) {
            RxNowDrugSearchResults rxNowDrugSearchResults;
            using (var control = new ControlRxNowDrugSearch()) {
                using (var form = new FormClose("Drug Search", objectContext, control)) {
                    form.ButtonClose.Visible = false;

                    form.ButtonClose.Height = 1;

                    control.InitParams(searchString);
                    if (form.ShowDialog() != DialogResult.OK) {
                        return false;
                    }

                    rxNowDrugSearchResults = control._rxNowDrugSearchResults;
                }
            }

            return ControlRxNowSIGWriter.StartMobileSIGWriter(objectContext, rxNowDrugSearchResults);
        }

        
        /// <summary>
        /// Replaces the page options on each call and stores one OptionsDto as the only routing
        /// parameter. For example, with a null visitNote the DTO gets PatientId = Guid.Empty,
        /// VisitId = null and the current user's KdbConfigurationUid. With a note, it gets the
        /// note's patient, visit and KDB configuration.
        /// </summary>
        public void InitParams(string searchString = null, IVisitNote visitNote = null) {
            var patientId = visitNote?.PatientUid ?? Guid.Empty;
            // Without a visit note, VisitId stays null, whereas PatientId falls back to
            // Guid.Empty.
            var visitId = (Guid?)visitNote?.VisitUid;
            Guid? kdbConfigurationId = visitNote != null ? visitNote.GetKdbConfigurationUid() : PrmApplication.ApplicationContext.CurrentUser.KdbConfigurationUid;

            controlWebBrowser.mobilePageOptions = new cyviRix.Prm.Client.UI.Mobile.MobilePageOptions();
            controlWebBrowser.mobilePageOptions.SameWindow = true;

            controlWebBrowser.MobileRoutingName = "Drug Search";
            controlWebBrowser.MobileRoutingParameters = new object[] { new MobileDrugSearch.OptionsDto() { InitialSearchText = searchString, PatientId = patientId, ProviderId = PrmApplication.RuntimeContext.CurrentProviderGuid, VisitId = visitId, KdbConfigurationId = kdbConfigurationId } };
        }


        /// <summary>
        /// Builds the same OptionsDto as InitParams, but from an IVisitNoteBase and under a history
        /// routing name.
        /// </summary>
        public void InitHxParams(string searchString = null, IVisitNoteBase visitNote = null) {
            var patientId = visitNote?.PatientUid ?? Guid.Empty;
            var visitId = (Guid?)visitNote?.VisitUid;
            Guid? kdbConfigurationId = visitNote != null ? visitNote.GetKdbConfigurationUid() : PrmApplication.ApplicationContext.CurrentUser.KdbConfigurationUid;

            controlWebBrowser.mobilePageOptions = new cyviRix.Prm.Client.UI.Mobile.MobilePageOptions();
            controlWebBrowser.mobilePageOptions.SameWindow = true;

            controlWebBrowser.MobileRoutingName = "History Drug Search";
            controlWebBrowser.MobileRoutingParameters = new object[] { new MobileDrugSearch.OptionsDto() { InitialSearchText = searchString, PatientId = patientId, ProviderId = PrmApplication.RuntimeContext.CurrentProviderGuid, VisitId = visitId, KdbConfigurationId = kdbConfigurationId } };
        }

        /// <summary>
        /// Routing names outside the listed cases are ignored, so no selection handler is attached
        /// for them. A matching name whose routing object is not a MobileDrugSearch throws
        /// DeveloperException.
        /// </summary>
        private void controlWebBrowser_Navigated(object sender, NavigatedEventArgs e) {
            switch (e.MobileRouting.Name) {
                case "Drug Search":
                case "History-Drug-Search":
                    if (e.MobileRouting is MobileDrugSearch mobileDrugSearch) {
                        mobileDrugSearch.DrugSearchResultSelected += OnDrugSearchResultSelected;
                    }
                    else {
                        throw new DeveloperException("Must use MobileDrugSearch with drug search MobileRoutingName");
                    }

                    break;
            }
        }

        /// <summary>
        /// Results are copied before the form closes, so the entry point sees a filled object when
        /// ShowDialog returns OK. IsCanceled is reset to false here, and setting
        /// ParentForm.DialogResult is what makes ShowDialog return OK.
        /// </summary>
        private void OnDrugSearchResultSelected(object sender, MobileDrugSearch.DrugSearchResultSelectedEventArgs eventArgs) {
            _rxNowDrugSearchResults.IsCanceled = false;
            _rxNowDrugSearchResults.DrugSearchResult = eventArgs.DrugSearchResult;
            _rxNowDrugSearchResults.DosingSuggestion = eventArgs.DosingSuggestion;
            _rxNowDrugSearchResults.PatientId = eventArgs.PatientId;
            _rxNowDrugSearchResults.SwitchToGeneric = eventArgs.SwitchToGeneric;
            _rxNowDrugSearchResults.UseEnhancedDrugSearch = eventArgs.UseEnhancedDrugSearch;
            _rxNowDrugSearchResults.SkipSigwriter = eventArgs.SkipSigwriter;
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
