/*
 * Gives a relation collection of MessagePatientReferral objects, owned by another entity, typed
 * list results. Each list method asks the entity map factory for a new empty typed list and fills
 * it with the matching base copy helper: read-only, sorted by one property, sorted by several
 * properties, or sorted by a comparer. Find forwards the format and parameters to the base search
 * and casts the result.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{

    [ExcludeFromCodeCoverage]
    public class MessagePatientReferralRelation : ObjectRelationBase<MessagePatientReferral>
    {

        public MessagePatientReferralRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }


        /// <summary>
        /// The update and delete rules go straight to the base relation, as with the Message
        /// relation set up in MessagePatientReferralBase.
        /// </summary>
        public MessagePatientReferralRelation(IEntityObject eo, string aRelation,
                    System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }


        public new IEntityObjectList<MessagePatientReferral> GetReadOnlyList()
        {
            // The caller gets a new list filled from the relation and made read-only by the base
            // helper.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<MessagePatientReferral>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public new IEntityObjectList<MessagePatientReferral> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<MessagePatientReferral>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// The property names are passed to the base sort helper together with the single sort
        /// direction.
        /// </summary>
        public new IEntityObjectList<MessagePatientReferral> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<MessagePatientReferral>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public new IEntityObjectList<MessagePatientReferral> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<MessagePatientReferral>();
            CopyToListAndSort(list, comparer);
            return list;
        }


        public new IEntityObjectList<MessagePatientReferral> Find(string qualifierFormat, params object[] parameters)
        {
            // The base search result is cast to the typed list.
            return (IEntityObjectList<MessagePatientReferral>)base.Find(qualifierFormat, parameters);
        }
    }
}
