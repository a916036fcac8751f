/*
 * Holds a cluster user account: identity, application and status enums, algorithm choice,
 * encrypted password and PIN, failed-login and lockout fields, and profile data.
 */
using System;
using System.ComponentModel;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;
using Dralerex.ServiceContracts.ClusterService.Enums;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.Account
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.ClusterService.Models.Interfaces.IUser"/>
    public class User 
    {
        /// <summary>
        /// New users start with no application, an active status and the default algorithm unless
        /// the caller overrides them.
        /// </summary>
        public User()
        {
            this.ApplicationType = Applications.None;
            this.UserStatus = UserStatus.Active;
            this.AlgorithmType = Algorithm.Default;
        }

        [ReadOnly(true)]
        public Guid UserID { get; set; }

        [Required]
        public string UserName { get; set; }

        /// <summary>
        /// Required never fails on this non-nullable enum or the next two, since they cannot be
        /// null.
        /// </summary>
        [Required]
        public Applications ApplicationType { get; set; }

        [Required]
        public Dralerex.ServiceContracts.ClusterService.Enums.UserStatus UserStatus { get; set; }

        [Required]
        public Dralerex.ServiceContracts.ClusterService.Enums.Algorithm AlgorithmType { get; set; }

        public string EncryptedPassword { get; set; }

        public short FailedLoginCount { get; set; }

        /// <summary>
        /// Not nullable, so an account that was never locked still holds DateTimeOffset.MinValue by
        /// default.
        /// </summary>
        public DateTimeOffset LockoutDate { get; set; }

        public string SecurityPin { get; set; }

        public string ExternalID { get; set; }

        public bool ShowWalkthrough { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public bool IsServiceUser { get; set; }
    }
}
