/*
 * An organization record: its id, kind, name, NPI, main phone and a postal address of type
 * AddressType.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    public class OrganizationType
    {
        public string OrganizationId { get; set; }
        public OrganizationKindType Type { get; set; }
        public string Name { get; set; }
        public string NPI { get; set; }
        public AddressType Address { get; set; }
        public string MainPhone { get; set; }
    }
}
