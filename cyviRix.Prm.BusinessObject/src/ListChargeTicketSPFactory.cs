/*
 * Gives typed access to ListChargeTicketSP entities through a factory bound to an ObjectContext.
 * Each Guid-keyed method wraps its single key in a one-element object array for the base-class
 * lookup. The list methods cast the base results to IEntityObjectList<ListChargeTicketSP>. The
 * qualifier-format overloads build a Qualifier first and then take the same path as the Qualifier
 * overloads.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListChargeTicketSPFactory : ObjectFactoryTable<ListChargeTicketSP>
	{
		public ListChargeTicketSPFactory(ObjectContext context) : base(context)
		{
		}

		public ListChargeTicketSP CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}

		public ListChargeTicketSP ReplaceObject(System.Guid arg0)
		{
            // Goes through ReloadObject rather than FindObject, so a replace request gets the base
            // class's reload path for this key.
            return ReloadObject(new object[] { arg0 });
		}

		public ListChargeTicketSP FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListChargeTicketSP> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListChargeTicketSP> Find(string qualifierFormat, params object[] parameters)
		{
		    // The parameters are bound into the Qualifier here, before the search runs.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

        // Read only fetch (mapped to Direct/Transient objects)
        public IEntityObjectList<ListChargeTicketSP> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListChargeTicketSP>) FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListChargeTicketSP> FindAllObjects()
        {
            return (IEntityObjectList<ListChargeTicketSP>) base.FindAllObjects();
        }

        // This is a synchronized fetch (execute and refresh the object in memory)
        public IEntityObjectList<ListChargeTicketSP> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListChargeTicketSP>) Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListChargeTicketSP> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed on unchanged together with the built qualifier.
            return (IEntityObjectList<ListChargeTicketSP>) FindWithLimit(limit, q);
        }
	}
}
