namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    /// <summary>
    /// HierarchicDesignator
    /// </summary>
    public class HierarchicDesignator
    {
        /// <summary>
        /// NamespaceID
        /// </summary>
        public string NamespaceID { get; set; }

        /// <summary>
        /// UniversalID
        /// </summary>
        public string UniversalID { get; set; }

        /// <summary>
        /// UniversalIDType
        /// </summary>
        public string UniversalIDType { get; set; }
    }
}
