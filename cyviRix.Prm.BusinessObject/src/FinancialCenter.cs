/*
 * Provides the financial center entity with static helpers for posting-date limits, inactivity
 * checks, default-center selection, merchant id and NPI lookup. A newly created center takes the
 * system close-through date as its ARClosedThroughDate. EarliestValidPostingDate reads settings in
 * a disposable sibling context and returns the day after the system close date. The three
 * GetDefault overloads all end in the Lazy overload. It tries the provider's center, then the
 * service site's center, then the center of the provider's default service site, and finally the
 * main center.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard;
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for FinancialCenter.
    /// </summary>
    public class FinancialCenter : FinancialCenterBase
    {
        #region Constructors

        /// <summary>
        /// This constructor should ONLY be called by the factory.
        /// Use FinancialCenterFactory.CreateObject() to create a new object.
        /// </summary>
        public FinancialCenter(DataRow aRow, ObjectContext aContext) : base (aRow,
            aContext)
        {
			// Runs only for newly created rows, not when existing ones load, so saved AR close
			// dates are never overwritten. Each creation runs the settings query, and the
			// earliest-date result is discarded.
			if (this.IsCreated)
			{
				NeoDate earliestDate;
				NeoDate systemClosedThroughDate;
				FinancialCenter.EarliestValidPostingDate(aContext, out earliestDate, out systemClosedThroughDate);
				if (systemClosedThroughDate.HasValue)
				{
					ARClosedThroughDate = systemClosedThroughDate;
				}
			}
        }
        #endregion

        #region EarliestValidPostingDate
        public static NeoDate EarliestValidPostingDate(ObjectContext objectContextForSibling)
        {
            NeoDate oldestFinancialCenterClosedDate;
            NeoDate systemFinancialsCloseThruDate;
            return EarliestValidPostingDate(objectContextForSibling, out oldestFinancialCenterClosedDate, out systemFinancialsCloseThruDate);
        }

        /// <summary>
        /// A null context throws. The queries run in a sibling context that the using block
        /// disposes. The returned date rests only on the system close date: a close-through day N
        /// yields day N+1, and AddDays handles month and year rollover.
        /// </summary>
        public static NeoDate EarliestValidPostingDate(ObjectContext objectContextForSibling, out NeoDate oldestFinancialCenterClosedDate, out NeoDate systemFinancialsCloseThruDate)
        {
            if (objectContextForSibling == null)
            {
                throw new cyviRix.Framework.Exceptions.DeveloperException("objectContextForSibling is required");
            }
            NeoDate earliestValidPostingDate = NeoDate.Null;
            oldestFinancialCenterClosedDate = NeoDate.Null;
            systemFinancialsCloseThruDate = NeoDate.Null;
            using (ObjectContext aContext = objectContextForSibling.CreateSiblingContext())
            {
                PracticeSettingsFactory practiceSettingsFactory = new PracticeSettingsFactory(aContext);
                // Only the first PracticeSettings row returned is read.
                IEntityObjectList<PracticeSettings> practiceSettingsList = practiceSettingsFactory.FindAllObjects();
                if (practiceSettingsList != null && practiceSettingsList.Count > 0)
                {
                    systemFinancialsCloseThruDate = practiceSettingsList[0].SystemFinancialsCloseThruDate;
                }
                FinancialCenterFactory financialCenterFactory = new FinancialCenterFactory(aContext);
                // Among active centers only, ascending by ARClosedThroughDate, so the first result
                // gives the oldest close date. This value is reported through the out parameter
                // and is not used in the return value.
                FetchSpecification fetchSpec = new FetchSpecification(financialCenterFactory.EntityMap, Qualifier.Format("Inactive = {0}", false));
                fetchSpec.SortOrderings = new PropertyComparer[]
                {
                    new PropertyComparer("ARClosedThroughDate", SortDirection.Ascending)
                };
                FinancialCenter earliestFinancialCenter = financialCenterFactory.FindFirst(fetchSpec);
                if (earliestFinancialCenter != null)
                {
                    oldestFinancialCenterClosedDate = earliestFinancialCenter.ARClosedThroughDate;
                }
                earliestValidPostingDate = systemFinancialsCloseThruDate;
            }
            // With no system close date, NeoDate.Null is returned unchanged.
            if (earliestValidPostingDate.HasValue)
            {
                earliestValidPostingDate = new NeoDate(((DateTime)earliestValidPostingDate).AddDays(1));
            }
            return earliestValidPostingDate;
        }
        #endregion

        #region IsFinancialCenterInactive
        /// <summary>
        /// Returns false only for a center that exists and is active. An unknown Uid or an inactive
        /// center gives true.
        /// </summary>
        public static bool IsFinancialCenterInactive(ObjectContext objectContext, Guid financialCenterUid)
        {
            FinancialCenter financialCenter = new FinancialCenterFactory(objectContext).FindObject(financialCenterUid);
            if (financialCenter != null && !financialCenter.Inactive)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region GetDefault
        /// <summary>
        /// Returns null when the appointment or its context is null. The Lazy wrappers defer
        /// reading Provider, ServiceSite and Calendar until the chain needs them. A calendar that
        /// is not a ListCalendar becomes null through the as cast.
        /// </summary>
        public static FinancialCenter GetDefault(Appointment appointment,
            bool defaultToMain = true)
        {
            var objectContext = appointment?.Context;
            if (objectContext == null)
            {
                return null;
            }

            Lazy<Provider> provider = new Lazy<Provider>(() => appointment.Provider);
            Lazy<ListServiceSite> serviceSite = new Lazy<ListServiceSite>(() => appointment.ServiceSite);
            Lazy<ListCalendar> calendar = new Lazy<ListCalendar>(() => appointment.Calendar as ListCalendar);

            var result = GetDefault(objectContext, defaultToMain, provider, serviceSite, calendar);
            return result;
        }

        /// <summary>
        /// Each Uid is loaded with ForceReload only if its Lazy value is read, and a missing Uid
        /// gives a null value.
        /// </summary>
        public static FinancialCenter GetDefault(
            ObjectContext objectContext,
            bool defaultToMain = true,
            Guid? providerUid = null,
            Guid? serviceSiteUid = null,
            Guid? calendarUid = null)
        {
            if (objectContext == null)
            {
                return null;
            }
            var provider = new Lazy<Provider>(() =>
            {
                return providerUid.HasValue
                    ? objectContext.GetObjectFromTable<Provider>(
                        providerUid.Value,
                        ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload)
                    : null;
            });
            var serviceSite = new Lazy<ListServiceSite>(() =>
            {
                return serviceSiteUid.HasValue
                    ? objectContext.GetObjectFromTable<ListServiceSite>(
                        serviceSiteUid.Value,
                        ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload)
                    : null;
            });
            var calendar = new Lazy<ListCalendar>(() =>
            {
                return calendarUid.HasValue
                    ? objectContext.GetObjectFromTable<ListCalendar>(
                        calendarUid.Value,
                        ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload)
                    : null;
            });

            var result = GetDefault(objectContext, defaultToMain, provider, serviceSite, calendar);
            return result;
        }

        /// <summary>
        /// The provider is always read first. The calendar's default provider is used only when no
        /// provider is given. The service site is read only when the provider has no center, and
        /// the main center only when defaultToMain is true; otherwise the result can be null. For a
        /// provider without a center at an appointment site whose center is X, the result is X.
        /// </summary>
        public static FinancialCenter GetDefault(
            ObjectContext objectContext,
            bool defaultToMain = true,
            Lazy<Provider> provider = null,
            Lazy<ListServiceSite> serviceSite = null,
            Lazy<ListCalendar> calendar = null)
        {
            var p = provider?.Value ?? calendar?.Value?.DefaultProvider;
            // This is computed before the chain runs, so the provider's default service site is
            // loaded even when an earlier link already decides the result.
            var p_ssite = p?.DefaultServiceSite?.FinancialCenter;
            var result = p?.FinancialCenter
                // appt's ssite.fc
                ?? serviceSite?.Value?.FinancialCenter
                // prov's default ssite.fc
                ?? p_ssite
                // main fin cntr
                ?? (defaultToMain ? objectContext?.GetObjectFromTable<FinancialCenter>(
                    SystemGuid.MainFinancialCenterUid,
                    ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload) : null);
            return result;
        }
        #endregion

        #region Utility functions

        /// <summary>
        /// Uses the supplied context when one is given, otherwise the entity's own context.
        /// </summary>
        public int MerchantId_ForCreditCardUse(ObjectContext providedcontext = null)
        {
            return CreditCardParameterRepository.MerchantId_ForCreditCardUse(this, providedcontext ?? this.context);
        }

        public static string GetNPI_From_ClaimFormatValue_Specific(ObjectContext context, Guid FinancialCenterUid)
        {
            // The center-specific NPI is the Value of the first NPI-type ClaimFormatValue for this
            // center, or null if there is none.
            var NPI_FinancialCenter = new ClaimFormatValueFactory(context).FindFirst(
                "ClaimFormatValueTypeUid = {0} and FinancialCenterUid = {1}",
                SystemGuid.ClaimFormatValueType_FinancialCenter_NPI,
                FinancialCenterUid);
            return NPI_FinancialCenter?.Value;
        }

        public static string GetNPI_From_ClaimFormatValue_Default(ObjectContext context)
        {
            // The fallback NPI row is looked up by passing null as the center Uid; null is
            // returned when no row is found.
            var NPI_Default = new ClaimFormatValueFactory(context).FindFirst(
                "ClaimFormatValueTypeUid = {0} and FinancialCenterUid = {1}",
                SystemGuid.ClaimFormatValueType_FinancialCenter_NPI,
                null);
            return NPI_Default?.Value;
        }

        #endregion
    }
}
