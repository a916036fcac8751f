/*
 * Builds the prescription alert: a label above a checked list of a visit's ready prescriptions,
 * whose checked items are returned as the print pick. LoadData reads the Visit from DataObject,
 * asks IPrescribeService which medications print by default, fills listPrint and words the label.
 * SaveData turns the checked items into alPrintMedications before the base save, so that list is
 * only meaningful after a save. The constructor flags are fixed for the control's life and decide
 * the first checks, whether the list can be changed, and the label text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The prescription alert shown before a visit's prescriptions go out: lists the prescriptions
    /// marked ready, flags the ones whose directions were not reviewed, and lets the user pick the
    /// ones to print. alPrintMedications holds the pick after OK.
    /// </summary>
    public class ControlePrescribeWarning : PrmDOUserControl
    {
        private readonly bool printPrescriptions;
        private readonly bool printSelectable;
        private readonly bool refillRequest;
        private readonly string notificationPhoneNumber;
        private Label labelWarning;
        private CheckedListBox listPrint;

        /// <summary>
        /// Empty until SaveData runs; each save replaces it with the uids of the checked items.
        /// </summary>
        public List<Guid> alPrintMedications = new List<Guid>();
        public bool bDialogCanceled;

        /// <summary>
        /// Defaults to a selectable list, non-refill wording and no phone line.
        /// </summary>
        public ControlePrescribeWarning(bool printPrescriptions)
            : this(printPrescriptions, true, false, null)
        {
        }

        /// <summary>
        /// printPrescriptions checks every prescription for printing; otherwise only those the
        /// prescribe service prints by default (print chosen, or no pharmacy). printSelectable lets
        /// the user change the pick. refillRequest words the alert for a refill response.
        /// </summary>
        public ControlePrescribeWarning(bool printPrescriptions, bool printSelectable, bool refillRequest, string notificationPhoneNumber)
        {
            this.printPrescriptions = printPrescriptions;
            this.printSelectable = printSelectable;
            this.refillRequest = refillRequest;
            this.notificationPhoneNumber = notificationPhoneNumber;

            labelWarning = new Label { Dock = DockStyle.Top, Height = 48, Name = "labelWarning" };
            listPrint = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, Name = "listPrint" };
            // The Fill list is added before the Top label; WinForms docks the last-added control
            // first, so the label takes the top band and the list fills the rest instead of lying
            // under it.
            Controls.Add(listPrint);
            Controls.Add(labelWarning);
            Size = new System.Drawing.Size(420, 260);
        }

        /// <summary>
        /// The CheckedListBox shows ToString; the wrapped medication lets SaveData read the uid
        /// back.
        /// </summary>
        private class PrintItem
        {
            public RelVisitMedication Medication;
            public override string ToString()
            {
                MedicationSIG sig = Medication.MedicationSIG;
                string text = sig == null ? "" : sig.ToString();
                // A SIG whose text is "Take 1 tablet" and that is not revised shows as "Take 1
                // tablet (directions not reviewed)"; a null SIG shows an empty string.
                return sig != null && !sig.IsRevised ? text + " (directions not reviewed)" : text;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            Visit visit = DataObject == null ? null : DataObject.EO as Visit;
            // Cleared before the visit check, so with no visit the list is empty and the label
            // keeps its earlier text.
            listPrint.Items.Clear();
            if (visit == null)
                return;

            List<Guid> printByDefault = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>().PrintRelVisitMedication(visit);
            bool anyNotReviewed = false;
            foreach (RelVisitMedication rvm in visit.RelVisitMedicationVisit)
            {
                // Only ready prescriptions with a SIG are listed; the rest can be neither seen nor
                // picked.
                if (!rvm.ReadyToPrescribe || rvm.MedicationSIG == null)
                    continue;
                anyNotReviewed |= !rvm.MedicationSIG.IsRevised;
                // With printPrescriptions every listed item starts checked; otherwise only those
                // whose uid is in the service's default list.
                listPrint.Items.Add(new PrintItem { Medication = rvm }, printPrescriptions || printByDefault.Contains(rvm.RelVisitMedicationUid));
            }
            // Disabling blocks changes only; items already checked still count in SaveData.
            listPrint.Enabled = printSelectable;

            // For a refill with one unreviewed SIG and a phone number, the label reads "The refill
            // response sends these prescriptions. Some directions were not reviewed. Checked
            // prescriptions are printed." followed by the notification line.
            string text = refillRequest ? "The refill response sends these prescriptions." : "These prescriptions are ready to be sent.";
            if (anyNotReviewed)
                text += " Some directions were not reviewed.";
            text += " Checked prescriptions are printed.";
            if (!string.IsNullOrEmpty(notificationPhoneNumber))
                text += Environment.NewLine + "The patient is notified at " + notificationPhoneNumber + ".";
            labelWarning.Text = text;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            alPrintMedications = new List<Guid>();
            foreach (PrintItem item in listPrint.CheckedItems)
                alPrintMedications.Add(item.Medication.RelVisitMedicationUid);
            // The pick is collected before the base save and whatever that save returns.
            return base.SaveData(bBypassRequiredCheck);
        }

        public override bool OKButtonInitEnabled
        {
            // OK starts enabled even when no prescription is checked.
            get { return true; }
        }
    }
}
