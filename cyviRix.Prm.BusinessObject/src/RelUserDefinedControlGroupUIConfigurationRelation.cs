/*
 * Gives a typed view of the RelUserDefinedControlGroupUIConfiguration objects linked to one owner
 * entity through a named relation. Each list method asks the EntityMapFactory for a new typed list
 * and has the base class copy the related objects into it, either made read-only or sorted.
 * Callers therefore get a new list object on every call. Find passes its qualifier to the base
 * class and casts the result.
 */
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// RelUserDefinedControlGroupUIConfigurationRelation
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelUserDefinedControlGroupUIConfigurationRelation : ObjectRelationBase<RelUserDefinedControlGroupUIConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the RelUserDefinedControlGroupUIConfigurationRelation class.
        /// </summary>
        /// <param name="eo">eo</param>
        /// <param name="aRelation">aRelation</param>
        public RelUserDefinedControlGroupUIConfigurationRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Initializes a new instance of the RelUserDefinedControlGroupUIConfigurationRelation class.
        /// </summary>
        /// <param name="eo">eo</param>
        /// <param name="aRelation">aRelation</param>
        /// <param name="updateRule">updateRule</param>
        /// <param name="deleteRule">deleteRule</param>
        public RelUserDefinedControlGroupUIConfigurationRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// GetReadOnlyList
        /// </summary>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> GetReadOnlyList()
        {
            // A new list is created on each call, and the base class fills it and then makes it
            // read-only.
            IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> result = ObjectContext.EntityMapFactory.CreateEntityList<RelUserDefinedControlGroupUIConfiguration>();
            CopyToListAndMakeReadOnly(result);
            return result;
        }

        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="propName">propName</param>
        /// <param name="dir">dir</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> GetSortedList(string propName, SortDirection dir)
        {
            // The copy is sorted by one property name in the given direction.
            IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> result = ObjectContext.EntityMapFactory.CreateEntityList<RelUserDefinedControlGroupUIConfiguration>();
            CopyToListAndSort(result, propName, dir);
            return result;
        }

        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="propertyNames">propertyNames</param>
        /// <param name="dir">dir</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // The copy is sorted by several property names, all in the same direction.
            IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> result = ObjectContext.EntityMapFactory.CreateEntityList<RelUserDefinedControlGroupUIConfiguration>();
            CopyToListAndSort(result, propertyNames, dir);
            return result;
        }

        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="comparer">comparer</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> result = ObjectContext.EntityMapFactory.CreateEntityList<RelUserDefinedControlGroupUIConfiguration>();
            // The comparer decides the order of the copied objects.
            CopyToListAndSort(result, comparer);
            return result;
        }

        /// <summary>
        /// Find
        /// </summary>
        /// <param name="qualifierFormat">qualifierFormat</param>
        /// <param name="parameters">parameters</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list interface. The cast throws
            // InvalidCastException if the result does not implement it.
            return (IEntityObjectList<RelUserDefinedControlGroupUIConfiguration>)base.Find(qualifierFormat, parameters);
        }
    }
}
