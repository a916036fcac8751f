/*
 * Typed entry point for creating and loading RelAppointmentHistory rows through the ObjectContext
 * given to the constructor. Each method turns its typed arguments into the untyped form the
 * ObjectFactoryTable base expects: a one-element key array, a Qualifier, or a procedure name with
 * arguments. It then hands off to the base and casts any list result back to
 * IEntityObjectList<RelAppointmentHistory>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelAppointmentHistoryFactory : ObjectFactoryTable<RelAppointmentHistory>
    {
        public RelAppointmentHistoryFactory(ObjectContext context)
            : base(context)
        {
        }
        
        public RelAppointmentHistory CreateObject(System.Guid pkvalue)
        {
			// The single Guid becomes a one-element key array, which matches the one primary key
			// column RelAppointmentHistoryUid declared in the map.
			return base.CreateObject(new object[] {pkvalue});
        }

		public RelAppointmentHistory ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this calls the base ReloadObject with the key.
			return base.ReloadObject(new object[] { arg0 });
		}


		public RelAppointmentHistory FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

        public IEntityObjectList<RelAppointmentHistory> Find(Qualifier q)
        {
        	return base.Find(q);
        }

		public IEntityObjectList<RelAppointmentHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// Both Find overloads end in the same base query; this one first builds the Qualifier
			// from the format string and its parameters.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        public IEntityObjectList<RelAppointmentHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelAppointmentHistory>) base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<RelAppointmentHistory> FindAllObjects()
        {
			return (IEntityObjectList<RelAppointmentHistory>)base.FindAllObjects();
        }

		public IEntityObjectList<RelAppointmentHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context rather than the factory base.
			// The cast throws InvalidCastException if the returned list is not of this entity
			// type.
			return (IEntityObjectList<RelAppointmentHistory>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelAppointmentHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelAppointmentHistory>)base.FindWithLimit(limit, q);
		}
    }
}
