namespace Dralerex.ServiceContracts.PublicAPI
{
    /// <summary>
    /// Represents a reference to a resource.
    /// </summary>
    public class Reference
    {
        /// <summary>
        /// A value denoting the identity of the referenced resource.
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// A URL that can be used to acccess the resource.
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// A textual description of the referenced resource.
        /// </summary>
        public string Text { get; set; }
    }
}
