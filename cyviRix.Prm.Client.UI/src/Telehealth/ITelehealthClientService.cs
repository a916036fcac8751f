/*
 * Telehealth service: reports whether the user is enabled and builds an SSO login URL for an
 * appointment.
 */
using System;
using AppService.Frameworks.Validation;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Telehealth
{
    interface ITelehealthClientService
    {
        bool IsUserEnabled();
        CommandResult<string> GenerateSSOLoginUrl(IPrmCurrentUser currentUser, Guid appointmentId);
    }
}
