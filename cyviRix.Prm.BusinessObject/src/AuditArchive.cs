/*
 * Wraps one audit archive DataRow in its object context; all behaviour comes from the base.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class AuditArchive : AuditArchiveBase
    {        
        protected internal AuditArchive(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
