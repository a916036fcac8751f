using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
    /// Object Relation to <see cref="Attachment"/>.
    /// Every enumerable-relation between objects creates a class of this type.
	/// </summary>
    /// <remarks>
    /// The place where <c>RelationStart</c> is defined is called the MasterSide, while the place
    /// where <c>RelationEnd</c> is specified is called the DetailSide.
    /// This is important when you want to get objects across relation.
    /// </remarks>
	/// <example>
    /// Given the following Class Model, and <c>RelationStart</c> is <c>person</c> while the <c>RelationEnd</c> is <c>family</c>:
    /// <code>
    ///                                person <b>Person</b>                     <b>Family</b> family
    ///                 Person(parents, children) --------I <b>index</b> Family(PersonID) 
    /// </code>
    /// To instantiate this relation, an object with Family class is needed:
    /// <code>
    ///    Person person = ...;
    ///    AttachmentRelation rel = new AttachmentRelation(person, "RelationStart");
    /// </code>
    /// To get family objects on this relation, the `Find` method can be used as follows:
    /// <code>
    ///    IEntityObjectList&lt;Family&gt; families = rel.Find("PersonID = {0}", person.PersonID);
    ///    ... use families ...
    /// </code>
    /// </example>
    [ExcludeFromCodeCoverage]
    public class AttachmentRelation : ObjectRelationBase<Attachment> {
        /// <summary>
        /// Uses the default update and delete rules of the base relation.
        /// </summary>
        public AttachmentRelation(IEntityObject eo, string aRelation) :
            base(eo, aRelation)
        {
        }

        public AttachmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
            base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Builds a fresh list from the context's entity map factory and fills it from the
        /// relation, so callers cannot add or remove items through the returned list.
        /// </summary>
        public IEntityObjectList<Attachment> GetReadOnlyList()
        {
            IEntityObjectList<Attachment> list = ObjectContext.EntityMapFactory.CreateEntityList<Attachment>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Each call creates a new list and sorts it by the named property in the given direction;
        /// the relation itself is left in its own order.
        /// </summary>
        public IEntityObjectList<Attachment> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<Attachment> list = ObjectContext.EntityMapFactory.CreateEntityList<Attachment>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several properties, with the array giving their priority, first name first.
        /// </summary>
        public IEntityObjectList<Attachment> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<Attachment> list = ObjectContext.EntityMapFactory.CreateEntityList<Attachment>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Ordering is left wholly to the comparer, which receives the Attachment objects as plain
        /// objects.
        /// </summary>
        public IEntityObjectList<Attachment> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<Attachment> list = ObjectContext.EntityMapFactory.CreateEntityList<Attachment>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The 'new' modifier hides the base Find so callers get a typed list; the cast holds only
        /// as long as the base returns a list of Attachment for this relation.
        /// </summary>
        public new IEntityObjectList<Attachment> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<Attachment>)base.Find(qualifierFormat, parameters);
         }
    } // public class
} // namespace
