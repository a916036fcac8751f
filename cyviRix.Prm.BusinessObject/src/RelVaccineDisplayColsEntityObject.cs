/*
 * Provides typed access to RelVaccineDisplayCols objects. RelVaccineDisplayColsRelation wraps a
 * related-object collection and hands out new typed lists that are read-only copies or sorted
 * copies. RelVaccineDisplayColsFactory creates, reloads and finds objects by their single Guid
 * key, by qualifier, by stored procedure or in full. Each method delegates to the generic base
 * class and casts or copies the result into IEntityObjectList<RelVaccineDisplayCols>.
 */
namespace cyviRix.Prm.BusinessObject {
	using Neo.Framework;
	using Neo.Core;
	using System;
	using System.Data;
	using System.Collections;

	using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
	public class RelVaccineDisplayColsRelation : ObjectRelationBase<RelVaccineDisplayCols> {
		#region Constructors
		public RelVaccineDisplayColsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		public RelVaccineDisplayColsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}
		#endregion
		/// <summary>
		/// Each call builds a new list from the entity map factory and copies the current related
		/// objects into it, so later changes to the relation do not appear in a returned list.
		/// </summary>
		public IEntityObjectList<RelVaccineDisplayCols> GetReadOnlyList() {
			IEntityObjectList<RelVaccineDisplayCols> list = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineDisplayCols>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts a fresh copy by one property; the relation itself keeps its order.
		/// </summary>
		public IEntityObjectList<RelVaccineDisplayCols> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<RelVaccineDisplayCols> list = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineDisplayCols>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Same as the single-name overload, ordering by several properties with one direction.
		/// </summary>
		public IEntityObjectList<RelVaccineDisplayCols> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelVaccineDisplayCols> list = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineDisplayCols>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Ordering is left to the supplied non-generic comparer.
		/// </summary>
		public IEntityObjectList<RelVaccineDisplayCols> GetSortedList(IComparer comparer) {
			IEntityObjectList<RelVaccineDisplayCols> list = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineDisplayCols>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find to return the typed list; the cast fails if the base result is not
		/// that list type.
		/// </summary>
		public new IEntityObjectList<RelVaccineDisplayCols> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<RelVaccineDisplayCols>)base.Find(qualifierFormat, parameters);
		}
	}

	[ExcludeFromCodeCoverage]
	public class RelVaccineDisplayColsFactory : ObjectFactoryTable<RelVaccineDisplayCols> {
		public RelVaccineDisplayColsFactory(Neo.Core.ObjectContext context) : base(context) {
		}

		/// <summary>
		/// The Guid is wrapped as a one-element key array, matching the single primary key column.
		/// </summary>
		public RelVaccineDisplayCols CreateObject(Guid pkvalue) {
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to ReloadObject with the same one-element key array.
		/// </summary>
		public RelVaccineDisplayCols ReplaceObject(Guid arg0) {
			return base.ReloadObject(new object[] { arg0 });
		}

		#region FindObject
		public new RelVaccineDisplayCols FindObject(Guid arg0) {
			return (RelVaccineDisplayCols)base.FindObject(new object[] { arg0 });
		}
		#endregion

	#region Find
		public new IEntityObjectList<RelVaccineDisplayCols> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier from the format and parameters, then reuses the typed
		/// Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<RelVaccineDisplayCols> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
	#endregion

		#region FetchEntityList
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelVaccineDisplayCols> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelVaccineDisplayCols>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region FindAllObjects
		public new IEntityObjectList<RelVaccineDisplayCols> FindAllObjects() {
			return (IEntityObjectList<RelVaccineDisplayCols>)base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList
		/// <summary>
		/// Goes through the context rather than the factory base; the result is cast to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<RelVaccineDisplayCols> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelVaccineDisplayCols>)base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region FindWithLimit
		/// <summary>
		/// Formats the qualifier as in Find, then passes the limit to the base query.
		/// </summary>
		public new IEntityObjectList<RelVaccineDisplayCols> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelVaccineDisplayCols>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
