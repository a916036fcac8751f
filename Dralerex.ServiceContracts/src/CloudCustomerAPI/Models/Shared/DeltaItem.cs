namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared
{
    /// <summary>
    /// One changed object, given by its id and kind of change.
    /// </summary>
    public class DeltaItem
    {
        /// <summary>
        /// The id of the object that was changed
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The change type for this object
        /// </summary>
        public ChangeType State { get; set; }
    }
}
