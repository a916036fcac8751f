/*
 * Authorizes Web API actions by matching the route template against the current user's accessible
 * routes, and writes a plain-text reason when it refuses. IsAuthorized resolves the user context
 * for each request and hands it to AllowedRoute. When AllowedRoute refuses, it stores a reason
 * code in the request properties. HandleUnauthorizedRequest, which the base attribute calls after
 * a refusal, reads that code back to choose the message.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using AppService.Core.Services.Users;
using AppService.WebApi.DependencyResolver;
using AppService.WebApi.MessageHandlers;
using cyviRix.Framework.Exceptions;

namespace AppService.WebApi.CustomAttributes
{
    public class AccessibleRouteFilter : AuthorizeAttribute
    {
        /// <summary>
        /// Called once per authorization with the incoming request, so each request gets its own
        /// user context; the constructor parameter lets another source be supplied.
        /// </summary>
        private readonly Func<HttpRequestMessage, ICurrentUserContext> _currentUserContextFactory;

        /// <summary>
        /// AllowedRoute leaves the refusal reason under this key for HandleUnauthorizedRequest to
        /// read, so both sides must use the same key.
        /// </summary>
        private const string ErrorPropertyKey = "prm_jwt_error";

        public AccessibleRouteFilter()
            : this(
                r =>
                    r.GetDependencyScope().GetRequestContainer().GetInstance<ICurrentUserContext>())
        {
        }

        public AccessibleRouteFilter(Func<HttpRequestMessage, ICurrentUserContext> currentUserContextFactory)
        {
            _currentUserContextFactory = currentUserContextFactory;
        }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // base.IsAuthorized is not called, so only the route check decides.
            var currentUserContext = _currentUserContextFactory(actionContext.Request);
            return AllowedRoute(actionContext, currentUserContext);
        }

        private bool AllowedRoute(HttpActionContext actionContext, ICurrentUserContext currentUserContext)
        {
            var accessibleRouted = currentUserContext.CurrentUser?.AccessibleRoutes;

            // A null list, or no current user at all, refuses, while an empty list below grants
            // every route.
            if (accessibleRouted == null)
            {
                actionContext.Request.Properties[ErrorPropertyKey] = InvalidJwtAccessibleRouteReason.NoAccessibleRoutesGiven;
                return false;
            }

            if (accessibleRouted.Any() == false)
            {
                return true;
            }

            // The match is a prefix test on the route template, not on the actual URL: an entry
            // "api/orders" admits "api/orders/{id}" and also "api/ordersarchive", and the first
            // matching entry wins.
            var url = actionContext.ControllerContext.RouteData.Route.RouteTemplate;
            if (string.IsNullOrEmpty(url))
            {
                throw new DeveloperException("Null or empty route in controller");
            }

            foreach (var route in accessibleRouted)
            {
                if (url.StartsWith(route))
                {
                    return true;
                }
            }

            actionContext.Request.Properties[ErrorPropertyKey] = InvalidJwtAccessibleRouteReason.RouteNotAccessible;
            return false;
        }

        protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
        {
            // The reason is null when none was stored, and that case falls to the default message.
            var reason = actionContext.Request.Properties.ContainsKey(ErrorPropertyKey) ? (InvalidJwtAccessibleRouteReason)actionContext.Request.Properties[ErrorPropertyKey] : (InvalidJwtAccessibleRouteReason?)null;

            string message;

            switch (reason)
            {
                case InvalidJwtAccessibleRouteReason.RouteNotAccessible:
                    message = "JWT not allowed access to endpoint";
                    break;
                case InvalidJwtAccessibleRouteReason.NoAccessibleRoutesGiven:
                    message = "JWT has no accessible endpoints";
                    break;
                default:
                    message = "Could not authenticate JWT";
                    break;
            }

            actionContext.Response = SecurityUtils.InvalidJwtResponse(actionContext.Request);
            actionContext.Response.Content = new StringContent(message);
        }

        private enum InvalidJwtAccessibleRouteReason
        {
            RouteNotAccessible,
            NoAccessibleRoutesGiven
        }
    }
}
