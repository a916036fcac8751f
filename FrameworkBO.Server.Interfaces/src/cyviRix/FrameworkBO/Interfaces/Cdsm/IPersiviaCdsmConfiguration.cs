/*
 * Declares a check, read through the given object context, of whether CDSM is enabled.
 */
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Cdsm
{
    public interface IPersiviaCdsmConfiguration
    {
        bool IsCdsmEnabled(ObjectContext defaultObjectContext);
    }
}
