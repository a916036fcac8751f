/*
 * Batch process detail entity whose only member hands its row and context to the base.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class BatchProcessDetail : BatchProcessDetailBase
    {        
        protected internal BatchProcessDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
