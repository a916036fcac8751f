/*
 * Covers sign-on, sessions and locks against a per-test database. The database is seeded with one
 * UserPRM row carrying a login and SID, plus a directory account written to a text file beside the
 * test binaries. Logons go through SecurityManagerClient, either directly on the DBContext or
 * through a started app server, and session state is read back by the id in
 * ExceptionMarshallingMessageInspector.CustomSessionId. Other tests check refused logons,
 * LockManager's lock and refresh rules, and the not-authenticated fault that raises the
 * inspector's static NotAuthenticated event and asks for a retry.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.Framework.Security;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Framework.Activation;
using Framework.WCFExtensions;
using Neo.Core;
using Xunit;
using Message = System.ServiceModel.Channels.Message;

namespace Framework.Tests
{
    /// <summary>
    /// Sign-on, sessions and locks on a database of the Neo stand-in's data file.
    /// </summary>
    public class SecurityTests : IDisposable
    {
        private const string Sid = "S-1-5-21-1000-2000-3000-1104";
        private readonly string dataDir;
        private readonly DBContext db;
        private readonly Guid userUid = Guid.NewGuid();
        /// <summary>
        /// The accounts file sits in the base directory, outside the per-test data folder, so
        /// Dispose deletes it on its own.
        /// </summary>
        private readonly string accountsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DirectoryAccounts.txt");

        public SecurityTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "fwsec-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            db = new DBContext("(local)", "Security");
            using (ObjectContext objectContext = db.GetObjectContext("SecurityTests"))
            {
                UserPRM user = new UserPRMFactory(objectContext).CreateObject(userUid);
                user.Login = "CLINIC\\ann";
                user.SID = Sid;
                objectContext.SaveChanges();
            }
            // A directory account of the stand-in, password ann-Pa55.
            File.WriteAllText(accountsFile, "ann:CLINIC:AAECAwQFBgcICQoLDA0ODw==$63s1nV+w0+jL+SBAqerJNioFUDxqvUDFNT108HGxWUA=:" + Sid + "::Ann:Lee\n");
        }

        public void Dispose()
        {
            // CustomSessionId is static, so it is cleared here to keep one test's session id out
            // of the next.
            ExceptionMarshallingMessageInspector.CustomSessionId = Guid.Empty;
            File.Delete(accountsFile);
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void A_logon_opens_a_session_for_the_database_user_and_logoff_ends_it()
        {
            Guid sessionId = Guid.NewGuid();
            // Setting the session id before logon makes the new session's state findable under
            // that id.
            ExceptionMarshallingMessageInspector.CustomSessionId = sessionId;
            UserCredentials credentials = new UserCredentials("ann", null, "CLINIC", Sid)
            {
                CredentialType = UserCredentials.CredentialTypes.SID,
                DbContextString = db.DBContextString
            };

            // This is an SID credential with no password, and the session is expected to name the
            // UserPRM row whose SID matches.
            Assert.True(SecurityManagerClient.Logon(db, ref credentials));

            var session = SecurityManager.GetSessionState(sessionId.ToString());
            Assert.Equal(userUid, session["UserPRMUid"]);
            Assert.Equal("CLINIC\\ann", session["UserName"]);
            Guid found;
            Assert.Equal("CLINIC\\ann", new ValidateUserTask().CheckUserAccount(db, out found));
            Assert.Equal(userUid, found);

            SecurityManagerClient.Logoff(db);
            // Logoff removes the session state entirely.
            Assert.Null(SecurityManager.GetSessionState(sessionId.ToString()));
        }

        [Fact]
        public void A_directory_account_signs_on_with_its_password_as_its_database_user()
        {
            Guid sessionId = Guid.NewGuid();
            ExceptionMarshallingMessageInspector.CustomSessionId = sessionId;
            UserCredentials credentials = new UserCredentials("ann", "ann-Pa55", "CLINIC") { DbContextString = db.DBContextString };

            Assert.True(SecurityManagerClient.Logon(db, ref credentials));

            // A password logon is expected to fill in the account's SID from the directory file,
            // and that SID maps to the seeded user.
            Assert.Equal(Sid, credentials.SID);
            Assert.Equal(userUid, SecurityManager.GetSessionState(sessionId.ToString())["UserPRMUid"]);
        }

        [Theory]
        [InlineData("ann", "not-the-password")]
        [InlineData("bob", "ann-Pa55")]
        public void A_wrong_password_or_an_unknown_account_is_refused(string userName, string password)
        {
            UserCredentials credentials = new UserCredentials(userName, password, "CLINIC") { DbContextString = db.DBContextString };

            Assert.False(SecurityManagerClient.Logon(db, ref credentials));
        }

        [Fact]
        public void A_user_not_in_the_database_has_no_account()
        {
            UserCredentials credentials = new UserCredentials("bob", null, null, "S-1-5-21-9") { CredentialType = UserCredentials.CredentialTypes.SID, DbContextString = db.DBContextString };
            // The logon itself succeeds through SecurityManager directly, but no UserPRM row
            // carries this SID, so CheckUserAccount returns an empty name and Guid.Empty.
            Assert.True(new SecurityManager().Logon(ref credentials));

            Guid found;
            Assert.Equal("", new ValidateUserTask().CheckUserAccount(db, out found));
            Assert.Equal(Guid.Empty, found);
        }

        [Fact]
        public void A_lock_held_by_another_instance_is_refused_and_a_read_older_than_its_release_must_refresh()
        {
            LockManager locks = new LockManager();
            Guid visitUid = Guid.NewGuid(), other = Guid.NewGuid();
            LockInfo first = new LockInfo(visitUid, userUid, Guid.NewGuid(), LockType.VisitNote);
            // One minute before now, so it predates the unlock below.
            DateTime readBefore = DateTime.UtcNow.AddMinutes(-1);

            Assert.True(locks.Lock(first, db).ValidLock);
            ILockInfo refused = locks.Lock(new LockInfo(visitUid, other, Guid.NewGuid(), LockType.VisitNote), db);
            Assert.False(refused.ValidLock);
            // The refusal reports which user holds the lock.
            Assert.Equal(userUid, refused.LockBy);

            Assert.True(locks.Unlock(first, db));
            // After the release, a request whose LastReadDate is older than the unlock must
            // refresh and gets no lock, while one read now gets it.
            ILockInfo stale = locks.Lock(new LockInfo(visitUid, other, Guid.NewGuid(), LockType.VisitNote) { LastReadDate = readBefore }, db);
            Assert.True(stale.RefreshNeeded);
            Assert.False(stale.ValidLock);
            Assert.True(locks.Lock(new LockInfo(visitUid, other, Guid.NewGuid(), LockType.VisitNote) { LastReadDate = DateTime.UtcNow }, db).ValidLock);
        }

        [Fact]
        public void A_client_signs_on_through_the_app_server_and_is_told_when_its_session_is_gone()
        {
            // A random port from 29000 to 29899, written to PRM.config in the base directory
            // before the server starts.
            int port = 29000 + new Random().Next(900);
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config"),
                "<configuration><serverendpoint Port=\"" + port + "\"/></configuration>");
            ServiceActivation.StartServer(null, null);
            int raised = 0;
            EventHandler handler = (sender, e) => raised++;
            try
            {
                PRMServerContext server = new PRMServerContext("localhost", port, db.Server, db.Database, true);
                UserCredentials credentials = new UserCredentials("ann", null, "CLINIC", Sid) { CredentialType = UserCredentials.CredentialTypes.SID };
                // Over the server, the logon sets CustomSessionId itself and fills DbContextString
                // with the database's context string.
                Assert.True(SecurityManagerClient.Logon(server, ref credentials));
                string sessionId = ExceptionMarshallingMessageInspector.CustomSessionId.ToString();
                Assert.Equal(userUid, SecurityManager.GetSessionState(sessionId)["UserPRMUid"]);
                Assert.Equal(db.DBContextString, credentials.DbContextString);

                SecurityManagerClient.Logoff(server);
                Assert.Null(SecurityManager.GetSessionState(sessionId));
                ExceptionMarshallingMessageInspector.NotAuthenticated += handler;
                int mobilePort;
                bool ssl;
                string url, token, apiKey;
                // With the session gone, the mobile logon gets a not-authenticated fault, which
                // must raise NotAuthenticated once and throw the retry exception.
                Assert.Throws<NotAuthenticatedExceptionRetry>(() => SecurityManagerClient.LogonMobile(server, userUid, "PC1", db, false,
                    out mobilePort, out ssl, out url, out token, out apiKey));
                Assert.Equal(1, raised);
            }
            finally
            {
                // The event is static, so the handler is removed even when an assertion fails, and
                // the server and config file are cleaned up.
                ExceptionMarshallingMessageInspector.NotAuthenticated -= handler;
                ServiceActivation.StopServer();
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config"));
            }
        }

        [Fact]
        public void A_not_authenticated_fault_signs_on_again_and_asks_for_a_retry()
        {
            int raised = 0;
            EventHandler handler = (sender, e) => raised++;
            ExceptionMarshallingMessageInspector.NotAuthenticated += handler;
            try
            {
                // A SOAP 1.1 reply whose fault code is the inspector's NotAuthenticatedFaultCode.
                Message reply = Message.CreateMessage(MessageVersion.Soap11,
                    MessageFault.CreateFault(new FaultCode(ExceptionMarshallingMessageInspector.NotAuthenticatedFaultCode), "session ended"), "urn:reply");

                // Only the reply is inspected here, so the correlation state passed is null.
                Assert.Throws<NotAuthenticatedExceptionRetry>(() => { new ExceptionMarshallingMessageInspector().AfterReceiveReply(ref reply, null); });
                Assert.Equal(1, raised);
            }
            finally
            {
                ExceptionMarshallingMessageInspector.NotAuthenticated -= handler;
            }
        }
    }
}
