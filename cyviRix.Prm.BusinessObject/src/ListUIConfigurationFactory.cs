/*
 * Gives typed access to ListUIConfiguration entities through an ObjectContext: each method wraps
 * one call on the ObjectFactoryTable base or on the context and returns the result typed as
 * ListUIConfiguration. Single-object lookups pack the Guid key into a one-element object array,
 * and string-based queries are first turned into a Qualifier with Qualifier.Format before they
 * reach the base.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	
	[ExcludeFromCodeCoverage]
	public class ListUIConfigurationFactory : ObjectFactoryTable<ListUIConfiguration>
	{
		#region construction
		public ListUIConfigurationFactory(ObjectContext context) : base(context)
		{}
		#endregion
		
		public ListUIConfiguration CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// Despite its name, this calls the base ReloadObject, not a replace method, with the Guid
		/// wrapped as the only key value.
		/// </summary>
		public ListUIConfiguration ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		
		public ListUIConfiguration FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<ListUIConfiguration> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<ListUIConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into a Qualifier here, so callers
			// need not build one themselves.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ListUIConfiguration> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListUIConfiguration>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListUIConfiguration> FindAllObjects()
		{
			return (IEntityObjectList<ListUIConfiguration>) base.FindAllObjects();
		}

		public IEntityObjectList<ListUIConfiguration> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListUIConfiguration>) Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ListUIConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListUIConfiguration>) base.FindWithLimit(limit, q);
		}
	}
}
