using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /*
     * Generated from relative path: obj\2410\generated\ViewFindMacroGroupUserRelation.cs
     * -------------------------------------------------------------
     */

    // DO NOT MODIFY -- THIS IS A GENERATED FILE -- DO NOT MODIFY

    /// <summary>
    ///  Provide access to a related object ViewFindMacroGroupUser
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindMacroGroupUserRelation
        : ObjectRelationBase<ViewFindMacroGroupUser>
    {
        /// <summary>
        ///   Constructs an ViewFindMacroGroupUserRelation.
        /// </summary>
        /// <param name="eo">the object this relationship is based on </param>
        /// <param name="aRelation">the name of this relationship </param>
        public ViewFindMacroGroupUserRelation(IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        {
        }
        /// <summary>
        ///   Constructs an ViewFindMacroGroupUserRelation.
        /// 
        /// This overload is used from within ORM generated code to
        /// construct ViewFindMacroGroupUserRelation.
        /// </summary>
        /// <param name="eo">the object this relationship is based on </param>
        /// <param name="aRelation">the name of this relationship </param>
        /// <param name="updateRule">the update rule </param>
        /// <param name="deleteRule">the delete rule </param>
        public ViewFindMacroGroupUserRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }


        /// <summary>
        ///  Create a list of all the related ViewFindMacroGroupUser.
        /// </summary>
        /// <returns> An IObjectList containing ViewFindMacroGroupUser.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser> GetReadOnlyList()
        {
            // The list comes from the context's entity map factory, so its concrete type is
            // whatever the map for ViewFindMacroGroupUser creates.
            IEntityObjectList<ViewFindMacroGroupUser> results = null;

            results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMacroGroupUser>();

            // The related objects are copied into the new list, which is then made read-only, so
            // callers cannot add to or remove from the relation through it.
            base.CopyToListAndMakeReadOnly(results);
            return results;
        }

        /// <summary>
        /// Create a sorted list of all the related ViewFindMacroGroupUser.
        /// </summary>
        /// <param name="propName">Name of the property to sort on.</param>
        /// <param name="dir">Sorting direction.</param>
        /// <returns> A sorted IObjectList containing ViewFindMacroGroupUser.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser> GetSortedList(String propName, SortDirection dir)
        {
            // Each call builds a fresh list; sorting it leaves the relation's own order untouched.
            IEntityObjectList<ViewFindMacroGroupUser> results = null;

            results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMacroGroupUser>();

            // The sort is by one property name in the given direction, and the name must be a
            // property the map knows.
            base.CopyToListAndSort(results, propName, dir);
            return results;
        }
        /// <summary>
        /// Create a sorted list of all the related ViewFindMacroGroupUser.
        /// </summary>
        /// <param name="propertyNames">Name of the property to sort on.</param>
        /// <param name="dir">Sorting direction.</param>
        /// <returns> A sorted IObjectList containing ViewFindMacroGroupUser.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            // The same as the single-property overload, but it sorts on several property names in
            // order.
            IEntityObjectList<ViewFindMacroGroupUser> results = null;

            results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMacroGroupUser>();

            // Properties later in the array only decide order among objects that are equal on the
            // earlier ones.
            base.CopyToListAndSort(results, propertyNames, dir);
            return results;
        }

        /// <summary>
        /// Create a sorted list of all the related ViewFindMacroGroupUser.
        /// </summary>
        /// <param name="comparer">IComparer to compare two objects.</param>
        /// <returns> A sorted IObjectList containing ViewFindMacroGroupUser.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser> GetSortedList(IComparer comparer)
        {
            // The comparer is non-generic, so it gets the objects as object and must cast them
            // itself.
            IEntityObjectList<ViewFindMacroGroupUser> results = null;

            results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMacroGroupUser>();

            // The comparer alone sets the order; no property name or direction applies.
            base.CopyToListAndSort(results, comparer);
            return results;
        }


        /// <summary>
        ///  This implementation is to encourage consistency in code rather than have the changes that
        ///   would be required in order to do this.  Casting would cause us to have to change 150
        ///   isolated incidents in our current code at any convenience which is not a wise use of time.  And
        ///   this can do this for us.
        /// 
        ///   Create a list of all the related ViewFindMacroGroupUser.
        /// </summary>
        /// <param name="qualifierFormat">this like a sql where statement</param>
        /// <param name="parameters">a set of parameters for the sql statement</param>
        /// <returns> An IObjectList containing ViewFindMacroGroupUser.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser> Find(String qualifierFormat, params Object[] parameters)
        {
            // The base Find returns a non-generic list; this cast gives callers the typed list
            // without casting at each call site.
            IEntityObjectList<ViewFindMacroGroupUser> results = (IEntityObjectList<ViewFindMacroGroupUser>)base.Find(qualifierFormat, parameters);
            return results;
        }
    }
}
