/*
 * Builds an outbound activity report from unprocessed prescription aggregate and detail rows, and
 * stores it Base64-encoded on an outbound report record. eRxWSGenerateFile decides whether to run
 * and for which periods. GeneratePARForReportPeriod checks that a period still has pending
 * aggregates. GenerateePrescribingActivityReport then pages those aggregates in batches and writes
 * their segments into a MemoryStream through CreateeRxWSPARRecord. After the last batch, the
 * header is put in front, the trailer is added at the end, and the text is saved on the record
 * that GeteRxPAR_Outbound finds or creates.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.eRxWS.Interface;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Data;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Util;
using cyviRix.Framework.Types;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
    /// <summary>
    /// Implements IeRxWSFileGenerator on top of the base class, which supplies the build* segment
    /// methods, ToCCYYMMDD, FormatStr_Time and InitTotalRecord used below.
    /// </summary>
    public class ePrescribingActivityReportGenerator : ePrescribingActivityReportGenerator_V10, IeRxWSFileGenerator 
    {
        /// <summary>
        /// Private and assigned only in the constructor, so ErrorMessage returns an empty string
        /// for every instance of this class.
        /// </summary>
        private string _errorMsg;

        public ePrescribingActivityReportGenerator()
        {
            _errorMsg = "";
        }
         
        /// <summary>
        /// Returns true for the activity report message type even when nothing is generated;
        /// generatedFile then stays empty. Any other message type throws. If both the current and
        /// the previous period produce a report, generatedFile ends up with the second name,
        /// because each call overwrites it through the ref parameter.
        /// </summary>
        public bool eRxWSGenerateFile(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, DateTime? requestPeriodDate, VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger, out string generatedFile)
        {
            generatedFile = string.Empty;
            // The message type uid decides everything: only this one type takes the generating
            // path, and all others fall through to the throw at the end.
            if (p_oeRxWSMessageType.eRxWSMessageTypeUid.Equals(SystemGuid.eRxWSMessageType_ePrescribingActivityReport))
            {
                // One timestamp is taken and reused for the period lookup, the window test and the
                // extract date, so all three agree within a single run.
                DateTime dDateNow = DateTime.Now;
                DateTime dtRequestedDate = dDateNow;
                if (requestPeriodDate.HasValue)
                {
                    dtRequestedDate = requestPeriodDate.Value;
                }
                DateTime dtPeriodBegin, dtPeriodEnd;
                // Period bounds come from the utility for the requested date. The queries below
                // treat the end as exclusive, because they compare PrescriptionDate with
                // less-than.
                Utils.ePAR_ReportPeriod(p_oObjectContext, dtRequestedDate, out dtPeriodBegin, out dtPeriodEnd);

                // A manual request (explicit date) always proceeds. A scheduled call without a
                // date proceeds only when it falls inside the window just before the period end.
                bool bGenerate = requestPeriodDate.HasValue;
                if (!bGenerate)
                {
                    DateTime dtWindowStart;
                    DateTime.TryParse(dtPeriodEnd.ToString(), out dtWindowStart);
                    // The window opens 2 hours 30 minutes before the period end. Example: with a
                    // period end at 00:00, a scheduled call at 22:15 generates, one at 21:00 does
                    // not, and one at 00:00 or later is measured against the next period.
                    dtWindowStart = dtWindowStart.Subtract(new TimeSpan(2, 30, 0));
                    bGenerate = dDateNow >= dtWindowStart && dDateNow < dtPeriodEnd;
                }

                if (bGenerate)
                {

                    string sTransmissionAction;
                    // The current period is reported with action "N", but only if at least one
                    // unprocessed aggregate falls inside it.
                    if (GeneratePARForReportPeriod(p_oObjectContext, p_oeRxWSMessageType, dtPeriodBegin, dtPeriodEnd))
                    {
                        sTransmissionAction = "N";
                        GenerateePrescribingActivityReport(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, dDateNow.ToUniversalTime(), dtPeriodBegin, dtPeriodEnd, sTransmissionAction, logger, ref generatedFile);
                    }
                    // Scheduled runs also look at the previous period and send it with action "R"
                    // whenever aggregates there are still unprocessed. Manual runs skip this step.
                    if (!requestPeriodDate.HasValue)//Not manually
                    {
                        Utils.ePAR_PreviousReportPeriod(p_oObjectContext, dtRequestedDate, out dtPeriodBegin, out dtPeriodEnd);
                        if (GeneratePARForReportPeriod(p_oObjectContext, p_oeRxWSMessageType, dtPeriodBegin, dtPeriodEnd))
                        {
                            sTransmissionAction = "R";
                            GenerateePrescribingActivityReport(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, dDateNow.ToUniversalTime(), dtPeriodBegin, dtPeriodEnd, sTransmissionAction, logger, ref generatedFile);
                        }
                    }

                }

                return true;
            }
            throw new Exception("The method or operation is not implemented.");
        }

        public string ErrorMessage
        {
            get { return _errorMsg; }
        }
         
        #region protected

        /// <summary>
        /// Existence check: asks for at most one unprocessed aggregate with PrescriptionDate in
        /// [begin, end), compared through short date strings, and returns whether one was found.
        /// The sort order has no effect on the true/false result.
        /// </summary>
        protected bool GeneratePARForReportPeriod(ObjectContext objectContext, VieweRxWSMessageType p_oeRxWSMessageType, DateTime dtPeriodBegin, DateTime dtPeriodEnd)
        {
            using (new ObjectContextUnloadType(objectContext, typeof(eRxWSPARDetailAggregate), typeof(eRxWSPARDetail)))
            {
                DynamicQualifier oDyn_Qualifier = new DynamicQualifier();
                oDyn_Qualifier.AppendCondition("Processed", false);
                oDyn_Qualifier.AppendCondition("PrescriptionDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, dtPeriodBegin.ToShortDateString());
                oDyn_Qualifier.AppendCondition("PrescriptionDate", DynamicQualifier.ComparisonType.LessThan, dtPeriodEnd.ToShortDateString());
                eRxWSPARDetailAggregateFactory oRegFactory = new eRxWSPARDetailAggregateFactory(objectContext);
                FetchSpecification fs = new FetchSpecification(oRegFactory.EntityMap);
                // A limit of one row is enough, because only the presence of a match matters.
                fs.FetchLimit = 1;
                fs.Qualifier = oDyn_Qualifier.Qualifer;
                fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("PrescriptionDate", SortDirection.Descending) };
                eRxWSPARDetailAggregate oFirstRegAgg = oRegFactory.FindFirst(fs);
                return (oFirstRegAgg != null);
            }

        }

        /// <summary>
        /// Loads the details of one aggregate, matched by the aggregate uid and the aggregate's
        /// prescription date. They are ordered by DestinationParticipantID, then PrescriptionDate,
        /// both descending. There is no Processed condition, so rows already marked processed come
        /// back as well.
        /// </summary>
        protected IEntityObjectList<eRxWSPARDetail> GeteRxWSPARDetailList(ObjectContext p_oObjectContext, eRxWSPARDetailAggregate para)
        {
            DynamicQualifier oDyn_Qualifier = new DynamicQualifier();
            oDyn_Qualifier.AppendCondition("eRxWSPARDetailAggregateUid", para.eRxWSPARDetailAggregateUid);
            oDyn_Qualifier.AppendCondition("PrescriptionDate", para.PrescriptionDate.ToShortDateString());
            eRxWSPARDetailFactory fac = new eRxWSPARDetailFactory(p_oObjectContext);
            FetchSpecification fs = new FetchSpecification(fac.EntityMap);
            fs.Qualifier = oDyn_Qualifier.Qualifer;
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("DestinationParticipantID", SortDirection.Descending),
             new PropertyComparer("PrescriptionDate", SortDirection.Descending)};
            return (IEntityObjectList<eRxWSPARDetail>)fac.Find(fs);
        }

        /// <summary>
        /// Picks the outbound record that a new report will be stored on. It looks for the
        /// earliest-modified record of the same clearinghouse whose period lies within [begin,
        /// end]. A record already processed successfully is left as it is and a new one is created;
        /// any other match is reused.
        /// </summary>
        protected eRxWSePrescribingActivityReportOutbound GeteRxPAR_Outbound(ObjectContext objectContext, VieweRxWSMessageType p_oeRxWSMessageType, DateTime dtPeriodBegin, DateTime dtPeriodEnd)
        {
            DynamicQualifier oDyn_Qualifier = new DynamicQualifier();
            oDyn_Qualifier.AppendCondition("eRxWSPharmacyClearinghouseUid", p_oeRxWSMessageType.eRxWSPharmacyClearinghouseUid);
            oDyn_Qualifier.AppendCondition("PeriodBegin", DynamicQualifier.ComparisonType.GreaterThanOrEqual, dtPeriodBegin.ToShortDateString());
            oDyn_Qualifier.AppendCondition("PeriodEnd", DynamicQualifier.ComparisonType.LessThanOrEqual, dtPeriodEnd.ToShortDateString());
            eRxWSePrescribingActivityReportOutboundFactory fac = new eRxWSePrescribingActivityReportOutboundFactory(objectContext);
            FetchSpecification fs = new FetchSpecification(fac.EntityMap);
            fs.FetchLimit = 1;
            fs.Qualifier = oDyn_Qualifier.Qualifer;
            // Ascending LastModifiedDate with a limit of one means the least recently modified
            // match wins when several exist.
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Ascending)};
            eRxWSePrescribingActivityReportOutbound par = fac.FindFirst(fs);
            // Successful is checked for DB null before it is read, so a processed record with no
            // result stored still counts as unsuccessful and gets reused.
            if (par != null && par.Processed && !par.IsDBNullValue("Successful") && par.Successful)
            {
                par = null;
            }

            if (par == null)
            {
                par = fac.CreateObject();
                // Period bounds are stored with the time part dropped. The caller passes an end
                // that has already been moved back one day.
                par.PeriodBegin = dtPeriodBegin.Date;
                par.PeriodEnd = dtPeriodEnd.Date;
                par.eRxWSPharmacyClearinghouseUid = p_oeRxWSMessageType.eRxWSPharmacyClearinghouseUid;
            }
            else
            {
                // A reused record has its processed flag and every response field cleared, so it
                // reads as a report that has not been sent.
                par.Processed = false;
                par.SetProperty("Successful", null);
                par.SetProperty("SendResponse", null);
                par.SetProperty("LoadStatus", null);
                par.SetProperty("RejectCode", null);
                par.SetProperty("ResponseXML", null);
            }

            // Every call assigns a new MessageID, whether the record is new or reused. The seed is
            // the record's own uid when IsCreated is true, and a random Guid otherwise.
            par.MessageID = Utils.GenerateUniqueID((par.IsCreated ? par.eRxWSePrescribingActivityReportOutboundUid : Guid.NewGuid()).ToString());

            return par;

        }
        /// <summary>
        /// Appends the segment as ASCII bytes at the stream's current position; the ASCII encoding
        /// writes any non-ASCII character as '?'. The 10 KB array is replaced by the encoder's
        /// result, so exactly segmentData.Length bytes are written.
        /// </summary>
        protected void DataToMemoryStream(MemoryStream parms, string segmentData)
        {
            byte[] buff = new byte[1024 * 10];

            buff = Encoding.ASCII.GetBytes(segmentData.ToCharArray(), 0, segmentData.Length);
            parms.Write(buff, 0, buff.Length);
        }


        
        /// <summary>
        /// The header text is the buildHDR output followed by the buildRHD output. The extract date
        /// fills both date slots of the first part. The period dates and the transmission action go
        /// into the second part.
        /// </summary>
        protected string CreateeRxPARHeader(IeRxWSInterfaceDetails p_oInterfaceDetails, string MessageID, DateTime dtPeriodBegin, DateTime dtPeriodEnd, DateTime dtExtractDate, string sTransmissionAction)
         {
             return
                    buildHDR(p_oInterfaceDetails.HTTPRxHubUsername_Outgoing, p_oInterfaceDetails.HTTPRxHubPassword_Outgoing, p_oInterfaceDetails._RXHUB, p_oInterfaceDetails.ePAR_SourceName, MessageID,
                                ToCCYYMMDD(dtExtractDate), dtExtractDate.ToString(FormatStr_Time), ToCCYYMMDD(dtExtractDate), p_oInterfaceDetails.UsageIndicator) +
                    buildRHD(ToCCYYMMDD(dtPeriodBegin), ToCCYYMMDD(dtPeriodEnd), sTransmissionAction);
        }

        /// <summary>
        /// Called only after all record segments are in the stream, so the trailer is always the
        /// last text of the report.
        /// </summary>
        protected string CreateeRxPARTrailer()
        {
            return buildRTR() + buildTRL();
        }

        /// <summary>
        /// Writes one report. It pages pending aggregates into a MemoryStream and, if anything was
        /// written, wraps the stream with header and trailer and saves it on an outbound record.
        /// dtExtractDate arrives in UTC and supplies the file name and the header date and time.
        /// </summary>
        protected void GenerateePrescribingActivityReport(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, DateTime dtExtractDate, DateTime dtPeriodBegin, DateTime dtPeriodEnd, string sTransmissionAction, log4net.ILog logger, ref string generatedFile)
        {
            formatting _format = new formatting();
            // Runs once per report, before any segment is built, so each report starts from its
            // own state.
            InitTotalRecord();
            using (MemoryStream parms = new MemoryStream())
            {
                bool be_processed = false; 
                // The loop exits only when a fetch returns no rows. It therefore depends on the
                // stored procedure no longer returning the aggregates that CreateeRxWSPARRecord
                // has just marked processed.
                while (true)
                {
                    using (new ObjectContextUnloadType(p_oObjectContext, typeof(eRxWSPARDetailAggregate), typeof(eRxWSPARDetail)))
                    {
                    // Period dates are passed as invariant yyyyMMdd strings, so the procedure gets
                    // the same text whatever the server culture is. Each call asks for at most 250
                    // aggregates.
                    IEntityObjectList<eRxWSPARDetailAggregate> list = p_oObjectContext.FetchEntityList("LoadeRxWSePAR", new object[]{"@dtPeriodBegin", dtPeriodBegin.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), 
                                                                                     "@dtPeriodEnd", dtPeriodEnd.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                                                                      "@nRowToRetrieve", 250}) as IEntityObjectList<eRxWSPARDetailAggregate>;
                   
                    if (list.Count > 0)
                    {
                        if (!be_processed)
                        {
                            be_processed = true;
                        }
                        foreach (var para in list)
                        {
                            // Details are fetched per aggregate, so each aggregate's segments are
                            // followed in the stream by its own detail segments before the next
                            // aggregate starts.
                            CreateeRxWSPARRecord(p_oObjectContext, p_oInterfaceDetails, _format, parms, para, GeteRxWSPARDetailList(p_oObjectContext, para));
                        }
                    }
                    else
                    {
                        break;
                    }
                    }
                }
                // When no rows were written, nothing is saved and generatedFile keeps its previous
                // value.
                if (be_processed && parms.Length > 0 )
                {
                    // Moving the end back one day turns the exclusive end used by the fetches into
                    // the last day covered. For example, a period running up to the start of day 8
                    // is recorded and reported as ending on day 7.
                    dtPeriodEnd = dtPeriodEnd.Subtract(new TimeSpan(1, 0, 0, 0));
                 
                    // The file name is EAR_, then the outgoing user name, the UTC extract date in
                    // CCYYMMDD form and the time in FormatStr_Time, with an .rpt extension.
                    generatedFile = string.Format("EAR_{0}_{1}_{2}.rpt", p_oInterfaceDetails.HTTPRxHubUsername_Outgoing, ToCCYYMMDD(dtExtractDate), dtExtractDate.ToString(FormatStr_Time));
                    if (logger.IsInfoEnabled)
                        Logging.LogMessage(logger, string.Format("[WriteToFile]: save the content of ePrescribing activity report to  file to {0}", generatedFile));
                    
                    // deliver a outbound
                    eRxWSePrescribingActivityReportOutbound oUploadRecord = GeteRxPAR_Outbound(p_oObjectContext, p_oeRxWSMessageType, dtPeriodBegin, dtPeriodEnd);
                    // The name is stored on the record; the report text itself goes into
                    // MessageSent, and nothing here writes to disk.
                    oUploadRecord.ReportFileName = generatedFile;

                    // create the file header record
                    string sData = CreateeRxPARHeader(p_oInterfaceDetails, oUploadRecord.MessageID, dtPeriodBegin, dtPeriodEnd, dtExtractDate, sTransmissionAction);
                    
                    // The stream is rewound because its position sits at the end after the writes.
                    // The body is then read back in 10 KB chunks and decoded as ASCII after the
                    // header text.
                    parms.Seek(0, SeekOrigin.Begin);
                    byte[] buff = new byte[1024 * 10];
                    while (true)
                    {
                        int Stream_Length = parms.Read(buff, 0, 1024 * 10);

                        if (Stream_Length <= 0)
                        {
                            break;
                        }
                        sData += Encoding.ASCII.GetString(buff, 0, Stream_Length);
                    }

                    // create the file trailer record
                    sData += CreateeRxPARTrailer();

                    // The whole report (header, record segments, trailer) is stored as Base64 text
                    // on the outbound record before the record is saved.
                    oUploadRecord.MessageSent = Utils.ToBase64(sData);
                    oUploadRecord.Context.SaveChanges(true, 30, null, null);


                    if (logger.IsInfoEnabled)
                        Logging.LogMessage(logger, string.Format("[WriteToFile]: save process is completed success."));
                }
                
            }
        }

        /// <summary>
        /// Writes one aggregate's segments twice: first with the aggregate's
        /// DestinationParticipantID as the participant value, then with the fixed literal. Each
        /// pass writes one ARA segment for the aggregate and one ARD segment per detail row.
        /// Processed flags are set and saved only in the pass whose value equals
        /// DestinationParticipantID.
        /// </summary>
        protected void CreateeRxWSPARRecord(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, formatting _format, MemoryStream parms, eRxWSPARDetailAggregate para, IEntityObjectList<eRxWSPARDetail> pardl)
        {
            
            // The list order fixes the order of the two passes, so the destination-participant
            // copy always comes before the fixed-literal copy in the stream.
            List<string> Ids = new List<string>(new string[] { para.DestinationParticipantID, "RXHUB" });

            foreach (var s in Ids)
            {
                // The zip code is read inside the loop, so it is recomputed in each pass. Null
                // becomes empty, and only non-empty values are formatted.
                string sZip = para.IsDBNullValue("PrescriberZipCode") ? "" : para.PrescriberZipCode;

                if (!string.IsNullOrEmpty(sZip))
                {
                    sZip = _format.formatZipEldeNorhNoPunctuation(sZip);
                }
  
                // DB-null text fields become empty strings and DB-null counts become "0", so every
                // slot gets a value. PrescriptionDate is read through .Value, so it must be set.
                string segmentData = buildARA(p_oInterfaceDetails.HTTPRxHubUsername_Outgoing,
                                            s,
                                            para.IsDBNullValue("PrescriberDEA") ? "" : para.PrescriberDEA,
                                            para.IsDBNullValue("PrescriberNPI") ? "" : para.PrescriberNPI,
                                            para.IsDBNullValue("PrescriberStateLicenseNumber") ? "" : para.PrescriberStateLicenseNumber,
                                            para.IsDBNullValue("PrescriberState") ? "" : para.PrescriberState,
                                            sZip,
                                            para.IsDBNullValue("PrescriberConfidentialID") ? "" : _format.stripDashesFromUID(para.PrescriberConfidentialID),
                                            ToCCYYMMDD(para.PrescriptionDate.Value),
                                            para.IsDBNullValue("ElectronicPrescriptionCount") ? "0" : para.ElectronicPrescriptionCount.ToString(),
                                            para.IsDBNullValue("FaxPrescriptionCount") ? "0" : para.FaxPrescriptionCount.ToString(),
                                            para.IsDBNullValue("PrintedPrescriptionCount") ? "0" : para.PrintedPrescriptionCount.ToString(),
                                            para.IsDBNullValue("RountedPrescriptionCount") ? "0" : para.RountedPrescriptionCount.ToString());

                DataToMemoryStream(parms, segmentData);
                if (s.Equals(para.DestinationParticipantID ))
                {  
                    para.Processed = true;
                    // The aggregate is saved as processed right after its own segment is written,
                    // before any of its detail segments.
                    para.Context.SaveChanges(true, 30, null, null);
                }
                      
                // pardl is the same list in both passes, so each detail is written once per
                // participant value.
                foreach (eRxWSPARDetail par in pardl)
                {
                    sZip = par.IsDBNullValue("PrescriberZipCode") ? "" : par.PrescriberZipCode;
                    if (!string.IsNullOrEmpty(sZip))
                    {
                        sZip = _format.formatZipEldeNorhNoPunctuation(sZip);
                    }
                    string sNDC_Code = par.IsDBNullValue("PrescribedNDCCode") ? "" : par.PrescribedNDCCode;
                    if (!string.IsNullOrEmpty(sNDC_Code))
                    {
                        // Dashes are removed before padding to 11. For example, "1234-5678-90"
                        // becomes "1234567890", which is then passed to zeroPadString with length
                        // 11.
                        sNDC_Code = _format.zeroPadString(sNDC_Code.Replace("-", ""), 11);
                    }

                    string sOriginalScriptNDC = par.IsDBNullValue("OriginalScriptNDC") ? "" : par.OriginalScriptNDC;
                    if (!string.IsNullOrEmpty(sOriginalScriptNDC))
                    {
                        // The original script NDC gets the same treatment as the prescribed NDC:
                        // dashes removed, then padded to 11.
                        sOriginalScriptNDC = _format.zeroPadString(sOriginalScriptNDC.Replace("-", ""), 11);
                    }

                    segmentData = buildARD(p_oInterfaceDetails.HTTPRxHubUsername_Outgoing, s,
                                                par.IsDBNullValue("PrescriberDEA") ? "" : par.PrescriberDEA,
                                                par.IsDBNullValue("PrescriberNPI") ? "" : par.PrescriberNPI,
                                                par.IsDBNullValue("PrescriberStateLicenseNumber") ? "" : par.PrescriberStateLicenseNumber,
                                                par.IsDBNullValue("PrescriberState") ? "" : par.PrescriberState,
                                                sZip,
                                                par.IsDBNullValue("PrescriberConfidentialID") ? "" : _format.stripDashesFromUID(par.PrescriberConfidentialID),
                                                ToCCYYMMDD(par.PrescriptionDate.Value),
												par.IsDBNullValue("PrescriberFirstName") ? "" : par.PrescriberFirstName,
												par.IsDBNullValue("PrescriberLastName") ? "" : par.PrescriberLastName,
                                                par.IsDBNullValue("HealthPlanID") ? "" : par.HealthPlanID,
                                                par.IsDBNullValue("HealthPlanGroupID") ? "" : par.HealthPlanGroupID,
                                                _format.stripDashesFromUID(par.PrescriptionID),
                                                par.IsDBNullValue("FormularyID") ? "" : par.FormularyID,
                                                par.IsDBNullValue("AlternativesID") ? "" : par.AlternativesID,
                                                par.IsDBNullValue("CoverageID") ? "" : par.CoverageID,
                                                par.IsDBNullValue("CopayID") ? "" : par.CopayID,
                                                par.IsDBNullValue("FormularyStatus") ? "" : par.FormularyStatus,
                                                par.IsDBNullValue("FlatCopayAmount") ? "" : par.FlatCopayAmount,
                                                par.IsDBNullValue("PercentCopayRate") ? "" : par.PercentCopayRate,
                                                par.IsDBNullValue("FirstCopayTerm") ? "" : par.FirstCopayTerm,
                                                par.IsDBNullValue("CopayTier") ? "" : par.CopayTier,
                                                par.IsDBNullValue("PrescribedAgeLimitCoverageStatus") ? "" : par.PrescribedAgeLimitCoverageStatus,
                                                par.IsDBNullValue("PrescribedDrugExclusionCoverageStatus") ? "" : par.PrescribedDrugExclusionCoverageStatus,
                                                par.IsDBNullValue("PrescribedGenderLimitCoverageStatus") ? "" : par.PrescribedGenderLimitCoverageStatus,
                                                par.IsDBNullValue("PrescribedMedicalNecessityCoverageStatus") ? "" : par.PrescribedMedicalNecessityCoverageStatus,
                                                par.IsDBNullValue("PrescribedPriorAuthorizationCoverageStatus") ? "" : par.PrescribedPriorAuthorizationCoverageStatus,
                                                par.IsDBNullValue("PrescribedQuantityLimitCoverageStatus") ? "" : par.PrescribedQuantityLimitCoverageStatus,
                                                par.IsDBNullValue("PrescribedDrugSpecificResourceLinkCoverageStatus") ? "" : par.PrescribedDrugSpecificResourceLinkCoverageStatus,
                                                par.IsDBNullValue("PrescribedSummaryLevelResourceLinkCoverageStatus") ? "" : par.PrescribedSummaryLevelResourceLinkCoverageStatus,
                                                par.IsDBNullValue("PrescribedStepMedicationCoverageStatus") ? "" : par.PrescribedStepMedicationCoverageStatus,
                                                par.IsDBNullValue("PrescribedStepTherapyCoverageStatus") ? "" : par.PrescribedStepTherapyCoverageStatus,
                                                par.IsDBNullValue("PrescribedTextMessageCoverageStatus") ? "" : par.PrescribedTextMessageCoverageStatus,
                                                sNDC_Code,
                                                par.IsDBNullValue("PrescribedRXNORMCode") ? "" : par.PrescribedRXNORMCode,
                                                par.IsDBNullValue("PrescribedDrugName") ? "" : par.PrescribedDrugName,
                                                par.IsDBNullValue("PrescribedDrugStrength") ? "" : par.PrescribedDrugStrength,
                                                par.IsDBNullValue("PrescribedDosageForm") ? "" : par.PrescribedDosageForm,
                                                par.IsDBNullValue("PrescribedQuantity") ? "" : par.PrescribedQuantity,
                                                par.IsDBNullValue("PrescribedDrugType") ? "" : par.PrescribedDrugType,
                                                par.IsDBNullValue("PrescribedRefills") ? "" : par.PrescribedRefills,
                                                par.IsDBNullValue("DispenseAsWritten") ? "" : par.DispenseAsWritten,
                                                par.IsDBNullValue("MailOrderBenefitUtilized") ? "" : par.MailOrderBenefitUtilized,
                                                par.IsDBNullValue("Initiative") ? "" : par.Initiative,
                                                par.IsDBNullValue("Platform") ? "" : par.Platform,
                                                par.IsDBNullValue("PrescriptionDeliveryMethod") ? "" : par.PrescriptionDeliveryMethod,
                                                par.IsDBNullValue("DURIndicator") ? "" : par.DURIndicator,
                                                par.IsDBNullValue("OriginalScriptInitialFormularyStatus") ? "" : par.OriginalScriptInitialFormularyStatus,
                                                par.IsDBNullValue("OriginalScriptFlatCopayAmount") ? "" : par.OriginalScriptFlatCopayAmount,
                                                par.IsDBNullValue("OriginalScriptCopayRate") ? "" : par.OriginalScriptCopayRate,
                                                par.IsDBNullValue("OriginalScriptFirstCopayTerm") ? "" : par.OriginalScriptFirstCopayTerm,
                                                par.IsDBNullValue("OriginalScriptCopayTier") ? "" : par.OriginalScriptCopayTier,
                                                sOriginalScriptNDC,
                                                par.IsDBNullValue("OriginalScriptRxNorm") ? "" : par.OriginalScriptRxNorm,
                                                par.IsDBNullValue("OriginalScriptDrugName") ? "" : par.OriginalScriptDrugName,
                                                par.IsDBNullValue("OriginalScriptCoverageIndicator") ? "" : par.OriginalScriptCoverageIndicator,
                                                par.IsDBNullValue("OriginalScriptTextMessageDisplayed") ? "" : par.OriginalScriptTextMessageDisplayed,
                                                par.IsDBNullValue("OriginalScriptResourceLinkDisplayed")? "" : par.OriginalScriptResourceLinkDisplayed);

                DataToMemoryStream(parms, segmentData);

                // Each detail is saved as processed on its own, right after its segment is
                // written, and only in the destination-participant pass.
                if (s.Equals(para.DestinationParticipantID))
                {  
                    par.Processed = true;
                    par.Context.SaveChanges(true, 30, null, null);
                }


                }   
            }



        }

        /// <summary>
        /// Returns "R" if at least one outbound record already exists for the clearinghouse with a
        /// period inside [begin, end], otherwise "N". The sort order has no effect on the result.
        /// </summary>
        protected string TransmissionType(ObjectContext p_oObjectContext, VieweRxWSMessageType p_oeRxWSMessageType, DateTime dtPeriodBegin, DateTime dtPeriodEnd)
        {
            string sTransmissionType = "N";
            DynamicQualifier oDyn_Qualifier = new DynamicQualifier();
            oDyn_Qualifier.AppendCondition("eRxWSPharmacyClearinghouseUid", p_oeRxWSMessageType.eRxWSPharmacyClearinghouseUid);
            oDyn_Qualifier.AppendCondition("PeriodBegin", DynamicQualifier.ComparisonType.GreaterThanOrEqual, dtPeriodBegin.ToShortDateString());
            oDyn_Qualifier.AppendCondition("PeriodEnd", DynamicQualifier.ComparisonType.LessThanOrEqual, dtPeriodEnd.ToShortDateString());
            eRxWSePrescribingActivityReportOutboundFactory fac = new eRxWSePrescribingActivityReportOutboundFactory(p_oObjectContext);
            FetchSpecification fs = new FetchSpecification(fac.EntityMap);
            fs.FetchLimit = 1;
            fs.Qualifier = oDyn_Qualifier.Qualifer;
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Ascending) };
            using (new ObjectContextUnloadType(p_oObjectContext, typeof(eRxWSePrescribingActivityReportOutbound)))
            {
                eRxWSePrescribingActivityReportOutbound oeRXPARSent = fac.FindFirst(fs);
                if (oeRXPARSent != null)
                {
                    sTransmissionType = "R";
                }
            }
            return sTransmissionType;
        }  
        #endregion
    }
}
