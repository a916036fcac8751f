/*
 * Gives a typed view of a named relation whose members are ViewFindNDC objects. Each accessor
 * creates a new list through the context's EntityMapFactory, has the base helper fill it as
 * read-only or sorted, and returns it.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindNDCRelation : ObjectRelationBase<ViewFindNDC>
    {
        public ViewFindNDCRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }


        /// <summary>
        /// The update and delete rules are System.Data.Rule values passed unchanged to
        /// ObjectRelationBase.
        /// </summary>
        public ViewFindNDCRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ViewFindNDC> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindNDC> arr = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindNDC>();
            CopyToListAndMakeReadOnly(arr);
            return arr;
        }

        /// <summary>
        /// There are three sort overloads, by one property name, by several names, or by a
        /// caller-supplied IComparer, and each follows the same create-then-fill steps.
        /// </summary>
        public IEntityObjectList<ViewFindNDC> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewFindNDC> arr = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindNDC>();
            CopyToListAndSort(arr, propName, dir);
            return arr;
        }

        public IEntityObjectList<ViewFindNDC> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewFindNDC> arr = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindNDC>();
            CopyToListAndSort(arr, propertyNames, dir);
            return arr;
        }

        public IEntityObjectList<ViewFindNDC> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewFindNDC> arr = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindNDC>();
            CopyToListAndSort(arr, comparer);
            return arr;
        }

        /// <summary>
        /// Hides the base Find with a typed result; the explicit cast throws InvalidCastException
        /// if the base returns another list type.
        /// </summary>
        new public IEntityObjectList<ViewFindNDC> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewFindNDC>)base.Find(qualifierFormat, parameters);
        }
    }
}
