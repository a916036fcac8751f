/*
 * Web API authorization filter that admits a request only when the current user belongs to at
 * least one user group switched on by the bool properties. Each property toggles IsAllowed on a
 * fixed group object pairing a system GUID with a display name, and all eight are held in
 * _allUserGroups. IsAuthorized takes its services from the constructor or, failing that, from the
 * request container. It rejects an empty user or a configuration with no allowed groups, then asks
 * the security service about each allowed group. Each rejection writes a reason into ModelState,
 * and HandleUnauthorizedRequest sends that ModelState back as 403.
 */
using System;
using StructureMap;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using AppService.Core.Services.Users;
using AppService.WebApi.DependencyResolver;
using AppService.WebApi.Utilities;
using FrameworkBO.Server.Interfaces;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.CustomAttributes
{
    public class UserGroupAuthorizeAttribute : AuthorizeAttribute
    {
        #region Declarations

        /// <summary>
        /// Null when the parameterless constructor is used, as in attribute syntax; IsAuthorized
        /// then resolves both services per request.
        /// </summary>
        private readonly ISecurityService _securityService;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly UserGroup _administrators = new UserGroup(SystemGuid.USERGROUP_ADMINISTRATORS, "Administrators");
        private readonly UserGroup _clinicalAdministrators = new UserGroup(SystemGuid.USERGROUP_CLINICALADMINISTRATORS, "Clinical Administrators");
        private readonly UserGroup _financialAdministrators = new UserGroup(SystemGuid.USERGROUP_FINANCIALADMINISTRATORS, "Financial Administrators");
        private readonly UserGroup _nurses = new UserGroup(SystemGuid.USERGROUP_NURSES, "Nurses");
        private readonly UserGroup _paymentPosters = new UserGroup(SystemGuid.USERGROUP_PAYMENTPOSTERS, "Payment Posters");
        private readonly UserGroup _physicians = new UserGroup(SystemGuid.USERGROUP_PHYSICIANS, "Physicians");
        private readonly UserGroup _registration = new UserGroup(SystemGuid.USERGROUP_REGISTRATION, "Registration");
        private readonly UserGroup _everyone = new UserGroup(SystemGuid.Everyone, "Everyone");
        /// <summary>
        /// Built by the parameterless constructor; the other constructor chains to it, so the list
        /// always exists. Its order decides the order of the group checks.
        /// </summary>
        private readonly IEnumerable<UserGroup> _allUserGroups;

        #endregion

        /// <summary>
        /// Set as named arguments, e.g. [UserGroupAuthorize(NursesAllowed = true, PhysiciansAllowed
        /// = true)]. Every group starts not allowed.
        /// </summary>
        public bool AdministratorsAllowed
        {
            get => _administrators.IsAllowed;
            set => _administrators.IsAllowed = value;
        }

        public bool ClinicalAdministratorsAllowed
        {
            get => _clinicalAdministrators.IsAllowed;
            set => _clinicalAdministrators.IsAllowed = value;
        }

        public bool FinancialAdministratorsAllowed
        {
            get => _financialAdministrators.IsAllowed;
            set => _financialAdministrators.IsAllowed = value;
        }

        public bool NursesAllowed
        {
            get => _nurses.IsAllowed;
            set => _nurses.IsAllowed = value;
        }

        public bool PaymentPostersAllowed
        {
            get => _paymentPosters.IsAllowed;
            set => _paymentPosters.IsAllowed = value;
        }

        public bool PhysiciansAllowed
        {
            get => _physicians.IsAllowed;
            set => _physicians.IsAllowed = value;
        }

        public bool RegistrationAllowed
        {
            get => _registration.IsAllowed;
            set => _registration.IsAllowed = value;
        }

        /// <summary>
        /// Everyone is checked like any other group, through IsInUserGroup with its own GUID; it
        /// does not skip the check.
        /// </summary>
        public bool EveryoneAllowed
        {
            get => _everyone.IsAllowed;
            set => _everyone.IsAllowed = value;
        }

        /// <summary>
        /// True when all eight flags are false, e.g. when the attribute is applied with no named
        /// arguments, so such a usage rejects every request.
        /// </summary>
        private bool NoUserGroupsAllowed => _allUserGroups.All(x => !x.IsAllowed);

        /// <summary>
        /// Re-evaluated on each enumeration, so the current flags are read both for the membership
        /// check and for the error names.
        /// </summary>
        private IEnumerable<UserGroup> AllowedUserGroups => _allUserGroups.Where(x => x.IsAllowed);

        #region Constructors

        public UserGroupAuthorizeAttribute()
        {
            _allUserGroups = new List<UserGroup>
            {
                _administrators,
                _clinicalAdministrators, 
                _financialAdministrators,
                _nurses,
                _paymentPosters,
                _physicians,
                _registration,
                _everyone
            };
        }

        /// <summary>
        /// Lets callers supply both services directly instead of resolving them from the request
        /// container.
        /// </summary>
        public UserGroupAuthorizeAttribute(ISecurityService securityService, ICurrentUserContext currentUserContext) : this()
        {
            _securityService = securityService;
            _currentUserContext = currentUserContext;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Replaces the base 401 with 403 and returns the ModelState errors that IsAuthorized
        /// added.
        /// </summary>
        protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
        {
            actionContext.Response = actionContext.Request.CreateErrorResponse(HttpStatusCode.Forbidden, actionContext.ModelState);
        }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            var container = actionContext.Request.GetRequestContainer();

            var currentUserContext = _currentUserContext ?? container.GetInstance<ICurrentUserContext>();
            var securityService = _securityService ?? container.GetInstance<ISecurityService>();
            // A missing current user maps to Guid.Empty, which is rejected just below.
            var userId = currentUserContext.CurrentUser != null ? currentUserContext.CurrentUser.UserId : Guid.Empty;
            var modelState = actionContext.ModelState;

            if (userId == Guid.Empty)
            {
                modelState.AddGenericUserGroupError("empty user");
                return false;
            }

            if (NoUserGroupsAllowed)
            {
                modelState.AddGenericUserGroupError("no allowed user groups");
                return false;
            }

            // Any stops at the first matching group. Example: with Nurses and Physicians allowed
            // and a user who is only a physician, the nurse check is false, the physician check is
            // true, and the request is authorized.
            var isAuthorized = AllowedUserGroups.Any(x => securityService.IsInUserGroup(userId, x.Id));

            if (!isAuthorized)
            {
                // The error lists the names of every allowed group, not only those that were
                // checked.
                modelState.AddUserGroupError(AllowedUserGroups.Select(x => x.Name).ToArray());
            }
            
            return isAuthorized;
        }
        #endregion

        /// <summary>
        /// Pairs a group GUID with its display name. IsAllowed is mutable state on the attribute
        /// instance, set through the public properties.
        /// </summary>
        private class UserGroup
        {
            public UserGroup(Guid id, string name)
            {
                Id = id;
                Name = name;
            }

            public Guid Id { get; }

            public string Name { get; }

            public bool IsAllowed { get; set; }
        }
    }
}
