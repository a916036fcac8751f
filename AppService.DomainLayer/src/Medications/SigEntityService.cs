/*
 * Copies a ModifyPrescriptionCommand onto a SigEntity and reports every lookup and instruction
 * validation failure in one CommandResult, instead of stopping at the first. ApplyCommand stamps
 * the creator and modifier fields and copies the flat flags. It resolves the unit of measure,
 * category, pharmacy and prescribing provider through list and visit lookups, then walks the
 * instruction, diagnosis and problem child commands. Each child command either updates a matching
 * existing child or creates one through its factory and adds it to the sig, and the matching child
 * entity service then does the field copying. Derived values are recomputed last, after every
 * child collection has changed.
 */
namespace AppService.DomainLayer.Medications
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Services.Users;
    using DomainLayer.Lists.Interfaces;
    using DomainLayer.Medications.Entities;
    using DomainLayer.Medications.Interfaces;
    using DomainLayer.Visits.Commands;
    using DomainLayer.Visits.Interfaces;
    using Frameworks.Core.Extensions;
    using Frameworks.Validation;
    using DomainLayer.Messages.PharmacyRefillMessages.Entities;

    /// <summary>
    /// <see cref="ISigEntityService" />
    /// </summary>
    public class SigEntityService : ISigEntityService
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IListFactory _listFactory;
        private readonly ISigInstructionsEntityFactory _sigInstructionsEntityFactory;
        private readonly ISigInstructionsEntityService _sigInstructionsEntityService;
        private readonly IVisitEntityRepository _visitEntityRepository;
        private readonly ISigDiagnosisEntityFactory _sigDiagnosisEntityFactory;
        private readonly ISigDiagnosisEntityService _sigDiagnosisEntityService;
        private readonly ISigProblemEntityFactory _sigProblemEntityFactory;
        private readonly ISigProblemEntityService _sigProblemEntityService;

        /// <summary>
        /// Constructor
        /// </summary>
        public SigEntityService(ICurrentUserContext currentUserContext, IListFactory listFactory, ISigInstructionsEntityFactory sigInstructionsEntityFactory, ISigInstructionsEntityService sigInstructionsEntityService, IVisitEntityRepository visitEntityRepository, ISigDiagnosisEntityFactory sigDiagnosisEntityFactory, ISigDiagnosisEntityService sigDiagnosisEntityService, ISigProblemEntityFactory sigProblemEntityFactory, ISigProblemEntityService sigProblemEntityService)
        {
            _currentUserContext = currentUserContext;
            _listFactory = listFactory;
            _sigInstructionsEntityFactory = sigInstructionsEntityFactory;
            _sigInstructionsEntityService = sigInstructionsEntityService;
            _visitEntityRepository = visitEntityRepository;
            _sigDiagnosisEntityFactory = sigDiagnosisEntityFactory;
            _sigDiagnosisEntityService = sigDiagnosisEntityService;
            _sigProblemEntityFactory = sigProblemEntityFactory;
            _sigProblemEntityService = sigProblemEntityService;
        }

        /// <inheritdoc />
        public CommandResult ApplyCommand(SigEntity sig, ModifyPrescriptionCommand command)
        {
            // Starts empty; unit-of-measure, pharmacy and instruction failures are appended below,
            // so IsValid reflects all of them together.
            var validations = new ValidationResults(new List<ValidationResult>());

            // Common Information
            sig.CreatedById = _currentUserContext.CurrentUser.UserId;
            // Creator and modifier are both set on every call, so an existing sig also gets the
            // current user as creator; LastModifiedDate copies CreatedDate rather than reading the
            // clock again, so the two are equal.
            sig.CreatedDate = System.DateTime.Now;
            sig.LastModifiedBy = _currentUserContext.CurrentUser.UserId;
            sig.LastModifiedDate = sig.CreatedDate;
            sig.DispenseAsWritten = command.DispenseAsWritten;
            sig.BrandMedicallyNecessary = command.BrandMedicallyNecessary;
            sig.IsSampleGiven = command.IsSampleGiven;
            sig.IsAdministered = command.IsAdministered;
            sig.SiteId = command.SiteId;
            sig.LotNumber = command.LotNumber;
            sig.MfrId = command.MfrId;
            sig.Initials = command.Initials;
            sig.FundingSourceId = command.FundingSourceId;
            sig.ExpirationDate = command.ExpirationDate;
            sig.AdministeredDate = command.AdministeredDate;
            sig.IsMaintenanceDrug = command.IsMaintenanclanleRiation;
            sig.IsHighRiskDrug = command.IsHighRiskMedication;
            sig.IncludeMonograph = command.IncludeMonograph;
            sig.IsRefill = command.IsRefill;
            // Every applied command marks the sig as user-defined and not revised, whatever the
            // command carries.
            sig.IsRevised = false;
            sig.IsUserDefined = true;            
            sig.Name = sig.Drug.Description;          // Always drug description for user-defined prescriptions
            sig.ReasonForOverride = command.ReasonForOverrideScreening;
            sig.DrugScreeningResult = command.ScreeningResult;
            sig.SendPriorAuth = command.SendPriorAuth;
            sig.SendIsSpecialty = command.SendIsSpecialty;

            // An unknown unit-of-measure id leaves UnitOfMeasure null and records an error, but
            // processing continues so later errors are collected too; no id at all clears the
            // field.
            if (command.UnitOfMeasureId.HasValue)
            {
                sig.UnitOfMeasure = _listFactory.GetUnitOfMeasure(command.UnitOfMeasureId.Value);
                if (sig.UnitOfMeasure == null)
                {
                    validations.Errors.Add(new ValidationResult($"{command.UnitOfMeasureId.Value} is not a valid unit of measure"));
                }
            }
            else
            {
                sig.UnitOfMeasure = null;
            }

            // Unlike unit and pharmacy, an unknown category id is not reported; the lookup result,
            // possibly null, is stored as is.
            sig.Category = command.CategoryId.HasValue ? _listFactory.GetCategory(command.CategoryId.Value) : null;

            if (command.PharmacyId.HasValue)
            {
                sig.Pharmacy = _listFactory.GetPharmacyValue(command.PharmacyId.Value);
                if (sig.Pharmacy == null)
                {
                    validations.Errors.Add(new ValidationResult($"{command.PharmacyId.Value} is not a valid pharmacy"));
                }
            }
            else
            {
                sig.Pharmacy = null;
            }

            // With no prescribing provider id on the command, the current user's id is used, so
            // the prescriber defaults to whoever applies the command.
            sig.PrescribingProvider = _visitEntityRepository.GetProviderValue(command.PrescribingProviderId ?? _currentUserContext.CurrentUser.UserId);

            // Instructions are the only children that can add validation errors; diagnoses and
            // problems are applied without a results list.
            ApplyInstructions(sig, command, validations);
            ApplyDiagnoses(sig, command);
            ApplyProblems(sig, command);

            // Runs after all three child collections have been updated, so the recomputed values
            // see the final children.
            sig.UpdateDerivedValues();

            // Success is the validation state; an ArgumentException from ApplyInstructions escapes
            // instead of becoming a result.
            return new CommandResult(validations.IsValid, validations);
        }

        /// <summary>
        /// Matches each problem command to a non-deleted problem with the same disease id; deleted
        /// problems never match, so a command for a deleted disease adds a fresh problem beside it.
        /// </summary>
        private void ApplyProblems(SigEntity sig, ModifyPrescriptionCommand command)
        {
            foreach(var problemCommand in command.Problems)
            {
                var problem = sig.Problems.FirstOrDefault(x => !x.Deleted && x.Disease?.Id == problemCommand.ProblemId);
                if(problem == null)
                {
                    problem = _sigProblemEntityFactory.New(sig.Id);
                    sig.Problems.Add(problem);
                }
                _sigProblemEntityService.ApplyCommand(problem, problemCommand);
            }
        }

        /// <summary>
        /// A diagnosis matches only when both the ICD-9 and ICD-10 codes equal the command's and it
        /// is not deleted; a command with the same ICD-10 but a different ICD-9 code creates a new
        /// diagnosis.
        /// </summary>
        private void ApplyDiagnoses(SigEntity sig, ModifyPrescriptionCommand command)
        {
            foreach (var diagnosisCommand in command.Diagnoses)
            {
                var diagnosis = sig.Diagnoses.FirstOrDefault(x => x.Icd9Code == diagnosisCommand.Icd9Code
                    && x.Icd10Code == diagnosisCommand.Icd10Code
                    && !x.Deleted);

                if (diagnosis == null)
                {
                    diagnosis = _sigDiagnosisEntityFactory.New(sig.Id);
                    sig.Diagnoses.Add(diagnosis);
                }
                _sigDiagnosisEntityService.ApplyCommand(diagnosis, diagnosisCommand);
            }
        }

        private void ApplyInstructions(SigEntity sig, ModifyPrescriptionCommand command, ValidationResults validationResults)
        {
            foreach (var instructionsCommand in command.Instructions)
            {
                SigInstructionsEntity instructions;
                // Once the sig has instructions, an id must name one of them or an
                // ArgumentException is thrown; when the sig has none yet, any id on the command is
                // ignored and a new entry is created for the drug.
                if (instructionsCommand.InstructionsId.HasValue && sig.Instructions.Any())
                {
                    instructions = sig.Instructions.FirstOrDefault(x => x.Id == instructionsCommand.InstructionsId.Value);
                    if (instructions == null)
                    {
                        throw new ArgumentException("The ModifyDosingCommand provided an invalid ID.");
                    }
                }
                else
                {
                    instructions = _sigInstructionsEntityFactory.New(sig.Drug);
                    sig.Instructions.Add(instructions);
                }

                // Validate StartDate only if not from a previous SignatureLine and Refill Request is not being accepted
                var validateStartDate = !command.IsFromPreviousSig && command.AcceptPharmacyRefillRequest != AcceptRefillRequestType.Accept;

                var result = _sigInstructionsEntityService.ApplyCommand(instructions, instructionsCommand, validateStartDate);

                // Only fills a missing order, using the count after any add: with two existing
                // instructions, a new third one gets DisplayOrder 3, while an existing entry
                // without an order gets the total count, not its position.
                if (!instructions.DisplayOrder.HasValue)
                {
                    instructions.DisplayOrder = (short)sig.Instructions.Count();
                }

                // Instruction errors are merged into the shared results, and the loop goes on to
                // the remaining instruction commands.
                if (!result.IsSuccess)
                {
                    validationResults.Errors.AddRange(result.ValidationResult.Errors);
                }
            }
        }
    }
}
