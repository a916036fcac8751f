/*
 * Gives typed access to a named relation that holds NDD_PediatricPrecautions objects for an owning
 * entity object. The constructors pass the owner, the relation name and the optional update and
 * delete rules to the base. Each list method asks the context's EntityMapFactory for a new empty
 * typed list, fills it through a base copy helper, and returns it, so every call produces a
 * separate list instance. Find forwards a formatted qualifier to the base and casts the result.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class NDD_PediatricPrecautionsRelation : ObjectRelationBase<NDD_PediatricPrecautions>
    {
        public NDD_PediatricPrecautionsRelation(IEntityObject eo, string aRelation)
            : base (eo, aRelation)
        {
        }

        /// <summary>
        /// The two System.Data.Rule values are passed to the base unchanged alongside the owner and
        /// relation name.
        /// </summary>
        public NDD_PediatricPrecautionsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base (eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Copies the relation's contents into a new list and marks that list read-only, so each
        /// call returns a new instance.
        /// </summary>
        public IEntityObjectList<NDD_PediatricPrecautions> GetReadOnlyList()
        {
            var result = ObjectContext.EntityMapFactory.CreateEntityList<NDD_PediatricPrecautions>();
            CopyToListAndMakeReadOnly(result);
            return result;
        }

        /// <summary>
        /// New list sorted on one property in the given direction by CopyToListAndSort.
        /// </summary>
        public IEntityObjectList<NDD_PediatricPrecautions> GetSortedList(string propName, SortDirection dir)
        {
            var result = ObjectContext.EntityMapFactory.CreateEntityList<NDD_PediatricPrecautions>();
            CopyToListAndSort(result, propName, dir);
            return result;
        }

        /// <summary>
        /// Same as the single-property overload, but the sort is driven by an array of property
        /// names.
        /// </summary>
        public IEntityObjectList<NDD_PediatricPrecautions> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var result = ObjectContext.EntityMapFactory.CreateEntityList<NDD_PediatricPrecautions>();
            CopyToListAndSort(result, propertyNames, dir);
            return result;
        }

        /// <summary>
        /// New list ordered by the supplied comparer instead of by property names.
        /// </summary>
        public IEntityObjectList<NDD_PediatricPrecautions> GetSortedList(System.Collections.IComparer comparer)
        {
            var result = ObjectContext.EntityMapFactory.CreateEntityList<NDD_PediatricPrecautions>();
            CopyToListAndSort(result, comparer);
            return result;
        }

        public IEntityObjectList<NDD_PediatricPrecautions> Find(string qualifierFormat, params object[] parameters)
        {
            // The reference cast throws InvalidCastException if the base returns a list of another
            // type.
            return (IEntityObjectList<NDD_PediatricPrecautions>)base.Find(qualifierFormat, parameters);
        }
    }
}
