using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provides a strong typed relation object that can be used to
    /// relate to a list of VaccineScheduleItem objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VaccineScheduleItemRelation : ObjectRelationBase<VaccineScheduleItem>
    {
        /// <summary>
        /// Initializes the relation with an existing Neo Framework container
        /// object with the specified relation.
        /// </summary>
        /// <param name="eo">The Neo Framework object container.</param>
        /// <param name="aRelation">The relation that will be derived from the container.</param>
        public VaccineScheduleItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Initializes the relation with an existing Neo Framework container
        /// object with the specified relation.
        /// </summary>
        /// <param name="eo">The Neo Framework object container.</param>
        /// <param name="aRelation">The relation that will be derived from the container.</param>
        public VaccineScheduleItemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Returns a readonly list of VaccineScheduleItem objects
        /// that is related to its parent.
        /// </summary>
        /// <returns>
        /// A readonly list of VaccineScheduleItem objects.
        /// </returns>
        public IEntityObjectList<VaccineScheduleItem> GetReadOnlyList()
        { IEntityObjectList<VaccineScheduleItem> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VaccineScheduleItem>();
        // The copy is made read-only, so changes to the returned list do not affect the relation.
        CopyToListAndMakeReadOnly(list);
        return list;
        }

        /// <summary>
        /// Returns a list of VaccineScheduleItem objects that is sorted by the given
        /// properties and direction.
        /// </summary>
        /// <returns>
        /// A list of VaccineScheduleItem objects.
        /// </returns>
        public IEntityObjectList<VaccineScheduleItem> GetSortedList(string propName, SortDirection dir)
        { IEntityObjectList<VaccineScheduleItem> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VaccineScheduleItem>();
        // The sort is applied to a fresh list, so the order of the relation itself is unchanged.
        CopyToListAndSort(list, propName, dir);
        return list;
        }

        /// <summary>
        /// Returns a list of VaccineScheduleItem objects that is sorted by the given
        /// properties and direction.
        /// </summary>
        /// <returns>
        /// A list of VaccineScheduleItem objects.
        /// </returns>
        public IEntityObjectList<VaccineScheduleItem> GetSortedList(string[] propertyNames, SortDirection dir)
        { IEntityObjectList<VaccineScheduleItem> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VaccineScheduleItem>();
        // With several property names, the sort uses them in order, each one breaking ties left by
        // the one before, all in the same direction.
        CopyToListAndSort(list, propertyNames, dir);
        return list;
        }

        /// <summary>
        /// Returns a list of VaccineScheduleItem objects that is sorted by the given
        /// sort comparer.
        /// </summary>
        /// <returns>
        /// A list of VaccineScheduleItem objects.
        /// </returns>
        public IEntityObjectList<VaccineScheduleItem> GetSortedList(System.Collections.IComparer comparer)
        { IEntityObjectList<VaccineScheduleItem> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VaccineScheduleItem>();
        // The comparer decides the order; the relation's own order is unchanged.
        CopyToListAndSort(list, comparer);
        return list;
        }

        /// <summary>
        /// Returns a list of VaccineScheduleItem objects based on the given format criteria where
        /// the <paramref name="parameters"/> will replace the format parameters.
        /// </summary>
        /// <returns>
        /// A list of VaccineScheduleItem objects with a custom filter based on the given format criteria where
        /// the <paramref name="parameters"/> will replace the format parameters.
        /// </returns>
        public IEntityObjectList<VaccineScheduleItem> Find(string qualifierFormat, params object[] parameters)
        { return (IEntityObjectList<VaccineScheduleItem>)(object)base.Find(qualifierFormat, parameters); }    }
}
