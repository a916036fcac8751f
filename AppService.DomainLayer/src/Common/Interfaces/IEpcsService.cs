using AppService.Core.Models.Users.Settings;
using AppService.DomainLayer.Medications.Values;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Common.Interfaces
{
    /// <summary>
    /// Provides functions related to EPCS.
    /// </summary>
    public interface IEpcsService
    {
        /// <summary>
        /// Determines whether EPCS is enabled or not for a provider in the service site
        /// </summary>
        bool IsEpcsEnabled(Guid providerId, Guid? serviceSiteId = null);

        /// <summary>
        /// Gets the schedule EPCS.
        /// </summary>
        /// <param name="drug">The drug.</param>
        /// <param name="states">Scheduling State used to get NonStandardDrugSchedule if any available</param>
        /// <param name="deaSchedule">Will bypass drug completely and use this parameter each time if passed in as this has been determined already</param>
        /// <returns>Returns "NC" if not a controlled substance or it doesn't have EPCS drug schedule
        /// Returns "CI,CII,CIII,CIV,CV" if EPCS drug schedule is all
        /// Returns "CII,CIII,CIV,CV" if EPCS drug schedule is CIIN or CIINN</returns>
        string GetScheduleEpcs(DrugValue drug, HashSet<string> states, string deaSchedule = "");

        /// <summary>
        /// Determines whether the scheduleEpcs is a controlled substance
        /// </summary>
        /// <param name="scheduleEpcs">The schedule epcs.</param>
        /// <returns>True if controlled substance</returns>
        bool IsControlledSubstance(string scheduleEpcs);
        /// <summary>
        /// Returns the providers epcs settings for a specific serviceSiteUid
        /// If serviceSiteUid is missing, or the service site doesn't have settings defined we look for the providers default
        /// </summary>
        /// <param name="providerId"></param>
        /// <param name="serviceSiteUid"></param>
        /// <returns></returns>
        ProviderEpcsSettingsDto GetProviderEpcsSettings(Guid providerId, Guid? serviceSiteUid);
    }
}
