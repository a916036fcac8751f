/*
 * Portal-facing address model that converts to and from the master patient service Address,
 * renaming the identifier, type and preferred-contact fields.
 */
using Dralerex.ServiceContracts.MasterPatientService.Models;

namespace Dralerex.ServiceContracts.PortalAPI
{
    public class Address
    {
        public Address() { }
        /// <summary>
        /// Copies all eight values from the master model; a null masterAddress throws
        /// NullReferenceException on the first read.
        /// </summary>
        public Address(Dralerex.ServiceContracts.MasterPatientService.Models.Address masterAddress)
        {
            AddressId = masterAddress.ExternalAddressID;
            Line1 = masterAddress.Line1;
            Line2 = masterAddress.Line2;
            City = masterAddress.City;
            StateCode = masterAddress.StateCode;
            ZipCode = masterAddress.ZipCode;
            AddressTypeId = masterAddress.TypeID;
            IsPreferred = masterAddress.IsPreferredContactPoint;
        }

        public string AddressId { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string ZipCode { get; set; }
        public int AddressTypeId { get; set; }
        public bool IsPreferred { get; set; }

        /// <summary>
        /// Inverse of the copying constructor: AddressId goes to ExternalAddressID, AddressTypeId
        /// to TypeID and IsPreferred to IsPreferredContactPoint, so a round trip keeps these eight
        /// values and sets nothing else.
        /// </summary>
        public Dralerex.ServiceContracts.MasterPatientService.Models.Address ToMasterAddress()
        {
            return new Dralerex.ServiceContracts.MasterPatientService.Models.Address
            {
                ExternalAddressID = this.AddressId,
                Line1 = this.Line1,
                Line2 = this.Line2,
                City = this.City,
                StateCode = this.StateCode,
                ZipCode = this.ZipCode,
                TypeID = this.AddressTypeId,
                IsPreferredContactPoint = this.IsPreferred
            };
        }
    }
}
