/*
 * Entity class for this routing group row; it only forwards its row and context to the base type.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class AuditEventMessageRoutingGroup : AuditEventMessageRoutingGroupBase
    {
  
        protected internal AuditEventMessageRoutingGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        
    }
}
