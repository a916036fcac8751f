/*
 * Lists registration outcomes as a serializable short-backed enum with explicit values. The values
 * used are -5 to -1 and 1 to 8, and 0 is not used.
 */
using System;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    public enum RegistrationResponseCodes : short
    {
        UserNameInUse = -3,
        PersonNotFound = -2,
        EntityAlreadyLinked = -1,
        New = 1,
        Changed = 2,
        ExistingNoChange = 3,
        UserAddedToCustomer = 4,
        Activated = 5,
        Deactivated = 6,
        ActivatedNV = 7,
        NewInactive = 8,
        /// <summary>
        /// These two extend the negative range below -3 even though they are declared last.
        /// </summary>
        ScheduledToBeAdded = -4,
        UserTypeConflicted = -5
    }
}
