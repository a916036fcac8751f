using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    /// <summary>
    /// Reads an address or phone with no content, or a provider without a person, as missing, so the
    /// mappers give null for it.
    /// </summary>
    public static class EmptyValueExtensions
    {
        public static Address CheckForEmptyAddress(this Address address)
        {
            return address == null || address.IsEmpty ? null : address;
        }

        public static Phone CheckForEmptyPhone(this Phone phone)
        {
            return phone == null || phone.IsEmpty ? null : phone;
        }

        public static Provider CheckForEmptyPerson(this Provider provider)
        {
            return provider?.Person == null ? null : provider;
        }
    }
}
