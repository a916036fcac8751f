/*
 * Entity wrapper whose constructor only hands its data row and object context to the base class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class NoteFilterUser : NoteFilterUserBase
    {
        protected internal NoteFilterUser(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
