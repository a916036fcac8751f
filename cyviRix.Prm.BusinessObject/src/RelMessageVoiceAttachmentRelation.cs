/*
 * Typed view of a collection of RelMessageVoiceAttachment rows related to another entity eo
 * through the relation named aRelation. Each method hides its ObjectRelationBase counterpart with
 * `new` so callers get IEntityObjectList<RelMessageVoiceAttachment> instead of an untyped list.
 * The list methods create a fresh empty typed list from the context's EntityMapFactory and let the
 * base class copy, sort or lock it. Each call therefore returns a separate list.
 */
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelMessageVoiceAttachmentRelation : ObjectRelationBase<RelMessageVoiceAttachment>
    {
        public RelMessageVoiceAttachmentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are passed unchanged to the base class.
        /// </summary>
        public RelMessageVoiceAttachmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The base class copies the related objects into the new list and makes it read-only.
        /// </summary>
        public new IEntityObjectList<RelMessageVoiceAttachment> GetReadOnlyList()
        {
            IEntityObjectList<RelMessageVoiceAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageVoiceAttachment>();
            base.CopyToListAndMakeReadOnly(list);
            return list;

        }

        /// <summary>
        /// The sort by one property name and direction is done by the base class while it fills the
        /// new list.
        /// </summary>
        public new IEntityObjectList<RelMessageVoiceAttachment> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelMessageVoiceAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageVoiceAttachment>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Same as the single-name overload, but sorts by several property names in the given
        /// direction.
        /// </summary>
        public new IEntityObjectList<RelMessageVoiceAttachment> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelMessageVoiceAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageVoiceAttachment>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// The caller's comparer sets the order in which the base class fills the new list.
        /// </summary>
        public new IEntityObjectList<RelMessageVoiceAttachment> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelMessageVoiceAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageVoiceAttachment>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The base Find parses the qualifier and runs the search. This override only casts its
        /// result to the typed list.
        /// </summary>
        public new IEntityObjectList<RelMessageVoiceAttachment> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelMessageVoiceAttachment>)base.Find(qualifierFormat, parameters);
        }

    }
}
