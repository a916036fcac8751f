/*
 * User DTOs: the authenticated principal with its CurrentUser, the current user's client,
 * database, device and token details, facility and general user records, login results, user
 * groups and user search rows. CurrentUser's constructor starts AccessibleRoutes as an empty list,
 * and IsFeatureSupported reads Features. LoggedInUser maps UserId and Username for the framework's
 * object contexts.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Security.Principal;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Security;
using AppService.Core.Models.Versions;
using AppService.Core.Security;

namespace AppService.Core.Models.Users
{
    public partial class AuthenticationResult
    {
        /// <summary>
        /// An AuthenticationResult carries both forms of the signed-in user: the ClaimsPrincipal
        /// and the CurrentUser.
        /// </summary>
        public ClaimsPrincipal Principal { get; set; }
        public CurrentUser User { get; set; }
    }

    public partial class CurrentUser
    {
        /// <summary>
        /// The constructor starts this as an empty list, so a new user gives no entries here rather
        /// than null.
        /// </summary>
        public IEnumerable<string> AccessibleRoutes { get; set; }
        public string CachePartition { get; set; }
        public string ClientId { get; set; }
        public string DatabaseName { get; set; }
        public string DatabaseServer { get; set; }
        public string DeviceId { get; set; }
        public string DeviceInformation { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// IsFeatureSupported reads this list. With Features null, only a null or empty feature
        /// name passes. With ["A"], "A" passes but "B" does not, and neither does "a", since
        /// Contains uses default string equality.
        /// </summary>
        public IEnumerable<string> Features { get; set; }
        /// <summary>Signed on through the facility portal (its token), as the document services tell a facility user.</summary>
        public bool IsFacilityPortalUser => TokenType.HasFlag(AppService.Core.Models.Security.TokenType.FacilityPortalUser);
        public bool IsPRMUser { get; set; }
        public bool IsReplicationDatabase { get; set; }
        /// <summary>
        /// A flags value; IsFacilityPortalUser uses HasFlag, so it is true whenever the
        /// FacilityPortalUser bit is set, whatever other bits come with it.
        /// </summary>
        public TokenType TokenType { get; set; }
        public Guid UserId { get; set; }
        public DralanoUserType UserType { get; set; }
        public string Username { get; set; }
    }

    public partial class FacilityUserDto
    {
        public string Email1 { get; set; }
        public string FirstName { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// Inactive has the opposite sense of UserDto.IsActive: true marks a user who is not
        /// active.
        /// </summary>
        public bool Inactive { get; set; }
        public bool IsNewPasswordRequired { get; set; }
        public string LastName { get; set; }
        public DralanoUserType UserType { get; set; }
        public string Username { get; set; }
    }

    public partial class InitializedUserDto
    {
        public Guid? UserId { get; set; }
    }

    public partial class PersonWebDto
    {
        public Guid? PersonId { get; set; }
        public string Username { get; set; }
    }

    public partial class ReportResultDto
    {
        public Guid PatientId { get; set; }
        public string StringResult { get; set; }
    }

    public partial class TransferCcdConfigurationDto
    {
        public DirectMailUserDto DirectMailConfig { get; set; }
        public bool EmailEnabled { get; set; }
    }

    public partial class UserDto
    {
        public string Email1 { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        public bool IsProvider { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string LastName { get; set; }
        public string Login { get; set; }
        /// <summary>
        /// A Windows security identifier from System.Security.Principal.
        /// </summary>
        public SecurityIdentifier SID { get; set; }
        public DralanoUserType UserType { get; set; }
    }

    public partial class UserGroupDto
    {
        public string UserGroupName { get; set; }
        public string UserGroupType { get; set; }
        public Guid UserGroupTypeUid { get; set; }
        public Guid UserGroupUid { get; set; }
    }

    public partial class UserLoginResultDto
    {
        public string DatabaseName { get; set; }
        public string DeviceId { get; set; }
        public string FirstName { get; set; }
        public bool HasMultipleUserAccounts { get; set; }
        public Guid Id { get; set; }
        public string IdentityHint { get; set; }
        public bool IsActiveDirectoryConnectionSuccess { get; set; }
        public bool IsActiveDirectoryUser { get; set; }
        public bool IsActiveUser { get; set; }
        public bool IsAllowed { get; set; }
        public bool IsAuthenticated { get; set; }
        public bool IsKnownClientId { get; set; }
        public bool IsLoginSuccess { get; set; }
        public bool IsNewPasswordRequired { get; set; }
        public bool IsServerVersionSupported { get; set; }
        public string JsonWebToken { get; set; }
        public string LastName { get; set; }
        public string MinClientVersion { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, so adding permissions needs no null check. Keys are
        /// unique: assigning through the indexer replaces a key's value, while Add with an existing
        /// SecurityConstants key throws.
        /// </summary>
        public Dictionary<SecurityConstants, string> Permissions { get; set; } = new Dictionary<SecurityConstants, string>();
        public ProductVersionsDto ProductVersions { get; set; }
        public bool RegisterNewMFA { get; set; }
        public IEnumerable<string> SupportedApiVersions { get; set; }
        public IEnumerable<string> SupportedFeatures { get; set; }
        /// <summary>
        /// Nullable, so null leaves the timeout unset.
        /// </summary>
        public int? UserLockoutTimeout { get; set; }
        /// <summary>
        /// A list of user accounts, the same shape UserRegistrationResultDto.UserOptions carries.
        /// </summary>
        public List<UserDto> UserOptions { get; set; }
        public string Username { get; set; }
    }

    public partial class ViewFindUserDto
    {
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string FormattedName { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// Same inverse sense as FacilityUserDto.Inactive.
        /// </summary>
        public bool Inactive { get; set; }
        public string LastName { get; set; }
        public string Login { get; set; }
        public string MiddleName { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public string Type { get; set; }
    }
}
