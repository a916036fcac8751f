/*
 * Links a user GUID to a customer ID and a ten-character login, with last-access and deployment
 * times and an active flag.
 */
using System;
using System.ComponentModel;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;
using Dralerex.ServiceContracts.ClusterService.Models;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.Account
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.ClusterService.Models.Interfaces.ICustomerUser"/>
    public class CustomerUser
    {
        public CustomerUser()
        {
            // New records start active, so a record built without setting IsActive counts as
            // active.
            this.IsActive = true;
        }

        [ReadOnly(true)]
        public int CustomerUserID { get; set; }

        [Required]
        public Guid UserID { get; set; }

        [Required]
        public int CustomerID { get; set; }

        /// <summary>
        /// MinLength and MaxLength of 10 together require exactly ten characters, and Required
        /// rejects null.
        /// </summary>
        [Required]
        [MinLength(10)]
        [MaxLength(10)]
        public string PlusLoginID { get; set; }

        public DateTime? LastAccessedDate { get; set; }

        public bool IsActive { get; set; }
        
        public DateTimeOffset? DeployedDate { get; set; }
    }
}
