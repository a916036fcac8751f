/*
 * Typed collection wrapper over ObjectRelationBase for the RelVisitSuperbillGeneration objects
 * related to one owning entity under a named relation. Each list method creates a new empty typed
 * entity list from the EntityMapFactory. It then has the base fill that list and either make it
 * read-only or sort it, so callers get a typed list instead of the base result. Find passes its
 * arguments to the base and casts the result.
 */
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelVisitSuperbillGenerationRelation : Neo.Framework.ObjectRelationBase<RelVisitSuperbillGeneration>
    {
        public RelVisitSuperbillGenerationRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Also passes System.Data.Rule values that the base uses for the relation's update and
        /// delete behavior.
        /// </summary>
        public RelVisitSuperbillGenerationRelation(Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #region IList<RelVisitSuperbillGeneration> implementation

        public new Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> GetReadOnlyList()
        {
            // Each call builds a new list object, and the base fills it and marks it read-only.
            var theResult = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitSuperbillGeneration>();
            CopyToListAndMakeReadOnly(theResult);
            return theResult;
        }

        public new Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
        {
            var theResult = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitSuperbillGeneration>();
            // Sorts the filled list by a single property name in the given direction.
            CopyToListAndSort(theResult, propName, dir);
            return theResult;
        }

        public new Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
        {
            var theResult = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitSuperbillGeneration>();
            // Sorts by several property names, all in one shared direction.
            CopyToListAndSort(theResult, propertyNames, dir);
            return theResult;
        }

        public new Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> GetSortedList(global::System.Collections.IComparer comparer)
        {
            var theResult = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitSuperbillGeneration>();
            // Ordering comes entirely from the caller's IComparer.
            CopyToListAndSort(theResult, comparer);
            return theResult;
        }

        public new Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier format and parameters go to the base Find, and the result is cast to
            // the typed list.
            return (Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration>)base.Find(qualifierFormat, parameters);
        }

        #endregion IList<RelVisitSuperbillGeneration> implementation

    }
}
