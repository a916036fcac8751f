/*
 * Typed wrapper around the view object factory for ViewFindPatientPortal: each method forwards to
 * the base factory, or in one case to the context, and casts the result to the view's type.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	//This file contains methods for retrieving and managing instances of ViewFindPatientPortal objects.
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientPortalFactory : ObjectFactoryView<ViewFindPatientPortal>
	{
		public ViewFindPatientPortalFactory(ObjectContext context) :
			base(context)
		{
	 	}
		public ViewFindPatientPortal ReplaceObject(System.Guid arg0)
		{
			// Only forwards to ReloadObject with the same key.
			return ReloadObject(arg0);
		}
		public ViewFindPatientPortal FindObject(System.Guid arg0)
		{
			return (ViewFindPatientPortal)base.FindObject(arg0);
		}
		public IEntityObjectList<ViewFindPatientPortal> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ViewFindPatientPortal> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format and parameters, then runs the same base Find as
			// the overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ViewFindPatientPortal> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindPatientPortal>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ViewFindPatientPortal> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindPatientPortal>)base.FindAllObjects();
		}
		public IEntityObjectList<ViewFindPatientPortal> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the factory base, and the result is cast to the
			// typed list.
			return (IEntityObjectList<ViewFindPatientPortal>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
