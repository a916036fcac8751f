/*
 * Wraps one named relation from an owning entity to FormularyProductNDC objects, passing the
 * owner, the relation name and optional update and delete rules to ObjectRelationBase. Each list
 * method creates a fresh typed list through EntityMapFactory and has the base copy the related
 * objects into it. Callers therefore get a new list on every call rather than the relation's own
 * collection, and sorting it leaves the relation's order alone.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Framework;
    using Neo.Core;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormularyProductNDCRelation : ObjectRelationBase<FormularyProductNDC>
    {
        public FormularyProductNDCRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public FormularyProductNDCRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Returns the new list after the base CopyToListAndMakeReadOnly has filled it.
        /// </summary>
        public new IEntityObjectList<FormularyProductNDC> GetReadOnlyList()
        {
            IEntityObjectList<FormularyProductNDC> x = ObjectContext.EntityMapFactory.CreateEntityList<FormularyProductNDC>();
            base.CopyToListAndMakeReadOnly(x);
            return x;
        }

        /// <summary>
        /// The sort overloads differ only in how the order is given: one property name, several
        /// property names, or an IComparer. Each sorts the new copy, not the relation.
        /// </summary>
        public new IEntityObjectList<FormularyProductNDC> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<FormularyProductNDC> x = ObjectContext.EntityMapFactory.CreateEntityList<FormularyProductNDC>();
            base.CopyToListAndSort(x, propName, dir);
            return x;
        }

        public new IEntityObjectList<FormularyProductNDC> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FormularyProductNDC> x = ObjectContext.EntityMapFactory.CreateEntityList<FormularyProductNDC>();
            base.CopyToListAndSort(x, propertyNames, dir);
            return x;
        }

        public new IEntityObjectList<FormularyProductNDC> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<FormularyProductNDC> x = ObjectContext.EntityMapFactory.CreateEntityList<FormularyProductNDC>();
            base.CopyToListAndSort(x, comparer);
            return x;
        }

        /// <summary>
        /// Delegates to the base Find with the qualifier format and parameters, then casts the
        /// result to the typed list.
        /// </summary>
        public new IEntityObjectList<FormularyProductNDC> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<FormularyProductNDC>)base.Find(qualifierFormat, parameters);
        }
    }
}
