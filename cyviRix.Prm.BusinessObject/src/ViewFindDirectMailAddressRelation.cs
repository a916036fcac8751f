namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindDirectMailAddressRelation : Neo.Framework.ObjectRelationBase<ViewFindDirectMailAddress> {

		public ViewFindDirectMailAddressRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		public ViewFindDirectMailAddressRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

 		/// <summary>
 		/// Get a list of ViewFindDirectMailAddresss that are readonly.
 		/// </summary>
		/// <returns>Read only view model list</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> GetReadOnlyList() {
 			// The list comes from the entity map factory, so its concrete type follows the
 			// registered map, e.g. an EntityObjectList of the view type.
 			Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> viewFindDirectMailAddressList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectMailAddress>();
 			// Callers get a read-only copy; the relation's own contents are not affected.
 			base.CopyToListAndMakeReadOnly(viewFindDirectMailAddressList);
			return viewFindDirectMailAddressList;
 		}

 		/// <summary>
 		/// Sorts this list by a given property and direction.  For simplcity,
 		/// this method simply copies each object in this list into another list.
 		/// In a highly optimized system this method may want to actually resort
 		/// the list which the relation is bidirectional, or even optimize the
 		/// SQL so it is pre-ordered.  However this simple implentation at least easily
 		/// provides the capability in the templates.
 		/// </summary>
		/// <param name="propName">Property name to sort object against</param>
		/// <param name="dir">Direction of the sorting</param>
		/// <returns>List of ViewFindDirectMailAddress</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> GetSortedList(string propName, Neo.Core.SortDirection dir) {
 			Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> viewFindDirectMailAddressList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectMailAddress>();
 			// Sorts the copy rather than the relation, so every call costs a full copy and sort.
 			base.CopyToListAndSort(viewFindDirectMailAddressList, propName, dir);
			return viewFindDirectMailAddressList;
 		}

		/// <param name="propertyNames">List of property names to sort by</param>
		/// <param name="dir">Direction to sort the collection</param>
		/// <returns>List of ViewFindDirectMailAddress</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
 			Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> viewFindDirectMailAddressList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectMailAddress>();
 			// The property names are passed in order, so with several names the first one listed
 			// is the primary sort key.
 			base.CopyToListAndSort(viewFindDirectMailAddressList, propertyNames, dir);
			return viewFindDirectMailAddressList;
 		}

		/// <param name="comparer">Comparer being used</param>
		/// <returns>List of ViewFindDirectMailAddress</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> GetSortedList(System.Collections.IComparer comparer) {
 			Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> viewFindDirectMailAddressList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectMailAddress>();
 			base.CopyToListAndSort(viewFindDirectMailAddressList, comparer);
			return viewFindDirectMailAddressList;
 		}

		/// <summary>
		/// This method is called to perform a filtered find on the relation.  The find will
		/// actually cause a true look up in the database which may be useful on query related
		/// relations such as TopSellers, TopCustomers, as well as finding records with joins.
		///
		/// The results will NOT be a set like the activeresultset, but will be a new list.
		///
		/// You can set the maximum number of objects by calling SetMaximumObjects.
		///
		/// The aRelation after a find will remain non-dirty (that is, it will look active because
		/// inserting a new object will not automatically force a refind.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string (%p supported)</param>
		/// <param name="parameters">Any parameters needed for %p</param>
		/// <returns>List of ViewFindDirectMailAddress</returns>
		public Neo.Core.IEntityObjectList<ViewFindDirectMailAddress> Find(string qualifierFormat, params object[] parameters) {
			// Runs a fresh database query each time and returns a new list; the relation stays
			// non-dirty afterwards.
			return (Neo.Core.IEntityObjectList<ViewFindDirectMailAddress>)base.Find(qualifierFormat, parameters);
		}

 	}
}
