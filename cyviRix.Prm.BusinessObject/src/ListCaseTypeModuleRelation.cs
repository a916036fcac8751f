using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This ObjectRelationBase is used to access strongly-typed ListCaseTypeModule entities from an related entity for one-to-many and circular one-to-one object realtions.
	/// </summary>
	/// <seealso cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/>
	/// <seealso cref="Neo.Framework.ObjectRelationBase"/>
	/// <seealso cref="Neo.Core.IObjectRelationBase"/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListCaseTypeModuleRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ListCaseTypeModule> {

		/// <summary>
		/// Creates a new <see cref="ListCaseTypeModuleRelation"/> using the given values.
		/// </summary>
		/// <param name="aRelation"></param>
		/// <param name="eo"></param>
		public ListCaseTypeModuleRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		/// <summary>
		/// Creates a new <see cref="ListCaseTypeModuleRelation"/> using the given values.
		/// </summary>
		/// <param name="aRelation"></param>
		/// <param name="eo"></param>
		/// <param name="deleteRule"></param>
		/// <param name="updateRule"></param>
		public ListCaseTypeModuleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Gets an <see cref="IEntityObjectList{ListCaseTypeModule}"/> containing the <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/>s related to this list.  Changes to this list do NOT change the database.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListCaseTypeModule> GetReadOnlyList() {
			// A new list is built on each call and filled with a read-only copy, so callers do not
			// share state.
			var theList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListCaseTypeModule>();
			CopyToListAndMakeReadOnly(theList);
			return theList;
		}

		/// <summary>
		/// Gets an <see cref="EntityObjectList{TAEntity}"/> containing the <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/>s related to this list.  Changes to this list do NOT change the database.
		/// </summary>
		/// <param name="propName">The name of the property to sort by; must be a column on the related entity's underlying database object.</param>
		/// <param name="dir">The <see cref="Neo.Core.SortDirection"/> to sort in.</param>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListCaseTypeModule> GetSortedList(string propName, SortDirection dir) {
			// propName must be a column of ListCaseTypeModule for the sort to apply.
			var theList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListCaseTypeModule>();
			CopyToListAndSort(theList, propName, dir);
			return theList;
		}

		/// <summary>
		/// Gets an <see cref="EntityObjectList{TAEntity}"/> containing the related <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/>s.  Changes to this list do NOT change the database.
		/// </summary>
		/// <param name="propertyNames">An array of names of property names to sort by.</param>
		/// <param name="dir">The <see cref="Neo.Core.SortDirection"/> to sort in.</param>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListCaseTypeModule> GetSortedList(string[] propertyNames, SortDirection dir) {
			var theList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListCaseTypeModule>();
			// All the named properties are sorted in the same direction.
			CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}

		/// <summary>
		/// Gets an <see cref="EntityObjectList{TAEntity}"/> containing the related <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/>s.  Changes to this list do NOT change the database.
		/// </summary>
		/// <param name="comparer">An IComparer object used to sort the list. Note that the IComparer must compare <see cref="Neo.Core.IEntityObject"/>s.</param>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListCaseTypeModule> GetSortedList(IComparer comparer) {
			// The comparer receives IEntityObject instances, not typed modules.
			var theList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListCaseTypeModule>();
			CopyToListAndSort(theList, comparer);
			return theList;
		}

		/// <summary>
		/// Finds all related <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/> objects matching the given qualifierFormat.
		/// </summary>
		/// <param name="qualifierFormat"> A .Net format string that contains the SQL qualifier with string substitution tokens. Please see <see cref="string.Format(string, object[])"/> for more information on formating strings.</param>
		/// <param name="parameters"> The parameters to be used for query string substitution.</param>
		/// <returns> An <see cref="Neo.Core.IEntityObjectList"/> containing <see cref="cyviRix.Prm.BusinessObject.ListCaseTypeModule"/> entities that match the query parameters.</returns>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListCaseTypeModule> Find(string qualifierFormat, params object[] parameters){
			// The qualifier is a format string and the parameters are substituted into it. The
			// base result is cast to the typed list.
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListCaseTypeModule>) base.Find(qualifierFormat, parameters);;
		}
				
	}
}
