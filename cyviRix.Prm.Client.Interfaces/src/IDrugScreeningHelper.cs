/*
 * Contract for a disposable drug screening helper. Dialog settings such as caption, owner, filter
 * and button visibility are set through properties. PreformDrugScreening starts the screening,
 * with waitForScreening choosing whether the call waits. Results, result text, dialog result and
 * override reason come back through read-only properties, and ScreeningCompleted is the completion
 * event.
 */
using System;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Util.RxFDB;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IDrugScreeningHelper : IDisposable
    {
        bool AlwaysShowDialog { get; set; }
        string Caption { get; set; }
        DrugScreeningResults DrugScreeningResults { get; }
        string DrugScreeningResultText { get; }
        Control Owner { get; set; }
        bool ProcessingDrugScreening { get; }
        string ReasonForOverrideScreening { get; }
        DialogResult Result { get; }
        bool ShowSearchFilter { get; set; }
        bool ShowYesNoButtons { get; set; }
        string StatusCaption { get; }
        bool SupressDialogOnFoundAlertPrecaution { get; set; }

        event EventHandler ScreeningCompleted;

        void PreformDrugScreening(bool waitForScreening);
        /// <summary>
        /// Takes a DrugItem from the RxFDB utilities.
        /// </summary>
        void SelectNewDrug(DrugItem drugItem);
        void ShowLastScreening();
    }
}
