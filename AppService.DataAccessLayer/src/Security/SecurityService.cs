/*
 * Answers permission and group questions for a user from data cached per user, and also checks
 * domain credentials. Every access check goes through GetAccessControlDtos. That method returns
 * the cached access-control list, or loads it from the repository and caches it under an
 * "accessControl:" key with a 20-minute sliding expiry. User groups follow the same load-on-miss
 * pattern with a 10-minute expiry. SecurityMask decodes a found entry's mask number into allow,
 * new, delete, modify and select bits, and a missing entry answers false.
 * ClearCachedAccessControlDto forces the next check to reload.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Runtime.Caching;
using System.Security.Principal;
using AppService.Caching.InMemory;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using FrameworkBO;
using FrameworkBO.MobileLogging;
using Newtonsoft.Json;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Security;

namespace AppService.DataAccessLayer.Security
{
    public class SecurityService : ISecurityService
    {
        private readonly IMobileLog _current = MobileLogger.Current;
        private readonly IDralanoCache _dralanoCache;
        private readonly ISecurityRepository _securityRepository;
        /// <summary>
        /// A sliding expiry keeps a user's access list cached while it keeps being read; twenty
        /// minutes without a read evicts it.
        /// </summary>
        private readonly CacheItemPolicy _defaultCacheItemPolicy = new CacheItemPolicy
        {
            SlidingExpiration = TimeSpan.FromMinutes(20)
        };

        private const string AccessControlCachePrefix = "accessControl:";
        private const string UserGroupsCachePrefix = "userGroups:";

        public SecurityService(IDralanoCache dralanoCache, ISecurityRepository securityRepository)
        {
            _dralanoCache = dralanoCache;
            _securityRepository = securityRepository;
        }

        public SecurityAccessControlDto GetSecurityAccessControlDto(
            IEnumerable<SecurityAccessControlDto> accessControlDtos,
            Permission permission, Guid? parentId = null)
        {
            // Without parentId, any entry for the permission can match whatever its parent. With
            // parentId, only entries whose ParentId equals it can match. In both cases the first
            // match in list order wins.
            var query = accessControlDtos.Where(x => x.Permission == permission);
            if (parentId.HasValue)
            {
                query =
                    query.Where(
                        x => x.ParentId.HasValue && x.ParentId.Value == parentId.Value);
            }
            
            return query.FirstOrDefault();
        }

        public bool IsAllowed(Guid userId, Permission permission, Guid? parentUserId = null, Guid? objectUid = null)
        {
            // An object id takes precedence: permission and parentUserId are then ignored, and the
            // answer is the allow bit of the entry with that id.
            if (objectUid.HasValue)
            {
                return GetSecurityPermission(userId, objectUid.Value).IsAllowed;
            }

            var mask = GetSecurityMask(userId, permission, parentUserId);
            return mask != null && mask.Allow;
            
        }

        public bool IsAllowedOnBehalfOf(Guid currentUserId, Permission permission, Guid parentUserId)
        {
            var mask = GetSecurityMask(currentUserId, permission, parentUserId);
            return mask != null && mask.Allow;
        }

        /// <summary>
        /// These four checks take no parent, so each reads the first entry for the permission
        /// regardless of its parent. They differ only in which mask bit they return.
        /// </summary>
        public bool IsNewAllowed(Guid userId, Permission permission)
        {
            var mask = GetSecurityMask(userId, permission);
            return mask != null && mask.New;
        }

        public bool IsDeleteAllowed(Guid userId, Permission permission)
        {
            var mask = GetSecurityMask(userId, permission);
            return mask != null && mask.Delete;
        }

        public bool IsModifyAllowed(Guid userId, Permission permission)
        {
            var mask = GetSecurityMask(userId, permission);
            return mask != null && mask.Modify;
        }

        public bool IsSelectAllowed(Guid userId, Permission permission)
        {
            var mask = GetSecurityMask(userId, permission);
            return mask != null && mask.Select;
        }

        public bool IsInUserGroup(Guid userId, Guid userGroupId)
        {
            var userGroups = GetUserGroups(userId);

            // Membership is tested against the cached or freshly loaded group list, so a group
            // added in the database may not be seen until the cached list expires.
            return userGroups.Any(x => x.UserGroupId == userGroupId);
        }

        public SecurityPermissionsDto GetSecurityPermission(Guid userId, string permissionName)
        {
            // Matching is by exact description text, so the name must equal the Permission's
            // description as written.
            var dto = GetAccessControlDtos(userId)
                .FirstOrDefault(x => x.Permission.GetDescription() == permissionName);

            if (dto != null)
            {
                var mask = new SecurityMask(dto.SecurityMaskNumber);
                
                return new SecurityPermissionsDto
                {
                    PermissionName = permissionName,
                    IsAllowed = mask.Allow,
                    IsCreateAllowed = mask.New,
                    IsDeleteAllowed = mask.Delete,
                    IsModifyAllowed = mask.Modify,
                    IsSelectAllowed = mask.Select,
                };
            }

            // An unmatched name still returns a DTO that carries the requested name, with every
            // flag false.
            return new SecurityPermissionsDto
            {
                PermissionName = permissionName,
                IsAllowed = false,
                IsCreateAllowed = false,
                IsDeleteAllowed = false,
                IsModifyAllowed = false,
                IsSelectAllowed = false,
            };
        }

        public SecurityPermissionsDto GetSecurityPermission(Guid userId, Permission permission)
        {
            return GetSecurityPermission(userId, permission.GetDescription());
        }

        /// <summary>The permission of the access control entry with the given id; unknown ids allow nothing.</summary>
        public SecurityPermissionsDto GetSecurityPermission(Guid userId, Guid objectId)
        {
            var dto = GetAccessControlDtos(userId).FirstOrDefault(x => x.Id == objectId);
            var mask = dto != null ? new SecurityMask(dto.SecurityMaskNumber) : null;

            return new SecurityPermissionsDto
            {
                PermissionName = dto?.Permission.GetDescription(),
                IsAllowed = mask != null && mask.Allow,
                IsCreateAllowed = mask != null && mask.New,
                IsDeleteAllowed = mask != null && mask.Delete,
                IsModifyAllowed = mask != null && mask.Modify,
                IsSelectAllowed = mask != null && mask.Select,
            };
        }

        #region Helper Methods
        /// <summary>
        /// Shared by every Is* check except the object-id path of IsAllowed; a null result means no
        /// entry, which callers read as denied.
        /// </summary>
        private SecurityMask GetSecurityMask(Guid userId, Permission permission, Guid? parentUserId = null)
        {
            var dtos = GetAccessControlDtos(userId);
            var dto = GetSecurityAccessControlDto(dtos, permission, parentUserId);

            if (dto == null)
            {
                return null;
            }

            return new SecurityMask(dto.SecurityMaskNumber);
        }

        public IEnumerable<SecurityAccessControlDto> GetAccessControlDtos(Guid userId)
        {
            var accessControl = GetCachedAccessControlDto(userId);
            if (accessControl == null)
            {
                accessControl = LoadAndCacheAccessControl(userId);
            }
            // ToList hands back a new list, so callers adding or removing items do not alter the
            // cached one.
            return accessControl.ToList();
        }
        public IEnumerable<SecurityAccessControlDto> LoadAndCacheAccessControl(Guid userId)
        {
            var allowedControlDtos = _securityRepository.GetUserAccessControl(userId);
            CacheAccessControlDto(allowedControlDtos, userId);

            // Whatever the repository returned is cached, including an empty list, so a user with
            // no entries is not reloaded on each check until expiry.
            return allowedControlDtos;
        }
        public void CacheAccessControlDto(IEnumerable<SecurityAccessControlDto> accessControlDtos, Guid userId)
        {
            var key = GetAccessControlKey(userId);
            _dralanoCache.Add(key, accessControlDtos, _defaultCacheItemPolicy);
        }

        public void ClearCachedAccessControlDto(Guid userId)
        {
            var key = GetAccessControlKey(userId);
            _dralanoCache.Remove(key);
        }

        public IEnumerable<SecurityAccessControlDto> GetCachedAccessControlDto(Guid userId)
        {
            var key = GetAccessControlKey(userId);
            return  _dralanoCache.Get<IList<SecurityAccessControlDto>>(key);
        }

        private string GetAccessControlKey(Guid userId)
        {
            return string.Format("{0}{1}", AccessControlCachePrefix, userId);
        }

        public IEnumerable<UserGroupDto> GetUserGroups(Guid userId)
        {
            // Only a cache miss triggers the repository load and the re-cache; a hit returns a
            // copy of the cached groups.
            bool refreshCache = false;
            var groups = GetCachedUserGroups(userId);
            if (groups == null)
            {
                refreshCache = true;
                // try to load from repository instead
                groups = _securityRepository.GetUserGroups(userId);
            }
            
            if (refreshCache)
            {
                CacheUserGroups(groups, userId);
            }
            return groups.ToList();
        }
        public void CacheUserGroups(IEnumerable<UserGroupDto> userGroups, Guid userId)
        {
            // Groups use a shorter ten-minute sliding expiry than the access list's twenty
            // minutes.
            var cachePolicy = new CacheItemPolicy
            {
                SlidingExpiration = TimeSpan.FromMinutes(10)
            };

            var key = GetUserGroupKey(userId);
            _dralanoCache.Add(key, userGroups, cachePolicy);
        }

        public IEnumerable<UserGroupDto> GetCachedUserGroups(Guid userId)
        {
            var key = GetUserGroupKey(userId);
            return _dralanoCache.Get<IList<UserGroupDto>>(key);
        }

        private string GetUserGroupKey(Guid userId)
        {
            return string.Format("{0}{1}", UserGroupsCachePrefix, userId);
        }

        public bool IsAuthenticated(string domain, string userName, string password)
        {
            try
            {
                using (var principalContext = new PrincipalContext(ContextType.Domain, domain))
                {
                    // Any failure contacting the domain is logged with its message and reported as
                    // not authenticated rather than thrown.
                    return principalContext.ValidateCredentials(userName, password);
                }
            }
            catch (Exception ex)
            {
                _current.Error("Cannot validate user '{0}' with Active Directory: {1}", userName, ex.Message);
                return false;
            }
        }

        public AdUserStatus GetSecurityIdentifier(string domain, string userName, string password, out SecurityIdentifier sid)
        {
            // Assigned first so the out value is defined even when Validate throws.
            sid = null;
            try
            {
                string errorMessage;
                // Valid needs both a successful validation and a returned SID. A success with no
                // SID falls through to Invalid with a warning.
                if (NativeAuthentication.Validate(userName, password, domain, out sid, out errorMessage) &&
                    sid != null)
                {
                    return AdUserStatus.Valid;
                }
                _current.Warn(
                    "Cannot login user '{0}' to domain '{1}'. Error: '{2}'", userName, domain, errorMessage);
                return AdUserStatus.Invalid;
            }
            catch (Exception ex)
            {
                // Exceptions give Error, which differs from Invalid, letting a caller distinguish
                // a failed lookup from rejected credentials.
                _current.Error($"Cannot validate user '{userName}' with AD domain '{domain}':", ex);
                return AdUserStatus.Error;
            }
        }

        #endregion
    }
}
