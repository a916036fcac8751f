using System;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewFindProviderDefaultSigFactory
	/// <summary>
	/// The factory object for ViewFindProviderDefaultSig.
	/// Contains typed methods to find and reload ViewFindProviderDefaultSig instances.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProviderDefaultSigFactory : ObjectFactoryUDFView<ViewFindProviderDefaultSig>
	{
		/// <summary>
		/// Factory over a function-backed view, which is why the base is ObjectFactoryUDFView.
		/// </summary>
		public ViewFindProviderDefaultSigFactory(ObjectContext context) : base(context)
		{
		}

		public ViewFindProviderDefaultSig ReplaceObject(object[] eMapArgs, System.Guid arg0)
		{
			// eMapArgs supplies the function's arguments; arg0 is the ProviderDefaultSIGUid key of
			// the row to re-read.
			return base.ReloadObject(eMapArgs, new object[] { arg0 });
		}
		public ViewFindProviderDefaultSig FindObject(System.Guid arg0)
		{
			// Unlike ReplaceObject, this takes no function arguments.
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find objects matching qualifier
		/// </summary>
		/// <param name="q"> The qualifier to be used. </param>
		/// <returns>List of objects matching qualifier</returns>
		public IEntityObjectList<ViewFindProviderDefaultSig> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewFindProviderDefaultSig>) base.Find(q);
		}

		/// <summary>
		/// Find objects matching qualifier.
		/// The format and parameters are the same as for Qualifier.Format().
		/// </summary>
		/// <param name="qualifierFormat"> The format of the qualifier to be used. </param>
		/// <param name="parameters"> optional list of values to format in. </param>
		/// <returns>List of objects matching qualifier</returns>
		public IEntityObjectList<ViewFindProviderDefaultSig> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewFindProviderDefaultSig>) base.Find(q);
		}

		public IEntityObjectList<ViewFindProviderDefaultSig> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure has to return columns that match this view's schema for the
			// rows to map.
			return (IEntityObjectList<ViewFindProviderDefaultSig>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFindProviderDefaultSig> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindProviderDefaultSig>) base.FindAllObjects();
		}

		public IEntityObjectList<ViewFindProviderDefaultSig> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, replacing entities already loaded in the context with the
			// procedure's results.
			return (IEntityObjectList<ViewFindProviderDefaultSig>) base.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
}
