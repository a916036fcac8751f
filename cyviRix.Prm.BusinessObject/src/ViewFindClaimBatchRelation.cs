/*
 * Gives typed access to the ViewFindClaimBatch objects reached from an owning entity through one
 * named relation. Each list method asks the context's EntityMapFactory for a new, empty typed
 * list. It then fills that list through a base copy helper, either marking it read-only or sorting
 * it by one property, by several properties or by a comparer. Each call therefore returns its own
 * list object.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindClaimBatchRelation : Neo.Framework.ObjectRelationBase<ViewFindClaimBatch> {
		/// <summary>
		/// Passes the owner and the relation name to the base; the second constructor also passes
		/// the update and delete rules.
		/// </summary>
		public ViewFindClaimBatchRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {;}
		public ViewFindClaimBatchRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {;}
		
        public IEntityObjectList<ViewFindClaimBatch> GetReadOnlyList() {
            var retList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindClaimBatch>();
            CopyToListAndMakeReadOnly(retList);
            return retList;
        }
		
        public IEntityObjectList<ViewFindClaimBatch> GetSortedList(string propName, SortDirection dir) {
            var retList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindClaimBatch>();
            CopyToListAndSort(retList, propName, dir);
            return retList;
        }

        public IEntityObjectList<ViewFindClaimBatch> GetSortedList(string[] propertyNames, SortDirection dir) {
            var retList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindClaimBatch>();
            CopyToListAndSort(retList, propertyNames, dir);
            return retList;
        }
        public IEntityObjectList<ViewFindClaimBatch> GetSortedList(System.Collections.IComparer comparer) {
            var retList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindClaimBatch>();
            CopyToListAndSort(retList, comparer);
            return retList;
        }
	  
		/// <summary>
		/// Casts the base search result to the typed list interface.
		/// </summary>
		public new IEntityObjectList<ViewFindClaimBatch> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewFindClaimBatch>)base.Find(qualifierFormat,parameters);
		}
		
    }
}
