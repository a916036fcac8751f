/*
 * Runs a drug screening for the visit of the note that the owner control sits in, and keeps the
 * result for display. It screens either all of the visit's prescriptions or one drug chosen
 * through SelectNewDrug. PreformDrugScreening marks the work as in progress, then runs Screen at
 * once or posts it to the owner's UI thread. Screen finds the visit note through the owner's
 * parent chain, calls the screening service, and turns the reply or any exception into
 * DrugScreeningResults. It may then show the dialog through ShowLastScreening, which stores the
 * user's answer, and it raises ScreeningCompleted last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using AppService.Core.Models.Medication;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Drug screening of the visit note its owner belongs to: the visit's prescriptions (or the drug selected)
    /// screened by the NDD drug screening service, shown in the drug screening dialog.
    /// </summary>
    public class DrugScreeningHelper : IDrugScreeningHelper
    {
        /// <summary>
        /// Set by SelectNewDrug and not cleared here, so once a drug is chosen every later
        /// screening checks only that drug instead of the visit's prescriptions.
        /// </summary>
        private DrugItem newDrug;

        public bool AlwaysShowDialog { get; set; }
        public string Caption { get; set; } = "Drug Screening";
        public DrugScreeningResults DrugScreeningResults { get; private set; }
        public string DrugScreeningResultText { get; private set; } = string.Empty;
        public Control Owner { get; set; }
        public bool ProcessingDrugScreening { get; private set; }
        public string ReasonForOverrideScreening { get; private set; } = string.Empty;
        public DialogResult Result { get; private set; } = DialogResult.None;
        public bool ShowSearchFilter { get; set; }
        public bool ShowYesNoButtons { get; set; }
        public string StatusCaption { get; private set; } = string.Empty;
        /// <summary>
        /// When true, an alert or error alone does not open the dialog, but AlwaysShowDialog still
        /// does.
        /// </summary>
        public bool SupressDialogOnFoundAlertPrecaution { get; set; }

        public event EventHandler ScreeningCompleted;

        public void PreformDrugScreening(bool waitForScreening)
        {
            ProcessingDrugScreening = true;
            StatusCaption = "Performing drug screening...";
            // BeginInvoke needs a created handle. Without an owner or handle, or when the caller
            // waits, Screen runs on the calling thread, so the results are set when this method
            // returns.
            if (!waitForScreening && Owner != null && Owner.IsHandleCreated)
                Owner.BeginInvoke(new MethodInvoker(Screen));
            else
                Screen();
        }

        public void SelectNewDrug(DrugItem drugItem)
        {
            newDrug = drugItem;
        }

        public void ShowLastScreening()
        {
            // Nothing is shown before the first screening has finished.
            if (DrugScreeningResults == null)
                return;
            using (FormDrugScreening form = new FormDrugScreening(Owner, ShowYesNoButtons, ShowSearchFilter, Caption, DrugScreeningResults))
            {
                // Result, the override reason and the result text are read from the form before it
                // is disposed.
                Result = form.ShowDialog(Owner);
                ReasonForOverrideScreening = form.ReasonForOverrideScreening;
                DrugScreeningResultText = form.DrugScreeningResultText;
            }
        }

        public void Dispose()
        {
            // Dropping the handlers keeps subscribers from being reached through this helper after
            // disposal.
            ScreeningCompleted = null;
        }

        private void Screen()
        {
            try
            {
                IVisitNote visitNote = OwnerVisitNote();
                // Thrown inside the try, so a missing note becomes an error result rather than an
                // exception for the caller.
                if (visitNote == null || visitNote.Visit == null)
                    throw new InvalidOperationException("Drug screening needs the visit note it is started from.");
                Visit visit = visitNote.Visit;
                Guid userUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                INddDrugScreeningService service = PrmApplication.ApplicationContext.DependencyService.GetInstance<INddDrugScreeningService>();
                NddDrugScreeningResultDto result;
                if (newDrug == null)
                {
                    var screening = service.GetNddDrugScreeningResultFromVisit(visitNote.ObjectContext, visit, userUid);
                    // A failed service call becomes an error reply with status "Error", so it
                    // takes the same path as a thrown exception.
                    result = screening.IsFailure ? new NddDrugScreeningResultDto { Error = screening.GetErrorDescription(), Status = "Error" } : screening.Result;
                }
                else
                {
                    // The chosen drug is screened against an empty list of other drugs and dated
                    // by the visit date, or by now when the visit has none.
                    DrugScreeningParameters parameters = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDrugScreeningParametersFactory>()
                        .CreateForNewRx(userUid, newDrug, new List<DrugItem>(), visit.Patient, visit, visit.VisitDate.HasValue ? visit.VisitDate.DateTime : DateTime.Now, Guid.Empty, visitNote.ObjectContext);
                    result = service.PerformNddDrugScreening(visitNote.ObjectContext, parameters);
                }
                DrugScreeningResults = ToResults(result, Criteria(visit));
            }
            catch (Exception ex)
            {
                // Any exception ends as results whose Error is the exception message, with
                // criteria built from an empty string, so the code after the try always has
                // results to read.
                DrugScreeningResults = ToResults(new NddDrugScreeningResultDto { Error = ex.Message, Status = "Error" }, new DrugScreeningCriteria(string.Empty));
            }
            finally
            {
                // Cleared in finally so the flag drops on failure too, and before any dialog is
                // shown.
                ProcessingDrugScreening = false;
            }

            StatusCaption = string.IsNullOrEmpty(DrugScreeningResults.Error) ? "Drug screening complete" : "Drug screening failed";
            // An error counts as found, so a failed screening is shown unless suppression is on.
            bool found = DrugScreeningResults.FoundAlertPrecaution || !string.IsNullOrEmpty(DrugScreeningResults.Error);
            if (AlwaysShowDialog || (found && !SupressDialogOnFoundAlertPrecaution))
                ShowLastScreening();
            // Raised after any dialog has closed, so handlers can already read Result and the
            // override reason.
            ScreeningCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The visit note of the owner or of the control it sits in.</summary>
        private IVisitNote OwnerVisitNote()
        {
            // The nearest ancestor, starting with the owner itself, that implements IFNCParent
            // supplies the note; null when none does.
            for (Control control = Owner; control != null; control = control.Parent)
            {
                IFNCParent parent = control as IFNCParent;
                if (parent != null)
                    return parent.VisitNote;
            }
            return null;
        }

        /// <summary>The drug screening options of the visit's prescribing provider; the defaults without.</summary>
        private static DrugScreeningCriteria Criteria(Visit visit)
        {
            // With no prescribing provider, a provider not found, or a DB-null criteria column,
            // the criteria are built from an empty string.
            Provider provider = visit.ProviderRxUid == Guid.Empty ? null : new ProviderFactory(visit.Context).FindObject(visit.ProviderRxUid);
            return new DrugScreeningCriteria(provider == null || provider.IsDBNullValue("DrugScreeningCriteria") ? string.Empty : provider.DrugScreeningCriteria);
        }

        private static DrugScreeningResults ToResults(NddDrugScreeningResultDto result, DrugScreeningCriteria criteria)
        {
            // An error text takes the place of the results; a null PlainText becomes empty.
            string text = string.IsNullOrEmpty(result.Error) ? result.PlainText ?? string.Empty : result.Error;
            // The RichTextBox only turns the plain text into RTF and is disposed once Rtf is read.
            using (RichTextBox box = new RichTextBox { Text = text })
            {
                // An alert is flagged only without an error and with a severity above zero, a null
                // severity counting as zero: severity 2 gives true, and any error gives false.
                return new DrugScreeningResults
                {
                    DrugScreeningCriteria = criteria,
                    DisclaimerText = result.DisclaimerText,
                    Error = result.Error,
                    Status = result.Status,
                    PlainTextResults = text,
                    RTFResults = box.Rtf,
                    FoundAlertPrecaution = string.IsNullOrEmpty(result.Error) && result.OverallSeverityLevel.GetValueOrDefault() > 0
                };
            }
        }
    }
}
