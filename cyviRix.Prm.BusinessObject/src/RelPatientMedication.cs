/*
 * Adds medication-status rules to RelPatientMedicationBase, reading most answers from the linked
 * MedicationSIG and RelVisitMedication rather than from its own columns. IsActiveTimeRange tests
 * the ActiveDate/InactiveDate window, IsDeletedDrug tests the discontinue reason or the visit
 * link's row state, and IsActiveDrug and IsActiveExpired combine those two with the overall stop
 * date and the maintenance flag. Validate relies on IsActiveDrug for today to close an open
 * history entry from GetPatientTakesNoMedication. The remaining members build display text, refill
 * and copy checks, and a DEA class code with a dispensable-table fallback.
 */
using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject
{
    public partial class RelPatientMedication : RelPatientMedicationBase
    {
        protected internal RelPatientMedication(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    
        #region Overrides

        /// <summary>
        /// Base validation runs first; afterwards, if this drug counts as active today, an open
        /// history entry returned by GetPatientTakesNoMedication is given today's InactiveDate and
        /// UpdateCompleted(null) is called; with no such entry nothing changes.
        /// </summary>
        public override void Validate()
	    {
		    base.Validate();

            if (IsActiveDrug(DateTime.Today))
            {
                PatientHistory notakingmedhx = PatientHistory.GetPatientTakesNoMedication(Context, PatientUid, false);
                if (notakingmedhx != null)
                {
                    notakingmedhx.InactiveDate = NeoDate.Today;
                    UpdateCompleted(null);
                }
            }
		}

        #endregion

        #region Upper Ring Specific Code

        /// <summary>
        /// This accounts for the current bit IMO, RXNorm, SigQty Details.
        /// Currently it is up to the drug editor to decide what to 
        /// do with the answer.
        /// </summary>
        public bool CanBeCopiedAsIsWithoutSigwriter
        {
            get
            {
                // The null-conditional chain turns a missing RelVisitMedication, eRxStatus or
                // MedicationSIG into a null argument instead of an exception here; the static
                // check then decides.
                return CanBeSuccessfullyCopiedAsIsWithoutSigwriter(this.RelVisitMedication?.eRxStatus?.eRxStatusUid, this.MedicationSIG?.SIGQuantityUnitOfMeasureUid);
            }
        }

        public static bool CanBeSuccessfullyCopiedAsIsWithoutSigwriter(Guid? eRxStatusUid, Guid? sigQuantityUnitOfMeasureUid)
        {
            // True only if both hold: the eRx status counts as successfully e-prescribed and the
            // SIG quantity unit is valid for e-prescribing; either helper alone returning false
            // makes the result false.
            return RelVisitMedication.WasSuccessfullyEPrescribed(eRxStatusUid) && MedicationSIG.IsValidSigQuantityUnitOfMeasureForEPrescibing(sigQuantityUnitOfMeasureUid);
        }

        /// <summary>
        /// Open-ended window: no ActiveDate means no start, no InactiveDate means no end. The start
        /// is inclusive and the end exclusive, e.g. ActiveDate 1 Mar and InactiveDate 10 Mar give
        /// true for 1 Mar through 9 Mar and false on 10 Mar.
        /// </summary>
        public bool IsActiveTimeRange(DateTime visitDate)
        {
            if (!ActiveDate.HasValue || ActiveDate <= visitDate)
	        {
		        if (!InactiveDate.HasValue || InactiveDate > visitDate)
		        {
		            return true;
		        }
	        }

            return false;
        }

        /// <summary>
        /// Requires the date window and a non-deleted drug, then picks one of three cases: a
        /// discontinued SIG needs a stop date on or after the visit day, a maintenance drug is
        /// active whatever its stop date, and any other drug needs the stop date on or after the
        /// visit day. E.g. stop 5 Jun, visit 6 Jun gives true only for a maintenance drug without a
        /// discontinue reason.
        /// </summary>
        public bool IsActiveDrug(DateTime visitDate)
        {
            bool isActiveDrug = false;
            if (IsActiveTimeRange(visitDate))
	        {
                if(IsDeletedDrug() == false)
		        {
		            // A missing stop date becomes DateTime.MaxValue, so the drug is treated as
		            // never stopping.
		            DateTime overallDate = DateTime.MaxValue;
		            if (OverallStopDate.HasValue)
		            {
		                overallDate = (DateTime) OverallStopDate;
	                }

                    // Checked before the maintenance flag, so a discontinued maintenance drug
                    // still ends at its stop date.
                    if (MedicationSIG != null && MedicationSIG.DiscontinueReasonUid != Guid.Empty)
		            {
                        //Has a dc Reason
		                if (overallDate.Date >= visitDate.Date)
		                {
		                    isActiveDrug = true;
		                }
		            }
		            else if (IsMaintenanceDrug())
		            {
		                isActiveDrug = true;
		            }
		            else if (overallDate.Date >= visitDate.Date)
		            {
		                isActiveDrug = true;
		            }
		        }
	        }

            return isActiveDrug;
	    }

        /// <summary>
        /// Deleted when the SIG's discontinue reason equals SystemGuid.DiscontinueReason_Deleted;
        /// otherwise, if a visit medication is linked, that link decides. With neither link present
        /// the result is false.
        /// </summary>
        public bool IsDeletedDrug()
        {
            bool isDeleted = false;
            if (MedicationSIGUid.Equals(Guid.Empty) == false && MedicationSIG != null
                && MedicationSIG.DiscontinueReasonUid == SystemGuid.DiscontinueReason_Deleted)
            {
                isDeleted = true;
            }
            else if(RelVisitMedicationUid.Equals(Guid.Empty) == false && RelVisitMedication != null)
            {
                // Row state is tested first so a Detached or Deleted visit row counts as deleted
                // without reading IsDelete from it.
                if (RelVisitMedication.Row.RowState == DataRowState.Detached || RelVisitMedication.Row.RowState == DataRowState.Deleted)
                    isDeleted = true;
                else
                    isDeleted = RelVisitMedication.IsDelete;
            }
            return isDeleted;
        }

        /// <summary>
        /// Joins the discontinue reason name and Notes with "; ", e.g. a reason named "Side
        /// effects" and notes "rash" give "Side effects; rash". Whitespace-only notes are skipped,
        /// other notes are appended untrimmed, and without a MedicationSIG the result is empty even
        /// when Notes is set.
        /// </summary>
        public string DCReasonComment()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (MedicationSIG != null)
            {
                if (MedicationSIG.DiscontinueReasonUid != Guid.Empty)
                {
                    sb.Append(MedicationSIG.DiscontinueReason.Name);
                }

                if (!IsDBNullValue("Notes") && Notes.Trim().Length > 0)
                {
                    if (sb.Length > 0)
                        sb.Append("; ");

                    sb.Append(Notes);
                }
            }
            return sb.ToString();
        }

        public bool IsMaintenanceDrug()
        {
            return (MedicationSIG != null && MedicationSIG.IsMaintenanceDrug);
        }

        /// <summary>
        /// No SIG means no refill, and deleted or administered drugs return false. Otherwise any
        /// nonzero identifier among FDB_MEDID, FDB_MNID and FDB_RMID (the last two only when not
        /// null) allows a refill; with all three absent or zero, a non-empty DrugName is required.
        /// </summary>
        public bool IsRefillAllowed()
        {
            if (MedicationSIGUid == Guid.Empty)
                return false;

            if (IsDeletedDrug() == false && MedicationSIG.IsAdministered == false)
            {
                if (MedicationSIG.FDB_MEDID == 0)
                {
                    if (MedicationSIG.FDB_MNIDNull.HasValue == false || MedicationSIG.FDB_MNID == 0)
                    {
                        if(MedicationSIG.FDB_RMIDNull.HasValue == false || MedicationSIG.FDB_RMID == 0)
                            return string.IsNullOrEmpty(MedicationSIG.DrugName) == false;
                    }
                }

                return true;
            }

            return false;
        }

        public bool CanChanglanleRiation()
        {
            if (MedicationSIGUid == Guid.Empty)
                return false;

            // All must hold: a visit-medication link, fewer than two SIG detail rows, a SIG stop
            // date later than the current time, remaining quantity above zero, and neither
            // administered nor sample given.
            return RelVisitMedicationUid != Guid.Empty && MedicationSIG.AllSIGDetail.Count < 2
                && MedicationSIG.OverallStopDate > DateTime.Now && MedicationSIG.GetRemainingQuantity() > 0 
                    && MedicationSIG.IsAdministered == false && MedicationSIG.IsSampleGiven == false;
        }

        public NeoDate OverallStartDate
        {
            get
            {
                // Returns NeoDate.Null when there is no SIG or the column is DB null, so callers
                // check HasValue before casting, as IsActiveDrug does.
                if (MedicationSIG != null && MedicationSIG.IsDBNullValue("OverallStartDate") == false)
                    return MedicationSIG.OverallStartDate;
                return NeoDate.Null;
            }
        }

        public NeoDate OverallStopDate
        {
            get
            {
                // Same null rule as OverallStartDate; IsActiveDrug and IsActiveExpired replace a
                // null result with DateTime.MaxValue.
                if (MedicationSIG != null && MedicationSIG.IsDBNullValue("OverallStopDate") == false)
                    return MedicationSIG.OverallStopDate;
                return NeoDate.Null;
            }
        }

        /// <summary>
        /// True only for an in-range, non-deleted maintenance drug with no discontinue reason whose
        /// stop date is on or before the visit day. This is the case IsActiveDrug still reports as
        /// active: stop 5 Jun and visit 5 Jun give true from both; a null stop date never expires.
        /// </summary>
        public bool IsActiveExpired(DateTime visitDate)
        {
            bool isActiveExpired = false;
            if (IsActiveTimeRange(visitDate))
            {
                if (IsDeletedDrug() == false)
                {
                    DateTime overallDate = DateTime.MaxValue;
                    if (OverallStopDate.HasValue)
                    {
                        overallDate = (DateTime)OverallStopDate;
                    }                    

                    if (MedicationSIG != null && 
                        MedicationSIG.DiscontinueReasonUid == Guid.Empty &&
                        IsMaintenanceDrug() && 
                        overallDate.Date <= visitDate.Date)
                    {
                        isActiveExpired = true;
                    }
                }
            }

            return isActiveExpired;
        }

        public string FederalDEAClassCode
        {
            get
            {
                // Prefers the SIG's own FederalDEAClassCode; with no SIG the result is empty.
                string federalDEAClassCode = string.Empty;
                if (MedicationSIG != null)
                {
                    if (MedicationSIG.IsDBNullValue("FederalDEAClassCode") == false)
                        federalDEAClassCode = MedicationSIG.FederalDEAClassCode;

                    // A null or empty code falls back to the first FDB_Dispensable whose medid
                    // equals the SIG's FDB_MEDID; with no match, or a null reffederaldeaclasscode,
                    // the result stays empty.
                    if (federalDEAClassCode == string.Empty)
                    { //Get the federalDEAClassCode from FDB_Dispensable for Non Fdb drug
                        FDB_DispensableFactory dispFac = new FDB_DispensableFactory(Context);
                        // Runs a lookup against the context on each property read; the result is
                        // not cached.
                        FDB_Dispensable dispensable = dispFac.FindFirst("medid = {0}", this.MedicationSIG.FDB_MEDID);
                        if (dispensable != null && dispensable.IsDBNullValue("reffederaldeaclasscode") == false)
                            federalDEAClassCode = dispensable.reffederaldeaclasscode;
                    }
                }
                return federalDEAClassCode;
            }
        }

        #endregion

    }
}
