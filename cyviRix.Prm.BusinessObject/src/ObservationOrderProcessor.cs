/*
 * Replication step that runs the ObservationOrderToORM stored procedure once for each observation
 * order id, with a 30-minute timeout. An exception for one id is logged with its full text, and
 * the loop moves on to the next id, so one failing order does not stop the rest. Execute writes
 * trace messages before and after the run.
 */
using System;
using System.Collections.Generic;

using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Database;

using cyviRix.Framework.Interfaces;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ObservationOrderProcessor : IReplicationProcessor
    {
        protected const string sp = "ObservationOrderToORM";
        protected const int maxTimeOut = 30 * 60; // 30 mins.

        [NonSerialized]
        protected NeoTracing nt = new NeoTracing("ObservationOrderProcessor");

        public ObservationOrderProcessor()
        {
        }

        public bool Execute(IDBContext dbContext, List<Guid> uidList)
        {
            this.Log("Start ObservationOrderProcessor");
            bool result = this.generateORMFromObservationOrder(dbContext, uidList);
            Log("End ObservationOrderProcessor");

            return result;
        }

        protected void Log(string message)
        {
            nt.TraceInformation(message);
        }

        protected bool generateORMFromObservationOrder(IDBContext dbContext, List<Guid> uidList)
        {
            bool result = true;
            foreach (Guid observationOrderUid in uidList)
            {
                try
                {
                    // A new object context for each id, disposed by using, so every call gets its
                    // own context, which is released even when the call throws.
                    using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString()))
                    {
                        DbObjectContextCommand ocCommand = new DbObjectContextCommand(sp);
                        ocCommand.CommandType = CommandType.StoredProcedure;
                        ocCommand.CommandTimeout = maxTimeOut;

                        ocCommand.AddParameter("@ObservationOrderUid", observationOrderUid);
                        context.ExecuteNonQuery(ocCommand);
                    }
                }
                catch (Exception e)
                {
                    Log(String.Format("Error generate ORM for '{0}', exception:{1}",
                        observationOrderUid, e.ToString()));
                }
            }

            return result;
        }
        
    }
}
