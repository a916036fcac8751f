/*
 * Typed factory for ListFormularyProdCostIndex entities that wraps each base factory or context
 * call and casts the result to the concrete type or list type. Single-object methods take the one
 * Guid key and pack it into an object array, and query methods build a Qualifier from a format
 * string and parameters first.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListFormularyProdCostIndexFactory : ObjectFactoryTable<ListFormularyProdCostIndex>
	{
		public ListFormularyProdCostIndexFactory(ObjectContext context) : base(context) {  }
		
		/// <summary>
		/// The Guid key is wrapped in a one-element array because the base methods take a key of
		/// any number of values.
		/// </summary>
		public ListFormularyProdCostIndex CreateObject(System.Guid pkvalue)
		{
			return (ListFormularyProdCostIndex)base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Reloads the object for the key through ReloadObject and returns it as the concrete type.
		/// </summary>
		public ListFormularyProdCostIndex ReplaceObject(System.Guid arg0)
		{
			return (ListFormularyProdCostIndex)base.ReloadObject(new object[]{arg0}); 
		}
		public ListFormularyProdCostIndex FindObject(System.Guid arg0)
		{
			return (ListFormularyProdCostIndex)base.FindObject(new object[]{arg0}); 
		}
		
		public IEntityObjectList<ListFormularyProdCostIndex> Find(Qualifier q)
		{
			return (IEntityObjectList<ListFormularyProdCostIndex>)base.Find(q);
		}
		
		/// <summary>
		/// Qualifier.Format turns the format string and parameters into a Qualifier, then the same
		/// base Find as the overload above runs.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListFormularyProdCostIndex>)base.Find(q);
		}
		
		/// <summary>
		/// Loads a list through the named stored procedure with the given arguments.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListFormularyProdCostIndex>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListFormularyProdCostIndex> FindAllObjects()
		{
			return (IEntityObjectList<ListFormularyProdCostIndex>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory's own find methods.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListFormularyProdCostIndex>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Same as the formatted Find, but passes the limit to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListFormularyProdCostIndex> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListFormularyProdCostIndex>)base.FindWithLimit(limit, q);
		}
	}
}
