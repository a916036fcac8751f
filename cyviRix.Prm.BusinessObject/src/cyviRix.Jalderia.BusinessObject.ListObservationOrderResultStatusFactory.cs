/*
 * Typed front end for creating, finding and loading ListObservationOrderResultStatus entities in
 * one ObjectContext. Each method forwards to ObjectFactoryTable or to the context and casts the
 * untyped result to the typed list. CreateObject and ReplaceObject wrap the single Guid key in a
 * one-element array for the base call, while FindObject passes it as a plain object.
 */
using System;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated Factory for ListObservationOrderResultStatus
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListObservationOrderResultStatusFactory : Neo.Framework.ObjectFactoryTable<ListObservationOrderResultStatus>
	{
		public ListObservationOrderResultStatusFactory(Neo.Core.ObjectContext context): base(context) {}
		public new ListObservationOrderResultStatus CreateObject(System.Guid pkvalue){ return base.CreateObject(new object[]{pkvalue});}
		public ListObservationOrderResultStatus ReplaceObject(System.Guid arg0){ return base.ReloadObject(new object[]{arg0});}
		public new ListObservationOrderResultStatus FindObject(System.Guid arg0){ return base.FindObject((object)arg0);}
			
		public new IEntityObjectList<ListObservationOrderResultStatus> Find(Qualifier q){	return base.Find(q);}
			
		public new IEntityObjectList<ListObservationOrderResultStatus> Find(string qualifierFormat, params Object[] parameters)
		{
			// The format string and its parameters become a Qualifier before the search, so
			// callers pass query text instead of building the Qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs a stored procedure by name with the given arguments.
		/// </summary>
		public new IEntityObjectList<ListObservationOrderResultStatus> FetchEntityList(string sSPName, params Object[] args){ return (IEntityObjectList<ListObservationOrderResultStatus>) base.FindStoredProcedure(sSPName, args);}//for backwards compatibility		
		public new IEntityObjectList<ListObservationOrderResultStatus> FindAllObjects(){ return (IEntityObjectList<ListObservationOrderResultStatus>) base.FindAllObjects();}		
		/// <summary>
		/// Forwards to the context's ReplaceEntityList rather than to the factory base.
		/// </summary>
		public new  IEntityObjectList<ListObservationOrderResultStatus> ReplaceEntityList(string sSPName, params Object[] args){ return (IEntityObjectList<ListObservationOrderResultStatus>) Context.ReplaceEntityList(sSPName,args);}
		public new IEntityObjectList<ListObservationOrderResultStatus> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			// The same formatting as Find, with limit passed through to the base FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListObservationOrderResultStatus>) base.FindWithLimit(limit, q);
		}	
	}
}
