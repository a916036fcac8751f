/*
 * Typed relation over ViewPharmacyEnhanced objects; only the four-argument constructor sets update
 * and delete rules, the other leaves them to the base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPharmacyEnhancedRelation : ObjectRelationBase<ViewPharmacyEnhanced>
	{
		public ViewPharmacyEnhancedRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ViewPharmacyEnhancedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
	}
}
