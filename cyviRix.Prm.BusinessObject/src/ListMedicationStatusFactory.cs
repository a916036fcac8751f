/*
 * Typed front end over ObjectFactoryTable for ListMedicationStatus. Each method forwards to a base
 * factory or context call, and where that call returns an untyped list, the method casts it to
 * IEntityObjectList<ListMedicationStatus>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ListMedicationStatusFactory : ObjectFactoryTable<ListMedicationStatus>
	{
        public ListMedicationStatusFactory( ObjectContext context) : base( context)
        {
        }

		/// <summary>
		/// The Guid is wrapped in a one-element array because the entity has a single primary key
		/// column.
		/// </summary>
		public ListMedicationStatus CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

        /// <summary>
        /// Passes the key to ReloadObject as a one-element array.
        /// </summary>
        public ListMedicationStatus ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[]{ arg0 });
        }

		public ListMedicationStatus FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

        public IEntityObjectList<ListMedicationStatus> Find(Qualifier q)
        {
            return base.Find( q);
        }
        
        public IEntityObjectList<ListMedicationStatus> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines the format string and its parameters into the query
            // condition before the search runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public IEntityObjectList<ListMedicationStatus> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast throws InvalidCastException if the stored procedure result does not
            // implement the typed list interface.
            return (IEntityObjectList<ListMedicationStatus>)base.FindStoredProcedure(sSPName, args);
        }
        
		public IEntityObjectList<ListMedicationStatus> FindAllObjects()
		{
			return (IEntityObjectList<ListMedicationStatus>)base.FindAllObjects();
		}

        public IEntityObjectList<ListMedicationStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListMedicationStatus>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListMedicationStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Builds the qualifier the same way as Find and passes it, together with limit, to the
            // base FindWithLimit.
            return (IEntityObjectList<ListMedicationStatus>)base.FindWithLimit(limit, q);
        }
    }
}
