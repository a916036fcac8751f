/*
 * Typed view over a named relation of one entity object whose members are ListMacro entities. Each
 * list accessor makes an empty list from ObjectContext.EntityMapFactory. The base then copies the
 * relation's items into it, either marked read-only or sorted, and the method returns that new
 * list rather than the relation. Find delegates filtering to the base and casts its result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    
    [ExcludeFromCodeCoverage()]
    public class ListMacroRelation : ObjectRelationBase<ListMacro>
    {
        public ListMacroRelation(IEntityObject eo, string aRelation) 
            : base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// updateRule and deleteRule go straight to the base together with the owning object and
        /// the relation name.
        /// </summary>
        public ListMacroRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public IEntityObjectList<ListMacro> GetReadOnlyList()
        {
            IEntityObjectList<ListMacro> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ListMacro>();
            base.CopyToListAndMakeReadOnly(tmpList);
            return tmpList;
        }
        
        /// <summary>
        /// Sorts on one property name in the given direction. The overloads below take several
        /// names or an IComparer, and each copies into a fresh list before sorting.
        /// </summary>
        public IEntityObjectList<ListMacro> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListMacro> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ListMacro>();
            base.CopyToListAndSort(tmpList, propName, dir);
            return tmpList;
        }
        
        public IEntityObjectList<ListMacro> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListMacro> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ListMacro>();
            base.CopyToListAndSort(tmpList, propertyNames, dir);
            return tmpList;
        }
        
        public IEntityObjectList<ListMacro> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListMacro> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ListMacro>();
            base.CopyToListAndSort(tmpList, comparer);
            return tmpList;
        }
        
        public IEntityObjectList<ListMacro> Find(string qualifierFormat, params object[] parameters)
        {
            // The base filters with the format string and parameters. The cast throws
            // InvalidCastException if its result is not an IEntityObjectList<ListMacro>.
            return ((IEntityObjectList<ListMacro>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
