using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Use this class to load related objects from a list of DataRows. You need to load an object that this object is directly or indirectly related to. Calling the Load method will load any objects that is related to the loaded object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderProcedureModifierRelation : ObjectRelationBase<ProviderProcedureModifier>
    {
        #region Constructor.

        public ProviderProcedureModifierRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ProviderProcedureModifierRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #endregion

        #region Common Methods.

        /// <summary>
        /// Get the related objects in the same sequence as they are in the table. Do not perform query on database.
        /// </summary>
        /// <returns>A collection with ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> GetReadOnlyList()
        {
            // The list holds the related objects in table order and is made read-only; the
            // database is not queried.
            IEntityObjectList<ProviderProcedureModifier> objects = ObjectContext.EntityMapFactory.CreateEntityList<ProviderProcedureModifier>();
            CopyToListAndMakeReadOnly(objects);
            return objects;
        }

        /// <summary>
        /// Get a sorted list with the related objects.
        /// </summary>
        /// <param name="propName">Name of the property that will be used when sorting.</param>
        /// <param name="dir">The sort direction either Ascending or Decending.</param>
        /// <returns>A collection with sorted ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ProviderProcedureModifier> objects = ObjectContext.EntityMapFactory.CreateEntityList<ProviderProcedureModifier>();
            // The sort runs on a copy in memory, so the relation's own order is unchanged.
            CopyToListAndSort(objects, propName, dir);
            return objects;
        }

        /// <summary>
        /// Get a sorted list with the related objects.
        /// </summary>
        /// <param name="propertyNames">An array with the property names that will be used when sorting.</param>
        /// <param name="dir">The sort direction either Ascending or Decending.</param>
        /// <returns>A collection with sorted ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ProviderProcedureModifier> objects = ObjectContext.EntityMapFactory.CreateEntityList<ProviderProcedureModifier>();
            // Properties are compared in array order, the later ones only when the earlier ones
            // are equal.
            CopyToListAndSort(objects, propertyNames, dir);
            return objects;
        }

        /// <summary>
        /// Get a sorted list with the related objects.
        /// </summary>
        /// <param name="comparer">The comparer to used when sorting.</param>
        /// <returns>A collection with sorted ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ProviderProcedureModifier> objects = ObjectContext.EntityMapFactory.CreateEntityList<ProviderProcedureModifier>();
            CopyToListAndSort(objects, comparer);
            return objects;
        }

        /// <summary>
        /// Get a list of ProviderProcedureModifier objects.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier Format for the query.</param>
        /// <param name="parameters">Qualifier parameters.</param>
        /// <returns>A collection with ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list, which assumes the base class built a
            // ProviderProcedureModifier list.
            return (IEntityObjectList<ProviderProcedureModifier>)base.Find(qualifierFormat, parameters);
        }

        #endregion
    }
}
