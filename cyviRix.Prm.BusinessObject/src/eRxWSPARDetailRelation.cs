/*
 * Typed Neo relation over eRxWSPARDetail objects, where both constructors pass their arguments
 * straight to the base class.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class eRxWSPARDetailRelation : ObjectRelationBase<eRxWSPARDetail>
    {
        public eRxWSPARDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also passes System.Data update and delete rules.
        /// </summary>
        public eRxWSPARDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
    }
}
