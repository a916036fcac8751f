/*
 * Authenticates each OWIN request against a server-side session store before passing it down the
 * pipeline. Invoke calls Authenticate, which lets paths under the web and facility portal folders
 * through without session data. For every other path, GetSessionData finds the session id in a
 * header or cookie, looks it up through SecurityManager, and on first use builds a PrmPrincipal
 * that it stores back into the session. On failure the error text is written as a small HTML page.
 * On success the session principal becomes the request user and, if no session cookie arrived, the
 * user name and id are returned as cookies.
 */
using System.Security.Principal;
using System.Collections.Specialized;
using System.Web;
using AppService.Core.Exceptions;
using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using cyviRix.Framework.Security.SessionState;
using cyviRix.Prm.BusinessObject;
using Microsoft.Owin;
using Neo.Core;
using System;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using System.Web.UI;

namespace PrmWebServiceInterface {
  /// <summary>
  /// For use with our own session implementation
  /// </summary>
  public class DralanoCustomSessionAuthentication : OwinMiddleware {
    public DralanoCustomSessionAuthentication(OwinMiddleware next) : base(next) {}

    /// <summary>
    /// A failed authentication ends the request here: Next is never invoked, so later middleware
    /// and handlers do not run for it.
    /// </summary>
    public override Task Invoke(IOwinContext context) {
      var validationResult = Authenticate(context);
      if (!validationResult.Success) {
        string responseText = "<html><body>" + validationResult.ErrorMessage + "</body></html>";
        return WriteHtmlString(context.Response, responseText);
      }

      // Portal results leave SessionData null, so SessionPrincipal and SessionUserName must not be
      // read for them; this branch is what skips those reads.
      if (!validationResult.IsPortal) {
        string sessionId = validationResult.SessionId;
        var principal = validationResult.SessionPrincipal;
        var sessionUserName = validationResult.SessionUserName;

        // Create a temp principal to set as longs as authenication passes. We don't save this in the session.
        context.Request.User = principal;

        // Reaching here without the cookie means the id came from the header. Issuing both cookies
        // lets later browser requests authenticate through the cookie fallback in GetSessionData.
        if (string.IsNullOrEmpty(context.Request.Cookies["CustomSessionId"])) {
          context.Response.Cookies.Append("UserName", sessionUserName, new CookieOptions());
          context.Response.Cookies.Append("CustomSessionId", sessionId, new CookieOptions());
        }
      }

      return Next.Invoke(context);
    }

    /// <summary>
    /// ContentLength is the UTF-8 byte count, not the character count. For example, "é" adds 2 to
    /// the length.
    /// </summary>
    private static Task WriteHtmlString(IOwinResponse response, string html) {
      Throw.IfNull(response, "response");
      response.ContentType = "text/html; charset=utf-8";
      var buffer = Encoding.UTF8.GetBytes(html);
      response.ContentLength = buffer.Length;
      return response.WriteAsync(buffer);
    }

    /// <summary>
    /// Lowercasing makes the portal test case-insensitive, and Contains matches the folder anywhere
    /// in the path. For example, "/App/HTML/WebPortal/x.html" counts as a portal request.
    /// </summary>
    protected AuthenticationResult Authenticate(IOwinContext context) {
      string requestPath = context.Request.Uri.AbsolutePath.ToLower();
      if (requestPath.Contains("/html/webportal/") || requestPath.Contains("/html/facilityportal/")) {
        return new AuthenticationResult {
          IsPortal = true,
          Success = true
        };
      }

      string errorMessage;
      string sessionId;
      var sessionData = GetSessionData(context, out errorMessage, out sessionId);
      // Success is left at its default false, so Invoke reports ErrorMessage.
      if (sessionData == null) {
        return new AuthenticationResult {
          ErrorMessage = errorMessage
        };
      }

      return new AuthenticationResult {
        SessionData = sessionData,
        SessionId = sessionId,
        Success = true
      };
    }



