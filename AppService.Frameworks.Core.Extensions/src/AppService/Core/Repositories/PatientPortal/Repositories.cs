/*
 * Declares patient-portal data contracts. Most reads return DTOs or sequences directly, while the
 * two background-changing calls return CommandResult<bool>. The audit part merges with its partial
 * counterpart into a single interface.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.PatientPortal
{
    public partial interface IAuditPatientRepository
    {
        IEnumerable<RecordDisclosureAuditDto> GetDisclosureAuditHistoryByPatientId(Guid id);
        /// <summary>
        /// currentUser is optional and defaults to null, so a login can be audited without passing
        /// a CurrentUser.
        /// </summary>
        void AuditLastLogin(Guid patientId, CurrentUser currentUser = null);
        void AuditLabResult(Guid resultId);
        void AuditStatementView(Guid statementId);
    }

    public interface IContentAttributesRepository
    {
        IEnumerable<ContentAttributesDto> GetContentAttributes();
    }

    public interface IPatientPortalCssService
    {
        CommandResult<bool> UpdatePortalBackground(BackgroundUpdateRequestDto requestDto);
        CommandResult<bool> DeletePortalBackground(string clientId);
    }

    public interface IPatientPortalSettingRepository
    {
        PatientUserSettingsDto GetPatientPortalUserSettings(Guid userId);
        IEnumerable<PatientPortalDashboardDto> GetPatientPortalDashboardSettings();
        IEnumerable<PatientPortalMessageSettingsDto> GetPatientPortalMessageSettings(Guid patientId);
        /// <summary>
        /// Both trailing Guid? arguments default to null and share a type, so a third positional
        /// argument always binds to providerOrServiceSiteId; pass calendarId by name to skip the
        /// other.
        /// </summary>
        PatientPortalMessageUsersAndGroupsDto GetPatientPortalMessageRoutingUsersAndGroups(Guid patientId, Guid messageSubTypeId, Guid? providerOrServiceSiteId = null, Guid? calendarId = null);
    }
}
