/*
 * Restricts an action or controller to users whose token type is among AllowedTokens, reading the
 * current user from a per-request context resolved by a factory. It refuses when no current user
 * has been set in that context. A refusal stores its reason in the request properties under
 * "prm_jwt_error", which HandleUnauthorizedRequest turns into the text of the invalid-JWT
 * response.
 */
using AppService.Core.Models.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.DependencyResolver;
using AppService.WebApi.MessageHandlers;
using FrameworkBO.Server.Interfaces.Security;
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

namespace AppService.WebApi.CustomAttributes
{
	/// <summary>
	/// One instance per target, inherited by derived controllers and overriding actions.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public class TokenTypeAttribute : AuthorizeAttribute
	{
		private enum InvalidJwtTokenReason
		{
			InvalidTokenType,
		}

		// This is a list of all token types that are allowed for a particular endpooint
		public TokenType AllowedTokens { get; set; }

		private readonly Func<HttpRequestMessage, ICurrentUserContext> _currentUserContextFactory;

		private const string ErrorPropertyKey = "prm_jwt_error";

		/// <summary>
		/// Resolves the context from the request's container at each check, so the attribute holds
		/// no per-request state.
		/// </summary>
		public TokenTypeAttribute()
			: this(r => r.GetDependencyScope().GetRequestContainer().GetInstance<ICurrentUserContext>())
		{
		}

		public TokenTypeAttribute(Func<HttpRequestMessage, ICurrentUserContext> currentUserContextFactory)
		{
			_currentUserContextFactory = currentUserContextFactory;
		}

		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			var currentUserContext = _currentUserContextFactory(actionContext.Request);
			return AllowedTokenType(actionContext, currentUserContext);
		}

		private bool AllowedTokenType(HttpActionContext actionContext, ICurrentUserContext currentUserContext)
		{
			// Passes only with a current user whose TokenType is not None and whose bits all lie
			// within AllowedTokens; for example, AllowedTokens = A | B accepts a B token. The None
			// test is needed because HasFlag alone would accept None whenever its bits lie within
			// AllowedTokens.
			var AllowedTokenTypeResult =
				currentUserContext.CurrentUser != null &&
				!currentUserContext.CurrentUser.TokenType.Equals(TokenType.None) &&
				AllowedTokens.HasFlag(currentUserContext.CurrentUser.TokenType);

			// The key is the same string AuthenticationFilter uses, so this overwrites any reason
			// that filter stored on the request.
			if (!AllowedTokenTypeResult)
				actionContext.Request.Properties[ErrorPropertyKey] = InvalidJwtTokenReason.InvalidTokenType;

			return AllowedTokenTypeResult;
		}

	
		protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
		{
			InvalidJwtTokenReason? invalidJwtReason = null;

			if (actionContext.Request.Properties.ContainsKey(ErrorPropertyKey))
			{
				invalidJwtReason = (InvalidJwtTokenReason)actionContext.Request.Properties[ErrorPropertyKey];
			}
			string content;
			// Any other or missing reason falls to the generic message.
			if (invalidJwtReason == InvalidJwtTokenReason.InvalidTokenType)
			{
				content = "Invalid JWT token type for this resource";
			}
			else
			{
				content = "Could not authenticate JWT";
			}

			actionContext.Response = SecurityUtils.InvalidJwtResponse(actionContext.Request);
			actionContext.Response.Content = new StringContent(content);
		}
	}
}
