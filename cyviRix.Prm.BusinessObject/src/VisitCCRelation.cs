using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class VisitCCRelation.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitCCRelation : ObjectRelationBase<VisitCC>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisitCCRelation" /> class.
        /// </summary>
        /// <param name="eo">The eo.</param>
        /// <param name="aRelation">A relation.</param>
        public VisitCCRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VisitCCRelation" /> class.
        /// </summary>
        /// <param name="eo">The eo.</param>
        /// <param name="aRelation">A relation.</param>
        /// <param name="updateRule">The update rule.</param>
        /// <param name="deleteRule">The delete rule.</param>
        public VisitCCRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Returns a read only list of entity object. The List cannot be modified.
        /// </summary>
        public Neo.Core.IEntityObjectList<VisitCC> GetReadOnlyList()
        {
            // The list comes from the entity map factory, so it is the framework's list type for
            // VisitCC. The copy is made read-only, which leaves the relation itself unchanged.
            var eol = ObjectContext.EntityMapFactory.CreateEntityList<VisitCC>();
            this.CopyToListAndMakeReadOnly(eol);
            return eol;
        }
        /// <summary>
        /// Returns a new list of the entity objects, sorted by the specified property.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <param name="dir">The dir.</param>
        public Neo.Core.IEntityObjectList<VisitCC> GetSortedList(string propName, SortDirection dir)
        {
            // Each GetSortedList overload returns a new list; the relation's own order is never
            // changed.
            Neo.Core.IEntityObjectList<VisitCC> eol = ObjectContext.EntityMapFactory.CreateEntityList<VisitCC>();
            this.CopyToListAndSort(eol, propName, dir);
            return eol;
        }
        /// <summary>
        /// Returns a new list of the entity objects, sorted in according to property names and sort directions
        /// in the comparer
        /// </summary>
        /// <param name="propertyNames">The property names.</param>
        /// <param name="dir">The dir.</param>
        public Neo.Core.IEntityObjectList<VisitCC> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<VisitCC> eol = ObjectContext.EntityMapFactory.CreateEntityList<VisitCC>();
            this.CopyToListAndSort(eol, propertyNames, dir);
            return eol;
        }
        /// <summary>
        /// Returns a new list of the entity objects, sorted in according to the specified comparer
        /// </summary>
        /// <param name="comparer">The comparer.</param>
        /// <returns>Neo.Core.IEntityObjectList&lt;VisitCC&gt;.</returns>
        public Neo.Core.IEntityObjectList<VisitCC> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<VisitCC> eol = ObjectContext.EntityMapFactory.CreateEntityList<VisitCC>();
            this.CopyToListAndSort(eol, comparer);
            return eol;
        }
        /// <summary>
        /// Finds the specified qualifier format.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>
        public new Neo.Core.IEntityObjectList<VisitCC> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find only to give the typed list type; the work is still done by the
            // base implementation.
            return (Neo.Core.IEntityObjectList<VisitCC>)base.Find(qualifierFormat, parameters);
        }
    }

}
