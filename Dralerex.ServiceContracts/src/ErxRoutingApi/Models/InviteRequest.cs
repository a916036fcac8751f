/*
 * Models for inviting a patient by SMS: the result of a phone capability check, and an invite that
 * names the number and the routing messages it covers.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class PatientSmsCapablePhoneResponse
    {
        public string PhoneNumber { get; set; }
        public bool IsSmsCapable { get; set; }
    }

    public class PatientSmsInviteRequest
    {
        /// <summary>
        /// Required rejects a missing number, and MaxLength rejects one longer than ten characters.
        /// </summary>
        [Required]
        [MaxLength(10)]
        public string PhoneNumber { get; set; }

        [Required]
        public List<long> RoutingMessageIds { get; set; }
    }
}
