using System;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Neo Factory for ListPETemplate.
/// To be used for all DB operations for ListPETemplate instance object.
/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPETemplateFactory : Neo.Framework.ObjectFactoryTable<ListPETemplate>
	{
		/// <summary>
		/// All lookups go through the given context, so loaded objects belong to that context.
		/// </summary>
		public ListPETemplateFactory(Neo.Core.ObjectContext context) 
			:base(context)	{}

		/// <summary>
		/// Creates or replaces an existing row in the table
		/// </summary>
		/// <returns>
		/// Created object, or null if pk value already exists
		/// </returns>
		public ListPETemplate CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table's primary key is the
			// single PETemplateUid column.
			return base.CreateObject(new object[]{pkvalue});
		}

		public ListPETemplate ReplaceObject(System.Guid arg0)
		{
			// This calls ReloadObject, so the row is refreshed for the given key rather than newly
			// created.
			return base.ReloadObject(new object[]{arg0});
		}

		public ListPETemplate FindObject(System.Guid arg0)
		{
			return (base.FindObject(new object[]{arg0}));
		}

		public IEntityObjectList<ListPETemplate> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ListPETemplate> Find(string qualifierFormat, params Object[] parameters)
		{
		// Qualifier.Format builds the qualifier from the format string and parameters. A format
		// that does not parse fails here, before any fetch.
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListPETemplate> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result is expected to map to ListPETemplate, because the
			// result is cast to that list type.
			return (IEntityObjectList<ListPETemplate>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListPETemplate> FindAllObjects()
		{
			return (IEntityObjectList<ListPETemplate>)base.FindAllObjects();
		}
		public IEntityObjectList<ListPETemplate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListPETemplate>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit caps how many objects are returned for the formatted qualifier.
		/// </summary>
		public IEntityObjectList<ListPETemplate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPETemplate>) base.FindWithLimit(limit, q);
		}
	}//end class
}//end namespace
