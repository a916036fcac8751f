/*
 * Typed front end for loading, creating and querying FaxCoverSheetItem entities in one
 * ObjectContext. Each method forwards to the ObjectFactoryTable base or to the context and narrows
 * the result to FaxCoverSheetItem types.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	#region FaxCoverSheetItemFactory
	[ExcludeFromCodeCoverage]
	public class FaxCoverSheetItemFactory : ObjectFactoryTable<FaxCoverSheetItem>
	{
		public FaxCoverSheetItemFactory (ObjectContext context)
			: base(context)
		{
		}

		public FaxCoverSheetItem CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Despite its name, this method forwards to the base ReloadObject for the given key.
		/// </summary>
		public FaxCoverSheetItem ReplaceObject(System.Guid arg0)
		{
			return (FaxCoverSheetItem)base.ReloadObject(arg0);
		}
		public FaxCoverSheetItem FindObject(System.Guid arg0)
		{
			return (FaxCoverSheetItem)base.FindObject(arg0);
		}
		/// <summary>
		/// The new modifier hides the base Find so callers get the typed list without casting.
		/// </summary>
		new public IEntityObjectList<FaxCoverSheetItem> Find(Qualifier q) 
		{ 
			return base.Find(q);
		}

		/// <summary>
		/// The string overloads build a Qualifier from the format and parameters first, then run
		/// the same query as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<FaxCoverSheetItem> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		public IEntityObjectList<FaxCoverSheetItem> FetchEntityList(String sSPName, params Object[] args) 
		{ 
			// The "as" cast yields null if the stored procedure's result is not a
			// FaxCoverSheetItem list.
			return this.FindStoredProcedure(sSPName, args) as IEntityObjectList<FaxCoverSheetItem>;
		}
		
		public IEntityObjectList<FaxCoverSheetItem> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<FaxCoverSheetItem>;
		}
		
		public IEntityObjectList<FaxCoverSheetItem> ReplaceEntityList(string sSPName, params Object[] args) 
		{
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<FaxCoverSheetItem>;
		}
		
		
		public IEntityObjectList<FaxCoverSheetItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<FaxCoverSheetItem>;
		}
	}
	#endregion //FaxCoverSheetItemFactory
}
