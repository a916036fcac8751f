/*
 * Typed view of the ListMacroGroup objects that one entity reaches under a named relation, built
 * on ObjectRelationBase. Each Get method asks the EntityMapFactory for a new, empty typed list and
 * lets a base helper copy the related objects into it, so callers receive a separate list instead
 * of the relation's own storage. The lists come back either read-only or sorted by property names
 * or by a comparer. Find narrows the base query result to the typed list interface.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    #region ListMacroGroupRelation

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListMacroGroupRelation : global::Neo.Framework.ObjectRelationBase<global::cyviRix.Prm.BusinessObject.ListMacroGroup>
    {
        public ListMacroGroupRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }
        /// <summary>
        /// Passes the update and delete rules through to the base along with the owning entity and
        /// relation name.
        /// </summary>
        public ListMacroGroupRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        /// <summary>
        /// The copy is made read-only by the base helper, so changes to the relation made later do
        /// not appear in the returned list.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> GetReadOnlyList()
        {
            global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> retval = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>();
            CopyToListAndMakeReadOnly(retval);
            return retval;
        }
        /// <summary>
        /// Sorts the copied objects by one property in the given direction.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> retval = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>();
            CopyToListAndSort(retval, propName, dir);
            return retval;
        }
        /// <summary>
        /// Sorts by several properties, all in the same direction.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> retval = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>();
            CopyToListAndSort(retval, propertyNames, dir);
            return retval;
        }
        /// <summary>
        /// Ordering is left entirely to the supplied comparer.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> GetSortedList(global::System.Collections.IComparer comparer)
        {
            global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> retval = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>();
            CopyToListAndSort(retval, comparer);
            return retval;
        }
        /// <summary>
        /// The base result is cast through object, so a runtime list that lacks the typed interface
        /// throws InvalidCastException.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup> Find(string qualifierFormat, params object[] parameters)
        {
            return (global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ListMacroGroup>)(object)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion
}
