/*
 * A single licence check that needs an ObjectContext and returns a bool.
 */
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IAidlAssetConfig
    {
        bool HasLicensed(ObjectContext objectContext);
    }
}
