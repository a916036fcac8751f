using System;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.DomainLayer.Visits.Entities;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace AppService.DomainLayer.Visits.Commands
{
    /// <summary>
    /// Carries the data to create or update a prescription and its dosing instructions.
    /// </summary>
    public class ModifyPrescriptionCommand
    {
        /// <summary>
        /// If the medication already exists in the patient's medication history list, then use this id to set the visit to the prescription
        /// </summary>
        public Guid? RelVisitMedicationId { get; set; }
        public Guid? PrescriptionId { get; set; }

        public int DrugMedId { get; set; }

        public Guid? UnitOfMeasureId { get; set; }

        public Guid? CategoryId { get; set; }

        public Guid? PrescribingProviderId { get; set; }

        public Guid? eRxStatusId { get; set; }

        public bool DispenseAsWritten { get; set; }

        public bool BrandMedicallyNecessary { get; set; }

        public bool IsMaintenanclanleRiation { get; set; }

        public bool IsHighRiskMedication { get; set; }

        public bool IsControlledSubstance { get; set; }

        public bool IncludeMonograph { get; set; }

        public Guid? SiteId { get; set; }

        public string LotNumber { get; set; }

        public Guid? MfrId { get; set; }

        public Guid? FundingSourceId { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string Initials { get; set; }

        public DateTime? AdministeredDate { get; set; }

        public bool IsAdministered { get; set; }

        public bool IsSampleGiven { get; set; }

        public bool? SendPriorAuth { get; set; }

        public bool? SendIsSpecialty { get; set; }

        public Guid? PharmacyId { get; set; }

        public string PatientInstructions { get; set; }

        public string InternalNote { get; set; }

        public IEnumerable<ModifyInstructionsCommand> Instructions { get; set; }

        /// <summary>
        /// Collection of diagnoses id.
        /// </summary>
        public IEnumerable<PrescriptionDiagnosisCommand> Diagnoses { get; set; }

        /// <summary>
        /// Collection of problem list items Id.
        /// </summary>
        public IEnumerable<PrescriptionProblemCommand> Problems { get; set; }

        public string ScreeningResult { get; set; }

        public string ReasonForOverrideScreening { get; set; }

        public bool IsRefill { get; set; }

        /// <summary>
        /// E-Rx Only - The requested prescription from the pharmacy that we are discontinuing.
        /// </summary>
        public Guid? PreviousDiscontinueId { get; set; }

        /// <summary>
        /// E-Rx Only - The prescription in the system that was created prior to the pharmacy request.
        /// </summary>
        public Guid? PreviousPatientPrescriptionId { get; set; }

        /// <summary>
        /// E-Rx Only - The stop date of the previous prescription.
        /// </summary>
        public DateTime? PreviousStopDate { get; set; }

        public string PreviousMedicationName { get; set; }

        public int? PreviousRmId { get; set; }
        
        /// <summary>
        /// Callback that receives the prescription entity once it has been created.
        /// </summary>
        public Action<VisitPrescriptionEntity> VisitPrescriptionCreated { get; set; }

        public AcceptRefillRequestType? AcceptPharmacyRefillRequest { get; set; }

        public bool IsFromPreviousSig { get; set; }
        public string MessageERxRefillRequestMessageXML { get; set; }


        /// <summary>
        /// Distributes refills across the instructions. With one timed instruction, it gets all the
        /// refills and starts today if it has no start date. With several timed instructions that
        /// all have start dates, each gets the full count. Otherwise they are chained as a taper
        /// with 0 refills each, so totalRefills is not applied.
        /// </summary>
        public void UpdateNumberOfRefills(short totalRefills)
        {
            if (Instructions == null)
                return;

            // A null DisplayOrder sorts first. Reassigning Instructions afterwards keeps this
            // sorted order.
            var instructions = Instructions.OrderBy(x => x.DisplayOrder).ToList();
            var daysList = instructions.Where(x => x.Days.HasValue).ToList();

            if (daysList.Count == 1)
            {
                var instruction = daysList.FirstOrDefault();
                if (instruction != null)
                {
                    instruction.Refills = totalRefills;
                    if (!instruction.StartDate.HasValue)
                        instruction.StartDate = DateTime.Today;
                }
            }
            else if (daysList.Count > 1)
            {
                // If all instructions already have a start date, apply the refills to each of them
                if (daysList.All(x => x.StartDate != null))
                {
                    daysList.ForEach(x =>
                    {
                        x.Refills = totalRefills;
                    });
                }
                // If there's more than one instruction, apply a start d-t calculated from the number of days q taper, Refills = 0 for those instruction
                else
                {
                    // Chains start dates in display order. For example, Days 3 then 5 starting on
                    // day D gives starts D and D+3, and the next would be D+8.
                    var lastDate = DateTime.Today;

                    daysList.ForEach(x =>
                    {
                        x.StartDate = lastDate;
                        x.Refills = 0;
                        lastDate = lastDate.AddDays(x.Days.Value).Date;
                    });
                }
            }

            Instructions = instructions;
        }
    }

    public class PrescriptionDiagnosisCommand
    {
        public Guid? DiagnosisId { get; set; }

        public string Icd9Code { get; set; }

        public string Icd10Code { get; set; }

        public string Description { get; set; }

        public int DisplayOrder { get; set; }
    }

    public class PrescriptionProblemCommand
    {
        public Guid ProblemId { get; set; }

        public int DisplayOrder { get; set; }
    }
}
