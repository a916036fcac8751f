using System;
using System.Security;

using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;

using Neo.Core;


namespace cyviRix.Prm.Client.Data
{
	/// <summary>
	/// Provides a mechanism to acccess the site master application database from a client application.
	/// </summary>
	public class SiteMasterContext : IDisposable
	{
		public PRMServerContext siteMaster;
		public ObjectContext objectContext;

		/// <summary>
		/// Establishes the context to a site master database.  To provide some basic security
		/// a comparison between the logged in users pairing key and the site master pairing 
		/// key is done to ensure that only someone signed in from a server with the same
		/// pairing key can access the database.
		/// </summary>
		public SiteMasterContext()
		{
			try
			{
				// The credentials object is shared application state, so the type and context
				// string set here stay changed after this constructor returns.
				siteMaster = PrmApplication.RuntimeContext.SiteMasterServer;
				UserCredentials credentials = PrmApplication.ApplicationContext.UserCredentials;

				// Logon uses integrated credentials against this site master's database context
				// rather than whatever the user last signed in with.
				credentials.CredentialType = UserCredentials.CredentialTypes.Integrated;
				credentials.DbContextString = siteMaster.PrmDatabase.DBContextString;
				if (!SecurityManagerClient.Logon(siteMaster, ref credentials, false, null))
				{
					throw new SecurityException("SiteMasterContext Logon Failure");
				}
				// Logon alone is not enough; the server-side check must also return true before
				// any object context is created.
				if (!SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(siteMaster, typeof(ValidateUserTask), "CheckUserAccountSiteMaster"))
				{
					throw new SecurityException("SiteMasterContext Access Failure");
				}

				// The object context is only created after both checks pass, so a failed check
				// never leaves an open context behind.
				this.objectContext = ObjectContextFactory.CreateDefaultObjectContext(siteMaster);
			}
			catch(Exception ex)
			{
				// Every failure, including the two security exceptions, is rewrapped as a plain
				// Exception with the original kept as the inner exception; callers catching
				// SecurityException will not see it directly.
				throw new Exception("SiteMasterContext creation error: " + ex.Message, ex);
			}
		}

		/// <summary>
		/// Safe to call more than once: each field is nulled after release, so a second call does
		/// nothing.
		/// </summary>
		public void Dispose()
		{
			// The object context is disposed before logging off, so it is released while the
			// session it was created under still exists.
			if (objectContext != null)
			{
				objectContext.Dispose();
				objectContext = null;
			}
			if (siteMaster != null)
			{
				SecurityManagerClient.Logoff(siteMaster);
				siteMaster = null;
			}
		}
	}
}
