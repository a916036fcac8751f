using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject{
	/// <summary>
	/// Typed wrapper over ObjectRelationBase that gives the records linked to another entity as
	/// fdb_packageddrug lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class fdb_packageddrugRelation : ObjectRelationBase<fdb_packageddrug>{
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="eo">an object which defined the relation </param>
		/// <param name="aRelation">the name of the relation</param>
		public fdb_packageddrugRelation(IEntityObject eo, string aRelation):base(eo, aRelation){
		}
		/// <summary>
		/// The update and delete rules are passed on unchanged to the base relation.
		/// </summary>
		public fdb_packageddrugRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation, updateRule, deleteRule){
		}
		/// <summary>
		/// Get a read only list in the relation. You need to override this method to
		/// call base(IEntityList, bool readOnly)
		///
		/// if you do not need a read only list, use @see(GetList) instead
		///
		///</summary>
		///<returns>read only list of entity type fdb_packageddrug</returns>
		public IEntityObjectList<fdb_packageddrug> GetReadOnlyList(){
			// A fresh list from the context's factory keeps the copy tied to the same
			// ObjectContext as the relation's objects.
			IEntityObjectList<fdb_packageddrug> list = ObjectContext.EntityMapFactory.CreateEntityList<fdb_packageddrug>();
			// The list is filled from the relation and then locked, so callers get a snapshot they
			// cannot add to or remove from; the relation itself is not changed.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Get a sorted list in the relation. You need to override this method to
		/// call base(IEntityList, string propName, SortDirection dir)
		///
		/// </summary>
		///
		/// <param name="propName">the property name that you want to sort the list with</param>
		/// <param name="dir">the sorting order</param>
		///
		///<returns>sorted list of entity type fdb_packageddrug</returns>
		public IEntityObjectList<fdb_packageddrug> GetSortedList(string propName, SortDirection dir){
			IEntityObjectList<fdb_packageddrug> list = ObjectContext.EntityMapFactory.CreateEntityList<fdb_packageddrug>();
			// Each call builds a new list, so sorting it never reorders the relation or lists
			// handed out before.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Get a sorted list in the relation. You need to override this method to
		/// call base(IEntityList, string[] propertyNames, SortDirection dir)
		///
		/// </summary>
		///
		/// <param name="propertyNames">array of property names that you want to sort the list with</param>
		/// <param name="dir">the sorting order</param>
		///
		///<returns>sorted list of entity type fdb_packageddrug</returns>
		public IEntityObjectList<fdb_packageddrug> GetSortedList(string[] propertyNames, SortDirection dir){
			IEntityObjectList<fdb_packageddrug> list = ObjectContext.EntityMapFactory.CreateEntityList<fdb_packageddrug>();
			// Sorting uses the property names in array order, the first name being the primary key
			// of the sort, all in the one given direction.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Get a sorted list in the relation. You need to override this method to
		/// call base(IEntityList, IComparer comparer)
		///
		/// </summary>
		///
		/// <param name="comparer">the comparer that you want to sort the list with</param>
		///
		///<returns>sorted list of entity type fdb_packageddrug</returns>
		public IEntityObjectList<fdb_packageddrug> GetSortedList(IComparer comparer){
			IEntityObjectList<fdb_packageddrug> list = ObjectContext.EntityMapFactory.CreateEntityList<fdb_packageddrug>();
			// The comparer receives fdb_packageddrug objects, so it must handle that type or the
			// sort fails.
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Query the entity objects by search criteria directly
		/// </summary>
		/// <param name="qualifierFormat">string primary search criteria e.g breed=? and age>?</param>
		/// <param name="parameters">array of objects are used for ? in qualifierFormat
		///
		/// Format specifiers:
		///
		///  1) you can put ? as the right operand in primary search criteria. We will convert it
		///	 to a place holder in DB. Parameters are put in the same sequence as ? in the criteria.
		///
		///	2) you can also put %s in the statement. This allow you to change the criteria in real time.
		///    Parameters are put in the same squence as %s in the criteria.
		///	 e.g. "breed=? and age=?    and %s order by ageField"
		///
		/// 3) you can create nested expression in primary search criteria e.g (breed=? and age>30) or (sex=F
		///    and childrenNumber <2)
		///  </param>
		///
		/// For more details please refers to the textbooks.
		///<returns>IEntityObjectList<fdb_packageddrug>: a list of entity type fdb_packageddrug</returns>
		[SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId="qualifier")]
		public new IEntityObjectList<fdb_packageddrug> Find(string qualifierFormat, params object[] parameters){
			// The cast assumes the base Find returns a list typed for fdb_packageddrug; if it
			// returns another list type this throws InvalidCastException rather than returning
			// null.
			return (IEntityObjectList<fdb_packageddrug>)base.Find(qualifierFormat, parameters);
		}
	}
}
