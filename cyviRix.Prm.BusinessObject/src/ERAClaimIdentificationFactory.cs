/*
 * Typed data access for ERAClaimIdentification on top of ObjectFactoryTable. Each method forwards
 * to the base factory or to the context and casts the result to the typed list or entity. Guid
 * keys are wrapped in a one-element object array because the table has the single key column
 * ERAClaimIdentificationUid.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// 
	/// Data access class for ERAClaimIdentification
	/// 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ERAClaimIdentificationFactory : Neo.Framework.ObjectFactoryTable<ERAClaimIdentification>
	{
		public ERAClaimIdentificationFactory(ObjectContext context) : base(context) {}

		public  new ERAClaimIdentification CreateObject(Guid pkvalue)
		{
			// The one-element array matches the single primary key column.
			return base.CreateObject( new object[] { pkvalue });
		}
		public  new ERAClaimIdentification ReplaceObject(Guid arg0)
		{
			// ReplaceObject goes through ReloadObject with the same one-element key array.
			return base.ReloadObject( new object[] { arg0 });
		}
        public new ERAClaimIdentification FindObject(Guid arg0)
		{
			return base.FindObject( new object[] { arg0 });
		}
		public IEntityObjectList<ERAClaimIdentification> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public new IEntityObjectList<ERAClaimIdentification> Find(string qualifierFormat, params Object[] parameters)
		{
			// The format string and its parameters are combined into a Qualifier before the query
			// runs.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);
			return base.Find( q );
		}
	    public IEntityObjectList<ERAClaimIdentification> FetchEntityList(string sSPName, params object[] args)
		{
			// The result of the stored procedure is cast to the typed list; a result of another
			// list type makes the cast throw InvalidCastException.
			return (IEntityObjectList<ERAClaimIdentification>)base.FindStoredProcedure(sSPName, args); 
		}
		public new IEntityObjectList<ERAClaimIdentification> FindAllObjects()
		{
			return (IEntityObjectList<ERAClaimIdentification>)base.FindAllObjects();
		}
		public IEntityObjectList<ERAClaimIdentification> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other lookups, this one goes through the context rather than the factory
			// base.
			return (IEntityObjectList<ERAClaimIdentification>)Context.ReplaceEntityList(sSPName, args);
		}
		public new IEntityObjectList<ERAClaimIdentification> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);
			// The limit is passed through unchanged together with the formatted qualifier.
			return (IEntityObjectList<ERAClaimIdentification>)base.FindWithLimit(limit, q);
		}
	}
}
