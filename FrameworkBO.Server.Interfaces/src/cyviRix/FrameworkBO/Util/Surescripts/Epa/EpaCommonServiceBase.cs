using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Models.Security;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces.Util;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.FrameworkBO.Util.Surescripts.Epa
{
    /// <summary>
    /// The rules the client and the server share for electronic prior authorization (ePA): who may
    /// send a request, and how a message goes out to the interface engine.
    /// </summary>
    public abstract class EpaCommonServiceBase : IEpaCommonServiceBase
    {
        /// <summary>The access right a user needs to send ePA requests.</summary>
        public const string EpaFullPermissionName = "electronicpriorauthorization";

        private const string NoUserMessage = "There is no current user to check the ePA permission for.";
        private const string NoPermissionMessage = "The user does not have the electronic prior authorization right.";

        /// <summary>
        /// Allowed when there is a user and hasPermission grants the ePA right; otherwise a denial
        /// that says why.
        /// </summary>
        public ComplexPermissionResultDto IsSendEpaAllowed(ICurrentUserBase currentUser, Func<Permission, bool> hasPermission)
        {
            var messages = new List<string>();
            var permission = EpaPermission;
            if (currentUser == null)
                messages.Add(NoUserMessage);
            else if (permission == null || hasPermission == null || !hasPermission(permission.Value))
                messages.Add(NoPermissionMessage);
            return new ComplexPermissionResultDto(EpaFullPermissionName, messages.Count == 0, messages.ToArray());
        }

        /// <summary>The access right whose name (or description) is EpaFullPermissionName.</summary>
        protected static Permission? EpaPermission =>
            Enum.GetValues(typeof(Permission)).Cast<Permission>()
                .Select(p => (Permission?)p)
                .FirstOrDefault(p => string.Equals(p.Value.GetDescription(), EpaFullPermissionName, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// The server knows no current user here, so the accelerator is refused unless a service
        /// that has one overrides this.
        /// </summary>
        public virtual CommandResult IsUserAllowedToShowEPAAccelerator()
        {
            return CommandResult.Failure(NoUserMessage);
        }

        /// <summary>
        /// Sends an outbound message through the interface engine and returns its reply; a service
        /// with a transport overrides this.
        /// </summary>
        public virtual string SendCorepointMessageSync(PRMServerContext serverContext, string transmissionType, string outboundMsg)
        {
            throw new InvalidOperationException("No interface engine transport is set up for " + transmissionType + " messages.");
        }
    }
}
