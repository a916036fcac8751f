/*
 * Sends account-management and message-retrieval calls to a direct mail REST service, one HTTP
 * request per public method. Each RestSharp-based method builds a fresh client on the configured
 * service URL, authenticates with HTTP Basic credentials supplied by the caller, sets the resource
 * path and form parameters, and returns response.Data typed as Object. The constructor's
 * subdomainRequired flag chooses between two path shapes for facility and admin accounts: a bare
 * username, or a name@domain address built by BuildFacilityAddress. Attachments bypass RestSharp
 * and are read as raw bytes through HttpWebRequest. A static flag shared by every instance records
 * whether the latest GetAllNewMessage call failed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using FrameworkBO.Util.DirectMail.Nitor;
using cyviRix.Framework.Util;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;

namespace cyviRix.Framework.DirectMail.Nitor
{
	/// <summary>
	/// wrapper around nitor direct mail REST service
	/// </summary>
	public class DirectMailManager
	{
		/// <summary>
		/// Trace source used by GetAllNewMessage, GetMessageByAcct and MakeWebRequest; the other
		/// methods write no traces.
		/// </summary>
		readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

		/// <summary>
		/// True when the constructor gets subdomainRequired false. Resource paths then use the
		/// plain username, and facility creation sends active=true instead of one_per_domain.
		/// </summary>
		readonly bool isDeprecatedVersion;
		readonly string serviceUrl;
		/// <summary>
		/// Static, so it is shared across all instances. It is set by any GetAllNewMessage failure
		/// and cleared only by a later PASS, which also logs the recovery once.
		/// </summary>
		static bool getAllFailed;

		public DirectMailManager(string serviceUrl, bool subdomainRequired)
		{
			this.serviceUrl = serviceUrl;

			this.isDeprecatedVersion = !subdomainRequired;
		}


		/// <summary>
		/// GETs uri/emailAddress with admin credentials and returns the deserialized body. The HTTP
		/// status is not inspected here, so callers must read the returned object.
		/// </summary>
		public Object CheckAccountExist(string emailAddress, string adminUserName, string adminPassword, string uri)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(adminUserName, adminPassword);
			request.Resource = uri + "/" + emailAddress;
			request.Method = Method.GET;
			var response = client.Execute<DirectMailResponse>(request);
			var stuff = response.Data;

			return stuff;
		}

		/// <summary>
		/// A PUT to uri/emailAddress creates the account. new_password is always sent, while
		/// description and alternative_address are sent only when non-empty.
		/// </summary>
		public Object CreateDirectAccount(string emailAddress, string emailPswd, string adminUserName, string adminPassword, string descOfAcct, string alternativeAcct, string uri)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(adminUserName, adminPassword);
			request.Resource = $"{uri}/{emailAddress}";
			request.Method = Method.PUT;
			// Form-urlencoded content type, so the parameters added below travel as form fields in
			// the request body.
			request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			request.AddParameter("new_password", emailPswd);
			if (!String.IsNullOrEmpty(descOfAcct))
				request.AddParameter("description", descOfAcct);

			if (!String.IsNullOrEmpty(alternativeAcct))
				request.AddParameter("alternative_address", alternativeAcct);

			var response = client.Execute<DirectMailResponse>(request);
			var stuff = response.Data;

			return stuff;
		}

		/// <summary>
		/// Creates a facility account as the domain admin in daa. The path always ends with the
		/// literal FACILITY segment.
		/// </summary>
		public Object CreateFacilityAccount(DomainAdminAccount daa, global::FrameworkBO.Util.DirectMail.Normailized.AccountManagementParameter amp, string uri, string fullyQualifiedDomainName)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(daa.Username, daa.Password);

			// For facility name F and domain D, the deprecated mode gives uri/F/FACILITY and the
			// current mode gives uri/F@D/FACILITY.
			if (this.isDeprecatedVersion)
				request.Resource = $"{uri}/{amp.Username}/{"FACILITY"}";
			else
				request.Resource = $"{uri}/{this.BuildFacilityAddress(amp.Username, fullyQualifiedDomainName)}/{"FACILITY"}";

			request.Method = Method.PUT;
			request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			request.AddParameter("password", amp.SecretPswd);
			request.AddParameter("alternative_address", amp.AlternativeAddress);
			request.AddParameter("description", amp.AcctDescription);

			// The two service shapes take different flags: the deprecated mode forces the account
			// active, and the current mode passes the caller's one-per-domain setting.
			if (this.isDeprecatedVersion)
				request.AddParameter("active", "true");
			else
				request.AddParameter("one_per_domain", amp.OneFacilityPerDomain);

			var response = client.Execute<DirectMailResponse>(request);
			var stuff = response.Data;

			return stuff;
		}


		/// <summary>
		/// DELETE on the same path shape as the other admin calls, with adminAcctType as the last
		/// segment.
		/// </summary>
		public Object DeleteAdminAccount(DomainAdminAccount daa, string username, string adminAcctType, string uri, string fullyQualifiedDomainName)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(daa.Username, daa.Password);

			if (this.isDeprecatedVersion)
				request.Resource = $"{uri}/{username}/{adminAcctType}";
			else
				request.Resource = $"{uri}/{this.BuildFacilityAddress(username, fullyQualifiedDomainName)}/{adminAcctType}";

			request.Method = Method.DELETE;
			request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

			var response = client.Execute<DirectMailResponse>(request);
			var stuff = response.Data;

			return stuff;
		}

		/// <summary>
		/// DELETE on uri/emailAddress using admin credentials. It has the same path form as
		/// CheckAccountExist and CreateDirectAccount.
		/// </summary>
		public Object DeleteDirectAccount(string emailAddress, string adminUserName, string adminPassword, string uri)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(adminUserName, adminPassword);
			request.Resource = $"{uri}/{emailAddress}";
			request.Method = Method.DELETE;
			request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			var response = client.Execute<DirectMailResponse>(request);
			var stuff = response.Data;

			return stuff;
		}

		/// <summary>
		/// Polls for new messages for one domain. It returns null when there is no response, an
		/// undeserializable body, or a missing state; the list with its description when state is
		/// not PASS; otherwise the list itself.
		/// </summary>
		public Object GetAllNewMessage(string adminUserName, string adminPassword, string fullyQualifiedDomainName, string uri)
		{
			traceDirectMessage.TraceVerbose("Getting all new messages username: " + adminUserName + " subdomain: " + fullyQualifiedDomainName);

			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(adminUserName, adminPassword);
			request.Resource = uri;
			request.AddParameter("domain", fullyQualifiedDomainName);
			request.Method = Method.GET;

			// Times only the Execute call, and the elapsed time appears in every failure trace.
			Stopwatch sw = new Stopwatch();
			sw.Start();
			var response = client.Execute<ResponseMessageList>(request);
			sw.Stop();

			if(response == null)
			{
				traceDirectMessage.TraceError("GetAllNewMessage ERROR Getting all new messages failed NULL Response");
				getAllFailed = true;
				return null; 
			}

			// Data is null when the request failed or the body could not be deserialized into
			// ResponseMessageList, so the raw Content is logged for diagnosis.
			if (response.Data == null)
			{
				traceDirectMessage.TraceError("GetAllNewMessage ERROR ResponseStatus {0} StatusDescription {1} StatusCode {2} Elapsed {3} Content {4}", response.ResponseStatus, response.StatusDescription,
					response.StatusCode, sw.Elapsed, response.Content);
				getAllFailed = true;
				return null; 
			}

			ResponseMessageList dmr = response.Data;

			if(dmr.state == null)
			{
				traceDirectMessage.TraceError("GetAllNewMessage ERROR Getting all new messages failed missing dmr.state");
				traceDirectMessage.TraceError("GetAllNewMessage FAIL Missing State - ResponseStatus {0} StatusDescription {1} StatusCode {2} Elapsed {3} Content {4}", response.ResponseStatus, response.StatusDescription,
					response.StatusCode, sw.Elapsed, response.Content);
				getAllFailed = true;
				return null; 
			}

			// Case-sensitive match against "PASS". On failure the list is still returned so the
			// caller can read state and description.
			if (!dmr.state.Equals("PASS"))
			{
				traceDirectMessage.TraceError("GetAllNewMessage FAIL ResponseStatus {0} StatusDescription {1} StatusCode {2} Elapsed {3} Description {4}", response.ResponseStatus, response.StatusDescription,
					response.StatusCode, sw.Elapsed, dmr.description);
				getAllFailed = true;
				return dmr;
			}

			// Reached only on PASS. The flag lets the recovery be logged once rather than on every
			// successful poll.
			if(getAllFailed)
			{
				traceDirectMessage.TraceInformation("GetAllNewMessage PASS clear getAllFailed");
				getAllFailed = false;
			}

			// With zero messages the method returns before the information trace, so empty polls
			// add nothing to the log.
			if (dmr.totalMessages == 0)
				return dmr;

			traceDirectMessage.TraceInformation("GetAllNewMessage PASS Returned message count: " + dmr.totalMessages.ToString());

			return dmr;
		}

		/// <summary>
		/// Returns null when serviceUrl is null. Otherwise the URL is serviceUrl + uri + query with
		/// no separator inserted, so uri must supply its own leading slash if one is needed.
		/// </summary>
		public byte[] GetAttachment(string fromEmail, string messageId, string externalAttachmentId, string toEmailAddress, string passwordOfToEmail, string uri)
		{
			if (this.serviceUrl != null)
			{
				var url = this.serviceUrl;
				url = url + uri + "?";
				url = url + "messageID=" + messageId;
				url = url + "&from=" + fromEmail;
				url = url + "&attachmentID=" + externalAttachmentId;
				// Authenticates as the recipient mailbox, not as an admin account.
				return this.MakeWebRequest(url, toEmailAddress, passwordOfToEmail);
			}
			return null;
		}

		//emails
		public Object GetDirectMailSummary(string emailAddress, string emailPassword, string uri)
		{
			// Authenticates as the mailbox itself and asks for the first page (offset 0) of at
			// most 2000 messages sorted by DATE.
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(emailAddress, emailPassword);
			request.Resource = uri;
			request.AddParameter("offset", 0);
			request.AddParameter("length", 2000);
			request.AddParameter("sortOrder", "DATE");
			request.Method = Method.GET;
			var response = client.Execute<ResponseMessageList>(request);
			var stuff = response.Data;
			return stuff;
		}


		/// <summary>
		/// GETs uri with admin credentials and deserializes into the normalized ListAcctResponse
		/// rather than DirectMailResponse.
		/// </summary>
		public Object GetListOfAccounts(string adminUserName, string adminPassword, string uri)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(adminUserName, adminPassword);
			request.Resource = uri;
			request.Method = Method.GET;
			var response = client.Execute<global::FrameworkBO.Util.DirectMail.Normailized.ListAcctResponse>(request);
			var stuff = response.Data;
			return stuff;
		}

		/// <summary>
		/// Fetches one message body by id and sender, authenticating as the recipient. Failures are
		/// traced, but dmr (possibly null) is still returned.
		/// </summary>
		public Object GetMessageByAcct(string messageId, string fromEmailAddress, string toEmailAddress, string passwordOfToEmail, string uri)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(toEmailAddress, passwordOfToEmail);
			request.Resource = uri;
			request.AddParameter("messageID", messageId);
			request.AddParameter("from", fromEmailAddress);
			request.Method = Method.GET;
			var response = client.Execute<ResponseMessageBody>(request);
			var dmr = response.Data;

			// When dmr is null, RestSharp's ErrorMessage is the only detail available; otherwise
			// the service's description is logged.
			if(dmr == null || dmr.state == null || !dmr.state.Equals("PASS"))
				traceDirectMessage.TraceError("GetMessageByAcct failed: " + (dmr == null ? response.ErrorMessage : dmr.description));

			return dmr;
		}
		/// <summary>
		/// GET on the same path shape used by DeleteAdminAccount, returning the account record as
		/// DirectMailResponse.
		/// </summary>
		public Object RetrieveAdminAccount(DomainAdminAccount daa, string userName, string adminAcctType, string uri, string fullyQualifiedDomainName)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(daa.Username, daa.Password);

			if (this.isDeprecatedVersion)
				request.Resource = $"{uri}/{userName}/{adminAcctType}";
			else
				request.Resource = $"{uri}/{this.BuildFacilityAddress(userName, fullyQualifiedDomainName)}/{adminAcctType}";

			request.Method = Method.GET;
			var response = client.Execute<DirectMailResponse>(request);
			DirectMailResponse stuff = response.Data;
			return stuff;
		}

		/// <summary>
		/// POST update; password, alternative_address and description are sent only when non-empty.
		/// active is sent on every call in both service modes.
		/// </summary>
		public Object UpdateAdminAccount(DomainAdminAccount daa, global::FrameworkBO.Util.DirectMail.Normailized.AccountManagementParameter amp, string uri, string fullyQualifiedDomainName, string accountType)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(daa.Username, daa.Password);

			if (this.isDeprecatedVersion)
				request.Resource = $"{uri}/{amp.Username}/{accountType}";
			else
				request.Resource = $"{uri}/{this.BuildFacilityAddress(amp.Username, fullyQualifiedDomainName)}/{accountType}";

			request.Method = Method.POST;
			request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

			if(!string.IsNullOrEmpty(amp.SecretPswd))
				request.AddParameter("password", amp.SecretPswd);

			if (!string.IsNullOrEmpty(amp.AlternativeAddress))
				request.AddParameter("alternative_address", amp.AlternativeAddress);

			if (!string.IsNullOrEmpty(amp.AcctDescription))
				request.AddParameter("description", amp.AcctDescription);

			// Only Inactive == true sends "false"; false, or a null value on a nullable field,
			// sends "true".
			request.AddParameter("active", amp.Inactive == true ? "false" : "true");

			var response = client.Execute<DirectMailResponse>(request);
			var stuff = response.Data;

			return stuff;
		}

		/// <summary>
		/// POST on uri/emailAddress, sending only the non-empty fields among the new password,
		/// description and alternative address.
		/// </summary>
		public Object UpdateDirectAccount(string emailAddress, string newEmailPswd, string description, string alternativeAcct, string adminUserName, string adminPassword, string uri)
		{
			var client = new RestClient(this.serviceUrl);
			var request = new RestRequest();
			client.Authenticator = new HttpBasicAuthenticator(adminUserName, adminPassword);
			request.Resource = $"{uri}/{emailAddress}";
			request.Method = Method.POST;
			request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

			if (!String.IsNullOrEmpty(newEmailPswd))
				request.AddParameter("new_password", newEmailPswd);

			if (!String.IsNullOrEmpty(description))
				request.AddParameter("description", description);

			if (!String.IsNullOrEmpty(alternativeAcct))
				request.AddParameter("alternative_address", alternativeAcct);

			var response = client.Execute<DirectMailResponse>(request);
			var stuff = response.Data;

			return stuff;
		}

		/// <summary>
		/// Joins the name and domain as name@domain; the current service mode uses this as the
		/// account segment of the path.
		/// </summary>
		private string BuildFacilityAddress(string facilityName, string fullyQualifiedDomainName)
		{
			return $"{facilityName}@{fullyQualifiedDomainName}";
		}

		/// <summary>
		/// Returns null when WebRequest.Create yields a non-HTTP request. GetResponse throws
		/// WebException for error statuses, so the check below handles any other non-200 reply by
		/// logging it and throwing InvalidOperationException.
		/// </summary>
		private byte[] MakeWebRequest(string requestUrl, string username, string password)
		{
			var request = WebRequest.Create(requestUrl) as HttpWebRequest;

			if (request == null)
				return null;

			request.Method = "GET";
			var netCred = new NetworkCredential(username, password);
			request.Credentials = netCred;

			using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
			{
				if (response.StatusCode != HttpStatusCode.OK)
				{
					var message = String.Format("Server error (HTTP {0}: {1}).", response.StatusCode, response.StatusDescription);

					traceDirectMessage.TraceError("MakeWebRequest FAILED requestUrl: " + requestUrl + " username: " + username + " StatusCode: " + response.StatusCode + " StatusDescription: " + response.StatusDescription);
					throw new InvalidOperationException(message);
				}
				using (Stream stream = response.GetResponseStream())
				{
					return this.StreamToByte(stream);
				}
			}
		}

		/// <summary>
		/// Copies the stream in 16 KB chunks until Read returns 0 and returns the whole content as
		/// one array. The input stream is disposed by the caller's using block, not here.
		/// </summary>
		private byte[] StreamToByte(Stream input)
		{
			var buffer = new byte[16 * 1024];
			using (var ms = new MemoryStream())
			{
				int read;

				while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
				{
					ms.Write(buffer, 0, read);
				}
				return ms.ToArray();
			}
		}
	}
}
