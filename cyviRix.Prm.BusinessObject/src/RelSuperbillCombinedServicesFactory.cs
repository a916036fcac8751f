/*
 * Gives typed access to the RelSuperbillCombinedServices table by delegating each call to
 * ObjectFactoryTable. Single Guid keys are wrapped into the object arrays the base expects, and
 * the untyped lists it returns are cast to the typed list interface. Format-string queries are
 * first turned into a Qualifier.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class RelSuperbillCombinedServicesFactory : ObjectFactoryTable<RelSuperbillCombinedServices>
    {
        public RelSuperbillCombinedServicesFactory(ObjectContext context) : base(context)
        {
        }
		public RelSuperbillCombinedServices CreateObject(Guid pkvalue)
		{
			// The key array has one element because the map declares a single primary-key column.
			return base.CreateObject(new object[] {pkvalue});
		}
		public RelSuperbillCombinedServices ReplaceObject(Guid arg0)
		{
			// This goes through ReloadObject, so the object for this key is reloaded rather than
			// only looked up.
			return base.ReloadObject(new object[] {arg0});
		}
		public RelSuperbillCombinedServices FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		public IEntityObjectList<RelSuperbillCombinedServices> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<RelSuperbillCombinedServices> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<RelSuperbillCombinedServices> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure yields rows of this entity type.
			return (IEntityObjectList<RelSuperbillCombinedServices>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<RelSuperbillCombinedServices> FindAllObjects()
		{
			return (IEntityObjectList<RelSuperbillCombinedServices>)base.FindAllObjects();
		}
		public IEntityObjectList<RelSuperbillCombinedServices> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This bypasses the factory's own lookup and asks the context directly.
			return (IEntityObjectList<RelSuperbillCombinedServices>)base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<RelSuperbillCombinedServices> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			// The limit and the qualifier are both passed to the base, so the query runs with both
			// restrictions.
			return (IEntityObjectList<RelSuperbillCombinedServices>)base.FindWithLimit(limit, q);
		}
        
    }
}
