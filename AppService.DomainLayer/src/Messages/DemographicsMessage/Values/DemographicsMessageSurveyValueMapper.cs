/*
 * Turns a stored message survey's XML into a demographics survey value, and turns patient
 * insurance and phone number values into the survey's nested insurance and phone values. The
 * survey overload parses the XML once into a document. It reads single fields through the Funnel
 * extension helpers using descendant XPath queries, then builds the ethnicity and pharmacy id
 * lists from repeated nodes. Each overload returns null for a null source.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using AppService.DomainLayer.Patients.Values;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.DemographicsMessage.Values
{
    /// <summary>
    /// There are three mapper interfaces, one for each Map overload, and the type of the source
    /// argument decides which overload runs.
    /// </summary>
    public class DemographicsMessageSurveyValueMapper : ITypeMapper<MessageSurvey, DemographicsMessageSurveyValue>
        , ITypeMapper<PatientInsuranceValue, DemographicsMessageSurveyValue.InsuranceXmlValue>
        , ITypeMapper<PhoneNumberValue, DemographicsMessageSurveyValue.PhoneXmlValue>
    {

        public DemographicsMessageSurveyValue Map(MessageSurvey messageSurvey)
        {
            // Null input gives null output, the same as the other two overloads.
            if (messageSurvey == null)
                return null;

            var messageSurveyXml = new XmlDocument();
            // LoadXml throws an XmlException when MessageXml is not well-formed XML, so a
            // malformed survey stops the whole map before any field is read.
            messageSurveyXml.LoadXml(messageSurvey.MessageXml);

            // Every path uses //, which matches descendants at any depth. For example,
            // //Demographics//Person//FirstName finds a FirstName anywhere below a Person anywhere
            // below Demographics. The Address1//Address1 path selects an Address1 element nested
            // inside the Address1 block, not the block itself. The Funnel helpers decide what a
            // missing node yields. The address, the four phone objects and the insurance object
            // are always created even when their nodes are absent, so consumers see empty fields
            // and not null objects.
            var demographicsMessageSurveyValue = new DemographicsMessageSurveyValue
            {
                FirstName = messageSurveyXml.FunnelString("//Demographics//Person//FirstName"),
                LastName = messageSurveyXml.FunnelString("//Demographics//Person//LastName"),
                GenderUid = messageSurveyXml.FunnelGuid("//Demographics//Person//GenderUid"),
                Birthdate = messageSurveyXml.FunnelDateTime("//Demographics//Person//Birthdate"),
                MaritalStatusUid = messageSurveyXml.FunnelGuid("//Demographics//Person//MaritalStatusUid"),
                RaceUid = messageSurveyXml.FunnelGuid("//Demographics//Person//RaceUid"),
                LanguageUid = messageSurveyXml.FunnelGuid("//Demographics//Person//LanguageUid"),
                DominantHandUid = messageSurveyXml.FunnelGuid("//Demographics//Person//DominantHandUid"),
                SocialSecurityNumber = messageSurveyXml.FunnelString("//Demographics//Person//SocialSecurityNumber"),
                Address1 = new DemographicsMessageSurveyValue.AddressXmlValue
                {
                    Address1 = messageSurveyXml.FunnelString("//Demographics//Person//Address1//Address1"),
                    Address2 = messageSurveyXml.FunnelString("//Demographics//Person//Address1//Address2"),
                    City = messageSurveyXml.FunnelString("//Demographics//Person//Address1//City"),
                    State = messageSurveyXml.FunnelString("//Demographics//Person//Address1//State"),
                    Zip = messageSurveyXml.FunnelString("//Demographics//Person//Address1//Zip"),
                    Country = messageSurveyXml.FunnelString("//Demographics//Person//Address1//Country"),
                },
                Phone1 = new DemographicsMessageSurveyValue.PhoneXmlValue
                {
                    PhoneNumber = messageSurveyXml.FunnelString("//Demographics//Person//Phone1//PhoneNumber"),
                    PhoneTypeUid = messageSurveyXml.FunnelGuid("//Demographics//Person//Phone1//PhoneTypeUid"),
                },
                Phone2 = new DemographicsMessageSurveyValue.PhoneXmlValue
                {
                    PhoneNumber = messageSurveyXml.FunnelString("//Demographics//Person//Phone2//PhoneNumber"),
                    PhoneTypeUid = messageSurveyXml.FunnelGuid("//Demographics//Person//Phone2//PhoneTypeUid"),
                },
                Phone3 = new DemographicsMessageSurveyValue.PhoneXmlValue
                {
                    PhoneNumber = messageSurveyXml.FunnelString("//Demographics//Person//Phone3//PhoneNumber"),
                    PhoneTypeUid = messageSurveyXml.FunnelGuid("//Demographics//Person//Phone3//PhoneTypeUid"),
                },
                Phone4 = new DemographicsMessageSurveyValue.PhoneXmlValue
                {
                    PhoneNumber = messageSurveyXml.FunnelString("//Demographics//Person//Phone4//PhoneNumber"),
                    PhoneTypeUid = messageSurveyXml.FunnelGuid("//Demographics//Person//Phone4//PhoneTypeUid"),
                },
                Email1 = messageSurveyXml.FunnelString("//Demographics//Person//Email1"),
                Email2 = messageSurveyXml.FunnelString("//Demographics//Person//Email2"),
                DriverLicenseNumber = messageSurveyXml.FunnelString("//Demographics//Person//DriverLicenseNumber"),
                DriverLicenseState = messageSurveyXml.FunnelString("//Demographics//Person//DriverLicenseState"),
                Insurance = new DemographicsMessageSurveyValue.InsuranceXmlValue
                {
                    InsuranceCarrierUid = messageSurveyXml.FunnelGuid("//Demographics//Insurance//PatientInput//InsuranceCarrierUid"),
                    InsurancePlanUid = messageSurveyXml.FunnelGuid("//Demographics//Insurance//PatientInput//InsurancePlanUid"),
                    PlanGroupId = messageSurveyXml.FunnelString("//Demographics//Insurance//PatientInput//PlanGroupId"),
                    PlanMemberId = messageSurveyXml.FunnelString("//Demographics//Insurance//PatientInput//PlanMemberId"),
                    PrimaryAccountHolderFirstName = messageSurveyXml.FunnelString("//Demographics//Insurance//PatientInput//PrimaryAccountHolderFirstName"),
                    PrimaryAccountHolderLastName = messageSurveyXml.FunnelString("//Demographics//Insurance//PatientInput//PrimaryAccountHolderLastName"),
                    AccountHolderRelationshipUid = messageSurveyXml.FunnelGuid("//Demographics//Insurance//PatientInput//AccountHolderRelationshipUid"),
                    AccountUid = messageSurveyXml.FunnelGuid("//Demographics//Insurance//PatientInput//AccountUid"),
                    AccountName = messageSurveyXml.FunnelString("//Demographics//Insurance//PatientInput//AccountName"),
                }
            };

            // Ethnicity can repeat, so every matching EthnicityUid node is collected here instead
            // of being read through a single-value helper.
            var ethnicityNodeList = messageSurveyXml.SelectNodes("//Demographics//Person//Ethnicity//EthnicityUid");
            IList<Guid> ethnicityList = new Collection<Guid>();
            // If no node list comes back, the value still gets an empty list.
            if (ethnicityNodeList != null)
            {
                // Nodes with empty text are skipped and document order is kept. Any other text
                // that is not a Guid, such as "abc", makes new Guid throw a FormatException, and
                // that ends the whole map.
                foreach (var id in ethnicityNodeList.Cast<XmlNode>().Where(node => node.InnerText != "").Select(node => new Guid(node.InnerText)))
                {
                    ethnicityList.Add(id);
                }
            }
            demographicsMessageSurveyValue.Ethnicity = ethnicityList;

            // Pharmacy ids are gathered in the same way, from PharmacyUid nodes under the Pharmacy
            // section and not under Person.
            var pharmacyNodeList = messageSurveyXml.SelectNodes("//Demographics//Pharmacy//PharmacyUid");
            IList<Guid> pharmacyList = new Collection<Guid>();
            if (pharmacyNodeList != null)
            {
                foreach (var id in pharmacyNodeList.Cast<XmlNode>().Where(node => node.InnerText != "").Select(node => new Guid(node.InnerText)))
                {
                    pharmacyList.Add(id);
                }
            }
            // Both lists are assigned even when empty, so Ethnicity and Pharmacies are never null
            // on a mapped value.
            demographicsMessageSurveyValue.Pharmacies = pharmacyList;

            return demographicsMessageSurveyValue;
        }

        /// <summary>
        /// Flattens the carrier, plan and relationship objects to their ids and uses Guid.Empty
        /// when an object is null. For example, an insurance value with no plan maps to
        /// InsurancePlanUid = Guid.Empty. The remaining fields are copied unchanged.
        /// </summary>
        public DemographicsMessageSurveyValue.InsuranceXmlValue Map(PatientInsuranceValue source)
        {
            if (source == null) return null;

            return new DemographicsMessageSurveyValue.InsuranceXmlValue
            {
                AccountName = source.AccountName,
                AccountUid = source.AccountUid,
                InsuranceCarrierUid = source.InsuranceCarrier != null ? source.InsuranceCarrier.Id : Guid.Empty,
                InsurancePlanUid = source.InsurancePlan != null ? source.InsurancePlan.Id : Guid.Empty,
                PlanGroupId = source.PlanGroupId,
                PlanMemberId = source.PlanMemberId,
                PrimaryAccountHolderFirstName = source.PrimaryAccountHolderFirstName,
                PrimaryAccountHolderLastName = source.PrimaryAccountHolderLastName,
                AccountHolderRelationshipUid = source.AccountHolderRelationship != null ? source.AccountHolderRelationship.Id : Guid.Empty
            };
        }

        /// <summary>
        /// The number and the type id are copied as they are, with no formatting or checking.
        /// </summary>
        public DemographicsMessageSurveyValue.PhoneXmlValue Map(PhoneNumberValue source)
        {
            if (source == null) return null;

            return new DemographicsMessageSurveyValue.PhoneXmlValue
            {
                PhoneNumber = source.PhoneNumber,
                PhoneTypeUid = source.PhoneTypeId
            };
        }
    }
}
