/*
 * Works out a drug's controlled-substance schedule and a provider's settings for electronic
 * prescribing of controlled substances. GetScheduleEpcs combines the federal DEA class, an
 * optional DEA schedule code and, when a drug id and states are given, a per-state schedule from
 * the medications facade; IsControlledSubstance reads the resulting string. The provider methods
 * share GetProviderDirectory, which resolves an SPI claim format value and then finds the matching
 * active directory entry. IsEpcsEnabled opens and disposes its own object context, and
 * GetProviderEpcsSettings opens two in sequence.
 */
using AppService.Core.Models.EPCS;
using AppService.Core.Models.Users.Settings;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Medications.Values;
using AppService.Frameworks.Core.Extensions;
using cyviRix.EPCS;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DomainLayer.Common.Services
{
    public class EpcsService : IEpcsService
    {
        private readonly CyviRixtionsServicesFacade _medicationsServicesFacade;

        private readonly IAppServerDbContext _dbContextProvider;
        public EpcsService(CyviRixtionsServicesFacade medicationsServicesFacade, IAppServerDbContext dbContextProvider)
        {
            _medicationsServicesFacade = medicationsServicesFacade;
            _dbContextProvider = dbContextProvider;
        }

        public string GetScheduleEpcs(DrugValue drug, HashSet<string> states, string deaSchedule = "")
        {
            int schedule;

            // Only the class codes "0" to "5" become a number. Any other value, null included, is
            // returned as is, so callers may receive a code that is not a digit.
            switch (drug.FederalDeaClassCode)
            {
                case "0":
                    schedule = 0;
                    break;
                case "1":
                    schedule = 1;
                    break;
                case "2":
                    schedule = 2;
                    break;
                case "3":
                    schedule = 3;
                    break;
                case "4":
                    schedule = 4;
                    break;
                case "5":
                    schedule = 5;
                    break;
                default:
                    return drug.FederalDeaClassCode;
            }

            // With a non-empty deaSchedule, the smaller of the two schedules wins, and 0 is
            // replaced outright. Federal "3" with a converted code of 2 gives 2; federal "0" with
            // a code of 4 gives 4.
            if (!string.IsNullOrEmpty(deaSchedule))
            {
                var deaScheduleCode = MedicationSIG.Code2ScheduleNumber(deaSchedule);

                if (schedule == 0)
                    schedule = deaScheduleCode;

                if (schedule > deaScheduleCode)
                    schedule = deaScheduleCode;
            }

            // An MnId of 0, or an empty states set, ends with the schedule computed so far; states
            // must not be null. A null MnId passes these checks but skips the facade lookup.
            if (drug.MnId == 0) return schedule.ToString();

            if (states.Count == 0) return schedule.ToString();

            //Clean hash from null or empty entries
            states = states.Where(x => !string.IsNullOrEmpty(x)).ToHashSet();

            if (drug.MnId != null)
                schedule = _medicationsServicesFacade.GetDrugScheduleForStates(drug.MnId.Value, states) ?? schedule;

            return schedule.ToString();
        }

        public bool IsControlledSubstance(string scheduleEpcs)
        {
            // Only "0" counts as not controlled. Every other string counts as controlled,
            // including null, empty and the raw codes GetScheduleEpcs passes through.
            switch (scheduleEpcs)
            {
                case "0":
                    return false;
                case "1":
                    return true;
                case "2":
                    return true;
                case "3":
                    return true;
                case "4":
                    return true;
                case "5":
                    return true;
                default:
                    return true;
            }
        }

        public bool IsEpcsEnabled(Guid providerId, Guid? serviceSiteId = null)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("IsEpceEnabled"))
            {
                // Enabled means an active directory entry was found through the SPI lookup; the
                // DEA number is not checked here.
                return GetProviderDirectory(providerId, serviceSiteId, oc) != null;
            }
        }

        public ProviderEpcsSettingsDto GetProviderEpcsSettings(Guid providerId, Guid? serviceSiteUid)
        {
            var settingsDto = new ProviderEpcsSettingsDto();

            var dea = GetProviderDEA(providerId, serviceSiteUid);

            // Unlike IsEpcsEnabled, a directory entry with an empty DEA number leaves
            // IsEpcsEnabled false and DeaNumber unset.
            if (!String.IsNullOrEmpty(dea))
            {
                settingsDto.IsEpcsEnabled = true;
                settingsDto.DeaNumber = dea;
            }

            using (var oc = _dbContextProvider.GetDefaultObjectContext("ProviderContextValue"))
            {
                var providerEpcs = GetProviderEPCS(providerId, oc);
                var providerInfo = EPCSNet.ProviderEPCSToInfo(providerEpcs);
                var pin = EPCSNet.DeviceAuthenticationUserName(providerInfo, PinTypeEnum.UserPIN2);

                // A device authentication user name stored for the second PIN selects UserPIN2; a
                // null or empty one falls back to UserPIN1.
                settingsDto.PinType = string.IsNullOrEmpty(pin) ? PinTypeEnum.UserPIN1 : PinTypeEnum.UserPIN2;
            }

            return settingsDto;
        }

        private string GetProviderDEA(Guid providerId, Guid? serviceSiteUid)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ProviderContextValue"))
            {
                var providerDirectory = GetProviderDirectory(providerId, serviceSiteUid, oc);

                return providerDirectory?.DEANumber;
            }
        }

        private ProviderEPCS GetProviderEPCS(Guid providerId, ObjectContext oc)
        {
            var providerEpcsFactory = new ProviderEPCSFactory(oc);

            return providerEpcsFactory.FindObject(providerId);
        }

        private ProviderDirectory GetProviderDirectory(Guid providerId, Guid? serviceSiteUid, ObjectContext oc)
        {
            // No lookup happens when AsNullable gives no value for the provider id.
            if (!providerId.AsNullable().HasValue) return null;

            var providerDirectoryFActory = new ProviderDirectoryFactory(oc);

            var claimFormatValueFactory = new ClaimFormatValueFactory(oc);

            var claimFormatValue = claimFormatValueFactory.FindFirst("ProviderUid = {0}  and ServiceSiteUid = {1}  and ClaimFormatValueTypeUid = {2} ", providerId, serviceSiteUid.AsNonNullable(), SystemGuid.SPIClaimFormatValueTypeUid);

            // When no SPI value exists for a specific, non-empty site, the row stored with an
            // empty site id is used instead.
            if (claimFormatValue == null && serviceSiteUid.HasValue && serviceSiteUid.Value != Guid.Empty)
                claimFormatValue = claimFormatValueFactory.FindFirst("ProviderUid = {0}  and ServiceSiteUid = {1}  and ClaimFormatValueTypeUid = {2} ", providerId, Guid.Empty, SystemGuid.SPIClaimFormatValueTypeUid);

            if (claimFormatValue != null)
            {
                // The SPI value links the claim format row to the directory, and only entries with
                // Inactive = 0 qualify.
                return providerDirectoryFActory.FindFirst("ProviderUid = {0} and SPI = {1} and Inactive = 0", providerId, claimFormatValue.Value);
            }

            return null;
        }
    }
}
