/*
 * Typed relation collection of RelDispensableRxCodes; one constructor leaves update and delete
 * rules to the base, the other passes them.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class RelDispensableRxCodesRelation : ObjectRelationBase<RelDispensableRxCodes>
	{
		public RelDispensableRxCodesRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public RelDispensableRxCodesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
	}
}
