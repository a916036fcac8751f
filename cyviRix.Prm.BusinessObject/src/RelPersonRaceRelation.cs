/*
 * Typed wrapper over the base object relation for the RelPersonRace rows linked to one entity
 * under a named relation. Each list method asks the shared EntityMapFactory for a new empty typed
 * list. The base class copies the related objects into it, read-only or sorted, and the method
 * returns it, so each call gives a separate list. Find casts the base result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{

  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelPersonRaceRelation : Neo.Framework.ObjectRelationBase<RelPersonRace>
  {
        public RelPersonRaceRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Passes the update and delete rules through to the base class.
        /// </summary>
        public RelPersonRaceRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        #region Typed Methods for Related Objects
        
        /// <summary>
        /// This method returns a read-only list, so called relations to self objects can be referenced.
        /// </summary>
        /// <returns>A list of relations.</returns>
        public Neo.Core.IEntityObjectList<RelPersonRace> GetReadOnlyList()
        {
            var tlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPersonRace>();
            // CopyToListAndMakeReadOnly fills the new list and marks it read-only.
            CopyToListAndMakeReadOnly(tlist);
            return tlist;
        }

        public Neo.Core.IEntityObjectList<RelPersonRace> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            var tlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPersonRace>();
            // Sorts by one property name in the given direction.
            CopyToListAndSort(tlist, propName, dir);
            return tlist;
        }

        public Neo.Core.IEntityObjectList<RelPersonRace> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            var tlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPersonRace>();
            // Sorts by several property names, with one direction for all of them.
            CopyToListAndSort(tlist, propertyNames, dir);
            return tlist;
        }

        public Neo.Core.IEntityObjectList<RelPersonRace> GetSortedList(global::System.Collections.IComparer comparer)
        {
            var tlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPersonRace>();
            // Sorts with a caller-supplied comparer instead of property names.
            CopyToListAndSort(tlist, comparer);
            return tlist;
        }

        public Neo.Core.IEntityObjectList<RelPersonRace> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base returns another list type.
            return (Neo.Core.IEntityObjectList<RelPersonRace>)base.Find(qualifierFormat, parameters);
        }
        
    #endregion

  }
}
