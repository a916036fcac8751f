/*
 * Holds the RelProcedureCategory children of one entity under a named relation.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class RelProcedureCategoryRelation : ObjectRelationBase<RelProcedureCategory>
	{
		public RelProcedureCategoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// The update and delete rules are passed to the base unchanged.
		/// </summary>
		public RelProcedureCategoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
	}
}
