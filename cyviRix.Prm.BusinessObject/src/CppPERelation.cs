/*
 * Typed view over the CppPE objects reached through one named relation of an entity, built on
 * ObjectRelationBase. Each list-returning method creates a fresh empty CppPE list from the
 * context's EntityMapFactory and has a base copy helper fill it, so every call hands back a new
 * list. The constructor overload with update and delete rules passes those rules to the base.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CppPERelation : ObjectRelationBase<CppPE>
    {
        #region Constructors/Destructors
        public CppPERelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public CppPERelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #endregion Constructors/Destructors
        #region Methods
        public IEntityObjectList<CppPE> GetReadOnlyList()
        {
            IEntityObjectList<CppPE> list = ObjectContext.EntityMapFactory.CreateEntityList<CppPE>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorting is by one property name, by several, or by an IComparer. Each overload copies
        /// into its own new list and sorts there.
        /// </summary>
        public IEntityObjectList<CppPE> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<CppPE> list = ObjectContext.EntityMapFactory.CreateEntityList<CppPE>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<CppPE> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<CppPE> list = ObjectContext.EntityMapFactory.CreateEntityList<CppPE>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<CppPE> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<CppPE> list = ObjectContext.EntityMapFactory.CreateEntityList<CppPE>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// No fresh list is created here; the base Find result is cast to the typed list.
        /// </summary>
        public IEntityObjectList<CppPE> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<CppPE>)base.Find(qualifierFormat, parameters);
        }
        #endregion Methods
    }
}
