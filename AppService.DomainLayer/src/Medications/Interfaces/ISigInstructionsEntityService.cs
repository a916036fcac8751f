/*
 * Declares ApplyCommand for sig instructions, returning a non-generic CommandResult.
 */
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Visits.Commands;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Medications.Interfaces
{
    /// <summary>
    /// Provides functions related to sig instructions.
    /// </summary>
    public interface ISigInstructionsEntityService
    {
        /// <summary>
        /// isFromSigwriter has no default, so every caller must pass it explicitly.
        /// </summary>
        CommandResult ApplyCommand(SigInstructionsEntity sigInstructions, ModifyInstructionsCommand command, bool isFromSigwriter);
    }
}
