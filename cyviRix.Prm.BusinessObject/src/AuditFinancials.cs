/*
 * Financial audit entity; its constructor passes the row and context to the base.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class AuditFinancials : AuditFinancialsBase
    {        
        protected internal AuditFinancials(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
