/*
 * Shapes for portal activation, password changes and resets, permission results, locks, security
 * questions and access-control entries. ComplexPermissionResultDto's constructor turns an optional
 * message array into a list; otherwise there is no logic, and every property is a settable
 * auto-property left at its default until set. DelegateSecurityServiceBase adds no members here;
 * its checks sit in the DelegateSecurityServiceBase.cs part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Identity;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Users;
using AppService.Core.Security;

namespace AppService.Core.Models.Security
{
    public partial class ActivatePatientPortalDto
    {
        public string ClientId { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
        public Guid WebRegistrationId { get; set; }
    }

    public partial class ActivatePatientPortalRequestDto
    {
        public DateTime? BirthDate { get; set; }
        public string ClientId { get; set; }
        public string EmailAddress { get; set; }
    }

    public partial class ChangeFacilityPortalPasswordDto
    {
        /// <summary>
        /// Id is an object array, unlike the Guid Id of ChangePatientPortalPasswordDto, so it may
        /// carry several values of any type.
        /// </summary>
        public object[] Id { get; set; }
        public string NewPassword { get; set; }
        public string OldPassword { get; set; }
    }

    public partial class ChangePatientPortalPasswordDto
    {
        public Guid Id { get; set; }
        public string NewPassword { get; set; }
        public string OldPassword { get; set; }
    }

    public partial class ComplexPermissionResultDto
    {
        /// <summary>
        /// Leaves PermissionName and Messages null and IsAllowed false.
        /// </summary>
        public ComplexPermissionResultDto()
        {
        }

        /// <summary>
        /// messages?.ToList() keeps a null array as null Messages rather than an empty list, and
        /// otherwise copies it into a new list, so later changes to the array do not show. Example:
        /// an array of two messages gives a two-entry list.
        /// </summary>
        public ComplexPermissionResultDto(string permissionName, bool isAllowed, string[] messages)
        {
            PermissionName = permissionName;
            IsAllowed = isAllowed;
            Messages = messages?.ToList();
        }

        public string PermissionName { get; set; }

        public bool IsAllowed { get; set; }
        public List<string> Messages { get; set; }
    }

    public partial class DelegateSecurityServiceBase
    {
    }

    public partial class ForgotPatientPortalPasswordDto
    {
        public string ClientId { get; set; }
        public string NewPassword { get; set; }
        public string UserName { get; set; }
    }

    public partial class LockTypeRequestDto
    {
        public string LockType { get; set; }
        public List<Guid> ObjectIds { get; set; }
    }

    public partial class PatientSecurityQuestionsDto
    {
    }

    public partial class PatientSecurityQuestionsRequestDto
    {
        public IEnumerable<SecurityQuestionDto> Questions { get; set; }
    }

    public partial class PersonWebInfoDto
    {
        /// <summary>
        /// Birthdate is a non-nullable DateTime, so an unset one reads as DateTime.MinValue, while
        /// ActivatePatientPortalRequestDto.BirthDate is nullable.
        /// </summary>
        public DateTime Birthdate { get; set; }
        public string FirstName { get; set; }
        public bool HasPersonWebAccount { get; set; }
        public Guid PersonId { get; set; }
    }

    public partial class PortalUserDataComfirmationDto
    {
        public DateTime DateOfBirth { get; set; }
        public string EmailAddress { get; set; }
        public Guid PersonUid { get; set; }
        public string Username { get; set; }
    }

    public partial class SecurityAccessControlDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// ParentId is nullable while Id is required; SecurityMaskNumber is a plain int beside the
        /// Permission.
        /// </summary>
        public Guid? ParentId { get; set; }
        public Permission Permission { get; set; }
        public int SecurityMaskNumber { get; set; }
    }

    public partial class SecurityAccountCredentialsDto
    {
        public Guid LoginUserId { get; set; }
        public string NewPassword { get; set; }
        public string OldPassword { get; set; }
    }

    public partial class SecurityAccountDetailsDto
    {
    }

    public partial class SecurityAccountQuestionsAnswersDto
    {
        public Guid LoginUserId { get; set; }
    }

    public partial class SecurityPermissionsDto
    {
        /// <summary>
        /// IsAllowed and the four create, delete, modify and select flags are independent bools;
        /// nothing here derives one from the others.
        /// </summary>
        public bool IsAllowed { get; set; }
        public bool IsCreateAllowed { get; set; }
        public bool IsDeleteAllowed { get; set; }
        public bool IsModifyAllowed { get; set; }
        public bool IsSelectAllowed { get; set; }
        public string PermissionName { get; set; }
    }

    public partial class SecurityQuestionDto
    {
    }

    public partial class SecurityUserGroupDto
    {
    }

    public partial class UserGroupDto
    {
        public Guid UserGroupId { get; set; }
    }
}
