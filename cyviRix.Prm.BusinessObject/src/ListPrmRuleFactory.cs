/*
 * Gives typed access to ListPrmRule objects by passing each call to the generic ObjectFactoryTable
 * or the context and casting the untyped result back to ListPrmRule or a list of them. Key lookups
 * wrap the single Guid in a one-element array, which matches the one PrmRuleUid key column in
 * ListPrmRuleMap.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    
    

    [ExcludeFromCodeCoverage]
    public class ListPrmRuleFactory : ObjectFactoryTable<ListPrmRule>
    {
		public ListPrmRuleFactory(ObjectContext context) : base(context)
        {
        }

		public ListPrmRule CreateObject(
				System.Guid pkvalue)
		{
			// The base takes the key as an object array; with one key column the array always
			// holds just this Guid.
			return base.CreateObject(new object[] {pkvalue});
		}
		public ListPrmRule ReplaceObject(
				System.Guid arg0)
		{
			// Despite the Replace name, this calls the base ReloadObject with the same one-element
			// key array.
			return base.ReloadObject( new object[] {arg0});
		}
		public ListPrmRule FindObject(
				System.Guid arg0)
		{
			return (ListPrmRule)FindObject(new object[] {arg0});
		}

		public new IEntityObjectList<ListPrmRule> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListPrmRule> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters become a Qualifier first, then go through the typed
			// Find(Qualifier) above.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return Find(qual);
		}

		public IEntityObjectList<ListPrmRule> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListPrmRule>)FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<ListPrmRule> FindAllObjects()
		{
			return (IEntityObjectList<ListPrmRule>)base.FindAllObjects();
		}
		public IEntityObjectList<ListPrmRule> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListPrmRule>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListPrmRule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find(string, ...); limit goes to the base
			// unchanged.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPrmRule>)base.FindWithLimit(limit, qual);
		}

    }
}
