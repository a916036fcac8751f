namespace Dralerex.ServiceContracts.InterfacesAPIService.Models.DataTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Represents a hierarchic designator.
    /// </summary>
	[DataContract]
	[Serializable]
    public class HD
    {
        /// <summary>
        /// the namespace identifier.
        /// </summary>
        [DataMember]
        public string NamespaceID { get; set; }

        /// <summary>
        /// the universal identifier.
        /// </summary>
        [DataMember]
        public string UniversalID { get; set; }

        /// <summary>
        /// The type of value the UniversalID is.
        /// </summary>
        [DataMember]
        public string UniversalIDType { get; set; }
    }
}
