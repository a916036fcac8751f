/*
 * Ensures a medication row has a nonzero medid when validated. Validate runs the base checks and
 * then, if medid is null or zero, SetUniqueID asks the current master server for a new external
 * id, negates it, and repeats until no existing ListMedication has that medid. A client runtime
 * context must exist or an exception is thrown. When that context is cached, no id is assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class object for Medication List Table (Codes).  This table is also known as the Lexi DB.
    /// </summary>
    public partial class ListMedication : ListMedicationBase
    {
        protected internal ListMedication(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        #region Unique ID Handling
        private bool IsMedidUsed(int medid)
        {
            // The lookup runs in a sibling context that the using block disposes on return.
            using (var context = this.Context.CreateSiblingContext())
            {
                var fe = new FetchSpecification<ListMedication>(context);
                fe.Qualifier = Qualifier.Format("medid={0}", medid);
                var temp = fe.GetObject();
                return temp != null;
            }
        }

        private void SetUniqueID()
        {
            // loop to check uid for exist
            var clientContext = cyviRix.Framework.Context.ClientRuntimeContext.CurrentRuntimeContext;
            if (clientContext == null)
                throw new ApplicationException("Unable to retrieve client context -- are you calling this from the server?");
            try
            {
                if (clientContext.IsCached)
                    return;

                int uid_field = 0;
                bool done = false;
                while (!done)
                {
                    // The result is cast to int, so a reply of 42 is stored as -42, while zero or
                    // a negative reply throws.
                    uid_field = (int)cyviRix.Framework.Service.SyncTaskManagerClient.StartSyncTask(
                        cyviRix.Framework.Context.PRMServerContext.CurrentMaster,
                        typeof(cyviRix.Framework.GetExternalId),
                        new object[] { "ListMedication", "medid" });
                    if (uid_field > 0)
                        uid_field = -uid_field;
                    else
                        throw new ApplicationException("Cannot create a unique id for field \"medid\".");
                    // A medid that is already taken sends the loop back for another server
                    // request.
                    done = !IsMedidUsed(uid_field);
                }
                medid = uid_field;
            }
            catch
            {
                // Errors from the request loop are rethrown unless the client context reports
                // itself cached by then.
                if (!clientContext.IsCached)
                    throw;
            }
        }

        override public void Validate()
        {
            base.Validate();
            // If base.Validate throws, no id is assigned.
            if (IsDBNullValue("medid") || medid == 0)
                SetUniqueID();
        }
        #endregion

    }
}
