using System;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util.RxFDB;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Medication helpers of the note: how a medication enters a visit and how a patient's
    /// medication is described.
    /// </summary>
    public class DrugCommon
    {
        /// <summary>
        /// How a medication is being put on a visit.
        /// </summary>
        public enum MedicationType
        {
            RefillToVisitFromHx,
            RefillToVisitFromHxOnly,
            MessageRefillToVisitFromHxOnly,
            ChangeToVisit
        }

        /// <summary>
        /// Drug name, route, strength and units (and the first instruction's frequency when asked),
        /// else the SIG's full text, else its name; a medication without any of them is reported
        /// as missing data.
        /// </summary>
        public static string GetDrugDescriptionFromPatientMed(RelPatientMedication patientMedication, bool includeFrequency)
        {
            MedicationSIG sig = patientMedication == null ? null : patientMedication.MedicationSIG;
            if (sig == null)
                return string.Empty;

            SIGDetail firstDetail = null;
            foreach (SIGDetail detail in sig.SIGDetailMedicationSIG)
            {
                firstDetail = detail;
                break;
            }

            if (firstDetail != null && !string.IsNullOrEmpty(sig.DrugName))
            {
                StringBuilder sb = new StringBuilder(sig.DrugName);
                if (!string.IsNullOrEmpty(sig.Route))
                    sb.Append(" " + sig.Route);
                if (!string.IsNullOrEmpty(sig.Strength))
                    sb.Append(" " + sig.Strength);
                if (!string.IsNullOrEmpty(sig.StrengthUnits))
                    sb.Append(" " + sig.StrengthUnits);
                if (includeFrequency && !string.IsNullOrEmpty(firstDetail.Frequency))
                    sb.Append(" " + firstDetail.Frequency);
                return sb.ToString();
            }
            if (!string.IsNullOrEmpty(sig.FullTextSIG))
                return sig.FullTextSIG;
            if (!string.IsNullOrEmpty(sig.Name))
                return sig.Name;
            if (!string.IsNullOrEmpty(sig.DrugName))
                return sig.DrugName;
            return "ERROR - missing medication data " + sig.MedicationSIGUid;
        }

        /// <summary>
        /// The dispensable drug of the drug knowledge base with this MEDID; null when it is not there.
        /// </summary>
        public DrugItem LoadDispensableDrug(IWin32Window owner, int medId, int mnId, string description, ObjectContext context)
        {
            ViewFindDispensable drug = new ViewFindDispensableFactory(context).FindFirst("MEDID = {0}", medId);
            return drug == null ? null : new DrugItem(drug);
        }

        /// <summary>
        /// The knowledge-base drug of the prescription; null when the prescription names no known drug.
        /// </summary>
        public DrugItem[] GetCompleteDrugItem(IWin32Window owner, MedicationSIG medicationSig)
        {
            if (medicationSig == null || medicationSig.IsDBNullValue("FDB_MEDID"))
                return null;
            DrugItem drug = LoadDispensableDrug(owner, medicationSig.FDB_MEDID, 0, string.Empty, medicationSig.Context);
            return drug == null ? null : new[] { drug };
        }

        /// <summary>
        /// The prescription text followed by its overall start and stop dates, where set.
        /// </summary>
        public string CompleteSIGWithStartStopDates(MedicationSIG medicationSig)
        {
            StringBuilder sb = new StringBuilder(!string.IsNullOrEmpty(medicationSig.FullTextSIG) ? medicationSig.FullTextSIG : medicationSig.Name ?? string.Empty);
            DateTime startDate = DateTime.MinValue, stopDate = DateTime.MinValue;
            medicationSig.GetOverallStartStopDates(ref startDate, ref stopDate);
            if (startDate != DateTime.MinValue)
                sb.Append(" Start: " + startDate.ToShortDateString());
            if (stopDate != DateTime.MinValue)
                sb.Append(" Stop: " + stopDate.ToShortDateString());
            return sb.ToString();
        }

        /// <summary>
        /// Clears the start and stop dates of every instruction of the prescription.
        /// </summary>
        public void ClearMedicationDate(MedicationSIG medicationSig)
        {
            foreach (SIGDetail detail in medicationSig.SIGDetailMedicationSIG)
            {
                detail.SetProperty("ItemStartDate", null);
                detail.SetProperty("ItemStopDate", null);
            }
        }
    }
}
