/*
 * Gives typed access to RelWaitingListWaitingListDetail objects held in the ObjectContext passed
 * to the constructor, on top of ObjectFactoryTable. Key lookups pack their Guid into a one-element
 * object array. Query methods first build a Qualifier from a format string and arguments with
 * Qualifier.Format. Each method then hands off to the base factory or its Context and casts the
 * untyped result back to the entity or list type.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelWaitingListWaitingListDetailFactory : Neo.Framework.ObjectFactoryTable<RelWaitingListWaitingListDetail> {
		
		public RelWaitingListWaitingListDetailFactory(Neo.Core.ObjectContext context):base(context){				
		}
	
		
		/// <summary>
		/// The key is passed as a one-element array because the base works with key value arrays,
		/// one entry per primary key column, and this table has one.
		/// </summary>
		public RelWaitingListWaitingListDetail CreateObject(System.Guid pkvalue) {
			return base.CreateObject(new object[]{pkvalue});
		}
		
		
		/// <summary>
		/// Despite the name, this calls base.ReloadObject with the same one-element key array.
		/// </summary>
		public RelWaitingListWaitingListDetail ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[]{arg0});
		}
		
		public RelWaitingListWaitingListDetail FindObject(System.Guid arg0) {
			return (RelWaitingListWaitingListDetail)base.FindObject(new object[]{arg0});
		}
		
		public new IEntityObjectList<RelWaitingListWaitingListDetail> Find(Qualifier q) {
			return base.Find(q);
		}
		
		public IEntityObjectList<RelWaitingListWaitingListDetail> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Hides the base member and passes the stored procedure name and its arguments unchanged
		/// to FindStoredProcedure.
		/// </summary>
		new public IEntityObjectList<RelWaitingListWaitingListDetail> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelWaitingListWaitingListDetail>)base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<RelWaitingListWaitingListDetail> FindAllObjects() {
			return (IEntityObjectList<RelWaitingListWaitingListDetail>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other queries, this goes through base.Context rather than the factory itself.
		/// </summary>
		new public IEntityObjectList<RelWaitingListWaitingListDetail> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelWaitingListWaitingListDetail>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed through unchanged together with the Qualifier built from the format
		/// string.
		/// </summary>
		new public IEntityObjectList<RelWaitingListWaitingListDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelWaitingListWaitingListDetail>)base.FindWithLimit(limit, q);
		}
		
	}
}
