/*
 * Builds the pipe-delimited, newline-terminated segments of an activity report as strings: a file
 * header, a report header, ARA and ARD detail records, a report trailer and a file trailer. Every
 * builder passes its elements to buildFileSegment, which joins them after the segment code and
 * drops trailing empty elements. Two counters on the instance link the trailers to the segments
 * before them: detail builders raise the report count, the report header and trailer raise the
 * file count, and each trailer prints the counts as they stand when it is called. Callers must
 * therefore build segments in file order, finishing with RTR and then TRL.
 */
using System;
using cyviRix.Framework.Interfaces;

using cyviRix.Prm.BusinessObject;
using Neo.Core;
using log4net;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
    /// <summary>
    /// Declares no abstract members, and every builder is virtual, so a subclass can override any
    /// single segment and leave the counters to the base calls.
    /// </summary>
    public abstract class ePrescribingActivityReportGenerator_V10
    {
        #region Public Member Functions
        /// <summary>
        /// Counts report envelope segments built so far: one for each buildRHD and one for each
        /// buildRTR. buildHDR and buildTRL do not add to it.
        /// </summary>
        private int _nFileTotalRecord;
        /// <summary>
        /// Counts detail records built so far, raised by every buildARA and buildARD call. buildRTR
        /// prints it, and buildTRL adds it to the file count.
        /// </summary>
        private int _nReportTotalRecord;

        /// <summary>
        /// Starts both counters at zero, so a new instance begins a new file.
        /// </summary>
        public ePrescribingActivityReportGenerator_V10()
        {
            InitTotalRecord();
        }        

        /// <summary>
        /// Header elements go out in a fixed order, with literals placed among the caller's values.
        /// No counter changes here, so the header is not included in the TRL total.
        /// </summary>
        public virtual string buildHDR (string sSenderID, string sSenderPassword, string sReceiverID,
            string sSourceName, string sTransmissionControlNumber,
            string sTransmissionDate, string sTransmissionTime, string sExtractDate, string sFileType)
        {
            // The single space before the extract date is a non-empty element, so trailing
            // trimming can never remove it or anything before it. With an empty extract date and
            // file type, the segment ends in "|EAR| ".
            return buildFileSegment("HDR", "10", sSenderID, sSenderPassword, sReceiverID, sSourceName, sTransmissionControlNumber,
                sTransmissionDate, sTransmissionTime, "EAR", " ", sExtractDate, sFileType) + "\n";
        }

        /// <summary>
        /// Opens a report section. It counts toward the file total but not toward the detail total
        /// that RTR prints.
        /// </summary>
        public virtual string buildRHD (string sReportStartDate, string sReportEndDate, string sTransmissionAction)
        {
            _nFileTotalRecord++;

            return buildFileSegment("RHD", sReportStartDate, sReportEndDate, sTransmissionAction) + "\n";
        }

        /// <summary>
        /// Writes one aggregate row per call. The count strings are written exactly as passed, so
        /// any padding or number formatting has to happen before this call.
        /// </summary>
        public virtual string buildARA(
            string sSourceParticipantID, string sDestinationParticipantID, string sPrescriberDEA, string sPrescriberNPI,
            string sPrescriberStateLicenseNumber, string sPrescriberState, string sPrescriberZipCode,
            string sPrescriberConfidentialIdentifier, string sPrescriptionDate, 
            string sElectronicPrescriptionCount, string sFaxPrescriptionCount, string sPrintedRoutedPrescriptionCount, 
            string sRxHubRoutedPrescriptionCount)
        {
            // Each ARA counts toward the report total directly and toward the TRL total through
            // that sum.
            _nReportTotalRecord++;

            return buildFileSegment("ARA", sSourceParticipantID, sDestinationParticipantID, sPrescriberDEA, sPrescriberNPI,
                sPrescriberStateLicenseNumber, sPrescriberState, sPrescriberZipCode,
                sPrescriberConfidentialIdentifier, sPrescriptionDate, 
                sElectronicPrescriptionCount, sFaxPrescriptionCount, sPrintedRoutedPrescriptionCount, 
                sRxHubRoutedPrescriptionCount) + "\n";
        }

        /// <summary>
        /// Writes one detail row with its fields in exactly the parameter order, so reordering
        /// parameters here or in the call below changes the column layout of the output. Only
        /// trailing empty values are dropped, and an empty field in the middle keeps its slot as
        /// two adjacent pipes.
        /// </summary>
        public virtual string buildARD (
            string sSourceParticipantID, string sDestinationParticipantID, string sPrescriberDEA, string sPrescriberNPI,
            string sPrescriberStateLicense, string sPrescriberState, string sPrescriberZIPCODE,
            string sPrescriberConfidentialIdentifier, string sPrescriptionDate, string sPrescriberFirstName,
            string sPrescriberLastName, string sHealthPlanID, string sHealthPlanGroupID, string sPrescriptionID,
            string sFormularyID, string sAlternativesID, string sCoverageID, string sCopayID,
            string sFormularyStatus, string sFlatCoPayAmount, string sPercentCoPayRate, string sFirstCopayTerm,
            string sCopayTier, string sPrescribedAgeLimitCoverageStatus,
            string sPrescribedDrugExclusionCoverageStatus, string sPrescribedGenderLimitCoverageStatus,
            string sPrescribedMedicalNecessityCoverageStatus, string sPrescribedPriorAuthorizationCoverageStatus,
            string sPrescribedQuantityLimitCoverageStatus, string sPrescribedDrugSpecificResourceLinkCoverageStatus,
            string sPrescribedSummaryLevelResourceLinkCoverageStatus, string sPrescribedStepMedicationCoverageStatus,
            string sPrescribedStepTherapyCoverageStatus, string sPrescribedTextMessageCoverageStatus,
            string sPrescribedNDCCode, string sPrescribedRXNORMCode, string sPrescribedDrugName,
            string sPrescribedDrugStrength, string sPrescribedDosageForm, string sPrescribedQuantity,
            string sPrescribedDrugType, string sPrescribedRefills, string sDispenseasWritten,
            string sMailOrderBenefitUtilized, string sInitiative, string sPlatform,
            string sPrescriptionDeliveryMethod, string sDURIndicator,
            string sOriginalScriptInitialFormularyStatus, string sOriginalScriptFlatCopayAmount,
            string sOriginalScriptCopayRate, string sOriginalScriptFirstCopayTerm, string sOriginalScriptCopayTier,
            string sOriginalScriptNDC, string sOriginalScriptRxNorm, string sOriginalScriptDrugName,
            string sOriginalScriptCoverageIndicator,
            string sOriginalScriptTextMessageDisplayed, string sOriginalScriptResourceLinkDisplayed)
        {
            // Uses the same counter as ARA, so the total printed by RTR covers both detail kinds
            // together.
            _nReportTotalRecord++;

        return buildFileSegment("ARD", sSourceParticipantID, sDestinationParticipantID, sPrescriberDEA, sPrescriberNPI,
                                sPrescriberStateLicense, sPrescriberState, sPrescriberZIPCODE,
                                sPrescriberConfidentialIdentifier, sPrescriptionDate, sPrescriberFirstName,
                                sPrescriberLastName, sHealthPlanID, sHealthPlanGroupID, sPrescriptionID,
                                sFormularyID, sAlternativesID, sCoverageID, sCopayID,
                                sFormularyStatus, sFlatCoPayAmount, sPercentCoPayRate, sFirstCopayTerm,
                                sCopayTier, sPrescribedAgeLimitCoverageStatus,
                                sPrescribedDrugExclusionCoverageStatus, sPrescribedGenderLimitCoverageStatus,
                                sPrescribedMedicalNecessityCoverageStatus, sPrescribedPriorAuthorizationCoverageStatus,
                                sPrescribedQuantityLimitCoverageStatus, sPrescribedDrugSpecificResourceLinkCoverageStatus,
                                sPrescribedSummaryLevelResourceLinkCoverageStatus, sPrescribedStepMedicationCoverageStatus,
                                sPrescribedStepTherapyCoverageStatus, sPrescribedTextMessageCoverageStatus,
                                sPrescribedNDCCode, sPrescribedRXNORMCode, sPrescribedDrugName,
                                sPrescribedDrugStrength, sPrescribedDosageForm, sPrescribedQuantity,
                                sPrescribedDrugType, sPrescribedRefills, sDispenseasWritten,
                                sMailOrderBenefitUtilized, sInitiative, sPlatform,
                                sPrescriptionDeliveryMethod, sDURIndicator,
                                sOriginalScriptInitialFormularyStatus, sOriginalScriptFlatCopayAmount,
                                sOriginalScriptCopayRate, sOriginalScriptFirstCopayTerm, sOriginalScriptCopayTier,
                                sOriginalScriptNDC, sOriginalScriptRxNorm, sOriginalScriptDrugName,
                                sOriginalScriptCoverageIndicator,
                                sOriginalScriptTextMessageDisplayed, sOriginalScriptResourceLinkDisplayed) + "\n";
        }

        /// <summary>
        /// Closes a report section, counts itself toward the file total and prints the detail count
        /// collected since construction or the last InitTotalRecord. The detail count is not reset
        /// here, so a second report section in the same file prints the running total of both
        /// sections.
        /// </summary>
        public virtual string buildRTR()
        {
            _nFileTotalRecord++;

            // Must follow the last ARA or ARD of the section, because the count is read at the
            // moment of this call.
            return buildFileSegment("RTR", _nReportTotalRecord.ToString()) + "\n";
        }

        /// <summary>
        /// Changes neither counter, so calling it twice gives the same total. Example: HDR, RHD,
        /// three ARD, RTR, then TRL gives a file count of 2 and a report count of 3, so RTR prints
        /// "RTR|3" and this method prints "TRL|5". Neither HDR nor TRL itself is counted.
        /// </summary>
        public virtual string buildTRL()
        {
            int nFileTotalRecord = _nFileTotalRecord + _nReportTotalRecord;
            return buildFileSegment("TRL", nFileTotalRecord.ToString()) + "\n";
        }
        #endregion

        #region Protected Member Functions

        /// <summary>
        /// Joins the elements with "|" after the segment code, dropping trailing null or empty
        /// elements but keeping empty ones in the middle. Example: ("X", "a", "", "b", "", null)
        /// gives "X|a||b". When every element is empty, or none are passed, the result is just the
        /// code and a pipe, "X|".
        /// </summary>
        protected string buildFileSegment(string sSegmentCode, params string[] asElement)
        {
            string sElement = "";
            bool bFirstElementFound = false;

            // Scanning from the last element backwards lets trailing empty elements be skipped in
            // one pass, before any separator is written.
            for ( int i = asElement.Length - 1; i >= 0; i-- )
            {
                // Once the scan has passed the last non-empty element, every element is prepended
                // with a separator. A null element then concatenates as empty text and still keeps
                // its slot.
                if (bFirstElementFound)
                    sElement = asElement[i] + "|" + sElement;
                else if (!string.IsNullOrEmpty(asElement[i]))
                {
                    sElement = asElement[i];
                    bFirstElementFound = true;
                }
            }

            // The pipe after the code is written even when no element survives.
            return sSegmentCode + "|" + sElement;
        }

        /// <summary>
        /// Gives a four-digit year, two-digit month and two-digit day. For example, 5 March 2021
        /// gives "20210305".
        /// </summary>
        public string ToCCYYMMDD(DateTime dtDate)
        {
            return dtDate.ToString(FormatStr_Date);
        }

        /// <summary>
        /// Parses using the current culture's rules. When parsing fails, TryParse leaves
        /// DateTime.MinValue, so empty, null or unreadable input returns "00010101" instead of
        /// throwing.
        /// </summary>
        public string ToCCYYMMDD(string sDate)
        {
            DateTime dt;
            // The boolean result is not checked, so a failed parse cannot be told apart from a
            // real 1 January of year 1.
            DateTime.TryParse(sDate, out dt);
            return ToCCYYMMDD(dt);
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// The pattern that both ToCCYYMMDD overloads format with.
        /// </summary>
        public string FormatStr_Date
        {
            get { return "yyyyMMdd";}
        }

        /// <summary>
        /// Gives 24-hour time down to hundredths of a second. For example, 13:05:09.47 gives
        /// "13050947".
        /// </summary>
        protected string FormatStr_Time
        {
            get {return "HHmmssff";}
        }
        
        /// <summary>
        /// Resets both counters. It has to run before the next file is built on the same instance;
        /// otherwise RTR and TRL carry the earlier counts forward.
        /// </summary>
        protected void InitTotalRecord()
        {
            _nFileTotalRecord = 0;
            _nReportTotalRecord = 0;
        }
        #endregion
    }
}
