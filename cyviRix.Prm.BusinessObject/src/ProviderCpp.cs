/*
 * Provider business object that adds nothing to ProviderCppBase beyond its constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ProviderCpp : ProviderCppBase
    {
        public ProviderCpp(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
