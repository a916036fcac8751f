using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDralerexTelehealthConfigService
    {
        string GetTelehealthApiKey(ObjectContext oc);
        bool IsTelehealthLicensed(ObjectContext objectContext);
        /// <summary>Whether a telehealth seat is free for the provider (or the provider already holds one).</summary>
        bool IsLicenseAvailable(ObjectContext objectContext, System.Guid providerUid);
    }
}
