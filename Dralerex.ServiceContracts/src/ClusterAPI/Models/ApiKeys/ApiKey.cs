/*
 * Describes an API key: its string value, the vendor that owns it and an optional customer, with
 * an expiry check and a one-line readable summary.
 */
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;
using Dralerex.ServiceContracts.ClusterService.Models;
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.ApiKeys
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces.IApiKey"/>
    public class ApiKey
    {
        public int ApiKeyId { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        public int OwningVendorId { get; set; }

        public Vendor OwningVendor { get; set; }

        public int? OwningCustomerId { get; set; }

        public Customer OwningCustomer { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// With no ExpirationDate the key never expires; otherwise it counts as expired once local
        /// DateTime.Now passes that date.
        /// </summary>
        public bool IsExpired => this.ExpirationDate != null && DateTime.Now > this.ExpirationDate;

        public virtual string VerboseDescription
        {
            get
            {
                // Joins the vendor name, then ", customer name", then ", value"; vendor Vendor1,
                // no customer and value k1 give "Vendor1, k1", and with neither owner the text
                // starts with ", ".
                StringBuilder sb = new StringBuilder();

                if (OwningVendor != null)
                    sb.Append(this.OwningVendor.Name);
                if (this.OwningCustomer != null)
                    sb.AppendFormat(", {0}", this.OwningCustomer.Name);
                sb.AppendFormat(", {0}", this.Value);

                return sb.ToString();
            }
        }
    }
}
