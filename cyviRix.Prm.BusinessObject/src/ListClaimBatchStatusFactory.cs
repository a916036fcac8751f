/*
 * Serves as the typed entry point for loading and creating ListClaimBatchStatus entities within
 * one ObjectContext. Guid-keyed calls pack their key into a one-element object array for the
 * base-class lookups. Every list-returning call hands back the base result cast to
 * IEntityObjectList<ListClaimBatchStatus>. String-format searches first turn their format and
 * parameters into a Qualifier, then reuse the Qualifier path.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimBatchStatusFactory : ObjectFactoryTable<ListClaimBatchStatus>
	{
		public ListClaimBatchStatusFactory(ObjectContext context) : base(context)
		{
		}

		public ListClaimBatchStatus CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}

		public ListClaimBatchStatus ReplaceObject(System.Guid arg0)
		{
            // ReplaceObject maps onto ReloadObject, not FindObject, for the given key.
            return ReloadObject(new object[] { arg0 });
		}

		public ListClaimBatchStatus FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListClaimBatchStatus> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListClaimBatchStatus> Find(string qualifierFormat, params object[] parameters)
		{
		    // Formatting happens once here; the resulting Qualifier is then handed to the
		    // Qualifier overload.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

        // Read only fetch (mapped to Direct/Transient objects)
        public IEntityObjectList<ListClaimBatchStatus> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListClaimBatchStatus>) FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListClaimBatchStatus> FindAllObjects()
        {
            return (IEntityObjectList<ListClaimBatchStatus>) base.FindAllObjects();
        }

        // This is a synchronized fetch (execute and refresh the object in memory)
        public IEntityObjectList<ListClaimBatchStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListClaimBatchStatus>) Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListClaimBatchStatus> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Passes the caller's limit through untouched alongside the built qualifier.
            return (IEntityObjectList<ListClaimBatchStatus>) FindWithLimit(limit, q);
        }
	}
}
