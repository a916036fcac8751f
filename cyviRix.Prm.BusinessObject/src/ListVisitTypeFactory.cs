/*
 * Gives typed access to ListVisitType objects on top of ObjectFactoryTable. Each method wraps the
 * single Guid key in a one-element array, or builds a Qualifier from a format string, and forwards
 * the call to the base class or the context. The result is then cast with "as", so a result of
 * another type comes back as null instead of throwing.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListVisitTypeFactory : ObjectFactoryTable<ListVisitType>
	{
		public ListVisitTypeFactory(ObjectContext context) : base (context)
		{
		} 

		public ListVisitType CreateObject(System.Guid pkvalue)
		{
			// The key array has one element because ListVisitTypeMap declares only VisitTypeUid as
			// its primary key.
			return base.CreateObject(new object[]{ pkvalue }) as ListVisitType;
		}

		public ListVisitType ReplaceObject(System.Guid arg0)
		{
			// This forwards to ReloadObject, not to a base ReplaceObject.
			return base.ReloadObject(new object[]{ arg0 }) as ListVisitType;
		}
		
		public ListVisitType FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{ arg0 }) as ListVisitType;
		}
		
		public new IEntityObjectList<ListVisitType> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<ListVisitType>;
		}
		
		public IEntityObjectList<ListVisitType> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format and parameters before the base Find runs;
			// FindWithLimit does the same and also passes the row limit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<ListVisitType>;
		}

		public IEntityObjectList<ListVisitType> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ListVisitType>;
		}
	
		public new IEntityObjectList<ListVisitType> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ListVisitType>;
		}	
	
		public IEntityObjectList<ListVisitType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other methods, this goes through the ObjectContext rather than the base
			// factory.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListVisitType>;
		}	
		
		public IEntityObjectList<ListVisitType> FindWithLimit(Int32 limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<ListVisitType>;
		}
	}
}
