using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over a relation to FormularyCoverageOrg; every method returns the list as
    /// IEntityObjectList of FormularyCoverageOrg so callers need no casts.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormularyCoverageOrgRelation : ObjectRelationBase<FormularyCoverageOrg>
    {
        public FormularyCoverageOrgRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are passed to the base relation and govern cascading when
        /// the parent row changes.
        /// </summary>
        public FormularyCoverageOrgRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// This method makes a read-only copy of the related objects.
        /// </summary>
		/// <returns>Returns an IEntityObjectList containing the related objects.  The objects in the list are in a read-only state.</returns>
        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<FormularyCoverageOrg> list;
            // A fresh list is made for each call, so the caller gets a copy and adding to it or
            // removing from it does not change the relation.
            list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageOrg>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// This method makes a sorted read/write copy of the related objects.
        /// </summary>
		/// <param name="propName">The name of the property to sort the list by.</param>
		/// <param name="dir">The direction of the sort (ascending or descending).</param>
		/// <returns>Returns an IEntityObjectList containing the related objects that is sorted based on the parameters given.  The objects in the list are in a read/write state.  
		///   Any changes made to those objects will be tracked in the object context, however, this method does not
		///   modify the actual relation.</returns>
        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<FormularyCoverageOrg> list;
            list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageOrg>();
            // The objects are copied, then sorted; the relation's own order is left as it was.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// This method makes a sorted read/write copy of the related objects.
        /// </summary>
        /// <param name="propertyNames">The names of the properties to sort the list by and the direction of the sort for each with the property names separated by "\t" and the directions for each separated by commas.  Example: "LastName\tFirstName", "asc,desc".</param>
        /// <param name="dir">The initial direction of the sort to use.  This is the default if an individual sort direction is not specified in the propertyNames parameter.</param>
        /// <returns>Returns an IEntityObjectList containing the related objects that is sorted based on the parameters given.  The objects in the list are in a read/write state.  
        ///   Any changes made to those objects will be tracked in the object context, however, this method does not
        ///   modify the actual relation.</returns>
        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<FormularyCoverageOrg> list;
            list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageOrg>();
            // Property names are given one per array entry, and the directions for each follow the
            // format described above; dir is the fallback when no direction is given.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// This method makes a sorted read/write copy of the related objects.
        /// </summary>
		/// <param name="comparer">The comparer to use to sort the list.</param>
		/// <returns>Returns an IEntityObjectList containing the related objects that is sorted based on the parameters given.  The objects in the list are in a read/write state.  
		///   Any changes made to those objects will be tracked in the object context, however, this method does not
		///   modify the actual relation.</returns>
        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<FormularyCoverageOrg> list;
            list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageOrg>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// This method allows the use of the simple qualifier syntax using a related object list.
        /// </summary>
		/// <param name="qualifierFormat">The qualifier format using qualifier meta codes (%n, %c, %d, %s, %b, %g) and/or '?'s as parameter placeholders</param>
		/// <param name="parameters">The parameters (one or more) to use to complete the qualifier.</param>
		/// <returns>Returns an IEntityObjectList containing the related objects based on the qualifier.  The objects in the list are in a read/write state.  
		///   Any changes made to those objects will be tracked in the object context, and those updated objects will also be attached to the relation.</returns>
        public Neo.Core.IEntityObjectList<FormularyCoverageOrg> Find(string qualifierFormat, params object[] parameters)
        {
            // Unlike the sorted copies, the objects found are attached to the relation.
            return (Neo.Core.IEntityObjectList<FormularyCoverageOrg>) base.Find(qualifierFormat, parameters);
        }
    }
}
