/*
 * Gives typed entry points to the AR_RelLedgerTag table, delegating to ObjectFactoryTable or the
 * ObjectContext. Single-key methods wrap the Guid in a one-element key array, and list results
 * from the base or the context are cast to IEntityObjectList<AR_RelLedgerTag>.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    //BEGIN OBJECT FACTORY 
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_RelLedgerTagFactory : ObjectFactoryTable<AR_RelLedgerTag>
	{
		public AR_RelLedgerTagFactory(ObjectContext context) : base(context)
	{}

		public AR_RelLedgerTag CreateObject(System.Guid pkvalue)
		{
			// The one-element array matches the map's single primary key column, RelLedgerTagUid.
			return CreateObject( new object[] { pkvalue } );
		}

		public AR_RelLedgerTag ReplaceObject(Guid arg0)
		{
			return ReloadObject( new object[] { arg0 } );
		}

		public AR_RelLedgerTag FindObject(Guid arg0)
		{
			return FindObject( new object[] { arg0 } );
		}

		public IEntityObjectList<AR_RelLedgerTag> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<AR_RelLedgerTag> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters become a Qualifier, then follow the same path as
			// Find(Qualifier).
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			return Find(aQualifier);
		}

		public IEntityObjectList<AR_RelLedgerTag> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the stored procedure result is not a list of
			// this entity type.
			return (IEntityObjectList<AR_RelLedgerTag>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<AR_RelLedgerTag> FindAllObjects()
		{
			return (IEntityObjectList<AR_RelLedgerTag>) base.FindAllObjects();
		}

		public IEntityObjectList<AR_RelLedgerTag> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods, this goes through the context rather than the base
			// factory.
			return (IEntityObjectList<AR_RelLedgerTag>) this.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<AR_RelLedgerTag> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			// The qualifier is built the same way as in Find, with the row limit passed alongside
			// it.
			return (IEntityObjectList<AR_RelLedgerTag>) base.FindWithLimit(limit,aQualifier );
		}
		//BEGIN CUSTOM CODE
		//Custom codes and modification here will stay on the next code generation
		//END CUSTOM CODE
	}
//END OBJECT FACTORY 
}
