/*
 * Provides typed lookup and loading of GarvivexListHomelessStatus entities within one
 * ObjectContext. Each method hides the base ObjectFactoryTable member with one that returns the
 * concrete entity or list type, passing the call through and casting list results.
 */
using System;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class GarvivexListHomelessStatusFactory : ObjectFactoryTable<GarvivexListHomelessStatus>
	{
		public GarvivexListHomelessStatusFactory(ObjectContext context) : base(context) { }

		public new GarvivexListHomelessStatus CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to base.ReloadObject with the given key.
		/// </summary>
		public new GarvivexListHomelessStatus ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
	

		public new GarvivexListHomelessStatus FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}


		public new IEntityObjectList<GarvivexListHomelessStatus> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
		/// queries the same way as Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<GarvivexListHomelessStatus> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}


		public new IEntityObjectList<GarvivexListHomelessStatus> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListHomelessStatus>) base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<GarvivexListHomelessStatus> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListHomelessStatus>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than this factory's base class; the cast
		/// throws InvalidCastException if the result is not a list of this entity.
		/// </summary>
		public new IEntityObjectList<GarvivexListHomelessStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListHomelessStatus>) Context.ReplaceEntityList(sSPName, args);
		}


		/// <summary>
		/// limit is passed unchanged, together with the formatted Qualifier, to base.FindWithLimit.
		/// </summary>
		public new IEntityObjectList<GarvivexListHomelessStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListHomelessStatus>) base.FindWithLimit(limit, q);
		}
	}
}
