/*
 * Typed creation and lookup of ListEMConfiguration entities, bound to the Neo ObjectContext given
 * at construction. Each method hands off to the ObjectFactoryTable base, except ReplaceEntityList,
 * which goes to the context. Untyped list results are cast to
 * IEntityObjectList<ListEMConfiguration>. The string-format overloads first turn a format and its
 * parameters into a Qualifier, so callers need not build one.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary Description for ListEMConfigurationFactory.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEMConfigurationFactory : Neo.Framework.ObjectFactoryTable<ListEMConfiguration>
	{
		public ListEMConfigurationFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}
		
		public ListEMConfiguration CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		public ListEMConfiguration ReplaceObject(System.Guid arg0)
		{
			// Replacing is done through the base ReloadObject with the same Guid key.
			return base.ReloadObject(arg0);
		}
		
		public ListEMConfiguration FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		
		public IEntityObjectList<ListEMConfiguration> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListEMConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<ListEMConfiguration> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the stored-procedure result does not
			// implement the typed list interface.
			return (IEntityObjectList<ListEMConfiguration>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListEMConfiguration> FindAllObjects()
		{
				return (IEntityObjectList<ListEMConfiguration>)base.FindAllObjects();
		} 

		public IEntityObjectList<ListEMConfiguration> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods, this one goes through the shared context rather than
			// the factory base.
			return (IEntityObjectList<ListEMConfiguration>)Context.ReplaceEntityList(sSPName, args);
		}
        
		public IEntityObjectList<ListEMConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListEMConfiguration>)base.FindWithLimit(limit, qualifier);
		}
	}
}
