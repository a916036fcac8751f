/*
 * Gives typed entry points for creating, reloading and querying ListMedicationMfr objects in an
 * ObjectContext. Each method hands the work to the ObjectFactoryTable base or to the context and
 * casts the result to the typed list or object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationMfrFactory
	[ExcludeFromCodeCoverage]
	public class ListMedicationMfrFactory : ObjectFactoryTable<ListMedicationMfr>
	{
		public ListMedicationMfrFactory( ObjectContext context ): base( context )
		{
		}
		
		public ListMedicationMfr CreateObject(Guid pkvalue)
		{
			// The Guid is wrapped in a one-element array because the table has a single key
			// column.
			return base.CreateObject( new object[] { pkvalue } );
		}
		
		public ListMedicationMfr ReplaceObject( System.Guid arg0 )
		{
			return ReloadObject( arg0 );
		}
		
		public ListMedicationMfr FindObject( System.Guid arg0 )
		{
			return FindObject( (object) arg0 );
		}
		
		public IEntityObjectList<ListMedicationMfr> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<ListMedicationMfr> Find(string qualifierFormat, params System.Object [] parameters)
		{
			// Qualifier.Format combines the format string and its parameters into the qualifier
			// before the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ListMedicationMfr> FetchEntityList( string sSPName, params object [] args )
		{
			// The stored procedure's result is cast directly, so a result of any other list type
			// throws InvalidCastException.
			return (IEntityObjectList<ListMedicationMfr>) this.FindStoredProcedure( sSPName, args );
		}
		
		public IEntityObjectList<ListMedicationMfr> FindAllObjects()
		{
			return (IEntityObjectList<ListMedicationMfr>)base.FindAllObjects();
		}
		
		public IEntityObjectList<ListMedicationMfr> ReplaceEntityList( string sSPName, params object [] args )
		{
			return (IEntityObjectList<ListMedicationMfr>)Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ListMedicationMfr> FindWithLimit(int limit, string qualifierFormat, params System.Object [] parameters)
		{
			// The same formatting as Find, with limit passed on to cap the result.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);			
			return (IEntityObjectList<ListMedicationMfr>)FindWithLimit(limit, q);
		}
	}
	#endregion
}
