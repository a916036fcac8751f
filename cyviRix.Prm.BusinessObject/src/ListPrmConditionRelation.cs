/*
 * Typed relation collection of ListPrmCondition objects, passing the owner, relation name and
 * optional update and delete rules straight to the base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPrmConditionRelation : ObjectRelationBase<ListPrmCondition>
    {
        public ListPrmConditionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public ListPrmConditionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
    }
}
