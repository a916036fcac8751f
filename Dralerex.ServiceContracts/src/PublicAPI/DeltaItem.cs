namespace Dralerex.ServiceContracts.PublicAPI
{
    /// <summary>
    /// Represents changes to a record type that must be synchronized.
    /// </summary>
    public class DeltaItem
    {
        /// <summary>
        /// The ID of the entity which has changed.
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// The nature of the changes.
        /// </summary>
        public ChangeType State { get; set; }
    }
}
