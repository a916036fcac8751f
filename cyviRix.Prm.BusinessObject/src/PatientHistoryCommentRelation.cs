/*
 * Typed view over a relation, named by aRelation, that links the entity eo to its
 * PatientHistoryComment objects. Each list method asks the context's EntityMapFactory for a new
 * empty PatientHistoryComment list. The base class then copies the related objects into it, either
 * made read-only or sorted by property names or by a comparer. The fresh list is returned, so
 * callers never receive the relation's own collection.
 */
using System.Diagnostics.CodeAnalysis;

using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class PatientHistoryCommentRelation : ObjectRelationBase<PatientHistoryComment>
    {
        public PatientHistoryCommentRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation) { }

        /// <summary>
        /// The update and delete rules are passed straight to the base relation, together with the
        /// entity and the relation name.
        /// </summary>
        public PatientHistoryCommentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule) { }

        public IEntityObjectList<PatientHistoryComment> GetReadOnlyList()
        {
            IEntityObjectList<PatientHistoryComment> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistoryComment>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<PatientHistoryComment> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<PatientHistoryComment> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistoryComment>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<PatientHistoryComment> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<PatientHistoryComment> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistoryComment>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<PatientHistoryComment> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<PatientHistoryComment> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistoryComment>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<PatientHistoryComment> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list, and a result of any other type raises
            // InvalidCastException.
            return (IEntityObjectList<PatientHistoryComment>)base.Find(qualifierFormat, parameters);
        }
    }
}
