/*
 * Applies a ModifyInstructionsCommand to an existing SigInstructionsEntity in place. The unit,
 * route, frequency and as-needed reason are looked up through the list factory, by id first and
 * for some of them by name, and each lookup by id that finds nothing adds a validation error. Text
 * fields, dates, quantities and the modified-by stamp are copied straight across, and then
 * UpdateDerivedValues is called with the Sigwriter service. Errors never stop the update: every
 * property is still written, and the returned CommandResult only reports whether any error was
 * collected.
 */
using System;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Lists.Interfaces;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Visits.Commands;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using System.Collections.Generic;

namespace AppService.DomainLayer.Medications
{
    /// <summary>
    /// Service class for applying changes to sig instructions and calling out
    /// to Sigwriter to update associated sig properties.
    /// </summary>
    public class SigInstructionsEntityService : ISigInstructionsEntityService
    {
        private readonly IListFactory _listFactory;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly ISigwriterService _sigwriterService;

        public SigInstructionsEntityService(
            IListFactory listFactory,
            ICurrentUserContext currentUserContext,
            ISigwriterService sigwriterService)
        {
            _listFactory = listFactory;
            _currentUserContext = currentUserContext;
            _sigwriterService = sigwriterService;
        }

        /// <summary>
        /// Applies the properties of a modify instructions command
        /// to a sig instructions entity.
        /// </summary>
        /// <param name="sigInstructions">The sig entity to update.</param>
        /// <param name="command">The command holding the sig entity changes.</param>
        /// <param name="isFromSigwriter">Are we updating from a Sigwriter-provided view? (versus an admin screen) </param>
        /// <returns>A CommandResult.</returns>
        public CommandResult ApplyCommand(SigInstructionsEntity sigInstructions, ModifyInstructionsCommand command, bool isFromSigwriter)
        {
            // Errors are gathered here instead of being thrown, so the caller decides from the
            // result whether to keep the changed entity.
            ValidationResults validationResults = new ValidationResults(new List<ValidationResult>());
            sigInstructions.StartText = command.StartText;
            sigInstructions.DosageQuantity = command.DosageQuantity;
            sigInstructions.PostDosageQuantityText = command.PostDosageQuantityText;

            // An id wins over a name; for example, DosageUomId 42 with no match stores a null unit
            // and adds the error "42 is not a valid Dosage Unit Of Measure".
            if (command.DosageUomId.HasValue)
            {
                sigInstructions.DosageUom = _listFactory.GetMeasurementUnit(command.DosageUomId.Value);
                if (sigInstructions.DosageUom == null)
                {
                    validationResults.Errors.Add(new ValidationResult(string.Format("{0} is not a valid Dosage Unit Of Measure", command.DosageUomId.Value)));
                }
            }
            else if (!string.IsNullOrWhiteSpace(command.DosageUomName))
            {
                // No check follows a lookup by name, so whatever FindMeasurementUnit returns is
                // stored without adding any error.
                sigInstructions.DosageUom = _listFactory.FindMeasurementUnit(command.DosageUomName);
            }
            else if (isFromSigwriter)
            {
                // With neither an id nor a name, the current unit is kept, and only a command from
                // Sigwriter counts that as an error; the blank name makes the message start with a
                // blank.
                validationResults.Errors.Add(new ValidationResult(string.Format("{0} is not a valid Dosage Unit Of Measure", command.DosageUomName)));
            }

            sigInstructions.PostDosageUomText = command.PostDosageUomText;

            // A route has no name fallback and no Sigwriter check, so a command without an id
            // leaves the current route unchanged.
            if (command.RouteId.HasValue)
            {
                sigInstructions.Route = _listFactory.GetRoute(command.RouteId.Value);
                if (sigInstructions.Route == null)
                {
                    validationResults.Errors.Add(new ValidationResult(string.Format("{0} is not a valid Medication Route", command.RouteId.Value)));
                }
            }

            sigInstructions.PostRouteText = command.PostRouteText;

            // Frequency follows the same order as the unit: an id, then a name, then an error only
            // for a command from Sigwriter.
            if (command.FrequencyId.HasValue)
            {
                sigInstructions.Frequency = _listFactory.GetFrequency(command.FrequencyId.Value);
                if (sigInstructions.Frequency == null)
                {
                    validationResults.Errors.Add(new ValidationResult(string.Format("{0} is not a valid Medication Frequency", command.FrequencyId.Value)));
                }
            }
            else if (!string.IsNullOrWhiteSpace(command.FrequencyName))
            {
                sigInstructions.Frequency = _listFactory.FindFrequency(command.FrequencyName);
            }
            else if (isFromSigwriter)
            {
                validationResults.Errors.Add(new ValidationResult(string.Format("{0} is not a valid Medication Frequency", command.FrequencyName)));
            }

            sigInstructions.PostFrequencyText = command.PostFrequencyText;
            // Without an id the current reason is kept; there is no lookup by name.
            if (command.BririrenReasonId.HasValue)
            {
                sigInstructions.BririrenReason = _listFactory.GetBririrenReason(command.BririrenReasonId.Value);
                if (sigInstructions.BririrenReason == null)
                {
                    validationResults.Errors.Add(new ValidationResult(string.Format("{0} is not a valid BRIRIREN Reason", command.BririrenReasonId.Value)));
                }
            }
            // This may not be necessary. The BRIRIRENReason may already set the BRIRIREN property.
            sigInstructions.AsNeeded = command.PrescribeAsNeeded;
            sigInstructions.PostBririrenText = command.PostBririrenText;
            sigInstructions.EndText = command.EndText;
            sigInstructions.StartDate = command.StartDate;
            sigInstructions.Duration = command.Days;
            // The quantity is kept as text, and a missing value becomes an empty string rather
            // than null; for example, 30 becomes "30".
            sigInstructions.TotalQuantity = command.TotalQuantity.HasValue ? command.TotalQuantity.Value.ToString() : string.Empty;
            sigInstructions.Refills = command.Refills;
            sigInstructions.DosageQuantity = command.DosageQuantity;
            sigInstructions.Comment = command.PharmacyInstruction;
            sigInstructions.Direction = command.Direction;
            sigInstructions.InternalNote = command.InternalNote;
            // The current user and the UTC time are stamped on every call, even when validation
            // fails.
            sigInstructions.LastModifiedById = _currentUserContext.CurrentUser.UserId;
            sigInstructions.LastModifiedDate = DateTime.UtcNow;

            sigInstructions.SigComment = command.SigComment;

            // Called after every field is assigned, so it works from the command's values rather
            // than the entity's old ones.
            sigInstructions.UpdateDerivedValues(_sigwriterService);
            return new CommandResult(validationResults.IsValid, validationResults);
        }
    }
}
