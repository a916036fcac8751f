/*
 * Decides whether the current user's token type may use a given lock type, and caches each answer
 * for the rest of the request in HttpRequestMessage.Properties under one key. A group lock loads
 * its ListLockParentType by name, with that type's concepts. The parent's allowed token type, or a
 * default when no parent is found, decides the result. Caching a group answer also writes one
 * entry per child concept, and later single-lock checks of those concept names read these entries.
 * So the order in which group and single checks run within a request can change what a single
 * check returns.
 */
using AppService.Core;
using AppService.Core.Locking;
using AppService.Core.Models.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace AppService.DataAccessLayer.Locking
{
    public class LockSecurityService : ILockSecurityService
    {
        private const string LockSecurityKey = "DBLockSecurity";
        private readonly ICurrentUserContext _currentUserContext;
        private readonly HttpRequestMessage _request;
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Builds the dictionary on first use in each request, so cached answers last only as long
        /// as the HttpRequestMessage they are stored on.
        /// </summary>
        private IDictionary<string, TokenType> LockTypeAllowedTokenType
        {
            get
            {
                if (!_request.Properties.ContainsKey(LockSecurityKey))
                {
                    _request.Properties[LockSecurityKey] = new Dictionary<string, TokenType>();
                }

                return _request.Properties[LockSecurityKey] as IDictionary<string, TokenType>;
            }
        }

        public static readonly TokenType DefaultTokenType = TokenType.Admin | TokenType.Basic | TokenType.Provider;

        public LockSecurityService(ICurrentUserContext currentUserContext, HttpRequestMessage request, IAppServerDbContext dbContextProvider)
        {
            _currentUserContext = currentUserContext;
            _request = request;
            _dbContextProvider = dbContextProvider;
        }

        public bool IsUserAllowedAccess(LockInfoDto lockInfo, out string errorMsg)
        {
            string lockType = lockInfo?.LockType;
            // A null lock type or a non-group lock skips the database. It goes on with no parent
            // type, so it gets either a cached concept entry or DefaultTokenType.
            if (lockType == null || !lockInfo.IsGroup)
            {
                return IsUserAllowedAccess(lockInfo, null, out errorMsg);
            }

            // The context is disposed once the check returns, and CacheResult runs inside this
            // block while walking the parent's loaded concepts.
            using (var dbStaff = _dbContextProvider.GetDefaultObjectContext("LockSecurityService"))
            {
                var lockParentType = GetLockParentType(dbStaff, lockType);
                return IsUserAllowedAccess(lockInfo, lockParentType, out errorMsg);
            }
        }

        private static ListLockParentType GetLockParentType(Neo.Core.ObjectContext context, string lockType)
        {
            // Matches the record whose Name equals the lock type. The span loads the concept links
            // that CacheResult enumerates.
            var spec = new Neo.Core.FetchSpecification<ListLockParentType>
            {
                Qualifier = Neo.Core.Qualifier.Format("Name={0}", lockType),
                Spans = new[] { "RelLockParentTypeLockConcept.LockConcept" } // Eager Load relationship data
            };

            var lockParentTypeFactory = new ListLockParentTypeFactory(context);
            var lockParentType = lockParentTypeFactory.FindFirst(spec);
            return lockParentType;
        }

        public bool IsUserAllowedAccess(LockInfoDto lockInfo, ListLockParentType lockParentType, out string errorMsg)
        {
            TokenType currentUserTokenType = _currentUserContext.CurrentUser.TokenType;
            string lockType = lockInfo?.LockType;
            // A user whose token type is None is refused before any cache lookup, whatever any
            // cached entry allows.
            if (currentUserTokenType.Equals(TokenType.None))
            {
                errorMsg = TokenTypeError(lockInfo, currentUserTokenType);
                return false;
            }

            TokenType allowedTokenType;
            if (TryGetAllowedTokenType(lockInfo, out allowedTokenType))
            {
                // HasFlag needs every bit of the user's type to be in the allowed type. For
                // example, with Admin|Basic|Provider allowed, a Basic user passes.
                bool allowed = allowedTokenType.HasFlag(currentUserTokenType);
                errorMsg = allowed ? null : TokenTypeError(lockInfo, currentUserTokenType);
                return allowed;
            }

            string parentTypeName = lockParentType?.Name;
            // This is public, so a caller can pass a parent type whose name differs from the lock
            // type, ignoring case. That pairing is refused and not cached.
            if (parentTypeName != null && !parentTypeName.Equals(lockType, StringComparison.OrdinalIgnoreCase))
            {
                errorMsg = MismatchError(lockType, parentTypeName);
                return false;
            }
            
            // The nullable cast lets a missing parent type fall back to Admin|Basic|Provider.
            allowedTokenType = (TokenType?)lockParentType?.AllowedTokenType ?? DefaultTokenType;
            bool isUserAllowed = allowedTokenType.HasFlag(currentUserTokenType);
            CacheResult(lockInfo, lockParentType, isUserAllowed, allowedTokenType);
            errorMsg = isUserAllowed ? null : TokenTypeError(lockInfo, currentUserTokenType);
            return isUserAllowed;
        }

        /// <summary>
        /// Clears only the current request's cache, so the next check recomputes and reloads group
        /// parent types.
        /// </summary>
        public void Reset()
        {
            LockTypeAllowedTokenType.Clear();
        }

        private bool TryGetAllowedTokenType(LockInfoDto lockInfo, out TokenType allowedTokenType)
        {
            if (lockInfo?.LockType == null)
            {
                allowedTokenType = TokenType.None;
                return false;
            }

            // A null LockType is never cached, so it reports a miss and the caller recomputes each
            // time.
            return LockTypeAllowedTokenType.TryGetValue(GetCacheKey(lockInfo), out allowedTokenType);
        }

        private void CacheResult(LockInfoDto lockInfo, ListLockParentType lockParentType, bool isUserAllowed, TokenType allowedTokenType)
        {
            // Add throws if the key is already present; it is reached only after
            // TryGetAllowedTokenType missed for this key. A missing LockType is never cached.
            if (lockInfo?.LockType != null)
            {
                LockTypeAllowedTokenType.Add(GetCacheKey(lockInfo), allowedTokenType);
            }

            // Used below to decide whether an existing concept entry may be replaced.
            TokenType currentUserTokenType = _currentUserContext.CurrentUser.TokenType;
            lockParentType?
                .RelLockParentTypeLockConceptLockParentType
                .Select(x => x.LockConcept?.Name)
                .ExceptNulls()
                .ToList()
                .ForEach(x =>
                {
                    string conceptKey = GetConceptKey(x);
                    // Concepts are cached under the same ListLockConcept key that a single lock of
                    // that name looks up.
                    if (!LockTypeAllowedTokenType.TryGetValue(conceptKey, out var value))
                    {
                        LockTypeAllowedTokenType.Add(conceptKey, allowedTokenType);
                    }
                    else
                    {
                        // You can overwrite the Child element only if it is False now, this allows not 
                        // overwriting unallowed locks for us
                        if (!value.HasFlag(currentUserTokenType) &&
                             isUserAllowed)
                        {
                            LockTypeAllowedTokenType[conceptKey] = allowedTokenType;
                        }
                    }
                });
        }

        private static string GetCacheKey(LockInfoDto lockInfo)
        {
            // For lock type "Message", a group gives "ListLockParentType.Message" and a single
            // lock gives "ListLockConcept.Message".
            return IsGroup(lockInfo)
                ? GetParentTypeKey(lockInfo.LockType)
                : GetConceptKey(lockInfo?.LockType);
        }

        private static bool IsGroup(LockInfoDto lockInfo)
        {
            return lockInfo?.IsGroup == true;
        }

        private static string GetParentTypeKey(string lockType)
        {
            return $"{nameof(ListLockParentType)}.{lockType}";
        }

        private static string GetConceptKey(string lockType)
        {
            return $"{nameof(ListLockConcept)}.{lockType}";
        }

        /// <summary>
        /// It is expected the caller appears like this `if (!lockSecurityService.IsUserAllowedAccess(lockInfo, out string errorMsg))`.
        /// The returned error msg can be ignored and the caller can use the default.
        /// We need the admin's explanation in the client's code. It won't be useful to the user because they can't
        /// change their token type but it can help admins and client devs figure out how a config file changes behavior.
        /// </summary>
        public static string TokenTypeError(LockInfoDto lockInfo, TokenType userTokenType)
        {
            // A null lockInfo gives the "Single" wording with an empty lock type in quotes.
            return $"The {(IsGroup(lockInfo) ? "Group" : "Single")} LockType \"{lockInfo?.LockType}\" does not allow user TokenType \"{userTokenType}\".";
        }

        public static string MismatchError(string lockType, string lockParentTypeName)
        {
            return $"The LockType \"{lockType}\" does not match the ListLockParentType Name \"{lockParentTypeName}\".";
        }
    }
}
