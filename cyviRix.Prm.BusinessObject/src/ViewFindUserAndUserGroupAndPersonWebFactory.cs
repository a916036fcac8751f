/*
 * Loads ViewFindUserAndUserGroupAndPersonWeb entities through the base view factory, offering
 * typed wrappers that take the single Guid key, a qualifier, a stored procedure name or nothing at
 * all, and cast the base results to the typed list interface.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserAndUserGroupAndPersonWebFactory : ObjectFactoryView<ViewFindUserAndUserGroupAndPersonWeb>
	{
    	public ViewFindUserAndUserGroupAndPersonWebFactory(ObjectContext context) : base(context)
		{
		    // intentionally left blank
		}

		/// <summary>
		/// Wraps the Guid in a one-element array because the map declares UId as the sole key
		/// column; ReloadObject then fetches that row again.
		/// </summary>
		public ViewFindUserAndUserGroupAndPersonWeb ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}

		public ViewFindUserAndUserGroupAndPersonWeb FindObject(System.Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format and parameters, then delegates to the Qualifier
		/// overload above.
		/// </summary>
		public new IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Fetch entities from the DB, using the specified stored procedure
		/// </summary>
		public IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> FetchEntityList(String sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the base result is not a list of this entity
			// type.
			return (IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb>)FindStoredProcedure(sSPName, args);
		}



		public new IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindUserAndUserGroupAndPersonWeb>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
