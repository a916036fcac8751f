/*
 * Gives typed access to region entities for one ObjectContext. Each lookup either boxes the single
 * Guid key into the object array the base factory expects, or builds a Qualifier from a format
 * string, then casts the base result to a typed list.
 */
using System;
using System.Data.SqlTypes;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListFPLRegionFactory : ObjectFactoryTable<GarvivexListFPLRegion>
	{
		#region Constructors
	
		public GarvivexListFPLRegionFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		public GarvivexListFPLRegion CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

        public GarvivexListFPLRegion ReplaceObject(System.Guid arg0)
		{
			// The name says replace, but the call goes to the base ReloadObject for the row with
			// this key.
			return base.ReloadObject(new object[]{arg0});
		}
		
		public GarvivexListFPLRegion FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<GarvivexListFPLRegion> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Declared with new to hide the base overload, so callers get the typed list back.
		/// </summary>
		new public IEntityObjectList<GarvivexListFPLRegion> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);

		}

	public IEntityObjectList<GarvivexListFPLRegion> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<GarvivexListFPLRegion>)base.FindStoredProcedure(sSPName, args);
	}
		
		public IEntityObjectList<GarvivexListFPLRegion> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListFPLRegion>)base.FindAllObjects();
		}

		public IEntityObjectList<GarvivexListFPLRegion> ReplaceEntityList(string sSPName, params object[] args)
		{
			IEntityObjectList<GarvivexListFPLRegion> list = null;
			// The stored procedure call goes through the context rather than the base factory.
			list = (IEntityObjectList<GarvivexListFPLRegion>)this.Context.ReplaceEntityList(sSPName,args);
			return list;
		}

		public IEntityObjectList<GarvivexListFPLRegion> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
		
			// The row limit is passed to the base query together with the same qualifier that Find
			// would build.
			return (IEntityObjectList<GarvivexListFPLRegion>)base.FindWithLimit(limit, qualifier);

		}

	}
}
