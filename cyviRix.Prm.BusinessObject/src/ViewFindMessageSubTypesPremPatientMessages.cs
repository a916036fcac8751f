/*
 * Declares just one constructor, which hands a DataRow and an ObjectContext to its base class.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewFindMessageSubTypesPremPatientMessages : ViewFindMessageSubTypesPremPatientMessagesBase
    {
        protected internal ViewFindMessageSubTypesPremPatientMessages(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
