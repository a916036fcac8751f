/*
 * Builds a medication history item from a flat XML node whose medication, pharmacy and provider
 * details sit mostly in attributes, without deserializing a SCRIPT message. The constructor first
 * copies the pharmacy and provider UIDs into eRxMedicationHxExtract. It then collects dates,
 * diagnoses, phone numbers and provider identifiers into lists and assembles one
 * RxMessage<RxHistoryResponse> around them. Finally it calls MapRxMessage to fill the extract.
 * Most values pass through norm, and a null from norm is treated as absent. The strip helpers
 * reshape quantity, days supply, unit of measure and substitution values before they enter the
 * message.
 */
using Neo.Core;
using System;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;
using System.Collections.Generic;
using System.Xml;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class eRxMedicationHxItemV8R1 : eRxMedicationHxItem
    {
        public eRxMedicationHxItemV8R1(DateTime? LastDownloadedDate, System.Xml.XmlNode benefitsNode, System.Xml.XmlNode node, ObjectContext objectContext)
            : base(LastDownloadedDate, benefitsNode, node, objectContext)
        {
            // An XPath that starts with // searches from the root of node's owning document, not
            // under node. This lookup and the similar ones below therefore return the first match
            // in the whole document. The UID is copied only if norm yields a value that
            // Guid.TryParse accepts; any other text is ignored without an error.
            if (norm(node?.SelectSingleNode("//identification/NCPDPID")?.Attributes?["MasterPharmacyUid"]?.Value) != null)
            {
                Guid masterPharmacyUid;
                if (Guid.TryParse(norm(node?.SelectSingleNode("//identification/NCPDPID")?.Attributes?["MasterPharmacyUid"]?.Value), out masterPharmacyUid))
                {
                    this.eRxMedicationHxExtract.MasterPharmacyUid = masterPharmacyUid;
                }
            }

            // The prescriber UID follows the same rule, read from the SPI element under provider
            // identification.
            if (norm(node?.SelectSingleNode("//provider/identification/SPI")?.Attributes?["ProviderUid"]?.Value) != null)
            {
                Guid providerUid;
                if (Guid.TryParse(norm(node?.SelectSingleNode("//provider/identification/SPI")?.Attributes?["ProviderUid"]?.Value), out providerUid))
                {
                    this.eRxMedicationHxExtract.ProviderUid = providerUid;
                }
            }

            // Build Entities

            List<RxDateTime> dateItems = new List<RxDateTime>();
            // Dates are added in the fixed order LastFillDate, WrittenDate, EffectiveDate,
            // ExpirationDate, each only when norm yields a value for its attribute.
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read. With no dates the list stays empty, and DateTimes is set to
            // null below.
            if (norm(node?.Attributes?["LastFillDate"]?.Value) != null)
            {
                dateItems.Add(new RxDateTime
                {
                    DateType = RxDateType.LastFillDate,
                    DateTime = Convert.ToDateTime(norm(node.Attributes["LastFillDate"].Value))
                });
            }
            if (norm(node?.Attributes?["WrittenDate"]?.Value) != null)
            {
                dateItems.Add(new RxDateTime
                {
                    DateType = RxDateType.WrittenDate,
                    DateTime = Convert.ToDateTime(norm(node.Attributes["WrittenDate"].Value))
                });
            }
            if (norm(node?.Attributes?["EffectiveDate"]?.Value) != null)
            {
                dateItems.Add(new RxDateTime
                {
                    DateType = RxDateType.EffectiveDate,
                    DateTime = Convert.ToDateTime(norm(node.Attributes["EffectiveDate"].Value))
                });
            }
            if (norm(node?.Attributes?["ExpirationDate"]?.Value) != null)
            {
                dateItems.Add(new RxDateTime
                {
                    DateType = RxDateType.ExpirationDate,
                    DateTime = Convert.ToDateTime(norm(node.Attributes["ExpirationDate"].Value))
                });
            }
            // At most one diagnosis entry is built. Presence is tested on the raw attribute with
            // IsNullOrEmpty, while the stored code goes through norm. ICD10Code always becomes the
            // primary code with qualifier ABF. ICD9Code becomes the secondary code with qualifier
            // DX when ICD10Code is also present, and the primary code with DX when it stands
            // alone. With neither attribute the list stays empty and Diagnosis becomes null.
            List<RxDiagnosis> diagnosisItems = new List<RxDiagnosis>();
            if (!String.IsNullOrEmpty(node?.Attributes?["ICD10Code"]?.Value))
            {
                if (!String.IsNullOrEmpty(node?.Attributes?["ICD9Code"]?.Value))
                {
                    // Example: with both attributes set, the entry gets Primary {ICD10Code, ABF}
                    // and Secondary {ICD9Code, DX}.
                    diagnosisItems.Add(new RxDiagnosis
                    {
                        ClinicalInformationQualifier = "1",
                        Primary = new RxDiagnosis.RxDiagnosisInfo
                        {
                            Code = new RxCode
                            {
                                Code = norm(node.Attributes["ICD10Code"].Value),
                                Qualifier = "ABF"
                            }
                        },
                        Secondary = new RxDiagnosis.RxDiagnosisInfo
                        {
                            Code = new RxCode
                            {
                                Code = norm(node.Attributes["ICD9Code"].Value),
                                Qualifier = "DX"
                            }
                        }
                    });
                }
                else
                {
                    diagnosisItems.Add(new RxDiagnosis
                    {
                        ClinicalInformationQualifier = "1",
                        Primary = new RxDiagnosis.RxDiagnosisInfo
                        {
                            Code = new RxCode
                            {
                                Code = norm(node.Attributes["ICD10Code"].Value),
                                Qualifier = "ABF"
                            }
                        }
                    });
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(node?.Attributes?["ICD9Code"]?.Value))
                {
                    diagnosisItems.Add(new RxDiagnosis
                    {
                        ClinicalInformationQualifier = "1",
                        Primary = new RxDiagnosis.RxDiagnosisInfo
                        {
                            Code = new RxCode
                            {
                                Code = norm(node.Attributes["ICD9Code"].Value),
                                Qualifier = "DX"
                            }
                        }
                    });

                }
            }

            // Pharmacy phones are taken in document order. The first phone is always
            // PrimaryTelephone, whatever its type. Later phones map FX to Fax, WK to
            // WorkTelephone, BP to Beeper, and any other or missing type to HomeTelephone.
            // Example: types FX, WK, ZZ give PrimaryTelephone, WorkTelephone, HomeTelephone.
            List<RxCommunicationNumber> pharmCN = new List<RxCommunicationNumber>();
            bool isFirstPhonePharm = true;
            foreach (XmlNode subnode in node.SelectNodes("//pharmacy/phones/phone"))
            {
                string subnumberType = norm(subnode.Attributes?["type"]?.Value); //PH, WK, FX, BP    (BP = Rx pager)
                RxCommunicationNumber.RxCommunicationNumberType subtype =
                    isFirstPhonePharm ? RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone : // B83
                        subnumberType == "FX" ? RxCommunicationNumber.RxCommunicationNumberType.Fax : // FX
                        subnumberType == "WK" ? RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone : // WP
                        subnumberType == "BP" ? RxCommunicationNumber.RxCommunicationNumberType.Beeper : // BP = Rx Pager
                        RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone; // PH 
                pharmCN.Add(new RxCommunicationNumber
                {
                    Type = subtype,
                    Number = norm(subnode.Attributes?["number"]?.Value)
                });
                isFirstPhonePharm = false;
            }
            // When norm yields an email, it is appended after all phones as an ElectronicMail
            // entry. With no phones and no email, CommunicationNumbers becomes null.
            if (norm(node?.SelectSingleNode("//pharmacy/Email")?.InnerText) != null)
            {
                pharmCN.Add(new RxCommunicationNumber
                {
                    Type = RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail,
                    Number = norm(norm(node?.SelectSingleNode("//pharmacy/Email")?.InnerText))
                });
            }

            // Provider phones and email follow the same rules as the pharmacy ones, including the
            // first phone becoming PrimaryTelephone.
            List<RxCommunicationNumber> provCN = new List<RxCommunicationNumber>();
            bool isFirstPhoneProv = true;
            foreach (XmlNode subnode in node.SelectNodes("//provider/phones/phone"))
            {
                string subnumberType = norm(subnode.Attributes?["type"]?.Value); //PH, WK, FX, BP    (BP = Rx pager)
                RxCommunicationNumber.RxCommunicationNumberType subtype =
                    isFirstPhoneProv ? RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone : // B83
                        subnumberType == "FX" ? RxCommunicationNumber.RxCommunicationNumberType.Fax : // FX
                        subnumberType == "WK" ? RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone : // WP
                        subnumberType == "BP" ? RxCommunicationNumber.RxCommunicationNumberType.Beeper : // BP = Rx Pager
                        RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone; // PH 
                provCN.Add(new RxCommunicationNumber
                {
                    Type = subtype,
                    Number = norm(subnode.Attributes?["number"]?.Value)
                });
                isFirstPhoneProv = false;
            }
            if (norm(node?.SelectSingleNode("//provider/Email")?.InnerText) != null)
            {
                provCN.Add(new RxCommunicationNumber
                {
                    Type = RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail,
                    Number = norm(norm(node?.SelectSingleNode("//provider/Email")?.InnerText))
                });
            }

            List<RxIdentification> provIds = new List<RxIdentification>();
            // Every element under provider identification is checked, but only referenceTypeCode
            // values DH, HPI and SPI produce an entry, mapped to DEANumber, NPI and SPI. All other
            // codes are skipped. The identifier comes from the element's text, not from an
            // attribute.
            foreach (XmlNode subnode in node.SelectNodes("//provider/identification/*"))
            {

                string idType = norm(subnode.Attributes?["referenceTypeCode"]?.Value); //DH, HPI, SPI
                if (idType == "DH" || idType == "HPI" || idType == "SPI")
                {
                    provIds.Add(new RxIdentification
                    {
                        Type = 
                            idType == "DH" ? RxIdentification.RxIdentificationType.DEANumber :
                            idType == "HPI" ? RxIdentification.RxIdentificationType.NPI :
                            idType == "SPI" ? RxIdentification.RxIdentificationType.SPI :
                            RxIdentification.RxIdentificationType.StateLicenseNumber,
                        Identifier = norm(subnode.InnerText)
                    });
                }
            }

            // Build Message
            RxHistoryResponseMessage = new RxMessage<RxHistoryResponse>
            {
                Body = new RxHistoryResponse
                {
                    BenefitsCoordination = new RxBenefitsCoordination[]
                    {
                        new RxBenefitsCoordination
                        {
                            // The payer list holds exactly one PayerID entry. Its identifier is
                            // taken from the first PayerID element found from the root of
                            // benefitsNode's document. The entry is built even when no PayerID
                            // element exists.
                            PayerIdentification = new RxIdentification[]
                            {
                                new RxIdentification
                                {
                                    Type = RxIdentification.RxIdentificationType.PayerID,
                                    Identifier = norm(benefitsNode?.SelectSingleNode("//PayerID")?.InnerText)
                                }
                            }
                        }
                    },
                    Pharmacy = new RxPharmacy
                    {
                        Identifications = new RxIdentification[]
                    {
                        new RxIdentification
                        {
                            // The pharmacy is identified by the NCPDPID element's text. Its name
                            // and address come from attributes of the first pharmacy element in
                            // the document, and the address carries one line only.
                            Type = RxIdentification.RxIdentificationType.NCPDPID,
                            Identifier = norm(node?.SelectSingleNode("//identification/NCPDPID")?.InnerText)
                        }
                    },
                        BusinessName = norm(node?.SelectSingleNode("//pharmacy")?.Attributes?["name"]?.Value),
                        Address = new RxAddress
                        {
                            AddressLine1 = norm(node?.SelectSingleNode("//pharmacy")?.Attributes?["address"]?.Value),
                            City = norm(node?.SelectSingleNode("//pharmacy")?.Attributes?["city"]?.Value),
                            StateProvince = norm(node?.SelectSingleNode("//pharmacy")?.Attributes?["state"]?.Value),
                            PostalCode = norm(node?.SelectSingleNode("//pharmacy")?.Attributes?["zip"]?.Value),
                        },
                        CommunicationNumbers = pharmCN.Count == 0 ? null : pharmCN.ToArray()

                    },
                    Prescriber = new RxProvider
                    {
                        Person = new RxPerson
                        {
                            Name = new RxPersonName
                            {
                                LastName = norm(node?.SelectSingleNode("//provider")?.Attributes?["lastName"]?.Value),
                                FirstName = norm(node?.SelectSingleNode("//provider")?.Attributes?["firstName"]?.Value),
                                MiddleName = norm(node?.SelectSingleNode("//provider")?.Attributes?["middleName"]?.Value),
                                Suffix = norm(node?.SelectSingleNode("//provider")?.Attributes?["suffix"]?.Value),
                                Prefix = norm(node?.SelectSingleNode("//provider")?.Attributes?["prefix"]?.Value)
                            },
                            Address = new RxAddress
                            {
                                AddressLine1 = norm(node?.SelectSingleNode("//provider")?.Attributes?["address"]?.Value),
                                City = norm(node?.SelectSingleNode("//provider")?.Attributes?["city"]?.Value),
                                StateProvince = norm(node?.SelectSingleNode("//provider")?.Attributes?["state"]?.Value),
                                PostalCode = norm(node?.SelectSingleNode("//provider")?.Attributes?["zip"]?.Value),
                            },
                            Identifications = provIds.Count == 0 ? null : provIds.ToArray(),
                            CommunicationNumbers = provCN.Count == 0 ? null : provCN.ToArray()
                        }
                    },
                    RxMedication = new RxMedicationWithType[]
                    {
                        new RxMedicationWithType
                        {
                            // Exactly one medication entry is produced, and it is always typed
                            // MedicationDispensed. The drug description comes from the node's name
                            // attribute.
                            RxMedicationType = RxMedicationWithType.RxMedicationTypeEnum.MedicationDispensed,// dispensed
                            DrugDescription = norm(node?.Attributes?["name"]?.Value),
                            DrugCoded = new RxDrugCoded[]
                            {
                                new RxDrugCoded
                                {
                                    // The ndc attribute goes in as a product code with qualifier
                                    // ND, and gpi as a drug database code with qualifier SBD. Both
                                    // code entries exist even when their attributes are missing.
                                    ProductCode = new RxCode[]
                                    {
                                        new RxCode
                                        {
                                            Code = norm(node.Attributes?["ndc"]?.Value),
                                            Qualifier = "ND"
                                        }
                                    },
                                    DrugDBCode = new RxCode[]
                                    {
                                        new RxCode
                                        {
                                            Code = norm(node?.Attributes?["gpi"]?.Value),
                                            Qualifier = "SBD"
                                        }
                                    },
                                    Strength = new RxStrength
                                    {
                                        StrengthValue = norm(node?.Attributes?["strength"]?.Value),
                                        StrengthCode = norm(node?.Attributes?["strengthUnits"]?.Value),
                                        StrengthForm = norm(node?.Attributes?["form"]?.Value)
                                    }
                                }
                            },
                            Quantity = new RxCode[]
                            {
                                new RxCode
                                {
                                    // stripUOM translates the quantity qualifier to an NCI code by
                                    // querying through objectContext. stripQuantity removes a
                                    // trailing .000 from the quantity.
                                    UnitOfMeasure = stripUOM(objectContext, node?.Attributes?["quantityQualifier"]?.Value),
                                    Value = stripQuantity(node?.Attributes?["quantity"]?.Value)
                                }
                            },
                            Directions = norm(node?.Attributes?["sig"]?.Value),
                            DaysSupply = new string[]
                            {
                                stripDaysSupply(node?.Attributes?["NumberDaysSupply"]?.Value)
                            },
                            DateTimes = dateItems.Count == 0 ? null : dateItems.ToArray(),
                            NumberOfRefills = norm(node?.Attributes?["numRefills"]?.Value) == null ? null : new string[]
                            {
                                norm(node?.Attributes?["numRefills"]?.Value)
                            },
                            Substitutions = stripDAW(node?.Attributes?["DAW"]?.Value),
                            Diagnosis = diagnosisItems.Count == 0 ? null : diagnosisItems.ToArray(),
                            Note = norm(node?.Attributes?["comment"]?.Value) == null ? null : new string[]
                            {
                                norm(node.Attributes["comment"].Value)
                            }
                        }
                    }
                }
            };

            // Map into extract

            MapRxMessage(objectContext);
        }
        /// <summary>
        /// Drops a literal .000 suffix and nothing else, so only quantities ending in exactly three
        /// zero decimals change. For example, 30.000 becomes 30, while 30.500, 30.00 and 5 stay as
        /// given. The four-character text .000 is kept, because the length check requires more than
        /// four characters. Every path returns through norm.
        /// </summary>
        private string stripQuantity(string q)
        {
            if (string.IsNullOrEmpty(q)) return norm(q);
            if (q.Length <= 4) return norm(q);
            if (q.Substring(q.Length - 4) != ".000") return norm(q);
            return norm(q.Substring(0, q.Length - 4));
        }
        /// <summary>
        /// Removes a trailing " Days", including its leading space, matched without regard to case.
        /// So 30 Days and 30 DAYS become 30, while 30Days is returned unchanged. Empty or null
        /// input goes straight to norm.
        /// </summary>
        private string stripDaysSupply(string d)
        {
            if (string.IsNullOrEmpty(d)) return norm(d);
            if (!d.EndsWith(" Days", StringComparison.OrdinalIgnoreCase)) return norm(d);
            return norm(d.Substring(0, d.Length - " Days".Length));
        }

        /// <summary>
        /// Turns a unit-of-measure text into its NCItCode in two steps.
        /// MedicationSIG.FindSIGQuantityUnitOfMeasure first maps the text to a UID, then the
        /// factory loads that list row. When no row is found the result is norm(null). A found code
        /// is returned as stored, without passing through norm.
        /// </summary>
        private string stripUOM(ObjectContext objectContext, string uom)
        {
            if (string.IsNullOrEmpty(uom)) return norm(uom);
            // Do a reverse-lookup of the unit of measure
            Guid uomUid = MedicationSIG.FindSIGQuantityUnitOfMeasure(objectContext, uom);
            ListSIGQuantityUnitOfMeasure item = new ListSIGQuantityUnitOfMeasureFactory(objectContext).FindObject(uomUid);
            if (item == null) return norm(null);
            return item.NCItCode;
        }
        /// <summary>
        /// Only the value 7 is changed, to 1; every other value, including empty, is returned
        /// through norm. The result becomes the medication's Substitutions field.
        /// </summary>
        private string stripDAW(string s)
        {
            if (string.IsNullOrEmpty(s)) return norm(s);
            if (s == "7") s = norm("1");
            return norm(s);
        }
    }
}
