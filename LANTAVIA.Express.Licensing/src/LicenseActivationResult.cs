namespace LANTAVIA.Express.Licensing
{
    /// <summary>
    /// Enumeration to determine the result of the arguments passed to the licnese activation 
    /// wixard.
    /// </summary>
    public enum LicenseActivationResult : byte
    {
        Success,
        /// <summary>
        /// hit the total number of activations.
        /// </summary>
        ExceededActivationLimit,
        /// <summary>
        /// Hit the maximum number of machines per key.
        /// </summary>
        TooManyMachines,
        /// <summary>
        /// Has past the detection update expiration date.
        /// </summary>
        PastDetectionExpirationDate,
        /// <summary>
        /// Has past the software update expiration date.
        /// </summary>
        PastSoftwareExpirationDate,
        /// <summary>
        /// License is no longer active.
        /// </summary>
        NoLongerActive,
        /// <summary>
        /// Invalid License Key to attempt activation.
        /// </summary>
        InvalidKey,
        /// <summary>
        /// Unknown reason for registration. Most likely the web service did not return a result.
        /// </summary>
        UnknownError,
        /// <summary>
        /// Not connected to the internt
        /// </summary>
        NotConnectedToInternet,
        /// <summary>
        /// Trial license has expired
        /// </summary>
        TrialHasExpired
    }
}
