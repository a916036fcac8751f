/*
 * Models a device lookup: DeviceResults pairs one parsed unique identifier with a list of matching
 * Device records, and UniqueDeviceIdentifierResult carries the identifier alone. Each Device holds
 * its identifiers, its GMDN terms and descriptive text fields. The names mix snake_case and
 * camelCase, and a serializer that binds by name needs them unchanged. The date fields are
 * non-nullable DateTime, so an absent date reads as DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.Microservices.Models
{
    public class DeviceResults
    {
        public UniqueDeviceIdentifier unique_identifier { get; set; }
        /// <summary>
        /// This list is not created here, so it is null unless a list was assigned.
        /// </summary>
        public List<Device> results { get; set; }
    }

    public class Device
    {

        /// <summary>
        /// One device can carry several identifiers, and each has its own type and issuing agency.
        /// </summary>
        public List<DeviceIdentifier> identifiers { get; set; }

        public List<GmdnTerm> gmdnTerms { get; set; }

        public DateTime devicePublishDate { get; set; }

        public string brandName { get; set; }

        public string deviceDescription { get; set; }

        public string versionModelNumber { get; set; }

        public string companyName { get; set; }

        public string MRISafetyStatus { get; set; }

        public string labeledContainsNRL { get; set; }

        public string labeledNoNRL { get; set; }

        public string deviceHCTP { get; set; }

        public string serialNumber { get; set; }

        public string lotBatch { get; set; } 
    }

    public class DeviceIdentifier
    {
        public string deviceId { get; set; }

        public string deviceIdType { get; set; }

        public string deviceIdIssuingAgency { get; set; }
    }

    public class GmdnTerm
    {
        public string gmdnPTName { get; set; }

        public string gmdnPTDefinition { get; set; }
    }

    public class UniqueDeviceIdentifierResult
    {
        public UniqueDeviceIdentifier unique_identifier { get; set; }
    }

    public class UniqueDeviceIdentifier
    {
        public string udi { get; set; }

        public string issuing_agency { get; set; }

        public string di { get; set; }

        /// <summary>
        /// This is a value type, so a missing date cannot be told apart from DateTime.MinValue.
        /// </summary>
        public DateTime manufacturing_date { get; set; }

        public DateTime expiration_date { get; set; }

        public string lot_number { get; set; }

        public string serial_number { get; set; }

        public string donation_id { get; set; }


    }
}
