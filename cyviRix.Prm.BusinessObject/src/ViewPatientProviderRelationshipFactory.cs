/*
 * Gives typed access to ViewPatientProviderRelationship rows: each method forwards to the
 * inherited ObjectFactoryView or ObjectContext call and casts the untyped result to the view type
 * or to its entity list. Lookups by key wrap the single Guid in a one-element object array, which
 * is the key form the base methods take here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject 
{
	#region Factory implementation class
	[ExcludeFromCodeCoverage]
	public class ViewPatientProviderRelationshipFactory : ObjectFactoryView<ViewPatientProviderRelationship>
	{
		public ViewPatientProviderRelationshipFactory(ObjectContext context) : base(context)
		{
		}

		public ViewPatientProviderRelationship ReplaceObject(Guid arg0)
		{
			// The explicit cast throws InvalidCastException if the reloaded object is of another
			// type.
			return (ViewPatientProviderRelationship) ReloadObject(new object[]{arg0});
		}

		public new ViewPatientProviderRelationship FindObject(Guid arg0)
		{
			return (ViewPatientProviderRelationship)base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<ViewPatientProviderRelationship> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewPatientProviderRelationship>)base.Find(q);
		}

		public new IEntityObjectList<ViewPatientProviderRelationship> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built first, so a format error surfaces before the base Find runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return (IEntityObjectList<ViewPatientProviderRelationship>)base.Find(q);
		}

		public IEntityObjectList<ViewPatientProviderRelationship> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientProviderRelationship>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewPatientProviderRelationship> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientProviderRelationship>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewPatientProviderRelationship> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientProviderRelationship>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
}
