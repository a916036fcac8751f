/*
 * Builds an IVisitContext for a given patient and visit.
 */
namespace FrameworkBO.Server.Interfaces.FNC
{
    using System;
    using AppService.Core.Models.FNC;
    using AppService.Core.Services.Users;
    using Neo.Core;
    using UserSettings;

    public interface IVisitContextRepository
    {
        IVisitContext GetVisitContext(ObjectContext objectContext, Guid patientId, Guid visitId);

        /// <summary>
        /// Does the same lookup, with a user settings repository supplied for the settings.
        /// </summary>
        IVisitContext GetVisitContextWithSettings(ObjectContext objectContext, Guid patientId, Guid visitId, IPrmCurrentUserSettingsRepository userSettingsRepo);
    }
}
