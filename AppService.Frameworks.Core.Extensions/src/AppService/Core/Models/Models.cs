/*
 * Defines the login request shapes, and a login result that copies its fields from a
 * UserLoginResultDto by reflection and adds an ErrorCode.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Users;
using AppService.Core.Models.Versions;

namespace AppService.Core.Models
{
    public partial class IdentityTokenLoginDto
    {
        public IEnumerable<string> ClientFeatures { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Token { get; set; }
    }

    public partial class LoginDto
    {
        public IEnumerable<string> ClientFeatures { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string Password { get; set; }
        public Guid? UserId { get; set; }
        public string UserName { get; set; }
    }

    public partial class UserLoginInfoDto : UserLoginResultDto
    {
        public UserLoginInfoDto()
        {
        }

        /// <summary>
        /// Copies each public property that UserLoginResultDto declares or inherits, if it has both
        /// a getter and a setter; read-only and write-only ones are skipped. ErrorCode is declared
        /// on this derived class, so it is not in that set and stays 0. Reference-typed values are
        /// shared with loginResult, not cloned. A null loginResult makes GetValue throw.
        /// </summary>
        public UserLoginInfoDto(UserLoginResultDto loginResult)
        {
            foreach (var property in typeof(UserLoginResultDto).GetProperties())
            {
                if (property.CanRead && property.CanWrite)
                {
                    property.SetValue(this, property.GetValue(loginResult));
                }
            }
        }

        public int ErrorCode { get; set; }
    }
}
