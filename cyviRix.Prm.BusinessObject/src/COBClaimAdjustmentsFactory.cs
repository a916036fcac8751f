/*
 * Exposes typed lookups for COBClaimAdjustments objects keyed by a single Guid. Each Guid overload
 * wraps the key in a one-element object array for the base factory. The string-format overloads
 * build a Qualifier with Qualifier.Format and then delegate to the Qualifier-based finders, so
 * both query paths end in the same base calls.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	[ExcludeFromCodeCoverage]
	public class COBClaimAdjustmentsFactory : ObjectFactoryTable<COBClaimAdjustments>
	{
		public COBClaimAdjustmentsFactory(ObjectContext context) : base(context)
		{
		}
		public COBClaimAdjustments CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}
		public COBClaimAdjustments ReplaceObject(System.Guid arg0)
		{
			// Delegates to ReloadObject, not CreateObject, with the key wrapped in the same
			// one-element array.
			return ReloadObject(new object[] { arg0 });
		}
		public COBClaimAdjustments FindObject(System.Guid arg0)
		{
			return FindObject( new object[] { arg0});
		}
		public IEntityObjectList<COBClaimAdjustments> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<COBClaimAdjustments> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Goes through the typed Find(Qualifier) above, so both Find overloads return the same
			// typed list.
			return this.Find(q);
		}
		public IEntityObjectList<COBClaimAdjustments> FetchEntityList(string sSPName, params object[] args)
		{
			// The as cast gives null rather than throwing when the returned list is not an
			// IEntityObjectList of COBClaimAdjustments; the casts in the methods below behave the
			// same way.
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<COBClaimAdjustments>;
		}
		public IEntityObjectList<COBClaimAdjustments> FindAllObjects()
        {
			return base.FindAllObjects() as IEntityObjectList<COBClaimAdjustments>; 
        }
		public IEntityObjectList<COBClaimAdjustments> ReplaceEntityList(string sSPName, params object[] args)
		{
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<COBClaimAdjustments>;
		}
		public IEntityObjectList<COBClaimAdjustments> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return FindWithLimit(limit, q) as IEntityObjectList<COBClaimAdjustments>;
		}
	}
}
#pragma warning restore 1591
