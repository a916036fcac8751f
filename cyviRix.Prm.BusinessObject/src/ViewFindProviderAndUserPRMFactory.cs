using System;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewFindProviderAndUserPRMFactory
	/// <summary>
	/// The factory object for ViewFindProviderAndUserPRM.
	/// Contains typed methods to find and reload ViewFindProviderAndUserPRM instances.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProviderAndUserPRMFactory : ObjectFactoryView<ViewFindProviderAndUserPRM>
	{
		/// <summary>
		/// Factory over a plain view; the key is the single Guid column PersonUid.
		/// </summary>
		public ViewFindProviderAndUserPRMFactory(ObjectContext context) : base(context)
		{
		}


		public ViewFindProviderAndUserPRM ReplaceObject(System.Guid arg0)
		{
			// Re-reads the row by key from the database and replaces the cached copy, unlike
			// FindObject.
			return base.ReloadObject(new object[] { arg0 });
		}
		public ViewFindProviderAndUserPRM FindObject(System.Guid arg0)
		{
			// The key is wrapped in an array because the base lookup takes composite keys; this
			// view has one key column.
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find objects matching qualifier
		/// </summary>
		/// <param name="q"> The qualifier to be used. </param>
		/// <returns>List of objects matching qualifier</returns>
		public IEntityObjectList<ViewFindProviderAndUserPRM> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewFindProviderAndUserPRM>) base.Find(q);
		}

		/// <summary>
		/// Find objects matching qualifier.
		/// The format and parameters are the same as for Qualifier.Format().
		/// </summary>
		/// <param name="qualifierFormat"> The format of the qualifier to be used. </param>
		/// <param name="parameters"> optional list of values to format in. </param>
		/// <returns>List of objects matching qualifier</returns>
		public IEntityObjectList<ViewFindProviderAndUserPRM> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewFindProviderAndUserPRM>) base.Find(q);
		}

		public IEntityObjectList<ViewFindProviderAndUserPRM> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure has to return columns that match this view's schema for the
			// rows to map.
			return (IEntityObjectList<ViewFindProviderAndUserPRM>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFindProviderAndUserPRM> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindProviderAndUserPRM>) base.FindAllObjects();
		}

		public IEntityObjectList<ViewFindProviderAndUserPRM> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, replacing entities already
			// loaded in the context with the procedure's results.
			return (IEntityObjectList<ViewFindProviderAndUserPRM>) base.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
}
