namespace JallaRex
{
    /// <summary>
    /// Report formats we support (not all formats are supported by all devices)
    /// </summary>
    public enum ReportFormat
    {
        /// <summary>
        /// Native format is a binary format whose meaning is understood only by the device.
        /// </summary>
        NATIVE,
        /// <summary>
        /// Stored as a string with b:// Base64 encoding
        /// </summary>
        PDF,
        /// <summary>
        /// Stored as a string with x:// base64 encoding
        /// </summary>
        XML,
        /// <summary>
        /// For future use not used today.
        /// </summary>
        DICOM, 
        /// <summary>
        /// For future use not used today.
        /// </summary>
        CCD,
        /// <summary>
        /// For future use not used today.
        /// </summary>
        HL7
    }
}
