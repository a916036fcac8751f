/*
 * Turns the minutes recorded for a patient's behavioral health care management month into billable
 * procedure lines on a financial note. ProcessBHIProcedures runs a fixed sequence: it confirms
 * every code in BHICodes resolves to an active procedure, then scans the patient's recent
 * superbills for any of those codes. It then picks codes and units from minute bands under either
 * the general or the collaborative rule set, and finally writes the chosen lines to the note. Each
 * failure stops the sequence and returns false, with one of the constant messages in the out
 * parameter. Procedures are looked up by code through the supplied ObjectContext on each call, so
 * nothing is cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.BHI
{
    public class BHIProcedureProcessor
    {
        /// <summary>
        /// These codes serve two purposes: each must exist and be active before billing, and any of
        /// them on a recent superbill marks the patient as already billed. Adding a code here
        /// therefore both blocks billing while it is missing and widens what counts as a prior BHI
        /// bill.
        /// </summary>
        List<string> BHICodes = new List<string>()
        {
            "G2214",
            "99492",
            "99493",
            "99494",
            "99484"
        };

        // Error strings
        private const string UndefinedCodesError = "The following Behavioral Health Management procedure code(s) are either undefined or inactive: ";
        private const string InsufficientTimeError = "No procedure codes were generated based on the time spent.";
        private const string AlreadyBilledBhiThisMonthError = "Patient has already been billed for BHI this month.";
        private const string AddProceduresToFinancialNoteError = "Error adding procedures to superbill.";

        /// <summary>
        /// Processes a Behavioral Health Management (BHI) superbill and returns error message if needed.
        /// </summary>
        public bool ProcessBHIProcedures(
            ObjectContext objectContext,
            CCMCPOFinancialNote financialNote,
            Patient patient,
            DateTime billMonth,
            PatientCareManagement effectivePatientCareManagement,
            int minutes,
            int providerMinutes,
            bool isCOCM,
            bool isGeneral,
            out string errorMessage)
        {
            // Set before any check so every early return hands back a non-null message; a
            // successful run leaves it empty.
            errorMessage = "";
            List<(ListProcedure procedure, int units)> proceduresToAdd = new List<(ListProcedure procedure, int units)>();

            // Verify all BHI procedure codes are defined and active
            if(!BHICodesAreInSystem(objectContext, out List<string> missingProcedures))
            {
                // Missing codes are appended after the fixed prefix, joined by commas with no
                // spaces.
                errorMessage = UndefinedCodesError + string.Join(",", missingProcedures);
                return false;
            }

            // Check if we have already billed this month (and lifetime) for BH-I
            bool alreadyBilledThisMonth = false;
            bool alreadyBilledLifetime = false;
            (alreadyBilledLifetime, alreadyBilledThisMonth) = CheckPatientBhiBillingStatus(objectContext, patient, billMonth);
            if(alreadyBilledThisMonth)
            {
                errorMessage = AlreadyBilledBhiThisMonthError;
                return false;
            }

            // Check if assigned provider is not the assigned CCM provider
            bool isConproLoCProvider = effectivePatientCareManagement.ProviderUid != effectivePatientCareManagement.CareCoordinatorUid;

            // Calculate procedures using chosen rule set based on calculated CCM time
            if(isGeneral && isConproLoCProvider)
            {
                // GEN-BHI
                if(minutes >= 20){ proceduresToAdd.Add((GetProcedure(objectContext, "99484"), 1));}
                else{ errorMessage = InsufficientTimeError; return false; }
            }
            else if (isCOCM)
            {
                // Sixteen minutes is the lowest band in both collaborative tables, so anything
                // below produces no codes and fails early.
                if (minutes < 16) { errorMessage = InsufficientTimeError; return false;}

                // Initial-month codes are used when no BHI superbill was found in the lookback
                // window, or when the bill month matches the month and year of the care
                // management effective date.
                bool assignedCCMUserHasntBeenBilled = !alreadyBilledLifetime || (billMonth.Month == effectivePatientCareManagement.EffectiveDate.Month && billMonth.Year == effectivePatientCareManagement.EffectiveDate.Year);
                bool assignedCCMUserHasBeenBilled = ! assignedCCMUserHasntBeenBilled;
                // Initial table: 16-35 minutes bills G2214 and 36-85 bills 99492. Each further
                // 30-minute band adds one unit of 99494, reaching 4 units from 176 minutes on.
                // Example: 120 minutes falls in 116-145, giving 99492 x1 plus 99494 x2.
                if(assignedCCMUserHasntBeenBilled) // COCM-BHI
                {
                    if (minutes >= 16 && minutes <= 35) { proceduresToAdd.Add((GetProcedure(objectContext, "G2214"), 1)); }
                    else if (minutes >= 36 && minutes <= 85) { proceduresToAdd.Add((GetProcedure(objectContext, "99492"), 1)); }
                    else if (minutes >= 86 && minutes <= 115) {proceduresToAdd.Add((GetProcedure(objectContext, "99492"), 1)); proceduresToAdd.Add((GetProcedure(objectContext, "99494"), 1)); }
                    else if (minutes >= 116 && minutes <= 145) {proceduresToAdd.Add((GetProcedure(objectContext, "99492"), 1)); proceduresToAdd.Add((GetProcedure(objectContext, "99494"), 2));}
                    else if (minutes >= 146 && minutes <= 175) {proceduresToAdd.Add((GetProcedure(objectContext, "99492"), 1)); proceduresToAdd.Add((GetProcedure(objectContext, "99494"), 3)); }
                    else if (minutes >= 176) {proceduresToAdd.Add((GetProcedure(objectContext, "99492"), 1)); proceduresToAdd.Add((GetProcedure(objectContext, "99494"), 4));}
                }
                else if (assignedCCMUserHasBeenBilled) // COCM-ADDBHI
                {

                    // Subsequent table: the bands sit five minutes earlier than the initial table
                    // and use 99493 instead of 99492. 31-75 bills 99493 alone, and 99494 gains one
                    // unit per 30 minutes from 76. Example: 140 minutes lands in 136-165, giving
                    // 99493 x1 plus 99494 x3.
                    if (minutes >= 16 && minutes <= 30) { proceduresToAdd.Add((GetProcedure(objectContext, "G2214"), 1)); }
                    else if (minutes >= 31 && minutes <= 75) { proceduresToAdd.Add((GetProcedure(objectContext, "99493"), 1)); }
                    else if (minutes >= 76 && minutes <= 105) {proceduresToAdd.Add((GetProcedure(objectContext, "99493"), 1)); proceduresToAdd.Add((GetProcedure(objectContext, "99494"), 1)); }
                    else if (minutes >= 106 && minutes <= 135) {proceduresToAdd.Add((GetProcedure(objectContext, "99493"), 1)); proceduresToAdd.Add((GetProcedure(objectContext, "99494"), 2));}
                    else if (minutes >= 136 && minutes <= 165) {proceduresToAdd.Add((GetProcedure(objectContext, "99493"), 1)); proceduresToAdd.Add((GetProcedure(objectContext, "99494"), 3)); }
                    else if (minutes >= 166) {proceduresToAdd.Add((GetProcedure(objectContext, "99493"), 1)); proceduresToAdd.Add((GetProcedure(objectContext, "99494"), 4));}
                }
            }

            // Procedures are written only after every check has passed, so an early failure leaves
            // the financial note untouched.
            if(!AddProceduresToFinancialNote(objectContext, financialNote, proceduresToAdd, billMonth))
            {
                // AddProceduresToFinancialNote returns false only when the note is null.
                errorMessage = AddProceduresToFinancialNoteError;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether all BHI codes are in the system (not null)
        /// </summary>
        private bool BHICodesAreInSystem(ObjectContext objectContext, out List<string> missingProcedures)
        {
            // Each code is looked up separately, so all missing codes are reported together rather
            // than stopping at the first one.
            missingProcedures = new List<string>();
            foreach(string code in BHICodes)
            {
                ListProcedure proc = GetProcedure(objectContext, code);
                if(proc == null)
                {
                    missingProcedures.Add(code);
                }
            }

            if(missingProcedures.Any())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a sorted dictionary of procedures to add to superbill, adds to supebill, and returns if successful
        /// </summary>
        private bool AddProceduresToFinancialNote(ObjectContext objectContext, CCMCPOFinancialNote financialNote, List<(ListProcedure procedure, int units)> proceduresToAdd, DateTime billMonth)
        {
            // A null note is the only failure this method reports.
            if(financialNote == null)
            {
                return false;
            }

            // Keys are zero-based insertion positions, so the sorted order matches the order in
            // which the rules added the procedures.
            var proceduresToAdd_InterfaceBased = new SortedDictionary<int, IFinancialNoteProcedure>();
            int indexer = 0;
            for (int i = 0; i < proceduresToAdd.Count; i++)
            {

                // One line is created per tuple, carrying that tuple's unit count.
                var procedure = new CCMCPOFinancialNoteProcedure(financialNote, proceduresToAdd[i].procedure, financialNote.DiagnosisList.Count, 0, proceduresToAdd[i].units);

                // Every line gets the same charge date, derived from the bill month by the
                // utility.
                procedure.ChargeDate = CCMCPOFinancialNoteUtility.CalculateServiceDate(billMonth);
                proceduresToAdd_InterfaceBased.Add(indexer++, procedure);
            }

            // Assigns the whole dictionary in one step instead of adding lines to the existing
            // list one by one.
            financialNote.ProcedureList = proceduresToAdd_InterfaceBased;
            return true;
        }

        /// <summary>
        /// Checks if patient has ever been billed (lifetime ie. true) and if patient has been billed this month (ie. true)
        /// </summary>
        private (bool alreadyBilledLifetime, bool alreadyBilledThisMonth) CheckPatientBhiBillingStatus(ObjectContext objectContext, Patient patient, DateTime billMonth)
        {
            // The month window is half-open: it runs from the first day of the bill month up to,
            // but not including, the first day of the next month.
            var startDate = new DateTime(billMonth.Year, billMonth.Month, 1);
            // A December bill month rolls over to January of the following year; any other month
            // just adds one.
            var endDate = new DateTime(billMonth.Month < 12 ? billMonth.Year : billMonth.Year+1, billMonth.Month < 12 ? billMonth.Month + 1 : 1, 1);
            // Superbills are fetched only from six months before the window start, so the lifetime
            // flag reflects that lookback and not the whole history.
            var superbillStartDateParam = startDate.AddMonths(-6);

            bool alreadyBilledThisMonth = false;
            bool alreadyBilledLifetime = false;
            SuperbillFactory superbillFactory = new SuperbillFactory(objectContext);
            IEntityObjectList<Superbill> superbills = superbillFactory.Find("PatientUid = {0} and ServiceDateStart >= {1}", patient.PersonUid, superbillStartDateParam);
            foreach (Superbill superbill in superbills)
            {
                if (SuperbillContainsBHICode(superbill))
                {
                    alreadyBilledLifetime = true;
                    // A superbill counts for this month only if it both starts and ends inside the
                    // window; one that starts in an earlier month still sets the lifetime flag.
                    if (superbill.ServiceDateStart >= startDate && superbill.ServiceDateEnd < endDate)
                    {
                        alreadyBilledThisMonth = true;
                    }
                }
            }

            return (alreadyBilledLifetime, alreadyBilledThisMonth);
        }

        /// <summary>
        /// Determines whether the superbill contains any BH Interactive codes
        /// </summary>
        private bool SuperbillContainsBHICode(Superbill superbill)
        {
            // Stops at the first procedure whose code exactly matches a BHI code; string.Equals
            // here is ordinal and case-sensitive.
            foreach(SuperbillProcedure superbillProcedure in superbill.SuperbillProcedureSuperbill)
            {
                foreach(string bhiCode in BHICodes)
                {
                    if(superbillProcedure.Procedure.Code.Equals(bhiCode))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns list procedure object based on code
        /// </summary>
        private ListProcedure GetProcedure(ObjectContext objectContext, string code)
        {
            // Only active procedures match, so an inactive code returns null just like an
            // undefined one. A new factory is built for every lookup.
            return new ListProcedureFactory(objectContext).FindFirst("Code = {0} and Inactive = 0", code);
        }
    }
}
