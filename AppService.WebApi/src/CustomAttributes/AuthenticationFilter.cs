/*
 * Authorizes Web API requests, letting OPTIONS requests through unchecked. Controllers marked
 * DravatoAuthorized are checked with credentials built from the Authorization header, the request
 * body and a dump of the request. All other requests must carry an Auth-Token, taken from a header
 * or the query string, that the JWT handler validates. A valid token puts its user, and a database
 * choice, into the per-request user context. Each failure stores a reason in the request
 * properties, and HandleUnauthorizedRequest turns that reason into the text of the invalid-JWT
 * response. AllowAnonymous only excuses a missing or invalid token.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Claims;
using System.ServiceModel;
using System.Web.Http;
using System.Web.Http.Controllers;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.Users;
using AppService.Core.Security;
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.DependencyResolver;
using AppService.WebApi.MessageHandlers;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.DravaTo;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.DravaTo;
using ServiceConfiguration = cyviRix.Framework.Interfaces.ServiceConfiguration;

namespace AppService.WebApi.CustomAttributes
{
	public class AuthenticationFilter : AuthorizeAttribute
	{
		/// <summary>
		/// Failure causes that IsAuthorized stores in the request's Properties under
		/// "prm_jwt_error", so HandleUnauthorizedRequest, which runs later on the same request, can
		/// choose the response text.
		/// </summary>
		private enum InvalidJwtReason
		{
			JwtNotFoundInRequest,
			InvalidJwt,
			JwtNotFoundInCache,
			DravaToCredFailed
		}

		/// <summary>
		/// Name looked up first as a request header and then as a query-string parameter when the
		/// token is read.
		/// </summary>
		public const string AuthTokenHttpHeaderKey = "Auth-Token";

		private const string ErrorPropertyKey = "prm_jwt_error";

		private readonly FrameworkBO.MobileLogging.IMobileLog _logger = FrameworkBO.MobileLogging.MobileLogger.Current;

		private readonly Func<HttpRequestMessage, IJsonWebTokenHandler> _jwtFactory;

		private readonly Func<HttpRequestMessage, ICurrentUserContext> _currentUserContextFactory;

		private readonly Func<HttpRequestMessage, IServiceConfigurationRepository> _serviceConfigurationRepository;

		private readonly Func<HttpRequestMessage, IDravaToSecurityService> _dravaToSecurityService;

		private readonly Func<HttpRequestMessage, ILoginService> _loginService;

		/// <summary>
		/// Each factory resolves its service from the current request's dependency container at
		/// call time, so the attribute instance, which Web API can reuse across requests, holds no
		/// per-request service.
		/// </summary>
		public AuthenticationFilter()
			: this((HttpRequestMessage r) => r.GetDependencyScope().GetRequestContainer().GetInstance<IJsonWebTokenHandler>(), (HttpRequestMessage r) => r.GetDependencyScope().GetRequestContainer().GetInstance<ICurrentUserContext>(), (HttpRequestMessage r) => r.GetDependencyScope().GetRequestContainer().GetInstance<IServiceConfigurationRepository>(), (HttpRequestMessage r) => r.GetDependencyScope().GetRequestContainer().GetInstance<IDravaToSecurityService>(), (HttpRequestMessage r) => r.GetDependencyScope().GetRequestContainer().GetInstance<ILoginService>())
		{
		}

		/// <summary>
		/// Stores the factories without calling them; nothing is resolved until a request is
		/// authorized.
		/// </summary>
		public AuthenticationFilter(Func<HttpRequestMessage, IJsonWebTokenHandler> jwtFactory, Func<HttpRequestMessage, ICurrentUserContext> currentUserContextFactory, Func<HttpRequestMessage, IServiceConfigurationRepository> serviceConfigurationRepository, Func<HttpRequestMessage, IDravaToSecurityService> dravaToSecurityService, Func<HttpRequestMessage, ILoginService> loginService)
		{
			_jwtFactory = jwtFactory;
			_currentUserContextFactory = currentUserContextFactory;
			_serviceConfigurationRepository = serviceConfigurationRepository;
			_dravaToSecurityService = dravaToSecurityService;
			_loginService = loginService;
		}

		/// <summary>
		/// Unlike the base AuthorizeAttribute, this override does not return early for
		/// AllowAnonymous, so IsAuthorized always runs and a valid token still fills the user
		/// context on anonymous actions.
		/// </summary>
		public override void OnAuthorization(HttpActionContext actionContext)
		{
			if (actionContext == null)
			{
				throw new ArgumentNullException("actionContext");
			}
			if (!IsAuthorized(actionContext))
			{
				HandleUnauthorizedRequest(actionContext);
			}
		}

		protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
		{
			// The reason stays null when IsAuthorized stored none, which falls to the default
			// message.
			InvalidJwtReason? invalidJwtReason = null;
			if (actionContext.Request.Properties.ContainsKey("prm_jwt_error"))
			{
				invalidJwtReason = (InvalidJwtReason)actionContext.Request.Properties["prm_jwt_error"];
			}
			string content;
			switch (invalidJwtReason)
			{
			case InvalidJwtReason.InvalidJwt:
				content = "Invalid JWT";
				break;
			case InvalidJwtReason.JwtNotFoundInCache:
				content = "JWT not found in cache";
				break;
			case InvalidJwtReason.JwtNotFoundInRequest:
				content = "JWT not found in request";
				break;
			case InvalidJwtReason.DravaToCredFailed:
				content = "DravaTo credentials not valid";
				break;
			default:
				content = "Could not authenticate JWT";
				break;
			}
			// The response comes from SecurityUtils and its body is then replaced with the text
			// chosen above; for example, a request with neither an Auth-Token header nor query
			// value gets "JWT not found in request".
			actionContext.Response = SecurityUtils.InvalidJwtResponse(actionContext.Request);
			actionContext.Response.Content = new StringContent(content);
		}

		/// <summary>
		/// True when either the action or its controller carries AllowAnonymous; the controller is
		/// consulted only if the action has none.
		/// </summary>
		private static bool SkipAuthorization(HttpActionContext actionContext)
		{
			if (!actionContext.ActionDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any())
			{
				return actionContext.ControllerContext.ControllerDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any();
			}
			return true;
		}

		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			HttpRequestMessage request = actionContext.Request;
			if (request.Method == HttpMethod.Options)
			{
				return true;
			}
			// flag is true when authentication is required, meaning neither action nor controller
			// is anonymous; it only decides the outcome for a missing or invalid token.
			bool flag = !SkipAuthorization(actionContext);
			// DravaTo-marked controllers are decided here entirely, ahead of the anonymous check
			// and without reading Auth-Token, so a failure is rejected even on an AllowAnonymous
			// action.
			if (RequiresDravaToAuth(actionContext))
			{
				if (IsDravaToAuthorized(actionContext))
				{
					return true;
				}
				_logger.Warn("Dravato Credentials not valid");
				actionContext.Request.Properties["prm_jwt_error"] = InvalidJwtReason.DravaToCredFailed;
				return false;
			}
			if (!GetJsonWebTokenString(request, out string jwtString))
			{
				// On an anonymous action a missing token is accepted and no user context is set.
				if (!flag)
				{
					return true;
				}
				_logger.Warn("JWT not found in request");
				actionContext.Request.Properties["prm_jwt_error"] = InvalidJwtReason.JwtNotFoundInRequest;
				return false;
			}
			IJsonWebTokenHandler jwtHandler = _jwtFactory(request);
			// A rejected token is not logged, unlike the other failures, and again passes on
			// anonymous actions.
			if (!AuthenticateToken(jwtHandler, jwtString, out AuthenticationResult result))
			{
				if (!flag)
				{
					return true;
				}
				actionContext.Request.Properties["prm_jwt_error"] = InvalidJwtReason.InvalidJwt;
				return false;
			}
			// Only reached with a validated token, so the user context is set for protected and
			// anonymous actions alike.
			HandleAuthenticationResult(request, result);
			return true;
		}

		/// <summary>
		/// The header value wins when both the header and the query string carry a token.
		/// </summary>
		private bool GetJsonWebTokenString(HttpRequestMessage request, out string jwtString)
		{
			if (SecurityUtils.TryGetHeaderValue(request, "Auth-Token", out jwtString))
			{
				return true;
			}
			return SecurityUtils.TryGetQueryStringValue(request, "Auth-Token", out jwtString);
		}

		/// <summary>
		/// Any exception from validation counts as a failed token rather than propagating; a
		/// successful command still fails when it carries no Principal, so result can be non-null
		/// while false is returned.
		/// </summary>
		private bool AuthenticateToken(IJsonWebTokenHandler jwtHandler, string jwtString, out AuthenticationResult result)
		{
			try
			{
				Frameworks.Validation.CommandResult<AuthenticationResult> commandResult = jwtHandler.ValidateAndExtractToken(jwtString);
				if (!commandResult.IsSuccess)
				{
					result = null;
					return false;
				}
				result = commandResult.Result;
				return result.Principal != null;
			}
			catch
			{
				result = null;
				return false;
			}
		}

		private void HandleAuthenticationResult(HttpRequestMessage request, AuthenticationResult authenticationResult)
		{
			// Only the first identity of the principal is considered, and nothing is set unless it
			// reports IsAuthenticated.
			ClaimsIdentity claimsIdentity = authenticationResult.Principal?.Identities.First();
			if (claimsIdentity != null && claimsIdentity.IsAuthenticated)
			{
				// The flag is added only when a WCF operation context exists for this call.
				if (OperationContext.Current != null)
				{
					OperationContext.Current.RequestContext.RequestMessage.Properties.Add("Prm_DoNotVerifyAuthenticate", true);
				}
				ICurrentUserContext currentUserContext = _currentUserContextFactory(request);
				AppService.Core.Models.Users.CurrentUser currentUser = authenticationResult.User;
				// CurrentUser is assigned even when the result carries no user, which leaves it
				// null.
				currentUserContext.CurrentUser = currentUser;
				if (currentUser != null)
				{
					CustomerDatabaseConfig databaseConfig = null;
					ServiceConfiguration configuration = _serviceConfigurationRepository(request).Configuration;
					// The user's own server and database names win when both are non-blank;
					// otherwise a non-blank ClientId equal to the registered client's id selects
					// that client's names. Example: DatabaseServer blank, ClientId "X" and
					// RegisteredClient.ClientId "X" yields the registered client's server and
					// database with Id "X", while "x" would not match because string.Equals is
					// ordinal and case-sensitive.
					if (!string.IsNullOrWhiteSpace(currentUser.DatabaseServer) && !string.IsNullOrWhiteSpace(currentUser.DatabaseName))
					{
						databaseConfig = new CustomerDatabaseConfig
						{
							DatabaseName = currentUser.DatabaseName,
							DatabaseServerName = currentUser.DatabaseServer
						};
					}
					else if (!string.IsNullOrWhiteSpace(currentUser.ClientId))
					{
						ServiceConfiguration.RegisteredClientId registeredClient = configuration.RegisteredClient;
						if (currentUser.ClientId.Equals(registeredClient.ClientId))
						{
							databaseConfig = new CustomerDatabaseConfig
							{
								DatabaseName = registeredClient.DatabaseName,
								DatabaseServerName = registeredClient.ServerName,
								Id = registeredClient.ClientId
							};
						}
					}
					// With no match the server database config is left as it was.
					if (databaseConfig != null)
					{
						currentUserContext.SetServerDatabaseConfig(databaseConfig, false);
					}
				}
			}
		}

		private bool RequiresDravaToAuth(HttpActionContext actionContext)
		{
			// Only the controller's attributes are read, so the marker on an action method does
			// not select this path.
			System.Collections.ObjectModel.Collection<DravatoAuthorizedAttribute> customAttributes = actionContext.ControllerContext.ControllerDescriptor.GetCustomAttributes<DravatoAuthorizedAttribute>();
			if (customAttributes == null)
			{
				return false;
			}
			return customAttributes.Any();
		}

		private bool IsDravaToAuthorized(HttpActionContext actionContext)
		{
			// Authorization header text, or null when the request has none.
			string parameter = actionContext.Request.Headers.Authorization?.ToString();
			// The body is read synchronously and passed to the security service along with the
			// header.
			string text = actionContext.Request.Content.ReadAsStringAsync().GetAwaiter().GetResult();
			actionContext.RequestContext.IncludeErrorDetail = false;
			// Builds a dump of the URI followed by one "name|value1,value2" line per request
			// header for GetCredentialsFromHeader.
			string value = "Uri: " + actionContext.Request.RequestUri.ToString();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine(value);
			foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header in actionContext.Request.Headers)
			{
				sb.AppendLine(header.Key + "|" + string.Join(",", header.Value));
			}
			IDravaToSecurityService securityService = _dravaToSecurityService(actionContext.Request);
			DravaToCredentialsDto credentialsFromHeader = securityService.GetCredentialsFromHeader(parameter, text, sb.ToString());
			ILoginService loginService = _loginService(actionContext.Request);
			// Both the client login by ClientId and the username and password check must pass; &&
			// skips the password check when the client login fails.
			return loginService.UnauthenticatedLogin(credentialsFromHeader.ClientId) && securityService.IsAuthorized(credentialsFromHeader.Username, credentialsFromHeader.Password);
		}
	}
}
