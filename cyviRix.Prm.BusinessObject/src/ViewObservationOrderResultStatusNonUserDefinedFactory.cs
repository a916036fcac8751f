/*
 * Gives typed lookups for ViewObservationOrderResultStatusNonUserDefined entities within one
 * ObjectContext, forwarding each call to the generic view factory base and casting the result
 * where needed. Key lookups wrap the single Guid in a one-element array, which matches the one
 * primary key column the map declares. Query methods take either a Qualifier or a format string
 * that is first turned into one.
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
	public class ViewObservationOrderResultStatusNonUserDefinedFactory : ObjectFactoryView<ViewObservationOrderResultStatusNonUserDefined>
	{
		public ViewObservationOrderResultStatusNonUserDefinedFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Sends the key to the base ReloadObject as a one-element array; unlike FindObject, its
		/// result needs no cast here.
		/// </summary>
		public ViewObservationOrderResultStatusNonUserDefined ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ViewObservationOrderResultStatusNonUserDefined FindObject(System.Guid arg0)
		{
			return (ViewObservationOrderResultStatusNonUserDefined) base.FindObject(new object[] { arg0});
		}

		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds the Qualifier from the format and parameters, then takes the same path as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> FindAllObjects()
		{
			return (IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than this factory's base lookup, passing a stored
		/// procedure name and its arguments.
		/// </summary>
		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined>)base.Context.ReplaceEntityList(sSPName, args);
		}

	}
}
