/*
 * Typed front over ObjectFactoryTable for this entity. Key-based methods wrap their single GUID in
 * a one-element object array, matching the map's single primary key column. Query methods forward
 * a Qualifier or stored procedure name to the base factory, or to the context, and cast the result
 * to the typed list.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{	
	[ExcludeFromCodeCoverage]
	public class ObservationOrderResultStatusHistoryFactory : ObjectFactoryTable<ObservationOrderResultStatusHistory>
	{
		public ObservationOrderResultStatusHistoryFactory(ObjectContext context) : base(context) { }
			
		public ObservationOrderResultStatusHistory CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		
		/// <summary>
		/// Calls ReloadObject on the base factory, so "replace" here means reloading the object
		/// with this key.
		/// </summary>
		public ObservationOrderResultStatusHistory ReplaceObject(Guid arg0) {
			return base.ReloadObject(new object[] {arg0});
		}
		
		public ObservationOrderResultStatusHistory FindObject(Guid arg0) {
			return base.FindObject(new object[] {arg0});
		}
		
		public IEntityObjectList<ObservationOrderResultStatusHistory> Find(Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds the Qualifier from the format string and parameters, then takes the same path as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ObservationOrderResultStatusHistory> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ObservationOrderResultStatusHistory> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ObservationOrderResultStatusHistory>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ObservationOrderResultStatusHistory> FindAllObjects() {
			return (IEntityObjectList<ObservationOrderResultStatusHistory>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList instead of the factory base, unlike
		/// FetchEntityList, which calls FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ObservationOrderResultStatusHistory> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ObservationOrderResultStatusHistory>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The qualifier is built the same way as in Find; the limit is passed to the base
		/// FindWithLimit with it.
		/// </summary>
		public IEntityObjectList<ObservationOrderResultStatusHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ObservationOrderResultStatusHistory>)base.FindWithLimit(limit, q);
		}
	}	
}
