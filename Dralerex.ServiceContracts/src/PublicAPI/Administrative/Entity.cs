/*
 * Base record carrying a unique ID plus expandable links to its addresses, emails and phones.
 */
namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class Entity
    {
        public long UniqueID { get; set; }
        public ExpandableLink<Address> Addresses { get; set; }
        public ExpandableLink<Email> Emails { get; set; }
        public ExpandableLink<Phone> Phones { get; set; }
    }
}
