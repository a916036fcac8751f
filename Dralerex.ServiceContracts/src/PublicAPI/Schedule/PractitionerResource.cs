namespace Dralerex.ServiceContracts.PublicAPI.Schedule
{
    /// <summary>
    /// Represents a providfdata available to be grabbed.
    /// </summary>
    public class PractitionerResource
    {
        /// <summary>
        /// This is a flat ID and name pair.
        /// </summary>
        public long ID { get; set; }
        public string Name { get; set; }
    }
}
