/*
 * Portal-facing email model that converts to and from the master patient service Email.
 */
using Dralerex.ServiceContracts.MasterPatientService.Models;

namespace Dralerex.ServiceContracts.PortalAPI
{
    public class Email
    {
        public Email() { }
        /// <summary>
        /// Copies the four values; a null masterEmail throws NullReferenceException.
        /// </summary>
        public Email(Dralerex.ServiceContracts.MasterPatientService.Models.Email masterEmail)
        {
            EmailId = masterEmail.ExternalEmailID;
            Address = masterEmail.Address;
            EmailTypeId = masterEmail.TypeID;
            IsPreferred = masterEmail.IsPreferredContactPoint;
        }

        public string EmailId { get; set; }
        public string Address { get; set; }
        public int EmailTypeId { get; set; }
        public bool IsPreferred { get; set; }

        /// <summary>
        /// Maps EmailId to ExternalEmailID, EmailTypeId to TypeID and IsPreferred to
        /// IsPreferredContactPoint, setting only these four members on a new master Email.
        /// </summary>
        public Dralerex.ServiceContracts.MasterPatientService.Models.Email ToMasterEmail()
        {
            return new Dralerex.ServiceContracts.MasterPatientService.Models.Email
                {
                    ExternalEmailID = this.EmailId,
                    Address = this.Address,
                    TypeID = this.EmailTypeId,
                    IsPreferredContactPoint = this.IsPreferred
                };
        }
    }
}
