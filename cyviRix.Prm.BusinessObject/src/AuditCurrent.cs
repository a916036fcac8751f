/*
 * Current-audit entity built from a DataRow and context, with no members of its own.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class AuditCurrent : AuditCurrentBase
    {        
        protected internal AuditCurrent(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
