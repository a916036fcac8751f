/*
 * Gives callers typed ways to look up ViewUpdateARCloseThroughDateError rows for one
 * ObjectContext. Each method forwards to the ObjectFactoryView base or to the context. It then
 * narrows or casts the result to this entity type, so callers get typed objects and lists without
 * casting.
 */
using System;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region Factory

	/// <summary>
	/// Creates a ViewUpdateARCloseThroughDateError entity object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUpdateARCloseThroughDateErrorFactory : ObjectFactoryView<ViewUpdateARCloseThroughDateError>
	{
		#region construction

		public ViewUpdateARCloseThroughDateErrorFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region accessors

		public new ViewUpdateARCloseThroughDateError ReplaceObject(System.Guid arg0)
		{
			// The base ReloadObject does the work for the given key.
			return base.ReloadObject(arg0);
		}

		public new ViewUpdateARCloseThroughDateError FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<ViewUpdateARCloseThroughDateError> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewUpdateARCloseThroughDateError> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are first turned into a Qualifier, so this
			// overload queries the same way as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewUpdateARCloseThroughDateError> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast expects the stored procedure result to be an IEntityObjectList of this
			// entity; any other runtime type throws InvalidCastException here.
			return ((IEntityObjectList<ViewUpdateARCloseThroughDateError>)(base.FindStoredProcedure(sSPName, args)));
		}

		public new IEntityObjectList<ViewUpdateARCloseThroughDateError> FindAllObjects()
		{
			return  (IEntityObjectList<ViewUpdateARCloseThroughDateError>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewUpdateARCloseThroughDateError> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This call goes through the shared Context rather than the factory base, and the same
			// cast rule applies to whatever the context returns.
			return  (IEntityObjectList<ViewUpdateARCloseThroughDateError>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}

	#endregion
}
