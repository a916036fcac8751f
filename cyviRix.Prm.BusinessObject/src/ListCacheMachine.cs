using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
    public class ListCacheMachine : ListCacheMachineBase
    {
        #region constructors

        protected internal ListCacheMachine(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
        #endregion constructors

        /// <summary>
        /// After base validation, takes ID from a sync task on the master server. This is skipped
        /// when running against a cache.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            //Only want to add changes to synchronize if we are connected to the master server
            try
            {
                ClientRuntimeContext runtimeContext = ClientRuntimeContext.CurrentRuntimeContext;
                if (runtimeContext != null && runtimeContext.IsCached)
                    return;

                // Any failure, including having no server connection, is swallowed, and ID keeps
                // its previous value.
                ID = (int)SyncTaskManagerClient.StartSyncTask(
                                PRMServerContext.CurrentMaster, typeof(GetExternalId), new object[] { "ListCacheMachine" });
            }
            catch //This couldn't happen if there no sever connection outside of an app running when setting up a new cache server.
            {
            }
        }
    }
}
