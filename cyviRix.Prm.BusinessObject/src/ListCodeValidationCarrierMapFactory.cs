/*
 * Gives typed access to ListCodeValidationCarrierMap entities in one ObjectContext. Each method
 * forwards to the generic ObjectFactoryTable or context call and casts the result to the entity's
 * list type. The single-key methods wrap the Guid in a one-element object array because the
 * primary key has exactly one column.
 */
using System.Diagnostics.CodeAnalysis;
using System;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListCodeValidationCarrierMapFactory : ObjectFactoryTable<ListCodeValidationCarrierMap>
	{
		public ListCodeValidationCarrierMapFactory(ObjectContext context) : base(context) { }
		public ListCodeValidationCarrierMap CreateObject(Guid pkvalue) { return CreateObject(new object[] { pkvalue }); }
		/// <summary>
		/// Despite the Replace name, this calls ReloadObject for the given key.
		/// </summary>
		public ListCodeValidationCarrierMap ReplaceObject(Guid arg0) { return ReloadObject(new object[] { arg0 }); }
		public ListCodeValidationCarrierMap FindObject(Guid arg0) { return FindObject(new object[] { arg0 }); }
		public IEntityObjectList<ListCodeValidationCarrierMap> Find(Qualifier q) { return base.Find(q); }
		public IEntityObjectList<ListCodeValidationCarrierMap> Find(string qualifierFormat, params  object[] parameters)
		{
			// Builds the Qualifier from the format and parameters, then runs the same search as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCodeValidationCarrierMap>)base.Find(q);
		}
		public IEntityObjectList<ListCodeValidationCarrierMap> FetchEntityList(string sSPName, params  object[] args) 
		{
			// Runs the named stored procedure with args; the cast throws InvalidCastException if
			// the returned list is not of this entity's list type.
			return (IEntityObjectList<ListCodeValidationCarrierMap>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListCodeValidationCarrierMap> FindAllObjects()
		{
			return (IEntityObjectList<ListCodeValidationCarrierMap>)base.FindAllObjects();
		}
		public IEntityObjectList<ListCodeValidationCarrierMap> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCodeValidationCarrierMap>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListCodeValidationCarrierMap> FindWithLimit(int limit, string qualifierFormat, params  object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed unchanged, together with the built qualifier, to
			// base.FindWithLimit.
			return (IEntityObjectList<ListCodeValidationCarrierMap>)base.FindWithLimit(limit, q);
		}
	}
}
