/*
 * Writes a demographics message entity onto its stored message record and turns the patient's
 * survey answers into XML held by the message's survey child. MapEntityToMessage sets the
 * message's own fields and hands notes and assigned users to the appointment request mappers. It
 * then stores the XML built by ToXml. ToXml assembles the document from small helpers: Add creates
 * and appends one element, AddPhone and AddIds write repeated shapes, and Filter writes empty ids
 * as empty text. The object context passed in is used only to create the survey child when the
 * message has none.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using AppService.DomainLayer.Messages.AppointmentRequestMessages;
using AppService.DomainLayer.Messages.DemographicsMessage.Entities;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DomainLayer.Messages.DemographicsMessage
{
    public static class DemographicsMessageMappers
    {
        /// <summary>
        /// Copies the entity onto the stored message; the survey answers are written as the XML
        /// that DemographicsMessageSurveyValueMapper reads back.
        /// </summary>
        public static void MapEntityToMessage(Message message, DemographicsMessageEntity entity, ObjectContext objectContext)
        {
            // The survey child is created, with the entity's id, only when the message has none.
            // Later saves overwrite that child's XML instead of adding another.
            if (message.MessageSurveyMessage == null)
                message.MessageSurveyMessage = objectContext.CreateObject<MessageSurvey>(entity.Id);

            // A missing reference is stored as Guid.Empty rather than null, here and for the
            // urgency, type, patient, subtype and creator below.
            message.CompletedByUid = entity.CompletedBy != null ? entity.CompletedBy.Id : Guid.Empty;
            message.DateCompletedNull = entity.CompletedDate;

            // Notes and assigned users are written by the appointment request mappers, so changes
            // there also change demographics messages.
            AppointmentRequestMessageMappers.MapEntityNotesToMessage(message, entity, objectContext);
            AppointmentRequestMessageMappers.MapEntityUsersToMessage(message, entity, objectContext);

            message.MessageUrgencyUid = entity.Urgency != null ? entity.Urgency.Id : Guid.Empty;
            message.MessageTypeUid = entity.MessageType != null ? entity.MessageType.Id : Guid.Empty;
            message.PersonUid = entity.Patient != null ? entity.Patient.Id : Guid.Empty;
            message.MessageSubTypeUid = entity.MessageSubType != null ? entity.MessageSubType.Id : Guid.Empty;
            message.DateToBeCompleted = entity.DueDate;
            message.Header = entity.Header;
            message.CreatedByUid = entity.CreatedBy != null ? entity.CreatedBy.Id : Guid.Empty;
            message.LastReadByUid = entity.LastReadById.AsNonNullable();

            // entity.DemographicsMessageSurvey must not be null, since ToXml reads its fields
            // directly. The XML is rebuilt in full on every call and replaces any earlier XML.
            message.MessageSurveyMessage.MessageXml = ToXml(entity.DemographicsMessageSurvey);
            message.MessageSurveyMessage.LastModifiedByUid = entity.LastModifiedById;
            message.MessageSurveyMessage.LastModifiedDate = entity.LastModifiedDate;
        }

        private static string ToXml(DemographicsMessageSurveyValue survey)
        {
            var doc = new XmlDocument();
            // Add with the document itself as parent makes Demographics the root element; Person,
            // Insurance and Pharmacy are nested under it.
            var demographics = Add(doc, doc, "Demographics");

            var person = Add(doc, demographics, "Person");
            Add(doc, person, "FirstName", survey.FirstName);
            Add(doc, person, "LastName", survey.LastName);
            // Ids pass through Filter, so an unset Guid.Empty is written as an empty element
            // rather than as guid text.
            Add(doc, person, "GenderUid", Filter(survey.GenderUid));
            // DateTime.MinValue stands for no birthdate and is written as empty. Other dates use
            // the current culture's short date pattern "d", for example 3/14/1990 under en-US.
            Add(doc, person, "Birthdate", survey.Birthdate == DateTime.MinValue ? "" : survey.Birthdate.ToString("d"));
            Add(doc, person, "MaritalStatusUid", Filter(survey.MaritalStatusUid));
            Add(doc, person, "RaceUid", Filter(survey.RaceUid));
            Add(doc, person, "LanguageUid", Filter(survey.LanguageUid));
            Add(doc, person, "DominantHandUid", Filter(survey.DominantHandUid));
            Add(doc, person, "SocialSecurityNumber", survey.SocialSecurityNumber);

            // The Address1 element is always written; a null address gives six child elements with
            // no content.
            var address = Add(doc, person, "Address1");
            Add(doc, address, "Address1", survey.Address1?.Address1);
            Add(doc, address, "Address2", survey.Address1?.Address2);
            Add(doc, address, "City", survey.Address1?.City);
            Add(doc, address, "State", survey.Address1?.State);
            Add(doc, address, "Zip", survey.Address1?.Zip);
            Add(doc, address, "Country", survey.Address1?.Country);

            // Each of the four phone slots is written even when it is null, so the XML always
            // holds Phone1 to Phone4.
            AddPhone(doc, person, "Phone1", survey.Phone1);
            AddPhone(doc, person, "Phone2", survey.Phone2);
            AddPhone(doc, person, "Phone3", survey.Phone3);
            AddPhone(doc, person, "Phone4", survey.Phone4);
            Add(doc, person, "Email1", survey.Email1);
            Add(doc, person, "Email2", survey.Email2);
            Add(doc, person, "DriverLicenseNumber", survey.DriverLicenseNumber);
            Add(doc, person, "DriverLicenseState", survey.DriverLicenseState);
            // Each ethnicity id becomes its own EthnicityUid child under Ethnicity; an empty list
            // leaves that element with no children.
            AddIds(doc, Add(doc, person, "Ethnicity"), "EthnicityUid", survey.Ethnicity);

            // Unlike the address and phones, the Insurance element is left out entirely when there
            // is no insurance.
            if (survey.Insurance != null)
            {
                var input = Add(doc, Add(doc, demographics, "Insurance"), "PatientInput");
                Add(doc, input, "InsuranceCarrierUid", Filter(survey.Insurance.InsuranceCarrierUid));
                Add(doc, input, "InsurancePlanUid", Filter(survey.Insurance.InsurancePlanUid));
                Add(doc, input, "PlanGroupId", survey.Insurance.PlanGroupId);
                Add(doc, input, "PlanMemberId", survey.Insurance.PlanMemberId);
                Add(doc, input, "PrimaryAccountHolderFirstName", survey.Insurance.PrimaryAccountHolderFirstName);
                Add(doc, input, "PrimaryAccountHolderLastName", survey.Insurance.PrimaryAccountHolderLastName);
                Add(doc, input, "AccountHolderRelationshipUid", Filter(survey.Insurance.AccountHolderRelationshipUid));
                Add(doc, input, "AccountUid", Filter(survey.Insurance.AccountUid));
                Add(doc, input, "AccountName", survey.Insurance.AccountName);
            }

            AddIds(doc, Add(doc, demographics, "Pharmacy"), "PharmacyUid", survey.Pharmacies);
            // No declaration node is added, so OuterXml returns just the root element and its
            // content as one string.
            return doc.OuterXml;
        }

        /// <summary>
        /// A null phone still produces the element, with an empty number and an empty type id. A
        /// null type id is treated as Guid.Empty and filtered to empty text.
        /// </summary>
        private static void AddPhone(XmlDocument doc, XmlNode parent, string name, DemographicsMessageSurveyValue.PhoneXmlValue phone)
        {
            var element = Add(doc, parent, name);
            Add(doc, element, "PhoneNumber", phone?.PhoneNumber);
            Add(doc, element, "PhoneTypeUid", Filter(phone?.PhoneTypeUid ?? Guid.Empty));
        }

        private static void AddIds(XmlDocument doc, XmlNode parent, string name, IEnumerable<Guid> ids)
        {
            // A null id list is treated as empty, so only the parent element remains.
            foreach (var id in ids ?? new Guid[0])
                Add(doc, parent, name, id.ToString());
        }

        private static XmlNode Add(XmlDocument doc, XmlNode parent, string name, string text = null)
        {
            var element = doc.CreateElement(name);
            if (text != null)
                element.InnerText = text;
            // AppendChild returns the appended element, which lets callers nest further elements
            // under it.
            return parent.AppendChild(element);
        }

        private static string Filter(Guid guid)
        {
            // Guid.Empty becomes an empty string; any other guid is written in the hyphenated form
            // that Guid.ToString gives.
            return guid == Guid.Empty ? "" : guid.ToString();
        }
    }
}
