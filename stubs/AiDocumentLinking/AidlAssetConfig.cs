// Stands in for the customer licence's asset of AI document linking, which the source does not name: no licence holds
// it, so AI document linking is never licensed.
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    public class AidlAssetConfig : IAidlAssetConfig
    {
        public bool HasLicensed(ObjectContext objectContext) => false;
    }
}
