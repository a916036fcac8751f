using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over a relation that returns ViewSuperbill lists.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillRelation : ObjectRelationBase<ViewSuperbill>
    {
        public ViewSuperbillRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ViewSuperbillRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		/// Returns a list that is read only.
		/// </summary>
		/// <returns></returns>
        public IEntityObjectList<ViewSuperbill> GetReadOnlyList()
        {
            // The list is a new copy, so making it read-only does not lock the relation itself.
            IEntityObjectList<ViewSuperbill> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbill>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }
		
		/// <summary>
		/// Returns a sorted List.  Note:  See the Remarks property in the IComparer documentation for possible major issues concerning null value properties
		/// and the calling of new ListSortHelper
		/// </summary>
		/// <returns>EntityObjectList&lt;ViewSuperbill&gt; </returns>		
        public IEntityObjectList<ViewSuperbill> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewSuperbill> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbill>();
            // Sorts into a new list and leaves the relation's own order unchanged.
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }
        
		/// <summary>
		/// Returns a sorted List.  Note:  See the Remarks property in the IComparer documentation for possible major issues concerning null value properties
		/// and the calling of new ListSortHelper
		/// </summary>
		/// <returns>EntityObjectList&lt;ViewSuperbill&gt; </returns>
        public IEntityObjectList<ViewSuperbill> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewSuperbill> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbill>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }
        
        /// <summary>
		/// Returns a sorted List.  Note:  See the Remarks property in the IComparer documentation for possible major issues concerning null value properties
		/// and the calling of new ListSortHelper
		/// </summary>
		/// <returns>EntityObjectList&lt;ViewSuperbill&gt; </returns>
        public IEntityObjectList<ViewSuperbill> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewSuperbill> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbill>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }        

		/// <summary>
		/// Will return all related objects in the table based on qualifierFormat and parameters provided.
		/// Use this method sparingly as it could return all the records in the table if qualifierFormat is not set correctly!
		/// </summary>
		/// <param name="qualifierFormat">qualifierFormat</param>
		/// <param name="parameters">parameters</param>
		/// <returns></returns>
        public IEntityObjectList<ViewSuperbill> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a ViewSuperbill list. A wrong type throws
            // InvalidCastException.
            return (IEntityObjectList<ViewSuperbill>)base.Find(qualifierFormat, parameters);
        }
    }
}
