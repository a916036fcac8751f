/*
 * Declares only a constructor that hands a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class RelMacroGroupSecurity : RelMacroGroupSecurityBase
    {
        protected internal RelMacroGroupSecurity(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
