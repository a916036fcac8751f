using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class provides Relation for the EntityObject "ViewBatchProcessDetailPatientDocumentsRefresh".
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewBatchProcessDetailPatientDocumentsRefreshRelation : ObjectRelationBase<ViewBatchProcessDetailPatientDocumentsRefresh>
    {
        /// <summary>
        /// This wraps the related Refresh objects of eo under the relation name aRelation.
        /// </summary>
        public ViewBatchProcessDetailPatientDocumentsRefreshRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
		{
        }

        public ViewBatchProcessDetailPatientDocumentsRefreshRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base (eo, aRelation, updateRule, deleteRule)
		{
        }

        /// <summary>
		/// Returns an IEntityObjectList that contains read-only Objects.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> GetReadOnlyList()
        {
			// The result is a new list; the relation's own contents are copied into it, not handed
			// out.
			var aResult = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientDocumentsRefresh>();
			this.CopyToListAndMakeReadOnly(aResult);
            return aResult;
        }

        /// <summary>
		/// Returns an IEntityObjectList that is sorted by a single property (ascending or descending).
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> GetSortedList(string propName, SortDirection dir)
        {
			var aResult = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientDocumentsRefresh>();
			// The relation itself is left in its order; only the copy is sorted.
			this.CopyToListAndSort(aResult, propName, dir);
            return aResult;
        }
		
        /// <summary>
		/// Returns an IEntityObjectList that is sorted by properties (ascending or descending).
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			var aResult = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientDocumentsRefresh>();
			this.CopyToListAndSort(aResult, propertyNames, dir);
            return aResult;
        }
		
        /// <summary>
		/// Returns an IEntityObjectList that is sorted by a IComparer.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> GetSortedList(IComparer comparer)
        {
			var aResult = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientDocumentsRefresh>();
			this.CopyToListAndSort(aResult, comparer);
            return aResult;
        }
		
        /// <summary>
		/// Returns an IEntityObjectList containing ViewBatchProcessDetailPatientDocumentsRefresh Objects with the specified criteria.
        /// </summary>
        public new IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a typed list for this entity; any other
            // result type throws InvalidCastException.
            return (IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh>) base.Find(qualifierFormat, parameters);
        }
    }
}
