/*
 * Typed front end for the revenue group entries of an ObjectFactoryTable. Each method passes
 * either the single Guid key (wrapped in a one-element array) or a qualifier to the matching base
 * call, then casts the result to the revenue group type or its list. Lookups by key, by qualifier,
 * by stored procedure, for all rows, and with a row limit all follow this pattern.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class GarvivexListRevenueGroupFactory : ObjectFactoryTable<GarvivexListRevenueGroup>
	{
		public GarvivexListRevenueGroupFactory(ObjectContext context) : base(context) { }
		public GarvivexListRevenueGroup CreateObject(Guid pkvalue)
		{
			// The one-element key array matches the map's single primary key column,
			// RevenueGroupUid.
			return (GarvivexListRevenueGroup)base.CreateObject(new object[] { pkvalue });
		}
		public GarvivexListRevenueGroup ReplaceObject(Guid arg0)
		{
			// Despite the method's name, this calls ReloadObject on the base class.
			return (GarvivexListRevenueGroup)base.ReloadObject(new object[] { arg0 });
		}
		public GarvivexListRevenueGroup FindObject(Guid arg0)
		{
			return (GarvivexListRevenueGroup)base.FindObject(new object[] { arg0 });
		}
		public IEntityObjectList<GarvivexListRevenueGroup> Find(Qualifier q)
		{
			return (IEntityObjectList<GarvivexListRevenueGroup>)base.Find(q);
		}
		public IEntityObjectList<GarvivexListRevenueGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier, which then takes
			// the same path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListRevenueGroup>)base.Find(q);
		}
		public IEntityObjectList<GarvivexListRevenueGroup> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListRevenueGroup>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<GarvivexListRevenueGroup> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListRevenueGroup>)base.FindAllObjects();
		}
		public IEntityObjectList<GarvivexListRevenueGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other methods, this goes through the Context rather than the factory's
			// base class.
			return (IEntityObjectList<GarvivexListRevenueGroup>)base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<GarvivexListRevenueGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed through unchanged along with the formatted qualifier.
			return (IEntityObjectList<GarvivexListRevenueGroup>)base.FindWithLimit(limit, q);
		}
	}
}
