using System;
using System.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using Neo.Core;

namespace cyviRix.Framework.Util
{
    /// <summary>The versions of the PRM database and of the app server, as the client checks them at sign-on.</summary>
    public class VersionInformation : ISyncTask
    {
        public enum VersionInformationAction
        {
            GetDataServerInfo
        }

        /// <summary>GetDataServerInfo: the database's version tables, which its VersionInfo stored procedure answers.</summary>
        public object Execute(IDBContext dbContext, object[] args)
        {
            var action = args.Length > 0 ? (VersionInformationAction)args[0] : VersionInformationAction.GetDataServerInfo;
            switch (action)
            {
                case VersionInformationAction.GetDataServerInfo:
                    using (ObjectContext objectContext = dbContext.GetObjectContext("VersionInformation"))
                        return objectContext.DbDataStore.FetchDataSet("VersionInfo");
                default:
                    throw new ArgumentOutOfRangeException(nameof(args), action, "Unknown version information action");
            }
        }

        /// <summary>The client version the app server runs with (its framework's version).</summary>
        public static string GetAppserverVersion(IContext server)
        {
            return SyncTaskManagerClient.StartSyncTaskWithMethod<string>(server, typeof(VersionInformation), nameof(AppserverVersion));
        }

        /// <summary>The app server's PRM assemblies and their versions, one per line.</summary>
        public static string GetServerVersions(IContext server)
        {
            return SyncTaskManagerClient.StartSyncTaskWithMethod<string>(server, typeof(VersionInformation), nameof(ServerVersions));
        }

        public static string AppserverVersion()
        {
            return typeof(VersionInformation).Assembly.GetName().Version.ToString();
        }

        public static string ServerVersions()
        {
            return string.Join(Environment.NewLine, AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetName())
                .Where(n => n.Name.StartsWith("cyviRix", StringComparison.OrdinalIgnoreCase) || n.Name.StartsWith("FrameworkBO", StringComparison.OrdinalIgnoreCase))
                .OrderBy(n => n.Name)
                .Select(n => n.Name + " " + n.Version));
        }
    }
}
