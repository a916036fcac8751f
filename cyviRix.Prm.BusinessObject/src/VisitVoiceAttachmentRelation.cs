/*
 * Typed wrapper over a named relation from an owning entity to its voice attachments. Each list
 * method creates a new empty list from the entity map factory and has the base class fill it from
 * the relation, either made read-only or sorted.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo;
    using Neo.Core;
    using System.Data;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitVoiceAttachmentRelation : ObjectRelationBase<VisitVoiceAttachment>
    {
        public VisitVoiceAttachmentRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// updateRule and deleteRule are handed to the base class unchanged.
        /// </summary>
        public VisitVoiceAttachmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// A new list is created on every call and filled by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<VisitVoiceAttachment> GetReadOnlyList()
        {
            IEntityObjectList<VisitVoiceAttachment> items = ObjectContext.EntityMapFactory.CreateEntityList<VisitVoiceAttachment>();
            this.CopyToListAndMakeReadOnly(items);
            return items;
        }

        /// <summary>
        /// Sorts by the single property propName. The string[] overload sorts by several property
        /// names, and the comparer overload lets the caller set the order.
        /// </summary>
        public IEntityObjectList<VisitVoiceAttachment> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<VisitVoiceAttachment> items = ObjectContext.EntityMapFactory.CreateEntityList<VisitVoiceAttachment>();
            this.CopyToListAndSort(items, propName, dir);
            return items;
        }

        public IEntityObjectList<VisitVoiceAttachment> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<VisitVoiceAttachment> items = ObjectContext.EntityMapFactory.CreateEntityList<VisitVoiceAttachment>();
            this.CopyToListAndSort(items, propertyNames, dir);
            return items;
        }

        public IEntityObjectList<VisitVoiceAttachment> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<VisitVoiceAttachment> items = ObjectContext.EntityMapFactory.CreateEntityList<VisitVoiceAttachment>();
            this.CopyToListAndSort(items, comparer);
            return items;
        }

        /// <summary>
        /// Hides the base Find with new and casts its result to the typed list, so the cast throws
        /// if the base returns a list of another type.
        /// </summary>
        public new IEntityObjectList<VisitVoiceAttachment> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<VisitVoiceAttachment>) base.Find(qualifierFormat, parameters);
        }

    } // End of class
} // End of namespace
