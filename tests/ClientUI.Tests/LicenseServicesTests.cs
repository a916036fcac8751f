using System;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace ClientUI.Tests
{
    // AMBI and telehealth come from the practice's customer licence, which only the vendor's registration
    // writes: without it no provider is licensed and no seat is free, even for a provider marked for both.
    public class LicenseServicesTests
    {
        [Fact]
        public void WithoutTheCustomerLicenceNoProviderGetsAmbiOrTelehealth()
        {
            using (var session = new ClientSession())
            {
                Guid providerUid;
                using (var ctx = session.OpenDatabase())
                {
                    Provider provider = session.SeedVisit(ctx).Provider;
                    provider.IsLicensedForAMBI = provider.IsLicensedForTelehealth = true;
                    providerUid = provider.PersonUid;
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), false);

                using (var ctx = session.OpenDatabase())
                {
                    var ambi = ClientSession.Service<IAMBIConfigService>();
                    var telehealth = ClientSession.Service<IDralerexTelehealthConfigService>();
                    Assert.False(ambi.IsLicensed(ctx));
                    Assert.False(ambi.IsProviderLicensed(ctx, providerUid));
                    Assert.False(ambi.IsLicenseAvailable(ctx, providerUid));
                    Assert.False(telehealth.IsTelehealthLicensed(ctx));
                    Assert.False(telehealth.IsLicenseAvailable(ctx, providerUid));
                    Assert.Null(telehealth.GetTelehealthApiKey(ctx));
                }
            }
        }
    }
}
