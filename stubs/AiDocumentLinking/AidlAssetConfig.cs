using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Whether the customer licence holds AI document linking. The source names no asset of the customer licence for
    /// it, so no licence holds it: AI document linking is not licensed.
    /// </summary>
    public class AidlAssetConfig : IAidlAssetConfig
    {
        public bool HasLicensed(ObjectContext objectContext) => false;
    }
}
