/*
 * Represents the RelPatientProviderCDAFormatting objects reached from one entity through a named
 * relation, with optional update and delete rules passed to the base. Each list method gets a new,
 * empty typed list from the map factory and has the base copy the relation's members into it. The
 * copy is then made read-only or sorted, so callers receive a separate list rather than the
 * relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
	public class RelPatientProviderCDAFormattingRelation : ObjectRelationBase<RelPatientProviderCDAFormatting>
    {
        public RelPatientProviderCDAFormattingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public RelPatientProviderCDAFormattingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        public IEntityObjectList<RelPatientProviderCDAFormatting> GetReadOnlyList()
        {
            // A new list is built on each call. Later additions to or removals from the relation
            // do not show in a list already returned.
            var newList = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProviderCDAFormatting>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }             
        public IEntityObjectList<RelPatientProviderCDAFormatting> GetSortedList(string propName, SortDirection dir)
        {
            // Sorts the copy by a single property name in the given direction.
            var newList = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProviderCDAFormatting>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }             
		public IEntityObjectList<RelPatientProviderCDAFormatting> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // With several names, the copy is sorted by the listed properties in the given
            // direction.
            var newList = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProviderCDAFormatting>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }   
		public IEntityObjectList<RelPatientProviderCDAFormatting> GetSortedList(System.Collections.IComparer comparer)
        {
            // Orders the copy with a caller-supplied non-generic IComparer instead of property
            // names.
            var newList = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProviderCDAFormatting>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }   
        public IEntityObjectList<RelPatientProviderCDAFormatting> Find(string qualifierFormat, params object[] parameters)
        {
            // Filters the relation's members with a formatted qualifier and casts the base result
            // to the typed list.
            return (IEntityObjectList<RelPatientProviderCDAFormatting>)base.Find(qualifierFormat, parameters);
        }
    }
}
