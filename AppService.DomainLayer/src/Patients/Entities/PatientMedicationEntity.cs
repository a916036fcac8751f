using System;
using System.Linq;

using AppService.DomainLayer.Medications;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.DomainModels.DomainModels;

using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients.Entities
{
    /// <summary>
    /// A patient medication whose status derives from its own active and inactive dates and from
    /// its Sig.
    /// </summary>
    public class PatientMedicationEntity : DomainEntity
    {
        public PatientMedicationEntity()
        { }

        public PatientMedicationEntity(Guid id) : base(id)
        { }

        public SigEntity Sig { get; set; }

        public DateTime? ActiveDate { get; set; }

        public DateTime? InactiveDate { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Note that this is the visit where when the medication is discontinued
        /// The visit where the patient medication is created will be found in VisitMedication.VisitId
        /// </summary>
        public VisitValue Visit { get; set; }

        public VisitMedicationValue VisitMedication { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsPatientInput { get; set; }

        /// <summary>
        /// Uses the eRx status of the visit medication and the sig unit of measure; either may be
        /// null.
        /// </summary>
        public bool CanBeCopiedAsIsWithoutSigwriter
        {
            get
            {
                return RelPatientMedication.CanBeSuccessfullyCopiedAsIsWithoutSigwriter(
                    VisitMedication?.ERxStatus?.Id,
                    Sig?.UnitOfMeasure?.Id);
            }
        }

        public string DiscontinueReasonComment { get; set; }


        /// <summary>
        ///     Is medication performed active (on client date) but not flatterned them
        ///		RelPatientMedication with one SigId will have start and stop date what are active on visit date, and other RelPatientMedication that sharing same SigId will be something like Medication History (mantence drugs)
        /// </summary>
        /// <param name="date">Client date</param>
        /// <returns><see cref="bool"/></returns>
        public bool IsActiveOnDate(DateTime date)
        {
            // A missing ActiveDate always means not active. Both bounds compare full date-times,
            // and the inactive bound is exclusive: inactive at 10:00 means active at 09:59 but not
            // at 10:00.
            if(ActiveDate != null && ActiveDate.Value <= date)
            {
                if(InactiveDate != null && InactiveDate.Value <= date)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        ///    Check is patient medication, respectively medication flattened by SigId --> Vue just looking for bigest stopDate and/or startDate what's active on facility DateTime
        ///    SigId represent unique ID for one and only medication in patient CPOE Medication List.
        /// </summary>
        /// <param name="date">
        ///     facility datetime
        /// </param>
        /// <returns></returns>
        public bool IsActiveDrug(DateTime date)
        {
            var active = false;
            // Deleted drugs are never active, even inside their date window.
            if(IsActiveOnDate(date) && !IsDeletedDrug())
            {
                // Flatern Maintenance drug, take bigest stopDate and/or startDate what's active on found date.
                var drugStopDate = DateTime.MaxValue;

                if(Sig != null && Sig.StopDate.HasValue)
                {
                    drugStopDate = Sig.StopDate.Value;
                }

                if(Sig != null && Sig.DiscontinueReason != null)
                {
                    // discontinued non deleted drug
                    // check the discontinue reasons what should affect on drug Date

                    if(drugStopDate.Date >= date.Date)
                    {
                        active = true;
                    }
                }
                else if(Sig != null && Sig.IsMaintenanceDrug)
                {
                    // maintenace drug
                    active = true;
                }
                else
                {
                    // non-maintenance drug
                    if(drugStopDate.Date >= date.Date)
                    {
                        active = true;
                    }
                }
            }

            return active;
        }

        public bool IsDeletedDrug()
        {
            // A discontinue reason marked as deletion is what makes a drug count as deleted here.
            return Sig?.DiscontinueReason != null && Sig.DiscontinueReason.IsDeletedReason;
        }

        /// <summary>
        ///     Medication start time is first start time for signature, if signature don't have set up start time take first 
        ///		start time from instruction, if no time is set up to signature or instruction, take the last modified date.
        /// </summary>
        /// <param name="visitDate">Optional parameter, can bring visit datetime</param>
        /// <returns><see cref="DateTime"/></returns>
        public DateTime CalculatlanleRiationStartDate(DateTime? visitDate = null)
        {
            // Start date falls back in order: sig start, earliest instruction start, visit date,
            // ActiveDate, then sig last-modified date. Without a sig it returns MinValue.
            if(Sig == null)
            {
                return DateTime.MinValue;
            }

            if(Sig.StartDate != null)
            {
                return Sig.StartDate.Value;
            }

            // Instructions is enumerated without a null check, so it must be non-null when the sig
            // has no start date.
            if(Sig.Instructions.Where(x => x.StartDate != null).Any())
            {
                return Sig.Instructions.Where(x => x.StartDate != null).Min(x => x.StartDate.Value);
            }

            if(visitDate != null)
            {
                return visitDate.Value;
            }

            if(ActiveDate != null)
            {
                return ActiveDate.Value;
            }

            return Sig.LastModifiedDate;
        }

        /// <summary>
        ///     Medication stop time is last stop time for signature, if signature don't have set up stop time take last 
        ///		stop time from instruction, if no time is set up stop time set as DateTIme.MaxValue (eternity time).
        /// </summary>
        /// <returns><see cref="DateTime"/></returns>
        public DateTime CalculatlanleRiationStopDate()
        {
            // Stop date falls back from sig stop to latest instruction stop, then to MaxValue,
            // which means open-ended.
            if(Sig == null)
            {
                return DateTime.MaxValue;
            }

            if(Sig.StopDate != null)
            {
                return Sig.StopDate.Value;
            }

            if(Sig.Instructions.Where(x => x.StopDate != null).Any())
            {
                return Sig.Instructions.Where(x => x.StopDate != null).Max(x => x.StopDate.Value);
            }

            return DateTime.MaxValue;
        }

        /// <summary>
        ///     Calculate medication status
        /// </summary>
        /// <param name="visitDate">Optional parameter, can bring visit datetime</param>
        /// <returns><see cref="MedicationStatus"/></returns>
        public MedicationStatus CalculatlanleRiationStatus(DateTime? visitDate = null)
        {
            // Order matters: the IsDeleted flag wins over every date rule, and Future and
            // Discontinued from the entity's own dates win over anything the sig says.
            if(Sig == null)
            {
                return MedicationStatus.Null;
            }

            if(IsDeleted)
            {
                return MedicationStatus.Deleted;
            }

            // Defaults to today's date with no time, so entity dates later today still count as
            // Future.
            visitDate = visitDate ?? DateTime.Now.Date;

            if(ActiveDate != null && ActiveDate.Value > visitDate.Value)
            {
                return MedicationStatus.Future;
            }

            // InactiveDate is inclusive here: a date equal to the visit date is Discontinued.
            if(InactiveDate != null && InactiveDate.Value <= visitDate.Value)
            {
                return MedicationStatus.Discontinued;
            }

            var startTime = CalculatlanleRiationStartDate(visitDate);
            var stopTime = CalculatlanleRiationStopDate();

            // Check if medication is discountinued
            if(Sig.DiscontinueReason != null)
            {
                // A deletion recorded on or before the visit date outranks an unexpired stop date;
                // one recorded later still shows Active until the stop date passes.
                if(Sig.DiscontinueReason.Id == SystemGuid.DiscontinueReason_Deleted && Sig.DiscontinueRecordDate != null && Sig.DiscontinueRecordDate <= visitDate)
                {
                    return MedicationStatus.Deleted;
                }

                // A discontinued drug whose stop date has not passed is still Active.
                if(stopTime >= visitDate)
                {
                    return MedicationStatus.Active;
                }

                // discontinue reasons checked by ID not Name, cause Name can be changable BusinessRule
                if(Sig.DiscontinueReason.Id == SystemGuid.DiscontinueReason_Refilled)
                {
                    return MedicationStatus.Refilled;
                }

                if(Sig.DiscontinueReason.Id == SystemGuid.DiscontinueReason_DC)
                {
                    return MedicationStatus.ManuallyDiscontinued;
                }

                if(Sig.DiscontinueReason.Id == SystemGuid.DiscontinueReason_Deleted)
                {
                    return MedicationStatus.Deleted;
                }

                return MedicationStatus.Discontinued;
            }

            // Without a discontinue reason, a passed stop date means MaintenanclanleRiation for
            // maintenance drugs and Discontinued otherwise.
            if(stopTime >= visitDate)
            {
                return MedicationStatus.Active;
            }

            if(Sig.IsMaintenanceDrug)
            {
                return MedicationStatus.MaintenanclanleRiation;
            }

            return MedicationStatus.Discontinued;
        }

        public string GetMedicationString(DateTime? visitDate = null)
        {
            // Privacy is taken from either the discontinuing visit or the visit medication; a
            // missing one counts as not private.
            return SigEntityHelper.GetFormattedMedication(
                Sig,
                visitDate,
                Visit != null && Visit.IsPrivate,
                VisitMedication != null && VisitMedication.IsPrivate,
                DiscontinueReasonComment);
        }
    }
}
