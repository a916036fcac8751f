/*
 * Enumerates processing error kinds with implicit ordinal values in declaration order; names that
 * differ only in case, such as None and none, are separate members.
 */
namespace cyviRix.FrameworkBO.Util
{
    public enum ProcessingErrorType
    {
        None,
        validation,
        Unknown,
        Application,
        DigitalSignature,
        EXCEPTION,
        ErrorNone,
        ErrorProcessing,
        Internal,
        Ok,
        PhysicianNotFoundInPhysicianDirectory,
        ProgramError,
        SaveMasterPharmacyFailed,
        SystemError,
        Transient,
        error,
        none,
        system
    }
}
