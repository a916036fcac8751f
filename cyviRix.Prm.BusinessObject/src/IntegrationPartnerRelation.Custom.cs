/*
 * Holds the constructors for the two view relation classes, each passing the owning entity and
 * relation name straight to ObjectRelationBase.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public partial class ViewIntegrationPartnerRelation : ObjectRelationBase<ViewIntegrationPartner>
    {
        public ViewIntegrationPartnerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// This form also hands the base the System.Data Rule values for update and delete, such as
        /// cascade or set-null behavior.
        /// </summary>
        public ViewIntegrationPartnerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
    }
    
    [ExcludeFromCodeCoverage]
    public partial class ViewIntegrationPartnerMessageTypeRelation : ObjectRelationBase<ViewIntegrationPartnerMessageType>
    {
        public ViewIntegrationPartnerMessageTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ViewIntegrationPartnerMessageTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
    }
    
}
