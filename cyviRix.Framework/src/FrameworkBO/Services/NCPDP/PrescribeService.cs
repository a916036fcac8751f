using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Patients;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.FrameworkBO.Services.NCPDP
{
    /// <summary>
    /// Prescribing rules shared by the server, the REST API and the client: which visit medications
    /// are ready to prescribe, queuing them for e-prescribing, the change/refill items an outbound
    /// transmission answers, and the value scrubbing of the interface-engine exports.
    /// </summary>
    public class PrescribeService : IPrescribeService
    {
        public static string eRxVendorName
        {
            get { return eRxOutbound.eRxVendorName; }
        }

        public static string eRxApplicationName
        {
            get { return eRxOutbound.eRxApplicationName; }
        }

        public static string eRxAppVersion
        {
            get { return eRxOutbound.eRxAppVersion; }
        }

        #region Values written into the exports

        /// <summary>
        /// Turns a value into attribute text: null gives an empty string (an XAttribute takes no
        /// null), strings lose characters XML can't carry and outer blanks, dates are written
        /// sortable and culture-free.
        /// </summary>
        public string Scrub(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (value is string s)
                return new string(s.Where(XmlConvert.IsXmlChar).ToArray()).Trim();
            if (value is DateTime d)
                return d == DateTime.MinValue ? string.Empty : d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            if (value is bool b)
                return b ? "true" : "false";
            if (value is Enum)
                return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            if (value is IFormattable f)
                return f.ToString(null, CultureInfo.InvariantCulture);
            return Scrub(value.ToString());
        }

        public Guid StringToGuid(string requestId)
        {
            Guid guid;
            return Guid.TryParse(requestId, out guid) ? guid : Guid.Empty;
        }

        #endregion

        #region Change and refill items of a message

        public MessageChangeRxData GetMessageChangeRxData(Message message)
        {
            if (message is Message_Electronic_Rx_Change_Request change)
                return change.MessageDataXML;
            if (message is Message_Electronic_Prior_Authorization_Info_Request priorAuthorization)
                return priorAuthorization.MessageDataXML;
            return null;
        }

        public MessageRxRefillData GetMessageRxRefillData(Message message)
        {
            if (message is Message_Rx_Refill_Request renewal)
                return renewal.MessageDataXML;
            return (message as IMessageRxRefillRequest)?.MessageDataXML;
        }

        public MessageChangeRxData.ChangeRxItem GetChangeRxItem(Message message, int index)
        {
            var items = GetMessageChangeRxData(message)?.ChangeRxItems;
            return items != null && index >= 0 && index < items.Count ? items[index] : null;
        }

        public MessageRxRefillData.RxRefillItem GetRxRefillItem(Message message, int index)
        {
            var items = GetMessageRxRefillData(message)?.RxRefillItems;
            return items != null && index >= 0 && index < items.Count ? items[index] : null;
        }

        /// <summary>
        /// The outbound row's ForeignObjectUid is the message; its control XML names the item
        /// (ChangeRxIndex, 0 when absent).
        /// </summary>
        public MessageChangeRxData.ChangeRxItem GetChangeRxItem(TransmissionOutbound outbound)
        {
            if (outbound == null)
                return null;
            return GetChangeRxItem(OutboundMessage(outbound), ControlIndex(outbound, "ChangeRxIndex"));
        }

        public MessageRxRefillData.RxRefillItem GetRxRefillItem(TransmissionOutbound outbound)
        {
            if (outbound == null)
                return null;
            return GetRxRefillItem(OutboundMessage(outbound), ControlIndex(outbound, "RxRefillIndex"));
        }

        /// <summary>
        /// A response names the outbound row it answers by its RequestId (the row's Uid).
        /// </summary>
        public MessageChangeRxData.ChangeRxItem GetChangeRxItem(TransmissionData inbound)
        {
            return GetChangeRxItem(AnsweredOutbound(inbound));
        }

        public MessageRxRefillData.RxRefillItem GetRxRefillItem(TransmissionData inbound)
        {
            return GetRxRefillItem(AnsweredOutbound(inbound));
        }

        private static Message OutboundMessage(TransmissionOutbound outbound)
        {
            return outbound.ForeignObjectUid == Guid.Empty ? null : outbound.Context.GetObjectFromTable<Message>(outbound.ForeignObjectUid, ObjectContext.LoadRules.Preferred);
        }

        private static int ControlIndex(TransmissionOutbound outbound, string name)
        {
            if (string.IsNullOrEmpty(outbound.TransmissionControlXML))
                return 0;
            return XElement.Parse(outbound.TransmissionControlXML).GetElementValue<int>(name, 0);
        }

        private TransmissionOutbound AnsweredOutbound(TransmissionData inbound)
        {
            if (inbound == null)
                return null;
            Guid outboundUid = StringToGuid(inbound.RequestId);
            return outboundUid == Guid.Empty ? null : new TransmissionOutboundFactory(inbound.Context).FindObject(outboundUid);
        }

        #endregion

        #region Visit prescription (SigwriterResultsDto as stored XML)

        public string SerializeVisitPrescriptionDto(SigwriterResultsDto visitPrescription, bool indent = false)
        {
            if (visitPrescription == null)
                return null;
            var serializer = new XmlSerializer(typeof(SigwriterResultsDto));
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = indent };
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb, settings))
            {
                serializer.Serialize(writer, visitPrescription);
            }
            return sb.ToString();
        }

        public SigwriterResultsDto DeserializeVisitPrescriptionDto(string visitPrescription)
        {
            if (string.IsNullOrEmpty(visitPrescription))
                return null;
            using (var reader = new StringReader(visitPrescription))
            {
                return (SigwriterResultsDto)new XmlSerializer(typeof(SigwriterResultsDto)).Deserialize(reader);
            }
        }

        /// <summary>
        /// The SIG text of a prescription is the one the stored visit prescription renders to.
        /// </summary>
        public string CalculateSigText(SigwriterResultsDto sigwriterResults)
        {
            return CalculateSigText(sigwriterResults, ePrescribeType.NewScript);
        }

        public string CalculateSigText(SigwriterResultsDto sigwriterResults, ePrescribeType prescribeType)
        {
            if (sigwriterResults == null)
                return string.Empty;
            return SIGDetail.SigFromVisitPrescriptionXML(SerializeVisitPrescriptionDto(sigwriterResults));
        }

        #endregion

        #region Ready to prescribe

        private static IEnumerable<RelVisitMedication> VisitMedications(Visit visit)
        {
            return visit == null ? Enumerable.Empty<RelVisitMedication>() : visit.RelVisitMedicationVisit.Cast<RelVisitMedication>();
        }

        private static bool IsOpen(RelVisitMedication rvm)
        {
            return !rvm.IsDelete && !rvm.Prescribed && rvm.MedicationSIGUid != Guid.Empty && !rvm.MedicationSIG.IsAdministered;
        }

        private static bool IsReady(RelVisitMedication rvm)
        {
            return rvm.ReadyToPrescribe && IsOpen(rvm);
        }

        /// <summary>
        /// Whether the visit still has medications that are neither prescribed nor marked ready.
        /// </summary>
        public bool HasNotReadyToPrescribeItems(Visit visit)
        {
            return VisitMedications(visit).Any(x => IsOpen(x) && !x.ReadyToPrescribe);
        }

        public int ReadyToPrescribeCount(Visit visit)
        {
            return VisitMedications(visit).Count(IsReady);
        }

        /// <summary>
        /// Marks every open medication of the visit ready to prescribe and returns the ready ones.
        /// </summary>
        public List<RelVisitMedication> MarkReadyToPrescribe(Visit visit, bool interactive = false)
        {
            var open = VisitMedications(visit).Where(IsOpen).ToList();
            MarkReadyToPrescribe(open);
            return open;
        }

        /// <summary>
        /// A medication sent electronically that passes validation is queued for transmission; one
        /// that fails gets the failed-validation status, so it is not counted as e-prescribed.
        /// </summary>
        public void MarkReadyToPrescribe(IEnumerable<RelVisitMedication> relVisitMedications)
        {
            foreach (var rvm in relVisitMedications.Where(IsOpen))
            {
                rvm.ReadyToPrescribe = true;
                if (!IsElectronic(rvm))
                    continue;
                bool valid = string.IsNullOrEmpty(EPrescribeValidate(rvm, rvm.eRxRefillAccept, Guid.Empty, true, true, true));
                rvm.eRxStatusUid = valid
                    ? (rvm.eRxRefillAccept ? SystemGuid.eRxQueueForRxRefillAcceptUid : SystemGuid.eRxQueueForTransmissionStatusUid)
                    : SystemGuid.eRxFailedValidationStatusUid;
            }
        }

        /// <summary>
        /// Takes the ready mark back from medications not yet prescribed, and the queue or failed-validation
        /// status MarkReadyToPrescribe gave them.
        /// </summary>
        public void CancelMarkReadyToPrescribe(IEnumerable<RelVisitMedication> relVisitMedications)
        {
            foreach (var rvm in relVisitMedications.Where(IsOpen))
            {
                rvm.ReadyToPrescribe = false;
                if (rvm.eRxStatusUid == SystemGuid.eRxQueueForRxRefillAcceptUid || rvm.eRxStatusUid == SystemGuid.eRxQueueForTransmissionStatusUid
                    || rvm.eRxStatusUid == SystemGuid.eRxFailedValidationStatusUid)
                    rvm.eRxStatusUid = Guid.Empty;
            }
        }

        private static bool IsElectronic(RelVisitMedication rvm)
        {
            if (rvm.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.ePrescribe)
                return true;
            return rvm.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.None && rvm.Pharmacy != null && !rvm.IsePrescribingTypeFax;
        }

        /// <summary>
        /// includeError also counts a failed transmission; includeReady counts a medication marked
        /// ready and not yet prescribed; includePrinted/includeFaxed count those fulfilment ways.
        /// </summary>
        public bool EPrescribeStatus(RelVisitMedication rvm, bool includeError, bool includeReady, bool includePrinted, bool includeFaxed)
        {
            if (rvm == null || rvm.IsDelete)
                return false;
            if (rvm.ePrescribeStatus(includeError))
                return true;
            if (!IsReady(rvm))
                return false;
            switch (rvm.FulfillmentMethod)
            {
                case RelVisitMedicationBase.FulfillmentMethods.Print:
                    return includePrinted;
                case RelVisitMedicationBase.FulfillmentMethods.Fax:
                    return includeFaxed;
                default:
                    return includeReady && IsElectronic(rvm);
            }
        }

        /// <summary>
        /// Warnings that keep a medication from being sent electronically, each ending in "; ";
        /// empty when it can be sent.
        /// </summary>
        public string EPrescribeValidate(RelVisitMedication rvm, bool refillAccept, Guid currentUserGuid, bool userLicensed, bool providerEnabled, bool checkQuantity)
        {
            var sb = new StringBuilder();
            if (!userLicensed)
                sb.Append("User is not licensed for electronic prescribing; ");
            if (!providerEnabled)
                sb.Append("Provider is not enabled for electronic prescribing; ");
            MedicationSIG sig = rvm.MedicationSIGUid == Guid.Empty ? null : rvm.MedicationSIG;
            if (sig == null)
                return sb.Append("Medication has no SIG; ").ToString();
            if (!refillAccept && rvm.Pharmacy == null)
                sb.Append("No pharmacy selected; ");
            if (checkQuantity)
            {
                if (!MedicationSIG.IsValidSigQuantityUnitOfMeasureForEPrescibing(sig.SIGQuantityUnitOfMeasureUid))
                    sb.Append("Quantity Unit of Measure is unspecified; ");
                else if (sig.DefaultSIGQuantityUnitOfMeasure != Guid.Empty && sig.DefaultSIGQuantityUnitOfMeasure != sig.SIGQuantityUnitOfMeasureUid)
                {
                    var expected = new ListSIGQuantityUnitOfMeasureFactory(rvm.Context).FindObject(sig.DefaultSIGQuantityUnitOfMeasure);
                    sb.Append("Selected UOM " + sig.SIGQuantityUnitOfMeasure?.Name + " does not match expected " + expected?.Name + "; ");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ready medications printed for the patient: printing chosen, or no pharmacy to send to.
        /// </summary>
        public List<Guid> PrintRelVisitMedication(Visit visit)
        {
            return VisitMedications(visit)
                .Where(x => IsReady(x) && (x.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.Print
                    || (x.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.None && x.Pharmacy == null)))
                .Select(x => x.RelVisitMedicationUid)
                .ToList();
        }

        /// <summary>
        /// Fills hash with pharmacy text -> ArrayList of the controlled drugs ready to go to it.
        /// </summary>
        public bool ReadyToPrescribedItemHasControlledDrug(Visit visit, Hashtable hash)
        {
            foreach (var rvm in VisitMedications(visit).Where(x => IsReady(x) && x.MedicationSIG.IsControlledDrug))
            {
                string pharmacy = rvm.Pharmacy == null ? "No pharmacy:" : rvm.Pharmacy.Name + ":";
                if (!(hash[pharmacy] is ArrayList list))
                    hash[pharmacy] = list = new ArrayList();
                list.Add(rvm.MedicationSIG.ControlledScheduleTag + " " + rvm.MedicationSIG.ToString());
            }
            return hash.Count > 0;
        }

        #endregion

        #region Submit

        public void SubmitERx(Visit visit, Guid userId, int faxSequentialNumber, List<RelVisitMedication> submitted, List<RelVisitMedication> rvmResubmitList, bool interactive)
        {
            SubmitERx(visit, userId, submitted, rvmResubmitList, interactive);
        }

        /// <summary>
        /// A warning when the request's message already names a patient and another one is picked: the
        /// pharmacy's request was matched to that patient.
        /// </summary>
        public (string warning, string warningDetail, string errorMsg) PatientChangeWarning(Message message, Guid selectedPatientId)
        {
            if (message == null || message.PersonUid == Guid.Empty || message.PersonUid == selectedPatientId)
                return (null, null, null);
            Person current = new PersonFactory(message.Context).FindObject(message.PersonUid);
            Person selected = new PersonFactory(message.Context).FindObject(selectedPatientId);
            return ("The selected patient is not the patient this request was matched to.",
                "Matched: " + (current == null ? message.PersonUid.ToString() : current.FullName) + "   Selected: " + (selected == null ? selectedPatientId.ToString() : selected.FullName),
                string.Empty);
        }

        public void SubmitERx(Visit visit, Guid userId, List<RelVisitMedication> rvmResubmitList = null)
        {
            SubmitERx(visit, userId, null, rvmResubmitList, false);
        }

        /// <summary>
        /// Queues one new-prescription outbound row per medication of the visit that is ready and
        /// queued for transmission (and per medication to resubmit), and marks it prescribed.
        /// The caller saves the context.
        /// </summary>
        public void SubmitERx(Visit visit, Guid userId, List<RelVisitMedication> submitted, List<RelVisitMedication> rvmResubmitList, bool interactive)
        {
            var toSend = VisitMedications(visit)
                .Where(x => IsReady(x) && x.eRxStatusUid == SystemGuid.eRxQueueForTransmissionStatusUid)
                .Concat(rvmResubmitList ?? Enumerable.Empty<RelVisitMedication>())
                .Distinct()
                .ToList();
            foreach (var rvm in toSend)
            {
                MedicationSIG sig = rvm.MedicationSIG;
                var outbound = new eRxOutboundFactory(rvm.Context).CreateObject();
                outbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_new_rx;
                outbound.VisitUid = rvm.VisitUid;
                outbound.RelVisitMedicationUid = rvm.RelVisitMedicationUid;
                outbound.ProviderUid = sig.ProviderUid;
                outbound.PharmacyUid = sig.PharmacyUid;
                if (rvm.Pharmacy?.MasterPharmacy != null)
                    outbound.PharmacyClearinghouseUid = rvm.Pharmacy.MasterPharmacy.PharmacyClearinghouseUid;
                outbound.PatientUid = rvm.Visit.PatientUid;
                outbound.ServiceSiteUid = rvm.Visit.ServiceSiteUid;
                outbound.SubmitByUid = userId;
                outbound.Processed = false;
                outbound.Successful = false;
                outbound.LastModifiedByUid = userId;
                outbound.LastModifiedDate = DateTime.UtcNow;

                rvm.Prescribed = true;
                rvm.eRxStatusUid = SystemGuid.eRxQueueForTransmissionStatusUid;
                rvm.Status = RelVisitMedicationBase.Statuss.Prescribed_Queued;
                submitted?.Add(rvm);
            }
        }

        #endregion

        #region Defaults offered in the prescription queue

        /// <summary>
        /// The workflow status a medication starts in: the one its workflow data holds, else the ePA
        /// or specialty-pharmacy (SPE) status when such a request is ready, else none.
        /// </summary>
        public ListRxWorkflowStatus GetDefaultRxWorkflowStatus(RelVisitMedication relVisitMedication)
        {
            Guid uid = GetDefaultRxWorkflowStatusUid(relVisitMedication);
            return uid == Guid.Empty ? null : new ListRxWorkflowStatusFactory(relVisitMedication.Context).FindObject(uid);
        }

        public Guid GetDefaultRxWorkflowStatusUid(RelVisitMedication relVisitMedication)
        {
            if (relVisitMedication == null)
                return Guid.Empty;
            Guid? stored = relVisitMedication.RxWorkflowXML?.RxWorkflowStatusUid;
            if (stored.HasValue && stored.Value != Guid.Empty)
                return stored.Value;
            if (relVisitMedication.ePAStatus == RelVisitMedicationBase.ePAStatuss.Ready)
                return SystemGuid.RxWorkflowStatus_ePA;
            if (relVisitMedication.SpoStatus == RelVisitMedicationBase.SpoStatuss.Ready)
                return SystemGuid.RxWorkflowStatus_SPE;
            return Guid.Empty;
        }

        private static List<VisitDiagnosis> SingleVisitDiagnosis(Visit visit)
        {
            var diagnoses = visit == null ? new List<VisitDiagnosis>() : visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().Where(x => !x.IsDelete).ToList();
            return diagnoses.Count == 1 ? diagnoses : new List<VisitDiagnosis>();
        }

        private static string DiagnosisCode(VisitDiagnosis diagnosis)
        {
            return string.IsNullOrEmpty(diagnosis.Code10) ? diagnosis.Code9 : diagnosis.Code10;
        }

        /// <summary>
        /// A visit with exactly one diagnosis offers it as the default for each open medication
        /// that has no diagnosis yet (or for every open one with includeLinked).
        /// </summary>
        public Dictionary<Guid, string> GetDefaultMedicationDiagnosis(Visit visit, bool includeLinked)
        {
            var result = new Dictionary<Guid, string>();
            var diagnosis = SingleVisitDiagnosis(visit).FirstOrDefault();
            if (diagnosis == null)
                return result;
            foreach (var rvm in VisitMedications(visit).Where(IsOpen))
            {
                if (includeLinked || !rvm.MedicationSIG.RelMedicationDiagnosisMedicationSIG.Cast<RelMedicationDiagnosis>().Any(x => !x.IsDelete))
                    result[rvm.RelVisitMedicationUid] = DiagnosisCode(diagnosis);
            }
            return result;
        }

        /// <summary>
        /// Links the visit diagnosis with the given ICD-10 or ICD-9 code to the medication's SIG,
        /// unless it is linked already.
        /// </summary>
        public void SetDefaultMedicationDiagnosis(RelVisitMedication relVisitMedication, string defaultDx)
        {
            if (relVisitMedication == null || string.IsNullOrEmpty(defaultDx) || relVisitMedication.MedicationSIGUid == Guid.Empty)
                return;
            var diagnosis = relVisitMedication.Visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>()
                .FirstOrDefault(x => !x.IsDelete && (x.Code10 == defaultDx || x.Code9 == defaultDx));
            if (diagnosis == null)
                return;
            var links = relVisitMedication.MedicationSIG.RelMedicationDiagnosisMedicationSIG.Cast<RelMedicationDiagnosis>().Where(x => !x.IsDelete).ToList();
            if (links.Any(x => (!string.IsNullOrEmpty(x.Code10) && x.Code10 == diagnosis.Code10) || (!string.IsNullOrEmpty(x.Code9) && x.Code9 == diagnosis.Code9)))
                return;
            var link = new RelMedicationDiagnosisFactory(relVisitMedication.Context).CreateObject();
            link.MedicationSIGUid = relVisitMedication.MedicationSIGUid;
            link.Code9 = diagnosis.Code9;
            link.Code10 = diagnosis.Code10;
            link.CodeDescription = diagnosis.Name;
            link.DisplayOrder = links.Count + 1;
            link.SnomedCTConceptId = diagnosis.SnomedCTConceptId;
        }

        /// <summary>
        /// The problems a new prescription starts with: the visit's diagnosis when it has only one.
        /// </summary>
        public List<PatientProblemDiagnosisDto> GetDefaultPatientProblemDiagnosis(Visit visit, int medId)
        {
            return SingleVisitDiagnosis(visit).Select(x => new PatientProblemDiagnosisDto
            {
                ItemId = x.VisitDiagnosisUid,
                VisitId = x.VisitUid,
                Date = visit.VisitDate,
                Name = x.Name,
                Description = x.Name,
                Icd9Code = x.Code9,
                Icd10Code = x.Code10,
                IsActive = true,
            }).ToList();
        }

        /// <summary>
        /// The visit's latest height (inches) and weight (pounds), sent with a prescription.
        /// </summary>
        public List<PrescribeServiceObservationValueDto> GetPrescribeServiceObservationValues(ObjectContext context, Guid patientUid, Guid visitUid)
        {
            var result = new List<PrescribeServiceObservationValueDto>();
            var visit = context.GetObjectFromTable<Visit>(visitUid, ObjectContext.LoadRules.Preferred);
            var vital = visit?.Vital;
            if (vital == null || visit.PatientUid != patientUid)
                return result;
            if (vital.ValidHeight)
                result.Add(new PrescribeServiceObservationValueDto { Name = "Height", EnglishValue1 = Math.Round(vital.HeightCms / 2.54, 1).ToString(CultureInfo.InvariantCulture) });
            if (vital.ValidWeight)
                result.Add(new PrescribeServiceObservationValueDto { Name = "Weight", EnglishValue1 = Math.Round(vital.WeightKgs * 2.20462262, 1).ToString(CultureInfo.InvariantCulture) });
            return result;
        }

        /// <summary>
        /// The default quantity unit is selected whenever the drug has one that e-prescribing takes.
        /// </summary>
        public bool AutoSelectDefaultQUOM(ObjectContext context, Guid sigQuomUid, Guid defaultQuomUid)
        {
            return defaultQuomUid != sigQuomUid && MedicationSIG.IsValidSigQuantityUnitOfMeasureForEPrescibing(defaultQuomUid);
        }

        /// <summary>
        /// The selection may be undone only when the SIG's own unit could be sent as well.
        /// </summary>
        public bool AllowUnselectDefaultQUOM(ObjectContext context, Guid sigQuomUid)
        {
            return MedicationSIG.IsValidSigQuantityUnitOfMeasureForEPrescibing(sigQuomUid);
        }

        /// <summary>
        /// Pharmacy notes are kept (not removed) only when there are none to remove.
        /// </summary>
        public bool NotesFreeExclusion(ObjectContext context, string notesFreeString)
        {
            return string.IsNullOrWhiteSpace(notesFreeString);
        }

        /// <summary>
        /// Pharmacy notes are moved to the patient instructions when there are any.
        /// </summary>
        public bool NotesMoveInclusion(ObjectContext context, string notesMoveString)
        {
            return !string.IsNullOrWhiteSpace(notesMoveString);
        }

        /// <summary>
        /// Hours a refill/change message must wait for the pharmacy's answer before it can be
        /// completed; the code names no waiting period, so none.
        /// </summary>
        public double GetRefillResponseHoursStale(ObjectContext context)
        {
            return 0;
        }

        /// <summary>
        /// A dosage unit or frequency written as text that matches no coded entry is free-form,
        /// so the coded dosage and frequency are suppressed in the message.
        /// </summary>
        public bool HasFreeFormTextInSig(SIGDetail det)
        {
            if (det == null)
                return false;
            return (!string.IsNullOrWhiteSpace(det.DosageUnit) && det.GetDosageUnit() == null)
                || (!string.IsNullOrWhiteSpace(det.Frequency) && det.GetFrequency() == null);
        }

        #endregion

        #region Transmission errors and cancels

        public RelVisitMedication TransmissionErrorRelVisitMedication(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx)
        {
            if (ob == null || _messageRx == null || _messageRx.RelVisitMedicationUid == Guid.Empty)
                return null;
            return new RelVisitMedicationFactory(ob.Context).FindObject(_messageRx.RelVisitMedicationUid);
        }

        /// <summary>
        /// Puts the failed outbound row back in the send queue with its attempts reset.
        /// </summary>
        public void TransmissionErrorRetry(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx)
        {
            ob.Status = TransmissionOutboundBase.Statuss.ReadyToTransmit;
            ob.NumberOfTransmissionAttempts = 0;
            ob.NextSendAttempt = DateTime.UtcNow;
            ob.SetProperty("LastError", null);
            ob.LastModifiedDate = DateTime.Now;
        }

        /// <summary>
        /// Other outbound rows of the same kind for the same message or prescription that already
        /// went through: resending would duplicate the script.
        /// </summary>
        public List<string> ValidateDuplicateScript(TransmissionOutbound ob, MessageElectronicTransmissionErrorData _messageRx)
        {
            var result = new List<string>();
            if (ob == null || ob.ForeignObjectUid == Guid.Empty)
                return result;
            var sent = new TransmissionOutboundFactory(ob.Context).Find("ForeignObjectUid = {0} AND TransmissionType = {1} AND Status = {2}",
                ob.ForeignObjectUid, ob.TransmissionType, (short)TransmissionOutboundBase.Statuss.Successful);
            foreach (TransmissionOutbound other in sent)
            {
                if (other.TransmissionOutboundUid != ob.TransmissionOutboundUid)
                    result.Add("Prescription was already transmitted on " + other.SuccessfulTransmissionTimestamp.ToString(CultureInfo.CurrentCulture));
            }
            return result;
        }

        /// <summary>
        /// A cancel needs a pharmacy, a prescriber whose directory entry at the site takes cancels,
        /// and a medication that was e-prescribed.
        /// </summary>
        public bool ValidateCancelRx(RelPatientMedication rpm, Guid pharmacyId, Guid providerId, Guid supervisingProviderId, Guid loggedInUserId, Guid serviceSiteId, out List<string> errors)
        {
            errors = new List<string>();
            if (rpm == null)
            {
                errors.Add("Medication not found.");
                return false;
            }
            if (pharmacyId == Guid.Empty)
                errors.Add("No pharmacy selected.");
            Provider provider = providerId == Guid.Empty ? null : new ProviderFactory(rpm.Context).FindObject(providerId);
            if (provider == null)
                errors.Add("No prescriber selected.");
            else if (ProviderDirectory.GetProviderDirectory(provider, serviceSiteId)?.IsCancelRxEnabled != true)
                errors.Add("Prescriber is not enabled for electronic cancel at this service site.");
            if (supervisingProviderId != Guid.Empty)
            {
                Provider supervisor = new ProviderFactory(rpm.Context).FindObject(supervisingProviderId);
                if (supervisor == null)
                    errors.Add("Supervising provider not found.");
            }
            var prescribed = rpm.RelVisitMedication;
            if (prescribed == null || !prescribed.WasEPrescribed)
                errors.Add("Medication was not prescribed electronically.");
            return errors.Count == 0;
        }

        /// <summary>
        /// Run after a provider is made inactive: his sender Direct addresses are reconciled with
        /// the directory.
        /// </summary>
        public void ReconcileRelSenderDirectAddress_Client(PRMServerContext server)
        {
            using (ObjectContext context = server.PrmDatabase.GetObjectContext("ReconcileRelSenderDirectAddress"))
            {
                global::FrameworkBO.Util.Surescripts.ReconcileProviderDirectory.ReconcileRelSenderDirectAddress(context);
                if (context.HasChanges)
                    context.SaveChanges();
            }
        }

        #endregion
    }
}
