/*
 * Typed lookups for ViewObservationOrderTree entities in one ObjectContext, each forwarding to the
 * generic view factory base. A Guid key is wrapped in a one-element array, and a format string is
 * turned into a Qualifier before searching. Stored procedure calls go through the base lookup or,
 * for ReplaceEntityList, through the context; list results are cast to the typed list interface.
 */
#pragma warning disable

#region Using Directives
using System;

using Neo.Framework;
using Neo.Core;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationOrderTreeFactory : ObjectFactoryView<ViewObservationOrderTree>
	{
		public ViewObservationOrderTreeFactory(ObjectContext context) : base(context)
		{
		}

		public ViewObservationOrderTree ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ViewObservationOrderTree FindObject(System.Guid arg0)
		{
			return (ViewObservationOrderTree) base.FindObject(new object[] { arg0});
		}

		public IEntityObjectList<ViewObservationOrderTree> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Behaves the same as Find(Qualifier) once Qualifier.Format has combined the format and
		/// parameters.
		/// </summary>
		public IEntityObjectList<ViewObservationOrderTree> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewObservationOrderTree> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationOrderTree>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewObservationOrderTree> FindAllObjects()
		{
			return (IEntityObjectList<ViewObservationOrderTree>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewObservationOrderTree> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationOrderTree>)base.Context.ReplaceEntityList(sSPName, args);
		}

	}
}
