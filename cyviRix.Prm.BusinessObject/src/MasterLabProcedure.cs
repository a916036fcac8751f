/*
 * Wraps a lab procedure row in an object context; the internal constructor limits creation to this
 * assembly.
 */
using System.Data;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    public class MasterLabProcedure : MasterLabProcedureBase
    {
        protected internal MasterLabProcedure(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
