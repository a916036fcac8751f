/*
 * Runs prescription-benefit eligibility and medication-history downloads through an eRxMessageXML
 * generator, formats last-download timestamps and checks whether a provider may ePrescribe. The
 * shorter Submit overloads create a default generator and delegate to the full overloads. Each
 * full overload works inside a child ObjectContext and calls SaveChanges with _MaxTimeout only
 * when the generator reports success; otherwise the child context is disposed unsaved. Medication
 * history depends on stored eligibility rows: it parses the coverage XML of one such row and hands
 * its root element to the generator.
 */
using System;
using System.Linq;
using System.Xml;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.ServiceModel;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI
{
    public static class eRxBenefitsDownloadUtil
    {
        /// <summary>
        /// Bit flags for the eMedHX_DownloadType argument. SubmitMedicationHistory masks the
        /// argument with Download_ClaimData_eMedHX: a value of 1 gives 1 &amp; 1 == 1 and runs the
        /// download, while 0 gives 0 and skips it.
        /// </summary>
        public const int Download_No_eMedHX = 0x0;
        public const int Download_ClaimData_eMedHX = 0x00000001;
        
        public const string _warningTypeeRx = "DownloadRXBenefits";
        public const string _warningHeadereRx = @"The RX Benefits download request has one of the following errors:";
        public const string _warningeePrescribingEnabled = @"The provider is not enrolled to ePrescribe, is not licensed for EMR, or is not licensed for ERX.";
        /// <summary>
        /// Passed as the timeout argument to SaveChanges in both submit methods.
        /// </summary>
        public const Int32 _MaxTimeout = 3636;

        public static bool SubmitEligibility(ObjectContext objectContext, Guid patientUid, Guid? accountUid, Guid providerUid, Guid serviceSiteUid, DateTime requestDate, Guid agentGuid, bool checkRecentDownload, bool downloadeMedHx, ref string errorType, ref string errorMsg)
        {
            // Supplies a new default eRxMessageXML so callers need not build one.
            return SubmitEligibility(objectContext, patientUid, accountUid, providerUid, serviceSiteUid, requestDate, agentGuid, checkRecentDownload, new eRxMessageXML(), downloadeMedHx, ref errorType, ref errorMsg);
        }

        public static bool SubmitEligibility(ObjectContext objectContext, Guid patientUid, Guid? accountUid, Guid providerUid, Guid serviceSiteUid, DateTime requestDate, Guid agentGuid, bool checkRecentDownload, eRxMessageXML elgGenerator, bool downloadeMedHx, ref string errorType, ref string errorMsg) 
        {
            bool result = false;
            bool shouldExecute = true;
            if (shouldExecute)
            {
                // Work happens in a child of the caller's context. Its changes are saved only when
                // the generator returns true.
                using (ObjectContext objContext = ObjectContextFactory.CreateChildContext(objectContext, "eRxBenefitsDownloadUtil.SubmitEligibility"))
                {
                    result = elgGenerator.SubmitEligibility(objContext, patientUid, accountUid, providerUid, serviceSiteUid, requestDate, agentGuid, downloadeMedHx, ref errorType, ref errorMsg);
                    if (result)
                    { 
                        objContext.SaveChanges(true, _MaxTimeout);
                    }
                }
            }
            return result;
        }

        public static bool SubmitMedicationHistory(ObjectContext objectContext, Guid patientUid, bool eRXHPatientConsent, Guid providerUid, Guid serviceSiteUid, DateTime? requestDateFrom, DateTime? requestDateTo, Guid agentGuid, int eMedHX_DownloadType,
                                                   bool checkRecentDownload, ref string sErrorType, ref string sErrorMsg)
        {
            return SubmitMedicationHistory(objectContext, patientUid, eRXHPatientConsent, providerUid, serviceSiteUid, requestDateFrom, requestDateTo,
                                 agentGuid, eMedHX_DownloadType, checkRecentDownload, new eRxMessageXML(), ref sErrorType, ref sErrorMsg);
        }

        public static bool SubmitMedicationHistory(ObjectContext objectContext, Guid patientUid, bool eRXHPatientConsent, Guid providerUid, Guid serviceSiteUid, DateTime? requestDateFrom, DateTime? requestDateTo,
                                   Guid agentGuid, int eMedHX_DownloadType, bool checkRecentDownload, eRxMessageXML _rxhGenerator, ref string sErrorType, ref string sErrorMsg)
        {
            // Starts as true, so the method returns true with empty error strings when the
            // claim-data flag is clear, no eligibility rows exist, or no row has a control number.
            bool bResult = true;
            sErrorType = string.Empty;
            sErrorMsg = string.Empty;

            using (ObjectContext objContext = ObjectContextFactory.CreateChildContext(objectContext, "eRxBenefitsDownloadUtil.SubmitMedicationHistory"))
            {
                /*======== submitMedHx ============*/
                if (Download_ClaimData_eMedHX == (eMedHX_DownloadType & Download_ClaimData_eMedHX))
                {
                    bool shouldExecute = true;

                    if (shouldExecute)
                    {
                        // Eligibility rows are read through the caller's context, not the child
                        // context used for the submission.
                        IEntityObjectList<PatienteRxEligibility> rxeList = _rxhGenerator.GetPatienteRxEligibility(objectContext, patientUid);
                        if (rxeList != null && Enumerable.Count(rxeList) > 0)
                        {
                            // Takes the first row, in list order, whose InterchangeControlNumber
                            // is neither a database null nor empty. The IsDBNullValue check comes
                            // first, so the property is read only when it holds a value.
                            PatienteRxEligibility rxeRaw = Enumerable.FirstOrDefault(rxeList, s => !s.IsDBNullValue("InterchangeControlNumber") && !string.IsNullOrEmpty(s.InterchangeControlNumber));
                            if (rxeRaw != null)
                            {
                                sErrorType = string.Empty;
                                sErrorMsg = string.Empty;

                                XmlDocument _xmlCoverageMed = new XmlDocument();
                                // LoadXml throws if CoverageXML is not well-formed XML. Nothing
                                // catches it here, so it propagates and the child context is
                                // disposed without saving.
                                _xmlCoverageMed.LoadXml(rxeRaw.CoverageXML);

                                bResult = _rxhGenerator.SubmitMedicationHistoryFromRxBenefitsResponse(objContext, patientUid, eRXHPatientConsent, providerUid, serviceSiteUid, requestDateFrom, requestDateTo,
                                                                    agentGuid, _xmlCoverageMed.DocumentElement, ref sErrorType, ref sErrorMsg);
                                // Returning from inside the using block still disposes the child
                                // context, and its changes are discarded unsaved. The error
                                // strings keep whatever the generator set.
                                if (!bResult)
                                    return false;
                                objContext.SaveChanges(true, _MaxTimeout);
                            }
                        }
                    }
                }
            }

            return bResult;
        }


        public static string eMedHx_LastSuccessfulDownload_ToString(eRxBenefitsDownload benefitsDownload)
        {
            DateTime? eMedHx_LastSuccessfulDownload_dt = cyviRix.Prm.Client.UI.eRxBenefitsDownloadUtil.eMedHx_LastSuccessfulDownload(benefitsDownload);
            // "g" gives the general short date and time in the current culture. "N/A" is shown
            // when no download date exists.
            return String.Format("Last e-Med Hx: {0}", eMedHx_LastSuccessfulDownload_dt.HasValue ? eMedHx_LastSuccessfulDownload_dt.Value.ToString("g") : "N/A");
        }

        public static string RxBenefits_LastSuccessfulDownload_ToString(eRxBenefitsDownload benefitsDownload)
        {
            // Despite the variable name, this holds the Rx benefits date, not the e-Med Hx date.
            DateTime? eMedHx_LastSuccessfulDownload_dt = eRxMessageXML.RxBenefits_LastSuccessfulDownload(benefitsDownload);
            return String.Format("Last Rx Benefits: {0}", eMedHx_LastSuccessfulDownload_dt.HasValue ? eMedHx_LastSuccessfulDownload_dt.Value.ToString("g") : "N/A");
        }

        /// <summary>
        /// Returns false when no provider matches providerUid. Otherwise the current application
        /// user decides for the provider that was found.
        /// </summary>
        public static bool IsePrescribingEnabled(ObjectContext objectContext, Guid providerUid)
        {
            ProviderFactory provFacory = new ProviderFactory(objectContext);
            Provider currProvider = provFacory.FindObject(providerUid);
            bool result = false;
            if (currProvider != null)
            {
                result = PrmApplication.ApplicationContext.CurrentUser.IsePrescribingEnabled(currProvider);
            }
            return result;
        }


        /// <summary>
        /// Returns null for a null benefitsDownload without consulting either date source.
        /// </summary>
        public static DateTime? eMedHx_LastSuccessfulDownload(eRxBenefitsDownload benefitsDownload)
        {
            DateTime? eMedHx_LastSuccessfulDownload_dt = null;

            if (benefitsDownload != null)
            {
                eMedHx_LastSuccessfulDownload_dt = eRxMessageXML.eMedHxClaimData_LastSuccessfulDownload(benefitsDownload);
                // The claim-data date takes precedence. The fill-data date is looked up only when
                // claim data yields no value.
                if (!eMedHx_LastSuccessfulDownload_dt.HasValue)
                {
                    eMedHx_LastSuccessfulDownload_dt = eRxMessageXML.eMedHxFillData_LastSuccessfulDownload(benefitsDownload);
                }
            }
            return eMedHx_LastSuccessfulDownload_dt;
        }
    }
}
