/*
 * Typed entry point for creating, loading and querying HL7MessageTracking objects within one
 * ObjectContext. Each method forwards to the generic ObjectFactoryTable base or to the context,
 * and casts the result to the typed list.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7MessageTrackingFactory : ObjectFactoryTable<HL7MessageTracking>
	{
		public HL7MessageTrackingFactory(ObjectContext context)
			: base(context)
		{
		}

		public HL7MessageTracking CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Despite its name, this delegates to ReloadObject for the given primary key.
		/// </summary>
		public HL7MessageTracking ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public HL7MessageTracking FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public IEntityObjectList<HL7MessageTracking> Find(Qualifier q)
		{
			return base.Find(q);
		} 
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then reuses the Qualifier
		/// overload. FindWithLimit formats the same way before applying the row limit.
		/// </summary>
		public IEntityObjectList<HL7MessageTracking> Find(String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<HL7MessageTracking> FetchEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<HL7MessageTracking>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<HL7MessageTracking> FindAllObjects()
		{
			return (IEntityObjectList<HL7MessageTracking>) base.FindAllObjects();
		}

		public IEntityObjectList<HL7MessageTracking> ReplaceEntityList(String sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this runs the named stored procedure through the context
			// rather than the factory base.
			return (IEntityObjectList<HL7MessageTracking>) Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<HL7MessageTracking> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<HL7MessageTracking>)FindWithLimit(limit, q);
		}
	}
}
