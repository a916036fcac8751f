/*
 * Authorizes requests from the current user in the per-request container. Requests with no user id
 * are refused, and non-PRM users pass exactly when they are facility portal users. PRM users must
 * hold access to every listed permission. Refusals return 403 Forbidden carrying the model state
 * errors collected during the check.
 */
using System;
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
using System.Linq;

namespace AppService.WebApi.CustomAttributes
{
	public class FacilityPortalAuthorizeAttribute : AuthorizeAttribute
    {
        public Permission[] Permissions { get; set; }

	    public FacilityPortalAuthorizeAttribute()
	    {
	        // Empty by default, which lets any PRM user through.
	        Permissions = new Permission[] {};
	    }

		protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
		{
            actionContext.Response = actionContext.Request.CreateErrorResponse(HttpStatusCode.Forbidden, actionContext.ModelState);
		}

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Services are fetched from the request's container on each call instead of being held
            // by the attribute.
            var container = actionContext.Request.GetRequestContainer();
            // Explictly requesting instances in order to facilitate unit testing
            var currentUserContext = container.GetInstance<ICurrentUserContext>();
            var securityService = container.GetInstance<ISecurityService>();

            var currentUser = currentUserContext.CurrentUser;
            var userId = currentUser?.UserId ?? Guid.Empty;
            ModelStateDictionary modelState = actionContext.ModelState;
            
            if (currentUser == null || userId == Guid.Empty)
            {
                modelState.AddGenericPermissionError("empty user");
                return false;
            }

            // For non-PRM users the Permissions list is never consulted.
            if (!currentUser.IsPRMUser)
            {
                return currentUser.IsFacilityPortalUser;
            }

            if (Permissions.Any() == false)
            {
                return true;
            }

            // All stops at the first permission for which AddIfNotAuthorized returns false, so
            // later permissions are neither checked nor reported.
            bool result = Permissions.All(e => modelState.AddIfNotAuthorized(e, PermissionTypes.Access, securityService.IsAllowed(userId, e)));

            return result;
        }
    }
}
