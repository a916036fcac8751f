using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /*
     * Generated from relative path: obj\2410\generated\ViewFindMacroGroupUser_SelectableRelation.cs
     * -------------------------------------------------------------
     */

    // DO NOT MODIFY -- THIS IS A GENERATED FILE -- DO NOT MODIFY

    /// <summary>
    ///  Provide access to a related object ViewFindMacroGroupUser_Selectable
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindMacroGroupUser_SelectableRelation
        : ObjectRelationBase<ViewFindMacroGroupUser_Selectable>
    {
        /// <summary>
        ///   Constructs an ViewFindMacroGroupUser_SelectableRelation.
        /// </summary>
        /// <param name="eo">the object this relationship is based on </param>
        /// <param name="aRelation">the name of this relationship </param>
        public ViewFindMacroGroupUser_SelectableRelation(IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        {
        }
        /// <summary>
        ///   Constructs an ViewFindMacroGroupUser_SelectableRelation.
        /// 
        /// This overload is used from within ORM generated code to
        /// construct ViewFindMacroGroupUser_SelectableRelation.
        /// </summary>
        /// <param name="eo">the object this relationship is based on </param>
        /// <param name="aRelation">the name of this relationship </param>
        /// <param name="updateRule">the update rule </param>
        /// <param name="deleteRule">the delete rule </param>
        public ViewFindMacroGroupUser_SelectableRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }


        /// <summary>
        ///  Create a list of all the related ViewFindMacroGroupUser_Selectable.
        /// </summary>
        /// <returns> An IObjectList containing ViewFindMacroGroupUser_Selectable.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> GetReadOnlyList()
        {
            // The list type comes from the map registered for ViewFindMacroGroupUser_Selectable.
            IEntityObjectList<ViewFindMacroGroupUser_Selectable> results = null;

            results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMacroGroupUser_Selectable>();

            // The related objects are copied into a new list and made read-only, so the relation
            // cannot be changed through the result.
            base.CopyToListAndMakeReadOnly(results);
            return results;
        }

        /// <summary>
        /// Create a sorted list of all the related ViewFindMacroGroupUser_Selectable.
        /// </summary>
        /// <param name="propName">Name of the property to sort on.</param>
        /// <param name="dir">Sorting direction.</param>
        /// <returns> A sorted IObjectList containing ViewFindMacroGroupUser_Selectable.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> GetSortedList(String propName, SortDirection dir)
        {
            // A fresh list is built for each call, so sorting it never reorders the relation
            // itself.
            IEntityObjectList<ViewFindMacroGroupUser_Selectable> results = null;

            results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMacroGroupUser_Selectable>();

            // The property name must be one the ViewFindMacroGroupUser_Selectable map knows.
            base.CopyToListAndSort(results, propName, dir);
            return results;
        }
        /// <summary>
        /// Create a sorted list of all the related ViewFindMacroGroupUser_Selectable.
        /// </summary>
        /// <param name="propertyNames">Name of the property to sort on.</param>
        /// <param name="dir">Sorting direction.</param>
        /// <returns> A sorted IObjectList containing ViewFindMacroGroupUser_Selectable.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            // Sorting is by several properties; the first name in the array is the primary key of
            // the sort.
            IEntityObjectList<ViewFindMacroGroupUser_Selectable> results = null;

            results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMacroGroupUser_Selectable>();

            // Later names in the array only break ties left by the earlier ones.
            base.CopyToListAndSort(results, propertyNames, dir);
            return results;
        }

        /// <summary>
        /// Create a sorted list of all the related ViewFindMacroGroupUser_Selectable.
        /// </summary>
        /// <param name="comparer">IComparer to compare two objects.</param>
        /// <returns> A sorted IObjectList containing ViewFindMacroGroupUser_Selectable.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> GetSortedList(IComparer comparer)
        {
            // The order comes entirely from the supplied non-generic comparer, which is handed the
            // objects as object.
            IEntityObjectList<ViewFindMacroGroupUser_Selectable> results = null;

            results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMacroGroupUser_Selectable>();

            // No direction is given here, so the comparer must do any reversing itself.
            base.CopyToListAndSort(results, comparer);
            return results;
        }


        /// <summary>
        ///  This implementation is to encourage consistency in code rather than have the changes that
        ///   would be required in order to do this.  Casting would cause us to have to change 150
        ///   isolated incidents in our current code at any convenience which is not a wise use of time.  And
        ///   this can do this for us.
        /// 
        ///   Create a list of all the related ViewFindMacroGroupUser_Selectable.
        /// </summary>
        /// <param name="qualifierFormat">this like a sql where statement</param>
        /// <param name="parameters">a set of parameters for the sql statement</param>
        /// <returns> An IObjectList containing ViewFindMacroGroupUser_Selectable.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> Find(String qualifierFormat, params Object[] parameters)
        {
            // The base Find result is non-generic and is cast to the typed list, which spares
            // every caller a cast.
            IEntityObjectList<ViewFindMacroGroupUser_Selectable> results = (IEntityObjectList<ViewFindMacroGroupUser_Selectable>)base.Find(qualifierFormat, parameters);
            return results;
        }
    }
}