    /// <summary>
    /// The header is checked before the cookie, so when both are present the header's id wins.
    /// Every return path assigns errorMessage: null on success and text on each failure.
    /// </summary>
    protected SessionData GetSessionData(IOwinContext context, out string errorMessage, out string customSessionId) {
      // try from the request: headers, then cookies
      customSessionId = context.Request.Headers["CustomSessionId"];
      if (string.IsNullOrEmpty(customSessionId)) {
        customSessionId = context.Request.Cookies["CustomSessionId"];
      }

      if (string.IsNullOrEmpty(customSessionId)) {
        errorMessage = "Authentication failure no session id specified";
        return null;
      }

      var session = SecurityManager.GetSessionState(customSessionId);
      if (session == null) {
        errorMessage = "Authentication failure the session id was not found";
        return null;
      }

      // The principal is built only once per session and reused afterwards. This means the Server
      // and Database headers are needed only on the first request that finds no principal stored.
      // The session must already hold UserName, UserSID and UserPRMUid, with UserPRMUid unboxed as
      // a Guid.
      if (session["PrmPrincipal"] as PrmPrincipal == null) {
        var Server = context.Request.Headers["Server"];
        var Database = context.Request.Headers["Database"];
        if (string.IsNullOrEmpty(Server) || string.IsNullOrEmpty(Database)) {
          errorMessage = "The Server and/or Database was not specified";
          return null;
        }
        // The two branches differ only in the last PrmPrincipal argument, which is chosen by
        // whether the full lowercased URL contains this segment.
        if (context.Request.Uri.ToString().ToLower().Contains("/webserice/")) {
          session["PrmPrincipal"] = new PrmPrincipal(session["UserName"] as string, (Guid)session["UserPRMUid"], session["UserSID"] as string, true, Server, Database, customSessionId, true);
        }
        else {
          session["PrmPrincipal"] = new PrmPrincipal(session["UserName"] as string, (Guid)session["UserPRMUid"], session["UserSID"] as string, true, Server, Database, customSessionId,false);
        }
      }

      errorMessage = null;
      return session;
    }

    /// <summary>
    /// Fills a session keyed by the runtime's MobileAPIKey from the Windows account running the
    /// process. It returns that key, or null when Server or Database is missing from the query
    /// string, when there is no current identity, or when no ValidateUser row matches the account's
    /// SID.
    /// </summary>
    protected string HandleDebugLogin(IOwinContext context) {
      string customSessionId = ServerRuntimeContext.CurrentRuntimeContext.MobileAPIKey;

      NameValueCollection query = HttpUtility.ParseQueryString(context.Request.QueryString.Value);
      var Server = query["Server"];
      var Database = query["Database"];
      if (string.IsNullOrEmpty(Server) || string.IsNullOrEmpty(Database)) {
        return null;
      }

      DBContext dBContext = new DBContext(Server, Database);
      using (var entityContext = dBContext.GetObjectContext("HandleDebugLogin", true)) {
        var userInfo = System.Security.Principal.WindowsIdentity.GetCurrent();
        if (userInfo == null) {
          return null;
        }

        // Looks up ValidateUser rows by the process identity's SID string; when several match, the
        // first row is used.
        var validateUserList = (IEntityObjectList<ValidateUser>)entityContext.GetObjects("ValidateUser", "@sid", userInfo.User.ToString());
        if (validateUserList == null || validateUserList.Count == 0) {
          return null;
        }

        var userRecord = validateUserList[0];

        SecurityManager.SessionSetData(customSessionId, "UserName", userRecord.Login);
        SecurityManager.SessionSetData(customSessionId, "UserSID", userInfo.User.ToString());
        SecurityManager.SessionSetData(customSessionId, "UserDomain", Environment.UserDomainName);
        SecurityManager.SessionSetData(customSessionId, "UserPRMUid", userRecord.PersonUid);
        SecurityManager.SessionSetData(customSessionId, "Hostname", Environment.MachineName);
        SecurityManager.SessionSetData(customSessionId, "IP", "localhost");
        SecurityManager.SessionSetData(customSessionId, "State", "Online");
        SecurityManager.SessionSetData(customSessionId, "Date", DateTime.Now);
        SecurityManager.SessionSetData(customSessionId, "Refresh", DateTime.Now);
        SecurityManager.SessionSetData(customSessionId, "SessionID", customSessionId);
        SecurityManager.SessionSetData(customSessionId, "Server", dBContext.Server);
        SecurityManager.SessionSetData(customSessionId, "Database", dBContext.Database);
      }
      return customSessionId;
    }

    /// <summary>
    /// SessionPrincipal and SessionUserName are computed from SessionData on every read, so they
    /// are valid only when SessionData is set.
    /// </summary>
    protected class AuthenticationResult {
      public bool IsPortal { get; set; }

      public string ErrorMessage { get; set; }
      public SessionData SessionData { get; set; }
      public string SessionId { get; set; }
      public PrmPrincipal SessionPrincipal { get { return (PrmPrincipal)SessionData["PrmPrincipal"]; } }
      public string SessionUserName { get { return (string)SessionData["UserName"]; } }
      public bool Success { get; set; }
    }
  }
}
