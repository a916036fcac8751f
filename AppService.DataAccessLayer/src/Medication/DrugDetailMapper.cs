/*
 * Turns drug catalogue rows, prescription SIG records and patient medication records into
 * DrugDetailDto display objects, with dates, yes/no flags, quantities and status lines rendered as
 * text. The mappings are layered. The patient-medication helper starts from the result of mapping
 * its MedicationSIG, passing the optional dispensable view through the Map extension. The SIG
 * helper starts from the result of mapping that view. Each layer then overwrites or adds its own
 * fields. A null source yields null, and a null result from a lower layer is replaced by an empty
 * DTO so the upper layer can still fill it.
 */
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Core.Models.Medication;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NCPDP;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using Neo.Core;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Medication
{
    /// <summary>
    /// Every mapping is an explicit interface implementation, so callers reach it only through one
    /// of the ITypeMapper interfaces, not through the class itself.
    /// </summary>
    public class DrugDetailMapper : ITypeMapper<ViewFindDispensable, DrugDetailDto>,
        ITypeMapper<MedicationSIG, DrugDetailDto>, ITypeMapper<MedicationSIG, ViewFindDispensable, DrugDetailDto>,
        ITypeMapper<RelPatientMedication, DrugDetailDto>, ITypeMapper<RelPatientMedication, ViewFindDispensable, IEntityObjectList<ViewFindFills>, DrugDetailDto>
    {
        /// <summary>
        /// Copies catalogue fields straight across. A missing MEDID becomes -1, and the SIG helper
        /// treats that value as "keep", not as an id to replace.
        /// </summary>
        DrugDetailDto ITypeMapper<ViewFindDispensable, DrugDetailDto>.Map(ViewFindDispensable source)
        {
            if (source == null)
            {
                return null;
            }
            return new DrugDetailDto
            {
                DrugId = source.DispensableUid,
                MedId = source.MEDIDNull ?? -1,
                Description = source.DescDisplay,
                Name = source.DrugName,
                DrugTypeDescription = source.DrugTypeDesc,
                Class = source.ClassDescription,
                RouteText = source.Route,
                RxNormCode = source.RXNORMCode,
                Ndc = source.NDC
            }; 
        }

        DrugDetailDto ITypeMapper<MedicationSIG, DrugDetailDto>.Map(MedicationSIG source)
        {
            return MapperHelper(source);
        }

        DrugDetailDto ITypeMapper<MedicationSIG, ViewFindDispensable, DrugDetailDto>.Map(MedicationSIG source, ViewFindDispensable viewFindDispensable)
        {
            return MapperHelper(source, viewFindDispensable);
        }

        /// <summary>
        /// Shared by the one-source and two-source SIG mappings. When no view is given, the
        /// parameter defaults to null and the DTO is built from the SIG alone.
        /// </summary>
        private DrugDetailDto MapperHelper(MedicationSIG source, ViewFindDispensable viewFindDispensable = null)
        {
            if(source == null)
            {
                return null;
            }

            // Map is called even when viewFindDispensable is null. Whatever it yields, the null
            // check below ensures there is a DTO to fill.
            var drugDetailDto = viewFindDispensable.Map<DrugDetailDto>();

            if (drugDetailDto == null)
            {
                drugDetailDto = new DrugDetailDto();
            }

            // A DTO mapped from a view with no MEDID carries -1 and keeps it. Any non-negative
            // MedId is replaced by the SIG's FDB_MEDID. For example, a view MEDID of 1234 with an
            // FDB_MEDID of 5678 ends as 5678.
            if (drugDetailDto.MedId >= 0)
            {
                drugDetailDto.MedId = source.FDB_MEDID;
            }
            drugDetailDto.HxSource = source.HxSource;
            drugDetailDto.HxSourceNotes = source.HxSourceNotes;

            // An empty Guid marks "no linked provider". The Provider navigation is only followed
            // when a uid is set, so unlinked records leave ProviderText untouched.
            if (source.ProviderUid != System.Guid.Empty)
            {
                drugDetailDto.ProviderText = source.Provider.Person.Name;
            }

            // Name and DrugName from the SIG replace the view's text only when non-empty, so a
            // blank SIG field keeps the catalogue value.
            if(!string.IsNullOrEmpty(source.Name))
            {
                drugDetailDto.Description = source.Name;
            }

            if (!string.IsNullOrEmpty(source.DrugName))
            {
                drugDetailDto.Name = source.DrugName;
            }

            // Direction and PatientInstructions (set further down) are both filled from
            // DetailPatientInstructions.
            drugDetailDto.Direction = source.DetailPatientInstructions;
            drugDetailDto.DosageQuantityText = source.DetailDosageQuantity;

            if (source.DetailDurationNull.HasValue)
            {
                // Appends a singular or plural unit: 1 gives "1 day", 7 gives "7 days" and 0 gives
                // "0 days".
                drugDetailDto.Duration = source.DetailDuration.ToString() + (source.DetailDuration == 1 ? " day" : " days");
            }
            
            if (source.RefillQuantityNull.HasValue)
            {
                drugDetailDto.RefillQuantity = source.RefillQuantity.ToString();
            }

            drugDetailDto.Quantity = source.DetailQuantity;

            // The date fields below follow one pattern: each is rendered with ToShortDateString
            // only when a value is present, and otherwise its text stays unassigned.
            if (source.CreatedDateTimeNull.HasValue)
            {
                drugDetailDto.CreatedDateText = source.CreatedDateTime.ToShortDateString();
            }

            if(source.DetailStartDate.HasValue)
            {
                drugDetailDto.StartDateText = source.DetailStartDate.ToShortDateString();
            }

            if (source.DetailStopDate.HasValue)
            {
                drugDetailDto.EndDateText = source.DetailStopDate.ToShortDateString();
            }

            // Boolean flags are shown as the literal strings "Yes" or "No", never left empty.
            drugDetailDto.DAW = source.DispenseAsWritten ? "Yes" : "No"; 
            drugDetailDto.BrandMedicallyNecessary = source.BrandMedicallyNecessary ? "Yes" : "No";
            drugDetailDto.Maintenance = source.IsMaintenanceDrug ? "Yes" : "No";
            drugDetailDto.HighRisk = source.IsHighRiskDrug ? "Yes" : "No";
            drugDetailDto.HazardousDrugStatus = source.HazardousDrugStatus;
            drugDetailDto.IsSampleGiven = source.IsSampleGiven ? "Yes" : "No";
            drugDetailDto.PharmacyInstructions = source.DetailPharmacyInstructions;
            drugDetailDto.PatientInstructions = source.DetailPatientInstructions;
            drugDetailDto.InternalNote = source.DetailInternalNote;
            drugDetailDto.FullTextSIG = source.DetailSIGText;
            drugDetailDto.Action = source.DetailAction;
            drugDetailDto.ReasonForOverrideScreening = source.ReasonForOverrideScreening;

            // Site, manufacturer and funding source are each dereferenced only when their uid is
            // non-empty, which guards the navigation properties.
            if (source.MedicationSiteUid != System.Guid.Empty)
            {
                drugDetailDto.MedicationSiteName = source.MedicationSite.Name;
            }

            drugDetailDto.LotNumber = source.LotNumber;

            if (source.MedicationMfrUid != System.Guid.Empty)
            {
                drugDetailDto.MedicationMfrName = source.MedicationMfr.Name;
            }

            if (source.MedicationFundingSourceUid != System.Guid.Empty)
            {
                drugDetailDto.MedicationFundingSourceName = source.MedicationFundingSource.Name;
            }

            if (source.ExpirationDate.HasValue)
            { 
                drugDetailDto.ExpirationDate = source.ExpirationDate.ToShortDateString();
            }

            drugDetailDto.Initials = source.Initials;

            if (source.VISDate.HasValue)
            {
                drugDetailDto.VISDate = source.VISDate.ToShortDateString();
            }

            if (source.VISDateGiven.HasValue)
            {
                drugDetailDto.VISDateGiven = source.VISDateGiven.ToShortDateString();
            }

            // AdministeredDateTime is tested through IsDBNullValue with the column name, not
            // through a nullable check, so a database null leaves the text empty.
            if (!source.IsDBNullValue(nameof(MedicationSIG.AdministeredDateTime)))
            {
                drugDetailDto.AdministeredDateTime = source.AdministeredDateTime.ToShortDateString();
            }

            // MedicationConsentInfo is read without a guard, so this step expects the SIG to
            // always supply it.
            drugDetailDto.MedicationConsentInfoHowDiscussed = source.MedicationConsentInfo.HowDiscussed;
            drugDetailDto.MedicationConsentInfoSymptom = source.MedicationConsentInfo.Symptom;

            // RxNormCode and Ndc from the SIG override the catalogue values only when non-empty,
            // matching the Name handling above.
            if(!string.IsNullOrEmpty(source.RXNORMCode))
            {
                drugDetailDto.RxNormCode = source.RXNORMCode;
            }

            if (!string.IsNullOrEmpty(source.NDC))
            {
                drugDetailDto.Ndc = source.NDC;
            }

            if (source.PharmacyUid != System.Guid.Empty)
            {
                // Builds a multi-line block of name, address and phone-with-type, separated by
                // newlines. A fourth line "NCPDPID: " plus the master pharmacy's PharmacyID is
                // added only when a master pharmacy is linked.
                drugDetailDto.PharmacyText = source.Pharmacy.Name + '\n' + source.Pharmacy.Address.AddressString + '\n' + source.Pharmacy.Phone1.PhoneAndType + 
                    (source.Pharmacy.MasterPharmacyUid != System.Guid.Empty ? "\nNCPDPID: " + source.Pharmacy.MasterPharmacy.PharmacyID : string.Empty);
            }

            return drugDetailDto;
        }

        DrugDetailDto ITypeMapper<RelPatientMedication, DrugDetailDto>.Map(RelPatientMedication source)
        {
            return MapperHelper(source);
        }

        DrugDetailDto ITypeMapper<RelPatientMedication, ViewFindDispensable, IEntityObjectList<ViewFindFills>, DrugDetailDto>.Map(RelPatientMedication source, ViewFindDispensable viewFindDispensable, IEntityObjectList<ViewFindFills> viewFindFillsList)
        {
            return MapperHelper(source, viewFindDispensable, viewFindFillsList);
        }

        /// <summary>
        /// Starts from the SIG-level DTO and adds patient, visit, status, diagnosis, problem and
        /// fill-history details. viewFindFillsList is optional and only affects FillHistory.
        /// </summary>
        private DrugDetailDto MapperHelper(RelPatientMedication source, ViewFindDispensable viewFindDispensable = null, IEntityObjectList<ViewFindFills> viewFindFillsList = null)
        {
            if (source == null)
            {
                return null;
            }
            
            // The dispensable view is handed on as a Map parameter, so the SIG-level result can
            // already carry catalogue fields before patient data is added.
            var drugDetailDto = source.MedicationSIG.Map<DrugDetailDto>(
                ObjectExtensions.Param<ViewFindDispensable>(viewFindDispensable));
            if (drugDetailDto == null)
            {
                drugDetailDto = new DrugDetailDto();
            }
            
            drugDetailDto.PatientText = source.Patient.Person.Name;
            
            // AuthorCode and the fulfillment sequence number come from the linked visit
            // medication. Both are skipped when no visit link exists.
            if (source.RelVisitMedicationUid != System.Guid.Empty)
            {
                drugDetailDto.AuthorCode = source.RelVisitMedication.MedicationSIG.AuthorCode;

                if(source.RelVisitMedication.FulfillmentSequentialNumberNull.HasValue)
                { 
                    drugDetailDto.FulfillmentSequentialNumber = source.RelVisitMedication.FulfillmentSequentialNumber.ToString();
                }
            }

            drugDetailDto.DCReasonComment = source.DCReasonComment();

            // CancelRxStatus is built only for the four Prescribed statuses. For any other status
            // it is left as the SIG-level DTO had it.
            if (source.Status == RelPatientMedication.Statuss.Prescribed_Queued
                || source.Status == RelPatientMedication.Statuss.Prescribed_Sent
                || source.Status == RelPatientMedication.Statuss.Prescribed_Success
                || source.Status == RelPatientMedication.Statuss.Prescribed_Error)
            {
                // Defaults come from the order time and the stored status message. Response info,
                // when present, replaces the date and can rewrite the message.
                var statusDate = source.DataXML.TransmissionInfo.OrderDateTime;
                var statusMsg = source.StatusMessage;
                var statusHeader = string.Empty;
                switch (source.Status)
                {
                    case RelPatientMedication.Statuss.Prescribed_Queued:
                        statusHeader = "Queued";
                        break;
                    case RelPatientMedication.Statuss.Prescribed_Sent:
                        statusHeader = "Sent";
                        break;
                    case RelPatientMedication.Statuss.Prescribed_Success:
                        statusHeader = "Success";
                        break;
                    case RelPatientMedication.Statuss.Prescribed_Error:
                        statusHeader = "Error";
                        break;
                }

                if (source.DataXML.ResponseInfo != null)
                {
                    statusDate = source.DataXML.ResponseInfo.ReceivedDateTime;
                    
                    // A non-empty Code replaces the stored message, and a non-empty Note is
                    // appended. Code "X" with Note "Y" gives "X - Y". With no Code, the Note is
                    // appended to the stored StatusMessage instead.
                    if (!string.IsNullOrEmpty(source.DataXML.ResponseInfo.Code))
                    {
                        statusMsg = source.DataXML.ResponseInfo.Code;
                    }

                    if(!string.IsNullOrEmpty(source.DataXML.ResponseInfo.Note))
                    {
                        statusMsg += " - " + source.DataXML.ResponseInfo.Note;
                    }

                    // Each reason code adds " Code: c", then " - description" if present, then
                    // ";". The list as a whole is preceded by one ";". So "X - Y" with codes A
                    // (desc) and B becomes "X - Y; Code: A - desc; Code: B;". A non-null empty
                    // list still adds a lone ";".
                    if (source?.DataXML?.ResponseInfo.ReasonCodes != null)
                    {
                        statusMsg += ";";
                        foreach (ResponseReasonCodeInfo responseReasonCode in source?.DataXML?.ResponseInfo.ReasonCodes)
                        {
                            statusMsg += " Code: " + responseReasonCode.Code;
                            if (!string.IsNullOrEmpty(responseReasonCode.Description))
                            {
                                statusMsg += " - " + responseReasonCode.Description;
                            }
                            statusMsg += ";";
                        }
                    }
                }

                // SubmitByUid takes priority over the DataXML provider uid, and both produce the
                // same " (Cancelled by name)" suffix. If the person lookup in the source's context
                // finds nothing, the suffix stays empty.
                var submitBy = string.Empty;
                if (source.DataXML.SubmitByUid != System.Guid.Empty)
                {
                    var person = new PersonFactory(source.Context).FindObject(source.DataXML.SubmitByUid);
                    if (person != null)
                    { 
                        submitBy = string.Format(" (Cancelled by {0})", person.Name);
                    }
                }
                else if(source.DataXML.ProviderUid != System.Guid.Empty)
                {
                    var person = new PersonFactory(source.Context).FindObject(source.DataXML.ProviderUid);
                    if (person != null)
                    {
                        submitBy = string.Format(" (Cancelled by {0})", person.Name);
                    }
                }

                // The header is used only when the message is empty. The result is
                // message-or-header, a space, the short date or nothing, then the submitter
                // suffix, for example "Error <short date> (Cancelled by name)". A null date leaves
                // a trailing space before the suffix.
                drugDetailDto.CancelRxStatus = (string.IsNullOrEmpty(statusMsg) ? statusHeader : statusMsg) + " " + (statusDate != null ? ((System.DateTime)statusDate).ToShortDateString() : "") + submitBy;
            }

            var diagnoses = new List<DrugDetailDiagnosisDto>();
            // Diagnoses are taken in ascending DisplayOrder. Entries whose Diagnosis is null or
            // whose description is blank after trimming are dropped, so DisplayOrder values in the
            // result may have gaps.
            foreach (RelMedicationDiagnosis entity in source.MedicationSIG.RelMedicationDiagnosisMedicationSIG.GetSortedList("DisplayOrder", SortDirection.Ascending))
            {
                if (entity.Diagnosis != null && entity.Diagnosis.FullDescription.Trim() != "")
                {
                    diagnoses.Add(new DrugDetailDiagnosisDto
                    {
                        Id = entity.RelMedicationDiagnosisUid,
                        Icd9Code = entity.Diagnosis.Code9,
                        Icd10Code = entity.Diagnosis.Code10,
                        Description = entity.Diagnosis.FullDescription,
                        DisplayOrder = entity.DisplayOrder
                    });
                }
            }
            drugDetailDto.Diagnoses = diagnoses;

            var problems = new List<DrugDetailProblemDto>();
            // Problems use the same order and filtering, keyed on the linked Disease and its
            // trimmed Name.
            foreach (RelMedicationProblem entity in source.MedicationSIG.RelMedicationProblemMedicationSIG.GetSortedList("DisplayOrder", SortDirection.Ascending))
            {
                if (entity.Disease != null && entity.Disease.Name.Trim() != "")
                {
                    problems.Add(new DrugDetailProblemDto
                    {
                        Id = entity.RelMedicationProblemUid,
                        ProblemId = entity.DiseaseUid,
                        DisplayOrder = entity.DisplayOrder,
                        DiseaseName = entity.Disease.Name
                    });
                }
            }
            drugDetailDto.Problems = problems;

            var viewFindFillsDtos = new List<DrugDetailFillHistoryDto>();

            // FillHistory is assigned only when a fills list was passed. Without one, the field
            // keeps whatever the earlier mapping set; an empty list yields an empty FillHistory.
            if(viewFindFillsList != null)
            {
                foreach (var viewFindFill in viewFindFillsList)
                {
                    viewFindFillsDtos.Add(new DrugDetailFillHistoryDto
                    {
                        Id = viewFindFill.eRxMedicationHistoryDetailUid,
                        ProviderName = viewFindFill.Provider ?.Trim(),
                        DrugName = viewFindFill.name,
                        Quantity = FormatQuantity(viewFindFill.quantity, viewFindFill.quantityQualifier),
                        LastFillDate = viewFindFill.LastFillDate.HasValue ? viewFindFill.LastFillDate.ToShortDateString() : string.Empty,
                        WrittenDate = viewFindFill.WrittenDate.HasValue ? viewFindFill.WrittenDate.ToShortDateString() : string.Empty,
                        EffectiveDate = viewFindFill.EffectiveDate.HasValue ? viewFindFill.EffectiveDate.ToShortDateString() : string.Empty,
                        ExpirationDate = viewFindFill.ExpirationDate.HasValue ? viewFindFill.ExpirationDate.ToShortDateString() : string.Empty
                    });
                }

                drugDetailDto.FillHistory = viewFindFillsDtos;
            }            
            return drugDetailDto;
        }

        /// <summary>
        /// Returns empty text for an empty quantity. Otherwise it strips one trailing zero-decimal
        /// suffix and appends a unit when the qualifier calls for one.
        /// </summary>
        private string FormatQuantity(string quantity, string quantityQualifier)
        {
            if (string.IsNullOrEmpty(quantity))
            {
                return string.Empty;
            }

            //Remove trailing ".000" or ".00" or ".0"
            string quantityText = quantity;
            // The suffix checks run in sequence, longest first. "30.000" becomes "30" and "5.00"
            // becomes "5". "2.500" matches none of them and is kept as is.
            if (quantityText.EndsWith(".000"))
            {
                quantityText = quantityText.Substring(0, quantityText.Length - ".000".Length);
            }

            if (quantityText.EndsWith(".00"))
            {
                quantityText = quantityText.Substring(0, quantityText.Length - ".00".Length);
            }

            if (quantityText.EndsWith(".0"))
            {
                quantityText = quantityText.Substring(0, quantityText.Length - ".0".Length);
            }

            // Qualifiers "Mutually Defined" and "Not Specified" add no unit text. Any other
            // qualifier appends its NCPDP terminology when the lookup returns text, or the raw
            // qualifier otherwise. For example, "30" with a qualifier that has a known term
            // becomes "30 <term>".
            if (quantityQualifier != "Mutually Defined"
                && quantityQualifier != "Not Specified")
            {
                if (!string.IsNullOrEmpty(RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(quantityQualifier)))
                {
                    quantityText = quantityText + " " + RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(quantityQualifier);
                }
                else
                {
                    quantityText = quantityText + " " + quantityQualifier;
                }
            }

            return quantityText;
        }
    }
}
