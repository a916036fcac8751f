namespace Dralerex.ServiceContracts.ExternalCommunicationService.Extension
{
    using System.Collections.Generic;
    using System.Net.Mail;

    using Dralerex.ServiceContracts.ExternalCommunicationService.Models;

    /// <summary>
    /// Extension methods for objects in the <see cref="System.Net.Mail"/> namespace.
    /// </summary>
    public static class MailAddressExtensions
    {
        /// <summary>
        /// Method to return all of the addresses included in<see cref="AddressDetails"/> as <see cref="MailAddress"/> and add them to the collection specified.
        /// </summary>
        /// <param name="addressCollection"></param>
        /// <param name="addresses"></param>
        public static void AddAddressDetails(this MailAddressCollection addressCollection, IEnumerable<AddressDetails> addresses)
        {
            // A null sequence is treated as nothing to add, so callers can pass optional CC or BCC
            // lists straight through without checking them first.
            if (addresses == null)
                return;

            // Addresses are added in the order the sequence yields them; each conversion goes
            // through AddressDetails.ConvertToMailAddress, so duplicates are not filtered here.
            foreach (AddressDetails address in addresses)
            {
                addressCollection.Add(AddressDetails.ConvertToMailAddress(address));
            }
        }
    }
}
