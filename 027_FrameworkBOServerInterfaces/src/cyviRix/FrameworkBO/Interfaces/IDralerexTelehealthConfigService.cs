using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDralerexTelehealthConfigService
    {
        string GetTelehealthApiKey(ObjectContext oc);
        bool IsTelehealthLicensed(ObjectContext objectContext);
    }
}
