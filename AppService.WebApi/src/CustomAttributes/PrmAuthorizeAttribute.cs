/*
 * Checks the current user's rights through the security service against five permission lists, one
 * per permission type: access, new, modify, delete and select. A request is denied when there is
 * no user or when no permission is listed at all. Services come from constructor arguments when
 * given, otherwise from the request's container. Refusals return 403 Forbidden with the model
 * state errors.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.DependencyResolver;
using FrameworkBO.Server.Interfaces.Security;
using AppService.WebApi.Utilities;
using StructureMap;

namespace AppService.WebApi.CustomAttributes
{
    public class PrmAuthorizeAttribute : AuthorizeAttribute
    {
        private readonly ISecurityService _securityService;
        private readonly ICurrentUserContext _currentUserContext;

        public Permission[] Permissions { get; set;}
        public Permission[] NewPermissions { get; set; }
        public Permission[] ModifyPermissions { get; set; }
        public Permission[] DeletePermissions { get; set; }
        public Permission[] SelectPermissions { get; set; }

        /// <summary>
        /// Union of all five lists without duplicates; used only to tell whether any permission was
        /// specified.
        /// </summary>
        protected Permission[] AllPermissions => ((Permissions.Union(NewPermissions)).Union(ModifyPermissions)).Union(DeletePermissions).Union(SelectPermissions).ToArray();

        public PrmAuthorizeAttribute()
        {
            // Every list starts empty, so the union and the All calls below work for lists the
            // attribute usage never sets.
            Permissions = new Permission[] { };
            NewPermissions = new Permission[] { };
            ModifyPermissions = new Permission[] { };
            DeletePermissions = new Permission[] { };
            SelectPermissions = new Permission[] { };
        }

        /// <summary>
        /// Attribute syntax can only use constructors with constant arguments, so this one serves
        /// code that builds the attribute directly; the services it stores replace the container
        /// lookups.
        /// </summary>
        public PrmAuthorizeAttribute(ISecurityService securityService, ICurrentUserContext currentUserContext) : this()
        {
            _securityService = securityService;
            _currentUserContext = currentUserContext;
        }

        protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
        {
            actionContext.Response = actionContext.Request.CreateErrorResponse(HttpStatusCode.Forbidden, actionContext.ModelState);
        }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            var container = actionContext.Request.GetRequestContainer();

            // Explictly requesting instances in order to facilitate unit testing
            var currentUserContext = _currentUserContext ?? container.GetInstance<ICurrentUserContext>();
            // Each service falls back to the container independently whenever its field is null,
            // as it always is after the parameterless constructor.
            var securityService = _securityService ?? container.GetInstance<ISecurityService>();

            var userId = currentUserContext.CurrentUser != null ? currentUserContext.CurrentUser.UserId : Guid.Empty;
            ModelStateDictionary modelState = actionContext.ModelState;
            
            if (userId == Guid.Empty)
            {
                modelState.AddGenericPermissionError("empty user");
                return false;
            }

            // Unlike FacilityPortalAuthorizeAttribute, an attribute with no permissions at all
            // refuses every request.
            if(!AllPermissions.Any())
            {
                modelState.AddGenericPermissionError("no required permissions specified");
                return false;
            }

            // Groups are checked in the order Access, New, Delete, Modify, Select, and both && and
            // All stop at the first false. Example: Permissions {A} and NewPermissions {B} with A
            // refused add only A's error and never query B.
            bool result = Permissions.All(e => modelState.AddIfNotAuthorized(e, PermissionTypes.Access, securityService.IsAllowed(userId, e)))
                && NewPermissions.All(e => modelState.AddIfNotAuthorized(e, PermissionTypes.New, securityService.IsNewAllowed(userId, e)))
                && DeletePermissions.All(e => modelState.AddIfNotAuthorized(e, PermissionTypes.Delete, securityService.IsDeleteAllowed(userId, e)))
                && ModifyPermissions.All(e => modelState.AddIfNotAuthorized(e, PermissionTypes.Modify, securityService.IsModifyAllowed(userId, e)))
                && SelectPermissions.All(e => modelState.AddIfNotAuthorized(e, PermissionTypes.Select, securityService.IsSelectAllowed(userId, e)));

            return result;
        }
    }
}
