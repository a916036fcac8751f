/*
 * Exercises a direct mail account password change against a small HTTP service on the loopback
 * address. The constructor seeds a partner configuration whose outbound XML points at that service
 * and carries the facility admin credentials. The test then calls ChangeDirectAccountPassword with
 * either the account's real current password or another one. The service answers the summary
 * request only for the account's current password, and updates the password only for the facility
 * admin. The stored Password therefore shows whether the change went through.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.DirectMail.Nitor;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace Framework.Tests
{
    /// <summary>
    /// Direct mail accounts of a Nitor partner, configured in the database and served at a local address.
    /// </summary>
    public class DirectEmailTests : IDisposable
    {
        private const string Account = "ann@clinic.direct.example";
        private readonly string dataDir;
        private readonly DBContext db;
        private readonly Guid configurationUid = Guid.NewGuid();
        /// <summary>
        /// This is started during field initialization, which runs before the constructor body, so
        /// its Url is ready for the configuration XML.
        /// </summary>
        private readonly NitorService nitor = new NitorService(Account, "Old-Pa55");

        public DirectEmailTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "fwdirect-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            db = new DBContext("(local)", "Direct");
            using (ObjectContext objectContext = db.GetObjectContext("DirectEmailTests"))
            {
                ViewDirectMailIntegrationPartner partner = new ViewDirectMailIntegrationPartnerFactory(objectContext).CreateObject(configurationUid);
                partner.SetProperty("IntegrationPartnerUid", Guid.NewGuid());
                partner.SetProperty("Name", "Nitor");
                partner.SetProperty("TestMode", false);
                partner.SetProperty("Inactive", false);
                partner.SetProperty("TransmissionType", "NitorDirectMessage");
                partner.SetProperty("TransmissionConfigurationAdditionalOutboundXML", "");
                // The service accepts the admin call only as the facility user name joined to this
                // domain name with an at sign, plus the clear password; the configuration holds
                // that password base64-encoded.
                partner.SetProperty("IntegrationPartnerAdditionalOutboundXML",
                    "<Control Name=\"ServiceUrl\" Value=\"" + nitor.Url + "\"/>"
                    + "<Control Name=\"DomainName\" Value=\"clinic.direct.example\"/>"
                    + "<Control Name=\"FacilityUserName\" Value=\"admin\"/>"
                    + "<Control Name=\"FacilityPassword\" Value=\"" + Convert.ToBase64String(Encoding.UTF8.GetBytes("Admin-Pa55")) + "\"/>"
                    + "<Control Name=\"FacilityAdminUri\" Value=\"account\"/>"
                    + "<Control Name=\"GetDirectMailSummaryUri\" Value=\"summary\"/>");
                objectContext.SaveChanges();
            }
        }

        public void Dispose()
        {
            nitor.Dispose();
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Theory]
        [InlineData("Old-Pa55", true)]
        [InlineData("Other-Pa55", false)]
        public void A_password_change_takes_the_accounts_current_password(string currentPassword, bool changed)
        {
            // A wrong current password is expected to leave the service's password untouched and
            // the response unsuccessful.
            var response = new DirectEmail().ChangeDirectAccountPassword(db, configurationUid, Account, currentPassword, "New-Pa55");

            Assert.Equal(changed, response.Success);
            Assert.Equal(changed ? "New-Pa55" : "Old-Pa55", nitor.Password);
        }

        /// <summary>
        /// The partner's REST service: the mail summary opens to the account's own password, and the facility admin
        /// (admin@clinic.direct.example) sets an account's new_password.
        /// </summary>
        private sealed class NitorService : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly string account;

            public NitorService(string account, string password)
            {
                this.account = account;
                Password = password;
                // Binding a listener to port 0 makes the operating system pick a free port, which
                // is read and then released so HttpListener can take it.
                var port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
                port.Stop();
                listener.Prefixes.Add(Url);
                listener.Start();
                // A background thread, so a blocked GetContext does not keep the test process
                // alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public string Url { get; }
            public string Password { get; private set; }

            public void Dispose() => listener.Close();

            private void Serve()
            {
                try
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context = listener.GetContext();
                        string authorization = context.Request.Headers["Authorization"] ?? "";
                        // These are HTTP Basic credentials: the six characters "Basic " are
                        // skipped and the rest decodes to user:password, while any other header
                        // leaves user empty.
                        string user = authorization.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))) : "";
                        string path = context.Request.Url.AbsolutePath;
                        string body = null;
                        if (path == "/summary" && user == account + ":" + Password)
                            body = "{\"state\":\"PASS\",\"totalMessages\":0}";
                        else if (path == "/account/" + account && user == "admin@clinic.direct.example:Admin-Pa55")
                        {
                            // The body is form-encoded pairs split on '&'; only new_password is
                            // read, and its URL-decoded value becomes the current Password.
                            using (var reader = new StreamReader(context.Request.InputStream))
                                foreach (string pair in reader.ReadToEnd().Split('&'))
                                    if (pair.StartsWith("new_password="))
                                        Password = WebUtility.UrlDecode(pair.Substring("new_password=".Length));
                            body = "{\"state\":\"PASS\",\"description\":\"Account updated\"}";
                        }
                        // Any other path or credential pair gets 401 with no body.
                        if (body == null)
                            context.Response.StatusCode = 401;
                        else
                        {
                            byte[] bytes = Encoding.UTF8.GetBytes(body);
                            context.Response.ContentType = "application/json";
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        }
                        // Closing the response sends it to the client.
                        context.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }
        }
    }
}
