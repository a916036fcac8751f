namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Job
{
    /// <summary>
    /// Used for files that can be saved directly on a scheduled job.
    /// </summary>
    public class ScheduledJobDataFile
    {
        /// <summary>
        /// Raw bytes to be zipped into ZipFileName for the given job.
        /// </summary>
        public string ScheduledJobID { get; set; }
        public string ZipFileName { get; set; }
        public byte[] DataToZip { get; set; }
    }
}
