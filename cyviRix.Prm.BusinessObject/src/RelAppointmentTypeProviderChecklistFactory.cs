/*
 * Typed entry point for creating and loading RelAppointmentTypeProviderChecklist rows through the
 * ObjectContext passed to the constructor. Single-object methods wrap their Guid in a one-element
 * key array for the base. The query methods either build a Qualifier from a format string and
 * parameters or pass a stored procedure name and arguments. List results are cast back to
 * IEntityObjectList<RelAppointmentTypeProviderChecklist>, and the cast throws InvalidCastException
 * if the list holds another type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelAppointmentTypeProviderChecklistFactory : ObjectFactoryTable<RelAppointmentTypeProviderChecklist>
    {
        public RelAppointmentTypeProviderChecklistFactory(ObjectContext context)
            : base(context)
        {
        }
        
        public RelAppointmentTypeProviderChecklist CreateObject(System.Guid pkvalue)
        {
			// The one-element array matches the single Guid key column
			// RelAppointmentTypeProviderChecklistUid.
			return base.CreateObject(new object[] {pkvalue});
        }

		public RelAppointmentTypeProviderChecklist ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this calls the base ReloadObject with the key.
			return base.ReloadObject(new object[] { arg0 });
		}


		public RelAppointmentTypeProviderChecklist FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

        public IEntityObjectList<RelAppointmentTypeProviderChecklist> Find(Qualifier q)
        {
        	return base.Find(q);
        }

		public IEntityObjectList<RelAppointmentTypeProviderChecklist> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier, and the call then follows the
			// same base path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        public IEntityObjectList<RelAppointmentTypeProviderChecklist> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure name and arguments go straight to the base, and the result is cast to
			// the typed list.
			return (IEntityObjectList<RelAppointmentTypeProviderChecklist>) base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<RelAppointmentTypeProviderChecklist> FindAllObjects()
        {
			return (IEntityObjectList<RelAppointmentTypeProviderChecklist>)base.FindAllObjects();
        }

		public IEntityObjectList<RelAppointmentTypeProviderChecklist> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory base, unlike FetchEntityList.
			return (IEntityObjectList<RelAppointmentTypeProviderChecklist>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelAppointmentTypeProviderChecklist> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed unchanged to the base, and the qualifier is built the same way
			// as in Find.
			return (IEntityObjectList<RelAppointmentTypeProviderChecklist>)base.FindWithLimit(limit, q);
		}
    }
}
