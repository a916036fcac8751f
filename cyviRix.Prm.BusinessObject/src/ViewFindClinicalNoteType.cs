/*
 * Declares only a constructor that forwards a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewFindClinicalNoteType : ViewFindClinicalNoteTypeBase
    {
        protected internal ViewFindClinicalNoteType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
