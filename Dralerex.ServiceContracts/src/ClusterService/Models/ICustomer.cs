using System;
using Dralerex.ServiceContracts.ClusterService.Enums;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    /// <summary>
    /// Describes one customer record: message routing, SQL Server and database, service address,
    /// and licence and partner account keys. ID and Name are both documented as unique per
    /// customer.
    /// </summary>
    public interface ICustomer
    {
        /// <summary>
        /// Unique, auto-incrementing identifier.
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// Unique identifier for an organization.
        /// </summary>
        string Name { get; set; }

        CustomerType CustomerType { get; set; }

        /// <summary>
        /// Unique identifier sent in messages.
        /// </summary>
        string CustomerKey { get; set; }

        /// <summary>
        /// License validation key (Encrypted XML) transmitted in messages.
        /// </summary>
        string CustomerLicense { get; set; }

        /// <summary>
        /// Identifier for this customer used for routing RCM messages. 
        /// </summary>
        string CustomerRoutingName { get; set; }

        /// <summary>
        /// Base URL of the customer's services.
        /// </summary>
        string ServiceUrl { get; set; }

        /// <summary>
        /// The fully qualified domain or IP address of the customer's SQL Server.
        /// </summary>
        string Server { get; set; }

        /// <summary>
        /// The name of the customer's database.
        /// </summary>
        string Database { get; set; }

        /// <summary>
        /// The License Key used by this customer for Updox Portal module
        /// </summary>
        string PublicApiKey { get; set; }

        /// <summary>
        /// Held as a string, unlike ErxID, which is a Guid.
        /// </summary>
        string UpdoxPortalAccountID { get; set; }

        /// <summary>
        /// The Salesforce Identifier as Designated in Updox's CRM System
        /// </summary>
        string SalesforceIdentifier { get; set; }

        /// <summary>
        /// Erx identification number for Updox eRx
        /// </summary>
        Guid ErxID { get; set; }
    }

}
