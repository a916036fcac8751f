/* This file is GENERATED WITH a tool and may be overwritten! */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// cyviRix.Prm.BusinessObject generated object relation.
    ///
    /// <para>
    /// <code>
    /// public static FormularyCoverageNDCRelation Create(IEntityObject eo, string aRelation)
    /// {
    ///     return new FormularyCoverageNDCRelation(eo, aRelation)
    /// }
    /// </code>
    /// </para>
    /// </summary>
    [ExcludeFromCodeCoverage]public class FormularyCoverageNDCRelation : ObjectRelationBase<FormularyCoverageNDC>
    {
        /// <summary>
        /// Constructs FormularyCoverageNDCRelation.
        /// </summary>
        /// <param Name="eo">the parent entity object </param>
        /// <param Name="aRelation">the relation property</param>
        public FormularyCoverageNDCRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructs FormularyCoverageNDCRelation.
        /// </summary>
        public FormularyCoverageNDCRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns read-only list.
        /// </summary>
        public IEntityObjectList<FormularyCoverageNDC> GetReadOnlyList()
        {
            // The list comes from the context's entity map factory so it has the concrete
            // FormularyCoverageNDC list type; the base copies the related rows in and then freezes
            // it, so callers cannot add or remove through it.
            IEntityObjectList<FormularyCoverageNDC> ret = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageNDC>();
            CopyToListAndMakeReadOnly(ret);
            return ret;
        }

        /// <summary>
        /// Returns a sorted list.
        /// </summary>
        /// <param Name="propName">the property name to sort by</param>
        /// <param Name="dir">the sort direction</param>
        /// <returns></returns>
        public IEntityObjectList<FormularyCoverageNDC> GetSortedList(string propName, SortDirection dir)
        {
            // A new list is built on each call, so sorting never reorders the relation's own
            // collection.
            IEntityObjectList<FormularyCoverageNDC> ret =
            ObjectContext.EntityMapFactory.
            CreateEntityList<FormularyCoverageNDC>();
            CopyToListAndSort(ret, propName, dir);
            return ret;
        }

        /// <summary>
        /// Returns a sorted list.
        /// </summary>
        /// <param Name="propertyNames">the property names to sort by</param>
        /// <param Name="dir">the sort direction</param>
        /// <returns></returns>
        public IEntityObjectList<FormularyCoverageNDC> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // Property names are applied in array order, the first being the primary sort key; one
            // direction applies to all of them.
            IEntityObjectList<FormularyCoverageNDC> ret =
            ObjectContext.EntityMapFactory.
            CreateEntityList<FormularyCoverageNDC>();
            CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }

        /// <summary>
        /// Returns a comparer sorted list.
        /// </summary>
        /// <param Name="comparer">the IComparer to sort with.</param>
        /// <returns></returns>
        public IEntityObjectList<FormularyCoverageNDC> GetSortedList(IComparer comparer)
        {
            // Use this overload when the order cannot be expressed as property names; the comparer
            // receives FormularyCoverageNDC instances.
            IEntityObjectList<FormularyCoverageNDC> ret =
            ObjectContext.EntityMapFactory.
            CreateEntityList<FormularyCoverageNDC>();
            CopyToListAndSort(ret, comparer);
            return ret;
        }

        /// <summary>
        /// Finds instances of FormularyCoverageNDC.
        /// </summary>
        public new IEntityObjectList<FormularyCoverageNDC> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast is what the new modifier hides the base Find for; it assumes the base
            // returns the typed list made by the entity map.
            return (IEntityObjectList<FormularyCoverageNDC>)base.Find(qualifierFormat, parameters);
        }
    }
}
