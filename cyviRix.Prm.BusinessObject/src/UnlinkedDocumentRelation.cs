/*
 * Gives a typed view of a relation whose members are UnlinkedDocument objects, built on
 * ObjectRelationBase from the owning entity and the relation name, optionally with update and
 * delete rules. Each list method creates a fresh empty list from the entity map factory and has
 * the base class copy the relation's members into it, marking it read-only or sorting it. Callers
 * therefore get a separate list, not the relation itself. Find forwards the qualifier text and
 * parameters to the base and casts the result.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class UnlinkedDocumentRelation : ObjectRelationBase<UnlinkedDocument>
    {
        public UnlinkedDocumentRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public UnlinkedDocumentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<UnlinkedDocument> GetReadOnlyList()
        {
            IEntityObjectList<UnlinkedDocument> list = ObjectContext.EntityMapFactory.CreateEntityList<UnlinkedDocument>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The three sort overloads order the copy by one property name, by several property names
        /// in one direction, or by a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<UnlinkedDocument> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<UnlinkedDocument> list = ObjectContext.EntityMapFactory.CreateEntityList<UnlinkedDocument>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<UnlinkedDocument> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<UnlinkedDocument> list = ObjectContext.EntityMapFactory.CreateEntityList<UnlinkedDocument>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<UnlinkedDocument> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<UnlinkedDocument> list = ObjectContext.EntityMapFactory.CreateEntityList<UnlinkedDocument>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<UnlinkedDocument> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<UnlinkedDocument>)base.Find(qualifierFormat, parameters);
        }
    }
}
