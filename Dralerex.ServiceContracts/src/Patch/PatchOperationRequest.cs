namespace Dralerex.ServiceContracts.Patch
{
    /// <summary>
    /// Represents a single HTTP Patch operation. See http://tools.ietf.org/html/rfc6902#section-4
    /// </summary> 
    public class PatchOperationRequest
    {
        /// <summary>
        /// Operation names in the lower case that RFC 6902 uses. Only four of the six operations
        /// are defined here.
        /// </summary>
        public const string ADD = "add";
        public const string REMOVE = "remove";
        public const string REPLACE = "replace";
        public const string MOVE = "move";

        /// <summary>
        /// The operation to be performed
        /// </summary> 
        public string op { get; set; }

        /// <summary>
        /// A JSON-Pointer
        /// </summary>
        public string from { get; set; }

        /// <summary>
        /// A JSON-Pointer
        /// </summary>
        public string path { get; set; }

        /// <summary>
        /// The value to be used within the operations.
        /// </summary>
        public object value { get; set; }
    }

}
