/*
 * Declares only a constructor that hands a DataRow and an ObjectContext to its base.
 */
using Neo.Core;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewBatchProcessDetailEHIExtract : ViewBatchProcessDetailEHIExtractBase
    {
        protected internal ViewBatchProcessDetailEHIExtract(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
