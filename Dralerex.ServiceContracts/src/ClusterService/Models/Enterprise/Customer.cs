/*
 * A data contract for a customer under an enterprise. It covers identity, status, deployment and
 * migration flags, contact details, creation time, facility and routing data, licenses and brand.
 * Every property is a DataMember, so each one travels in data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models.Enterprise
{
    [Serializable]
    [DataContract]
    public class Customer
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int EnterpriseCustomerID { get; set; }
        
        [DataMember]
        public CustomerStatus Status { get; set; }

        [DataMember]
        public string Name { get; set; }
        
        [DataMember]
        public bool HasDeployed { get; set; }

        [DataMember]
        public bool HasDeployRequestFailed { get; set; }

        [DataMember]
        public bool EnableMigration { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string ContactPhone { get; set; }

        /// <summary>
        /// This is a plain int rather than an enum, so any number passes through without a range
        /// check.
        /// </summary>
        [DataMember]
        public int ContactPhoneType { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the offset, so the creation time round-trips with its offset rather
        /// than as an unqualified local time.
        /// </summary>
        [DataMember]
        public DateTimeOffset DateCreated { get; set; }

        [DataMember]
        public string InternalName { get; set; }

        [DataMember]
        public string FacilityName { get; set; }

        [DataMember]
        public string FacilityCode { get; set; }

        [DataMember]
        public string FacilityTimeZoneID { get; set; }

        [DataMember]
        public string RoutingName { get; set; }

        [DataMember]
        public CustomerLicenses CustomerLicenses { get; set; }

        [DataMember]
        public Brand Brand { get; set; }
    }
}
