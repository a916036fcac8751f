#pragma warning disable 1591
#pragma warning disable 0219

using System.Collections;
using System.Data;
using System.Data.SqlClient;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Relation class
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eReportFilesRelation : ObjectRelationBase<eReportFiles> {
		public eReportFilesRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public eReportFilesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// Gets a read only list of all the objects for this relation into a read-only list.
		/// </summary>
		/// <returns>A EntityObjectReadOnlyList of eReportFiles objects</returns>
		public IEntityObjectList<eReportFiles> GetReadOnlyList() {
			// A new typed list is created on every call, so changes to the returned list never
			// touch the relation.
			IEntityObjectList<eReportFiles> olist = ObjectContext.EntityMapFactory.CreateEntityList<eReportFiles>();
			CopyToListAndMakeReadOnly(olist);
			return olist;
		}

		/// <summary>
		/// Gets a sorted list of objects for this relation in the specified sort order.
		/// </summary>
		/// <param name="propName">Property name to sort on</param>
		/// <param name="dir">Direction to sort</param>
		/// <returns>A EntityObjectReadOnlyList of eReportFiles objects</returns>
		public IEntityObjectList<eReportFiles> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<eReportFiles> olist = ObjectContext.EntityMapFactory.CreateEntityList<eReportFiles>();
			// The sort works on a copy; the order of the relation itself is unchanged.
			CopyToListAndSort(olist, propName, dir);
			return olist;
		}
		
		/// <summary>
		/// Gets a sorted list of objects for this relation in the specified sort order.
		/// </summary>
		/// <param name="propertyNames">An array of Property names to sort on</param>
		/// <param name="dir">Direction to sort</param>
		/// <returns>A EntityObjectReadOnlyList of eReportFiles objects</returns>
		public IEntityObjectList<eReportFiles> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<eReportFiles> olist = ObjectContext.EntityMapFactory.CreateEntityList<eReportFiles>();
			CopyToListAndSort(olist, propertyNames, dir);
			return olist;
		}
		
		/// <summary>
		/// Gets a sorted list of objects for this relation in the specified sort order.
		/// </summary>
		/// <param name="comparer">Comparer used to sort the objects</param>
		/// <returns>A EntityObjectReadOnlyList of eReportFiles objects</returns>
		public IEntityObjectList<eReportFiles> GetSortedList(IComparer comparer) {
			IEntityObjectList<eReportFiles> olist = ObjectContext.EntityMapFactory.CreateEntityList<eReportFiles>();
			CopyToListAndSort(olist, comparer);
			return olist;
		}

		/// <summary>
		/// Creates and returns a sub-list of child objects for this object's relation and qualifier
		/// </summary>
		/// <param name="qualifierFormat">Format of query to use</param>
		/// <param name="parameters">Parameters</param>
		/// <returns>A EntityObjectList of eReportFiles objects</returns>
		public new IEntityObjectList<eReportFiles> Find(string qualifierFormat, params object[] parameters) {
			// Hides the base Find only to return a typed list; the filtering is done by the base
			// class.
			return (IEntityObjectList<eReportFiles>)base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore 1591
