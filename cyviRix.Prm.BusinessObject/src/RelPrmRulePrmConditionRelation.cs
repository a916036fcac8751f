/*
 * Gives typed access to a relation whose members are RelPrmRulePrmCondition objects. Each list
 * method asks the entity map factory for a new empty typed list and lets the base copy the
 * relation's members into it, either made read-only or sorted. Callers therefore get a list object
 * created for that call, not the relation itself.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPrmRulePrmConditionRelation: ObjectRelationBase<RelPrmRulePrmCondition>
    {
        public RelPrmRulePrmConditionRelation(IEntityObject eo, string aRelation): base(eo, aRelation) { }
        /// <summary>
        /// This overload passes explicit update and delete rules to the base for the relation.
        /// </summary>
        public RelPrmRulePrmConditionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) { }
        
        /// <summary>
        /// Returns a newly created list holding the relation's members, made read-only by the base
        /// copy.
        /// </summary>
        public IEntityObjectList<RelPrmRulePrmCondition> GetReadOnlyList()
        {
            IEntityObjectList<RelPrmRulePrmCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPrmRulePrmCondition>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public IEntityObjectList<RelPrmRulePrmCondition> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelPrmRulePrmCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPrmRulePrmCondition>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<RelPrmRulePrmCondition> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelPrmRulePrmCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPrmRulePrmCondition>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public IEntityObjectList<RelPrmRulePrmCondition> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelPrmRulePrmCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPrmRulePrmCondition>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Hides the base Find with the new modifier, so the result is returned as a typed list.
        /// </summary>
        public new IEntityObjectList<RelPrmRulePrmCondition> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelPrmRulePrmCondition>)base.Find(qualifierFormat, parameters);
        }
    }
}
