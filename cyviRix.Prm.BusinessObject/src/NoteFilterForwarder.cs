/*
 * Entity wrapper whose constructor only hands its data row and object context to the base class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class NoteFilterForwarder : NoteFilterForwarderBase
    {
        protected internal NoteFilterForwarder(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
