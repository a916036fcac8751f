namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Valid Mime Types for Updox File Uploads
    /// </summary>
    public enum UpdoxFileMimeType
    {
        /// <summary>
        /// No explicit values, so the numbers follow declaration order and reordering changes their
        /// meaning.
        /// </summary>
        CCR_HTML,
        CCR_XML,
        CCD_HTML,
        CCD_XML,
        CCDA_HTML,
        CCDA_XML,
        C32_HTML,
        C32_XML
    }
}
