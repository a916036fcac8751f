/*
 * Creates and looks up ViewPharmacy objects through the context given to it: by Guid key, by
 * qualifier, by stored procedure or all at once. Each method hands the work to ObjectFactoryView
 * or the context and casts the result to the ViewPharmacy types.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/* This file contains the class declaration for ViewPharmacyFactory
	 * ViewPharmacyFactory is used to get instances of ViewPharmacy
	 * and provide load and query functionality.
	 * */

	[ExcludeFromCodeCoverage]
	public class ViewPharmacyFactory : ObjectFactoryView<ViewPharmacy>
	{
		public ViewPharmacyFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Calls ReloadObject rather than FindObject, so the object is reloaded instead of returned
		/// from what is already loaded.
		/// </summary>
		public ViewPharmacy ReplaceObject(System.Guid arg0)
		{
			return (ViewPharmacy)base.ReloadObject(arg0);
		}
		
		public ViewPharmacy FindObject(System.Guid arg0)
		{
			return (ViewPharmacy)base.FindObject(arg0);
		}
	
		public IEntityObjectList<ViewPharmacy> Find(Qualifier q)
		{
			return base.Find(q);
		}
	
		/// <summary>
		/// Builds a Qualifier from the format string and arguments with Qualifier.Format, then runs
		/// the same query as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewPharmacy> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewPharmacy> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPharmacy>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewPharmacy> FindAllObjects()
		{
			return (IEntityObjectList<ViewPharmacy>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory base, unlike
		/// FetchEntityList, which calls FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ViewPharmacy> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPharmacy>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
