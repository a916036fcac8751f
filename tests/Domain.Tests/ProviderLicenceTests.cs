/*
 * Creates providers with each licence in a throwaway object context file and maps them into the
 * domain layer. It then runs two checks: the visit validator's licence error for the rendering
 * provider, and the refill message's permission rule. AllowAll grants every permission, so the
 * provider's licence is what varies between cases. Dispose deletes the data file and its lock file
 * after each test.
 */
using System;
using System.IO;
using System.Linq;
using AppService.Core.Security;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.DomainLayer.FNC.Validators;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace Domain.Tests
{
    /// <summary>
    /// The business objects' provider licence (None, EMR, PM, PRM = EMR and PM) read through the domain layer's mappers.
    /// </summary>
    public class ProviderLicenceTests : IDisposable
    {
        /// <summary>
        /// Each instance gets its own file name, and xUnit creates one instance per test, so tests
        /// share no data file.
        /// </summary>
        private readonly string _dataFile = Path.Combine(Path.GetTempPath(), "domain-tests-" + Guid.NewGuid().ToString("N") + ".xml");

        private class AllowAll : IVisitInfoFacade, IRxRefillFacade
        {
            public bool IsAllowed(Permission permission) => true;
            public bool IsAllowedRxWrite() => true;
            public bool IsAllowedRxRefill() => true;
            public bool IsAllowedToCreatePrescriptionFor(Guid parentUserId) => true;
        }

        private class NoMetadata : IModelMetadataRepository
        {
            public IModelMetadata<T> GetModelMetadata<T>() => null;
        }

        private static Provider NewProvider(ObjectContext ctx, ProviderBase.ProviderLicenses license)
        {
            var person = new PersonFactory(ctx).CreateObject(Guid.NewGuid());
            person.FirstName = "Ann";
            person.LastName = "Lee";
            // The provider is created under the person's uid, so the two rows are linked by the
            // same key.
            var provider = new ProviderFactory(ctx).CreateObject(person.PersonUid);
            provider.ProviderLicense = license;
            return provider;
        }

        private static string[] VisitErrors(Provider renderingProvider)
        {
            var visit = new VisitInfoEntity(Guid.NewGuid()) { RenderingProvider = new CommonProviderMappers().Map(renderingProvider) };
            // The validator gets no model metadata, a null second argument and all permissions
            // granted.
            var validator = new VisitInfoEntityValidator(new NoMetadata(), null, new AllowAll());
            return validator.Validate(visit).Errors.Select(e => e.ErrorMessage).ToArray();
        }

        [Fact]
        public void AVisitIsRefusedForARenderingProviderWithoutTheEmrLicence()
        {
            using (var ctx = new ObjectContext(_dataFile))
            {
                // A PM-only provider yields exactly one error, the licence message with the
                // provider's text between the quotes.
                var error = Assert.Single(VisitErrors(NewProvider(ctx, ProviderBase.ProviderLicenses.PM)));
                Assert.StartsWith("License Error: The provider '", error);
                Assert.EndsWith("' is not licensed to use the EMR.", error);
                // None also fails, while EMR and PRM pass, because PRM includes EMR.
                Assert.Single(VisitErrors(NewProvider(ctx, ProviderBase.ProviderLicenses.None)));
                Assert.Empty(VisitErrors(NewProvider(ctx, ProviderBase.ProviderLicenses.EMR)));
                Assert.Empty(VisitErrors(NewProvider(ctx, ProviderBase.ProviderLicenses.PRM)));
            }
        }

        [Fact]
        public void ARefillIsCompletedOnlyForAProviderLicensedToPrescribe()
        {
            const string refused = "The current user must have permission to complete refill medications for the selected provider.";
            using (var ctx = new ObjectContext(_dataFile))
            {
                foreach (var license in new[] { ProviderBase.ProviderLicenses.None, ProviderBase.ProviderLicenses.PM, ProviderBase.ProviderLicenses.EMR, ProviderBase.ProviderLicenses.PRM })
                {
                    var message = new RxRefillMessageEntity(new AllowAll()) { Provider = new MessageEntityMappers().Map(NewProvider(ctx, license)) };
                    // One accepted medication and the Complete status set up the refill that the
                    // permission rule evaluates.
                    message.Medications.Add(new RxRefillMedicationItem { AcceptRefillRequest = true });
                    message.ChangeStatus(MessageEntityBase.MessageStatus.Complete, new PersonValue(Guid.NewGuid(), "Lee, Ann"));
                    message.EvaluateUserHasPermissionToRefill();

                    // The licence is tested as flags: PRM carries the EMR bit, so EMR and PRM may
                    // prescribe and None and PM may not.
                    var canPrescribe = (license & ProviderBase.ProviderLicenses.EMR) != 0;
                    Assert.Equal(!canPrescribe, message.RuleViolations.Any(v => !v.IsValid && v.Message == refused));
                }
            }
        }

        public void Dispose()
        {
            // The lock file next to the data file is removed as well; a file that does not exist
            // is skipped.
            foreach (var f in new[] { _dataFile, _dataFile + ".lock" })
                if (File.Exists(f)) File.Delete(f);
        }
    }
}
