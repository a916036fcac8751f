/*
 * Declares DravaTo credential and subscription operations, almost all keyed by an ObjectContext.
 * CreateCredentials and GetSentCredentials both return a named tuple of userNameLoginPass and
 * userNameLpp.
 */
using AppService.Core.Models.Configuration;
using cyviRix.FrameworkBO.DravaTo;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IDravaToSecurityService
	{
		DravaToCredentialsDto GetCredentialsFromHeader(string header, string request, string data);
		bool IsAuthorized(string username, string password);
		(string userNameLoginPass, string userNameLpp) CreateCredentials(ObjectContext objectContext);
		(string userNameLoginPass, string userNameLpp) GetSentCredentials(ObjectContext objectContext);
		bool RequiresSubscription(ObjectContext objectContext);
		bool RequiresUnsubscription(ObjectContext objectContext);
		string GetCallbackUrl(ObjectContext objectContext, string endpoint);
		void ClearCredentials(ObjectContext objectContext);
		/// <summary>
		/// SetSubscriptionUpdate and SetIsSubscribed both default value to false, so leaving out
		/// the second argument clears the flag instead of setting it.
		/// </summary>
		void SetSubscriptionUpdate(ObjectContext objectContext, bool value = false);
		void SetIsSubscribed(ObjectContext objectContext, bool value = false);
		void SetSentUserNameLpp(ObjectContext objectContext, string userNameLpp);
		bool IsSubscribed(ObjectContext objectContext);
	}
}
