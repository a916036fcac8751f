/*
 * Loads ViewFindUserDefinedControl entities through the base view factory, with typed wrappers
 * keyed by a single Guid, a qualifier, a stored procedure name or nothing. Each wrapper casts the
 * base result to the typed list interface.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserDefinedControlFactory : ObjectFactoryView<ViewFindUserDefinedControl>
	{
    	public ViewFindUserDefinedControlFactory(ObjectContext context) : base(context)
		{
		    // intentionally left blank
		}

		/// <summary>
		/// Wraps the Guid in a one-element array, the key form ReloadObject takes, and fetches that
		/// row again.
		/// </summary>
		public ViewFindUserDefinedControl ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}

		public ViewFindUserDefinedControl FindObject(System.Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ViewFindUserDefinedControl> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formats a Qualifier from the string and parameters, then delegates to the Qualifier
		/// overload.
		/// </summary>
		public new IEntityObjectList<ViewFindUserDefinedControl> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Fetch entities from the DB, using the specified stored procedure
		/// </summary>
		public IEntityObjectList<ViewFindUserDefinedControl> FetchEntityList(String sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the stored procedure result is not a list of
			// this entity type.
			return (IEntityObjectList<ViewFindUserDefinedControl>)FindStoredProcedure(sSPName, args);
		}



		public new IEntityObjectList<ViewFindUserDefinedControl> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindUserDefinedControl>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewFindUserDefinedControl> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindUserDefinedControl>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
