/*
 * Startup DTOs: an app server's registration info lists the clients it serves, each with its
 * database server and name. The registration answer returns the server's uid, relay settings, and
 * which client ids were registered or conflicted.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Startup
{
    public partial class AppServerRegistrationInfo
    {
        public string AppServerUrl { get; set; }
        public List<ClientRegistrationInfo> ClientData { get; set; }
        /// <summary>
        /// RegistrationDto names the matching flag IsAzureRelayEnabled; nothing in these types
        /// copies one to the other.
        /// </summary>
        public bool EnableAzureRelay { get; set; }
        public string Name { get; set; }
        public string State { get; set; }
    }

    public partial class Bold
    {
    }

    public partial class ClientRegistrationInfo
    {
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string DatabaseName { get; set; }
        public string DatabaseServer { get; set; }
    }

    public partial class RegistrationDto
    {
        public Guid AppServerUid { get; set; }
        public string AzureAccessKey { get; set; }
        public string AzureAccessKeyIssuer { get; set; }
        public string AzureRelayAppServerUrl { get; set; }
        /// <summary>
        /// Client ids are plain strings, and this type does not stop an id from appearing in both
        /// arrays.
        /// </summary>
        public string[] ConflictingClientIds { get; set; }
        public bool IsAzureRelayEnabled { get; set; }
        public string[] RegisteredClientIds { get; set; }
        public Guid RegistrationUid { get; set; }
    }

    public partial class WebApiStartup
    {
    }
}
