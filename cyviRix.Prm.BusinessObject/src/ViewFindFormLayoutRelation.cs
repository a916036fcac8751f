/*
 * Typed collection over one named relation of an owning entity object, whose targets are
 * ViewFindFormLayout objects. Each list method asks the context's EntityMapFactory for a new empty
 * typed list, lets a base helper fill it, and returns that list, so callers get a separate list
 * and not the relation itself. The read-only and sorted variants differ only in which helper fills
 * the list.
 */
namespace cyviRix.Prm.BusinessObject 
{
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;

    /// <summary>
    /// Relation collection for ViewFindFormLayout business object
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindFormLayoutRelation : ObjectRelationBase<ViewFindFormLayout>
    {
        public ViewFindFormLayoutRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also hands update and delete Rule values to the base relation along with
        /// the relation name.
        /// </summary>
        public ViewFindFormLayoutRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ViewFindFormLayout> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormLayout>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ViewFindFormLayout> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormLayout>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
		
        public IEntityObjectList<ViewFindFormLayout> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormLayout>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
		
        /// <summary>
        /// The comparer is the non-generic IComparer, so it receives the objects as untyped values
        /// and must cast them itself.
        /// </summary>
        public IEntityObjectList<ViewFindFormLayout> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewFindFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormLayout>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find and casts its result to the typed list; calls made through a base
        /// reference get the untyped version.
        /// </summary>
        public new IEntityObjectList<ViewFindFormLayout> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewFindFormLayout>)base.Find(qualifierFormat, parameters);
        }
    }
}
