/*
 * Calls two client services directly, taken from ClientSession.Service after Start, each with an
 * ObjectContext the test opens. The facility portal test seeds the product parameter that holds
 * the recipients. It then posts two recipients, saves, and reads them back in a fresh context to
 * check their names, uids and order. The notice test sends a new-info notification to a person
 * without an address, to one with an address and to an unknown uid. It checks each failure and the
 * detail text that explains it.
 */
using System;
using System.Linq;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Notifications;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using cyviRix.FrameworkBO.Interfaces.Notifications;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace ClientUI.Tests
{
    // The facility portal's recipients are kept in their product parameter; a patient portal notice goes out
    // through the e-mail service (its stand-in has no provider) to the person's valid address.
    public class PortalServicesTests
    {
        [Fact]
        public void FacilityPortalRecipientsAreSavedAndReadBack()
        {
            using (var session = new ClientSession())
            {
                using (var ctx = session.OpenDatabase())
                {
                    // The parameter row is created under its system uid before the post, which
                    // stores the recipients in it.
                    ListProductParameter parameter = new ListProductParameterFactory(ctx).CreateObject(SystemGuid.ProductParameter_FacilityPortal_UserAndUserGroup);
                    parameter.ParameterName = "FacilityPortalUserAndUserGroup";
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), false);
                var service = ClientSession.Service<IFacilityPortalSettingsService>();
                Guid nurses = Guid.NewGuid(), smith = Guid.NewGuid();

                using (var ctx = session.OpenDatabase())
                {
                    var posted = service.PostFacilityPortalConfiguration(ctx, new FacilityPortalConfigurationsDto
                    {
                        UsersAndUserGroups = new[] { new FacilityPortalConfigurationsDto.UserAndUserGroupDto { Uid = nurses, Name = "Nurses & aides" },
                                                     new FacilityPortalConfigurationsDto.UserAndUserGroupDto { Uid = smith, Name = "Dr. Smith" } }.ToList()
                    });
                    // The post only reports success here, and the SaveChanges that follows lets
                    // the read in a new context see it.
                    Assert.True(posted.IsSuccess);
                    ctx.SaveChanges();
                }
                using (var ctx = session.OpenDatabase())
                {
                    var saved = service.GetFacilityPortalConfigurationDto(ctx).Result.UsersAndUserGroups;
                    // The names must come back in the posted order, with the ampersand kept.
                    Assert.Equal(new[] { "Nurses & aides", "Dr. Smith" }, saved.Select(x => x.Name));
                    Assert.Equal(new[] { nurses, smith }, saved.Select(x => x.Uid));
                }
            }
        }

        [Fact]
        public void PortalNoticeReportsWhyItWasNotSent()
        {
            using (var session = new ClientSession())
            {
                Guid withoutAddress, withAddress;
                using (var ctx = session.OpenDatabase())
                {
                    // The person seeded with the visit is the recipient who has no address.
                    Person patient = session.SeedVisit(ctx).Patient.Person;
                    withoutAddress = patient.PersonUid;
                    Person other = new PersonFactory(ctx).CreateObject();
                    other.LastName = "Roe";
                    other.Email1 = "roe@example.org";
                    withAddress = other.PersonUid;
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), false);
                var service = ClientSession.Service<IPatientPortalNotificationService>();

                using (var ctx = session.OpenDatabase())
                {
                    PatientPortalNotificationResult noAddress = service.SendNewInfoNotification(ctx, withoutAddress, PatientPortalEmailNotificationEnum.NotifyUser, Guid.Empty).Result;
                    // This person has an address, so the send gets past the address check and
                    // fails because no e-mail service is available.
                    PatientPortalNotificationResult noProvider = service.SendNewInfoNotification(ctx, withAddress, PatientPortalEmailNotificationEnum.NotifyUser, Guid.Empty).Result;

                    // The pair is compared as one array, so a single assert checks both that the
                    // send failed and that nothing was sent.
                    Assert.Equal(new object[] { false, 0 }, new object[] { noAddress.IsSuccess, noAddress.SentCount });
                    Assert.Contains("no valid e-mail address", noAddress.SendStatues[0].Result.GetResultDetails());
                    Assert.Equal(new object[] { false, 0 }, new object[] { noProvider.IsSuccess, noProvider.SentCount });
                    Assert.Contains("e-mail service is not available", noProvider.SendStatues[0].Result.GetResultDetails());
                    // For a uid with no person, the call itself fails, and no per-recipient status
                    // is read.
                    Assert.True(service.SendNewInfoNotification(ctx, Guid.NewGuid(), PatientPortalEmailNotificationEnum.NotifyUser, Guid.Empty).IsFailure);
                }
            }
        }
    }
}
