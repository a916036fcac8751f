/*
 * Adds only a constructor forwarding a DataRow and an ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class DynamicLaunchParameter : DynamicLaunchParameterBase
    {
        protected internal DynamicLaunchParameter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
