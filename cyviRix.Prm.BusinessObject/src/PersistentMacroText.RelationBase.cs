/*
 * Typed wrapper around ObjectRelationBase for a relation whose target objects are
 * PersistentMacroText entities. It is held by the entity passed in together with the relation
 * name. Each list method asks the context's EntityMapFactory for a new empty PersistentMacroText
 * list. A base helper then copies the related objects into it and sorts it or makes it read-only,
 * and the new list is returned.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [ExcludeFromCodeCoverage]
    public class PersistentMacroTextRelation : ObjectRelationBase<PersistentMacroText>
    {
        #region constructors
        public PersistentMacroTextRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        
        }
        /// <summary>
        /// The update and delete rules go to the base class unchanged; the two-argument constructor
        /// passes none.
        /// </summary>
        public PersistentMacroTextRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        
        }

        #endregion construtors
        public IEntityObjectList<PersistentMacroText> GetReadOnlyList()
        {
            // Uses "as", so if the factory returned a list of another type, null would reach the
            // copy helper.
            IEntityObjectList<PersistentMacroText> list = ObjectContext.EntityMapFactory.CreateEntityList<PersistentMacroText>() as IEntityObjectList<PersistentMacroText>;
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts by one property name; the next overloads take several names or an IComparer.
        /// </summary>
        public IEntityObjectList<PersistentMacroText> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<PersistentMacroText> list = 
					ObjectContext.EntityMapFactory.CreateEntityList<PersistentMacroText>() as IEntityObjectList<PersistentMacroText>;
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<PersistentMacroText> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<PersistentMacroText> list = 
					ObjectContext.EntityMapFactory.CreateEntityList<PersistentMacroText>() as IEntityObjectList<PersistentMacroText>;
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<PersistentMacroText> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<PersistentMacroText> list = 
					ObjectContext.EntityMapFactory.CreateEntityList<PersistentMacroText>() as IEntityObjectList<PersistentMacroText>;
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Because of the "as" cast, this returns null rather than throwing if the base result is
        /// not a PersistentMacroText list.
        /// </summary>
        public IEntityObjectList<PersistentMacroText> Find(string qualifierFormat, params object[] parameters)
        {
            return base.Find(qualifierFormat, parameters) as IEntityObjectList<PersistentMacroText>;
        }
    }
}
