namespace Dralerex.ServiceContracts.InterfaceRoutingAndProcessing
{
    /// <summary>
    /// A request for a bulk export.
    /// </summary>
    public class BulkExportRequest
    {
        /// <summary>
        /// The customer's identifier
        /// </summary>
        public int CustomerID { get; set; }

        /// <summary>
        /// The customer interface identifier.
        /// </summary>
        public int CustomerInterfaceID { get; set; }

        /// <summary>
        /// Whether the export is done by folder.
        /// </summary>
        public bool ByFolder { get; set; }

        /// <summary>
        /// Full path to folder on local computer.
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// What email address to send confirmation messages to.
        /// </summary>
        public string SendConfirmationToEmail { get; set; }
    }
}
