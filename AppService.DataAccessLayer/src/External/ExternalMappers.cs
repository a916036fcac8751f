/*
 * Converts business objects into the external DTOs that the repository returns, with one Map
 * overload for each source type declared through ITypeMapper. Every overload returns null for a
 * null source. The visit overload builds on the others: its referral and order collections are
 * mapped with MapType to the referral and order DTOs, and null entries are dropped from the
 * resulting lists. Besides a null source, the order overload also yields null when the order has
 * no VisitProcedure.
 */
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System.Linq;
using AppService.Core.Models.External;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.External
{
    /// <summary>
    /// One class implements all seven mapper interfaces, and the compiler picks the Map overload by
    /// the static type of the source argument.
    /// </summary>
    public class ExternalMappers : 
        ITypeMapper<ListAttachmentType, DocumentTypeDto>,
        ITypeMapper<ListMessageUrgency, MessageUrgencyDto>,
        ITypeMapper<UserPRM, PrmUserDto>,
        ITypeMapper<Patient, PatientDemographicsExternalDto>,
        ITypeMapper<ObservationOrder, OrderExternalDto>,
        ITypeMapper<PatientReferral, ReferralExternalDto>,
        ITypeMapper<Visit, VisitExternalDto>
    {
        public DocumentTypeDto Map(ListAttachmentType source)
        {
            if (source is null) { return null; }

            // The source's NeedReview flag is exposed under the name NeedsApproval, and every
            // other field is copied across with the same name.
            return new DocumentTypeDto()
            {
                AttachmentTypeUid = source.AttachmentTypeUid,
                Name = source.Name,
                ExternalID = source.ExternalID,
                NeedsApproval = source.NeedReview,
                Notes = source.Notes
            };
        }

        public MessageUrgencyDto Map(ListMessageUrgency source)
        {
            if (source is null) { return null; }

            return new MessageUrgencyDto()
            {
                MessageUrgencyUid = source.MessageUrgencyUid,
                ExternalID = source.ExternalID,
                Name = source.Name,
                Notes = source.Notes
            };
        }

        #region User
        public PrmUserDto Map(UserPRM source)
        {
            if (source is null) { return null; }

            // Person is read without a null check, so a user must arrive with its Person loaded;
            // GetPrmUsers requests the "Person" path for this.
            var person = source.Person;

            return new PrmUserDto()
            {
                UserUid = source.PersonUid,
                ExternalID = source.ExternalID,
                FirstName = person.FirstName,
                LastName = person.LastName,
                FullName = person.FullName,
                Login = source.Login,
                MiddleName = person.MiddleName,
                Email = person.Email1
            };
        }
        #endregion

        #region patient
        public PatientDemographicsExternalDto Map(Patient source)
        {
            if (source is null) { return null; }

            var person = source.Person;
            // Only the first address and the first phone are exported, and either may be null,
            // which is why every field taken from them uses the null-conditional operator and
            // comes out null when that record is missing.
            var address = person.Address1;
            var phone = person.Phone1;

            // Gender prefers the gender's ExternalID and falls back to its ANSICode when that is
            // null; when the person has no Gender at all, the field is null.
            return new PatientDemographicsExternalDto()
            {
                PatientUid = source.PersonUid,
                PatientID = source.ExternalID,
                Address1 = address?.Address1,
                Address2 = address?.Address2,
                Birthdate = person.Birthdate.AsNullable(),
                City = address?.City,
                Country = address?.Country,
                State = address?.State,
                Zip = address?.Zip,
                FirstName = person.FirstName,
                LastName = person.LastName,
                MiddleName = person.MiddleName,
                FullName = person.FullName,
                Gender = person.Gender?.ExternalID ?? person.Gender?.ANSICode,
                MedicalRecordNumber = source.MedicalRecordNumber,
                Inactive = source.Inactive,
                SocialSecurityNumber = person.SocialSecurityNumber,
                Phone = phone?.PhoneNumber,
                PhoneType = phone?.PhoneType
            };
        }
        #endregion

        #region order
        /// <summary>
        /// Despite the region name, this maps a visit together with its referrals and orders.
        /// </summary>
        public VisitExternalDto Map(Visit source)
        {
            if (source is null) { return null; }

            // VisitDate.Value throws when the visit has no date, and Provider.Person must be
            // loaded. In both lists, entries that map to null are removed, such as orders without
            // a VisitProcedure.
            return new VisitExternalDto()
            {
                VisitUid = source.VisitUid,
                VisitDate = source.VisitDate.Value,
                VisitProvider = source.Provider.Person.FullName,
                Referrals = source.PatientReferralVisit.MapType<ReferralExternalDto>().Where(x => x != null).ToList(),
                Orders = source.ObservationOrderVisit.MapType<OrderExternalDto>().Where(x => x != null).ToList()
            };
        }

        public ReferralExternalDto Map(PatientReferral source)
        {
            if (source is null) { return null; }
            return new ReferralExternalDto()
            {
                PatientReferralUid = source.PatientReferralUid,
                PatientProviderRelationshipUid = source.PatientProviderRelationshipUid,
                ReferralTrackingStatusUid = source.ReferralTrackingStatusUid,
                ReferredByProviderUid = source.ReferredByProviderUid,
                AppointmentDate = source.AppointmentDate,
                Notes = source.Notes,
                BookingTime = source.BookingTime,
                VisitUid = source.VisitUid,
                VisitProcedureUid = source.VisitProcedureUid
            };
        }

        public OrderExternalDto Map(ObservationOrder source)
        {
            // An order without a VisitProcedure cannot supply a date, procedure or UID, so it maps
            // to null and the visit mapper filters it out.
            if (source is null || source.VisitProcedure == null) { return null; }
            var vp = source.VisitProcedure;

            // Every field comes through the VisitProcedure: the date from its visit, the order UID
            // from its linked order info, and the code and description from its procedure.
            return new OrderExternalDto()
            {
                OrderDate = vp.Visit.VisitDate.Value,
                OrderUid = vp.OrderInfo_ObservationOrder.ObservationOrderUid,
                VisitSPUid = vp.VisitProcedureUid, 
                OrderProcedureExternalID = vp.Procedure.ExternalID,
                OrderProcedureCode = vp.Procedure.Code,
                OrderDescription = vp.Procedure.ShortDescription
            };
        }
        #endregion
    }
}
