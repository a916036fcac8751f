/*
 * Typed entry point for creating, loading and querying ListGeneralNote entities within one
 * ObjectContext. Each method forwards to the generic ObjectFactoryTable base, or to the context,
 * and casts the result to the ListGeneralNote types.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListGeneralNoteFactory : ObjectFactoryTable<ListGeneralNote>
	{
		public ListGeneralNoteFactory(ObjectContext context):base(context) {}

		public new ListGeneralNote CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);			
		}
		
		/// <summary>
		/// Delegates to the base ReloadObject with the given key.
		/// </summary>
		public new ListGeneralNote ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		public new ListGeneralNote FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public new IEntityObjectList<ListGeneralNote> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same base Find
		/// as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ListGeneralNote> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Fills the list from the named stored procedure with the given arguments instead of a
		/// qualifier.
		/// </summary>
		public new IEntityObjectList<ListGeneralNote> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListGeneralNote>) base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<ListGeneralNote> FindAllObjects()
		{
			return (IEntityObjectList<ListGeneralNote>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory base.
		/// </summary>
		public new IEntityObjectList<ListGeneralNote> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListGeneralNote>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes it with the limit to the base
		/// FindWithLimit.
		/// </summary>
		public new IEntityObjectList<ListGeneralNote> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListGeneralNote>) base.FindWithLimit(limit, q);
		}
	}
}
