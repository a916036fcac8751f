/*
 * Gives callers typed access to AR_LedgerDetail entities in an ObjectContext by delegating to the
 * generic table factory base. Each lookup wraps its Guid key in an array or builds a Qualifier,
 * calls the base, and casts the untyped result back to IEntityObjectList<AR_LedgerDetail>.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;

	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class AR_LedgerDetailFactory : ObjectFactoryTable<AR_LedgerDetail>
	{
		public AR_LedgerDetailFactory(ObjectContext context) : base(context)	{ }
		/// <summary>
		/// The Guid key is wrapped in a one-element object array because the base methods take key
		/// values as object[]. The next two methods wrap the key the same way.
		/// </summary>
		public AR_LedgerDetail CreateObject(System.Guid pkvalue) 	{ return base.CreateObject(new object[] { pkvalue }); }
		/// <summary>
		/// Forwards to the base ReloadObject, not to any base ReplaceObject.
		/// </summary>
		public AR_LedgerDetail ReplaceObject(System.Guid arg0) 	{ return base.ReloadObject(new object[] { arg0 }); }
		public AR_LedgerDetail FindObject(System.Guid arg0) 	{ return base.FindObject(new object[] { arg0 }); }

		public IEntityObjectList<AR_LedgerDetail> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<AR_LedgerDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format turns the format string and its parameters into a Qualifier before
			// delegating, as FindWithLimit also does.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<AR_LedgerDetail> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_LedgerDetail>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<AR_LedgerDetail> FindAllObjects()
		{
			return (IEntityObjectList<AR_LedgerDetail>)base.FindAllObjects();
		}

		public IEntityObjectList<AR_LedgerDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the base Context instead of calling a method on the factory base
			// itself.
			return (IEntityObjectList<AR_LedgerDetail>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<AR_LedgerDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AR_LedgerDetail>)base.FindWithLimit(limit, q);
		}
	}
}
