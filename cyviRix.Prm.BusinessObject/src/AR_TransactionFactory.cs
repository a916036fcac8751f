/*
 * A strongly typed factory for AR_Transaction built on ObjectFactoryTable. Each method forwards to
 * a base-class or context call and returns the result as AR_Transaction or
 * IEntityObjectList<AR_Transaction>. The methods that take a qualifier format string first build a
 * Qualifier with Qualifier.Format, then run the same search as Find(Qualifier).
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class AR_TransactionFactory : ObjectFactoryTable<AR_Transaction>
	{
		#region Constructors

		public AR_TransactionFactory(ObjectContext context) : base(context) { }

		#endregion Constructors

		#region Methods

		public new AR_Transaction CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue); // call the base table object with construction params
		}

		/// <summary>
		/// Despite its name, this calls base.ReloadObject with the key.
		/// </summary>
		new public AR_Transaction ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		// overload finds to strong type them
		public new AR_Transaction FindObject(Guid arg0)
		{
			// The Guid is wrapped in a one-element array as the key values.
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<AR_Transaction> Find(Qualifier q)
		{
			return base.Find(q);
		}
		#endregion Methods

		#region Find Methods

		// Find Qualifier
		public new IEntityObjectList<AR_Transaction> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		// Find Stored Procedure
		public new IEntityObjectList<AR_Transaction> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast through object succeeds only if the returned object implements
			// IEntityObjectList<AR_Transaction>; otherwise it throws InvalidCastException.
			return (IEntityObjectList<AR_Transaction>)(object)FindStoredProcedure(sSPName, args);
		}

		// Find All
		public new IEntityObjectList<AR_Transaction> FindAllObjects()
		{
			return (IEntityObjectList<AR_Transaction>)(object)base.FindAllObjects();
		}

		// Replace Stored Procedure
		public new IEntityObjectList<AR_Transaction> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList rather than the factory base class, with the
			// same cast through object.
			return (IEntityObjectList<AR_Transaction>)(object)Context.ReplaceEntityList(sSPName, args);
		}

		// Find Limits
		public new IEntityObjectList<AR_Transaction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed to base.FindWithLimit together with the formatted qualifier.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AR_Transaction>)(object)base.FindWithLimit(limit, q);
		}

		#endregion Find Methods

	}
}
