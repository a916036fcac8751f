/*
 * Gives callers typed ways to look up ViewUserDefinedControlGroup rows for one ObjectContext. Each
 * method forwards to the ObjectFactoryView base or to the context and narrows or casts the result
 * to this entity type, so callers don't have to cast.
 */
using System;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region Factory

	/// <summary>
	/// Creates a ViewUserDefinedControlGroup entity object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserDefinedControlGroupFactory : ObjectFactoryView<ViewUserDefinedControlGroup>
	{
		#region construction

		public ViewUserDefinedControlGroupFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region accessors

		public new ViewUserDefinedControlGroup ReplaceObject(System.Guid arg0)
		{
			// The base ReloadObject does the work for the given key.
			return base.ReloadObject(arg0);
		}

		public new ViewUserDefinedControlGroup FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<ViewUserDefinedControlGroup> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewUserDefinedControlGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier first, so this overload
			// queries the same way as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewUserDefinedControlGroup> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast expects the stored procedure result to be a list of this entity; any other
			// runtime type throws InvalidCastException.
			return ((IEntityObjectList<ViewUserDefinedControlGroup>)(base.FindStoredProcedure(sSPName, args)));
		}

		public new IEntityObjectList<ViewUserDefinedControlGroup> FindAllObjects()
		{
			return  (IEntityObjectList<ViewUserDefinedControlGroup>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewUserDefinedControlGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			return  (IEntityObjectList<ViewUserDefinedControlGroup>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}

	#endregion
}
