using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Models
{
    /// <summary>
    /// User
    /// </summary>
    public class User
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Username
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// UserStatusID
        /// </summary>
        public int UserStatusID { get; set; }

        /// <summary>
        /// UserStatusDescription
        /// </summary>
        public string UserStatusDescription { get; set; }

        /// <summary>
        /// LastAccessedDate
        /// </summary>
        public DateTime? LastAccessedDate { get; set; }

        /// <summary>
        /// ApplicationTypeID
        /// </summary>
        public int ApplicationTypeID { get; set; }

        /// <summary>
        /// SecurityPin
        /// </summary>
        public string SecurityPin { get; set; }

        /// <summary>
        /// ExternalID
        /// </summary>
        public string ExternalID { get; set; }
    }
}
