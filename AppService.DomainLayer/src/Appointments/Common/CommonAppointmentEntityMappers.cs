/*
 * Converts business objects loaded by the appointment repositories into immutable value objects.
 * Calendars, service sites, financial centers and template day slots are mapped through explicit
 * ITypeMapper implementations. Patients, phones, providers and patient cases use public static
 * overloads, which callers invoke directly. The patient and provider overloads also take a second
 * input, primary insurance or exclusions, that the repository loads alongside. No state is kept
 * between calls, and each mapper only reads properties of its source.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.Core.BusinessObjects.Extensions;

namespace AppService.DomainLayer.Appointments.Common
{
    /// <summary>
    /// Maps stored business objects to value objects. Every mapper returns null for a null source.
    /// </summary>
    public class CommonAppointmentEntityMappers
        : ITypeMapper<ListCalendar, CalendarValue>,
        ITypeMapper<ListServiceSite, ServiceSiteValue>,
        ITypeMapper<FinancialCenter, FinancialCenterValue>,
        ITypeMapper<TemplateDaySlot, CalendarTemplateDaySlotValue>
    {
        /// <summary>
        /// Being explicit, this is reachable only through the ITypeMapper interface and not as a
        /// method on the class. The time zone string is copied unchanged, blank or not.
        /// </summary>
        CalendarValue ITypeMapper<ListCalendar, CalendarValue>.Map(ListCalendar source)
        {
            if (source is null)
            {
                return null;
            }

            return new(
                source.CalendarUid,
                source.Name,
                source.Inactive,
                source.TimeZone,
                source.DefaultProviderUid,
                source.DefaultServiceSiteUid
            );
        }

        /// <summary>
        /// Person must be present when the patient is. Gender, main account and insurance may be
        /// null, and only the insurance carrier id is kept.
        /// </summary>
        public static PatientValue Map(Patient source, ViewPrimaryInsurance patientPrimaryInsurance)
        {
            if (source is null)
            {
                return null;
            }

            // The preferred phone is picked from the person and handed to its own mapper, so how a
            // missing phone maps is decided there, not here.
            return new PatientValue(
                            source.PersonUid,
                            source.Person.Name,
                            source.Person.Gender?.Name,
                            source.Person.AgeInYears,
                            source.Person.MainAccount?.AccountUid,
                            patientPrimaryInsurance is not null
                                ? new PatientValue.PatientPrimaryInsuranceValue(patientPrimaryInsurance.InsuranceCarrierUid)
                                : null,
                            source.Person.PreferredPhoneNumber().Map<PhoneNumberValue>()
                        );
        }

        /// <summary>
        /// A missing type or a blank number yields no phone value at all, rather than a partial
        /// one.
        /// </summary>
        public static PhoneNumberValue Map(ListPhoneType phoneType, string number)
        {
            // For example, a valid type with the number "   " returns null, as does a null type
            // with a real number.
            if (phoneType == null || string.IsNullOrWhiteSpace(number))
            {
                return null;
            }

            return new(number, phoneType.PhoneTypeUid, phoneType.Name);
        }

        /// <summary>
        /// The exclusions must not be null. Only each exclusion's corporation uid is carried over.
        /// The selection is lazy and is not materialised here.
        /// </summary>
        public static ProviderValue Map(Provider source, IEnumerable<RelInsuranceCarrierProviderExclusion> patientProviderExclusions)
        {
            if (source is null)
            {
                return null;
            }

            // GetProviderValue passes a list it has already materialised, so the deferred Select
            // later reads that list rather than the object context disposed when the call returns.
            return new(source.PersonUid,
                            source.Person.Name,
                            patientProviderExclusions
                                .Select(e =>
                                    new ProviderValue.InsuranceCarrierExclusion(e.CorporationUid)));
        }

        ServiceSiteValue ITypeMapper<ListServiceSite, ServiceSiteValue>.Map(ListServiceSite source)
        {
            if (source is null)
            {
                return null;
            }

            // Only the financial center uid is kept, not the center object, so a caller needing
            // its details must load it separately.
            return new(source.ServiceSiteUid,
                            source.Name,
                            source.FinancialCenterUid);
        }

        FinancialCenterValue ITypeMapper<FinancialCenter, FinancialCenterValue>.Map(FinancialCenter source)
        {
            if (source is null)
            {
                return null;
            }

            // ExternalID is carried as stored, with no check for null or blank.
            return new(source.FinancialCenterUid,
                            source.Name,
                            source.ExternalID);
        }

        public static PatientCaseValue Map(PatientCase source)
        {
            if (source is null)
            {
                return null;
            }

            // Only ids and the expiration date are kept. GetAuthorizationCode uses the case id to
            // reload the stored case when it needs the code.
            return new(source.PatientCaseUid,
                            source.AuthorizationExpirationDate,
                            source.PatientUid);
        }

        CalendarTemplateDaySlotValue ITypeMapper<TemplateDaySlot, CalendarTemplateDaySlotValue>.Map(TemplateDaySlot source)
        {
            if (source is null)
            {
                return null;
            }

            // The relation uid goes through AsNullable here. UpdateAppointmentFromEntity turns it
            // back with AsNonNullable when it builds excludes from these slots, using their
            // StartTime and Duration.
            return new(source.AppointmentTypeUid,
                            source.AppointmentType,
                            source.StartDateTime,
                            source.EndDateTime,
                            source.Blocking,
                            source.StartTime,
                            source.RelCalendarCalendarTemplateHeadUid.AsNullable(),
                            source.Duration);
        }
    }
}
