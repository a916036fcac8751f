using System;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Interfaces
{
    /// <summary>
    /// Provides functions related to rx fill
    /// </summary>
    public interface IRxRefillFacade
    {
        /// <summary>
        /// Determines whether the current user has permission to write prescriptions.
        /// </summary>
        bool IsAllowedRxWrite();

        /// <summary>
        /// Determines whether the current user has permission to approve refills
        /// </summary>
        bool IsAllowedRxRefill();

        /// <summary>
        /// Checks whether the current user may create a prescription for the given parent user.
        /// </summary>
        bool IsAllowedToCreatePrescriptionFor(Guid parentUserId);
    }
}
