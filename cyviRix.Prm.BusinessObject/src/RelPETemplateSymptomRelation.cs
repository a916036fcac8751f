/*
 * Typed wrapper for a named relation from one entity object to its RelPETemplateSymptom entries:
 * the constructors tie it to the owning object and relation name, optionally with update and
 * delete rules. Each list method creates a new empty list from the context's entity map factory,
 * fills it through a base copy helper, and returns that new list, so callers get a separate list
 * object rather than the relation itself; Find casts the base result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using System.Collections;
    using System.Collections.Generic;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPETemplateSymptomRelation : ObjectRelationBase<RelPETemplateSymptom>
    {
        public RelPETemplateSymptomRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public RelPETemplateSymptomRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        // Creates a list and copies all data from the EntityObject. The list itself however is read-only.
        public IEntityObjectList<RelPETemplateSymptom> GetReadOnlyList()
        {
            IEntityObjectList<RelPETemplateSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateSymptom>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<RelPETemplateSymptom> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelPETemplateSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateSymptom>();
            // Sorts on one property in the given direction; the overloads below take several
            // property names or a custom IComparer instead.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<RelPETemplateSymptom> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelPETemplateSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateSymptom>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<RelPETemplateSymptom> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelPETemplateSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateSymptom>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<RelPETemplateSymptom> Find(string qualifierFormat, params object[] parameters)
        {
            // Formatting the qualifier is left to the base, and an unexpected result type makes
            // the cast throw.
            return (IEntityObjectList<RelPETemplateSymptom>) base.Find(qualifierFormat, parameters);
        }
    }
}
