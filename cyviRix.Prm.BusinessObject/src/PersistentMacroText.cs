/*
 * Adds only a constructor forwarding the row and context to PersistentMacroTextBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PersistentMacroText : PersistentMacroTextBase
    {
        protected internal PersistentMacroText(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
