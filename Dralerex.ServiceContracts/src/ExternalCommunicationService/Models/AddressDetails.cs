namespace Dralerex.ServiceContracts.ExternalCommunicationService.Models
{
    using System;
    using System.Net.Mail;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data Contract for one email address and the name shown with it.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AddressDetails
    {
        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        public static MailAddress ConvertToMailAddress(AddressDetails address)
        {
            return string.IsNullOrEmpty(address.DisplayName)
                ? new MailAddress(address.Address)
                : new MailAddress(address.Address, address.DisplayName);
        }
    }
}
