/*
 * Typed front end over ObjectFactoryTable for GarvivexListServiceSiteType. Each method packs its
 * arguments into the form the base class takes: either an object array holding the single Guid
 * key, or a Qualifier built from a format string. The untyped lists the base returns are cast to
 * the typed list interface.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class GarvivexListServiceSiteTypeFactory : ObjectFactoryTable<GarvivexListServiceSiteType>
	{
        
        public GarvivexListServiceSiteTypeFactory(Neo.Core.ObjectContext context) : base(context)
		{
			
		}

		/// <summary>
		/// The key is wrapped in a one-element array because the map declares a single primary-key
		/// column, ServiceSiteTypeUid.
		/// </summary>
		public GarvivexListServiceSiteType CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Delegates to base.ReloadObject with the same one-element key array.
		/// </summary>
		public GarvivexListServiceSiteType ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {  arg0});
		}

		public GarvivexListServiceSiteType FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0});
		}

		public IEntityObjectList<GarvivexListServiceSiteType> Find( Neo.Core.Qualifier q )
		{
			return base.Find( q );
		}

		public IEntityObjectList<GarvivexListServiceSiteType> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the format string from the parameters; the overload above
			// takes a Qualifier that has already been built.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<GarvivexListServiceSiteType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListServiceSiteType>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<GarvivexListServiceSiteType> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListServiceSiteType>)base.FindAllObjects();
		}

		public IEntityObjectList<GarvivexListServiceSiteType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, passing the stored-procedure
			// name and arguments on as given and casting the result to the typed list.
			return (IEntityObjectList<GarvivexListServiceSiteType>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<GarvivexListServiceSiteType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListServiceSiteType>)base.FindWithLimit(limit,q);
		}
        
	}
}
