/*
 * Gives typed entry points for creating, loading and querying CreditCardServiceCall entities. Each
 * one forwards to the inherited table factory, which is bound to the ObjectContext passed to the
 * constructor. The single Guid key is wrapped in the one-element object array that the base key
 * methods take. Format-string queries are first turned into a Qualifier with Qualifier.Format.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class CreditCardServiceCallFactory : ObjectFactoryTable<CreditCardServiceCall>
	{

		public CreditCardServiceCallFactory(ObjectContext context)
			: base(context)
		{
		}
		
		/// <summary>
		/// Takes a one-element key array because the entity has a single primary key column,
		/// CreditCardServiceCallUid.
		/// </summary>
		public CreditCardServiceCall CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Goes through the base ReloadObject for the given key, not a separate replace operation.
		/// </summary>
		public CreditCardServiceCall ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public CreditCardServiceCall FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<CreditCardServiceCall> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<CreditCardServiceCall> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the stored procedure's result is not
		/// this typed list.
		/// </summary>
		public IEntityObjectList<CreditCardServiceCall> FetchEntityList(string sSPName, params object[] args)
		{
			return  (IEntityObjectList<CreditCardServiceCall>) this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<CreditCardServiceCall> FindAllObjects()
		{
			return (IEntityObjectList<CreditCardServiceCall>)base.FindAllObjects();
		}

		public IEntityObjectList<CreditCardServiceCall> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the shared Context instead of this factory, so the cast carries the
			// same InvalidCastException risk.
			return (IEntityObjectList<CreditCardServiceCall>)this.Context.ReplaceEntityList(sSPName,args);
		}

		public IEntityObjectList<CreditCardServiceCall> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			// This binds to the inherited overload that takes a Qualifier, because qual cannot
			// match this method's string parameter.
			return  (IEntityObjectList<CreditCardServiceCall>) this.FindWithLimit(limit, qual);
		}

	}
}
