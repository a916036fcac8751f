using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using ASCX12N837;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using Neo.Core;
 
namespace EDI837Creator
{
    #region XML837Adapter

    /// <summary>
    /// Concrete subclasses supply the file header, footer and transaction-set steps through the
    /// abstract members. This class holds the shared hierarchy walk, the loop builders and the
    /// segment writers. Per-claim state lives in instance fields that one method sets and another
    /// reads, so the methods assume that one claim is being built at a time on an instance.
    /// </summary>
    public abstract class XML837Adapter : XML837AdapterCommon
    {
        protected static string ClaimsSecondConnectionString = "";
        /// <summary>
        /// Every logMessage call goes to this logger at debug level. With debug logging off nothing
        /// is written, although callers still build the message strings before the call.
        /// </summary>
        protected log4net.ILog logger = Logging.MyLogger;
        /// <summary>
        /// Nothing in this class assigns these three open envelope references. setToNull is the
        /// only code here that touches them, and it clears all three.
        /// </summary>
        protected ASCX12N837.InterchangeControl openInterchangeControlHeader;
        protected ASCX12N837.FunctionalGroup openFunctionalGroup;
        protected ASCX12N837.TransactionSet openTransactionSet;
        /// <summary>
        /// Batch GUID passed to updateSuperbilltoStatus when a claim is marked Queued Rejected. It
        /// is not assigned in this class, so it stays Guid.Empty unless a subclass sets it.
        /// </summary>
        protected Guid currentEClaimBatchGUID;
        /// <summary>
        /// PID of the PROVIDER node being processed. providerHL sets it before each provider's
        /// claims and clears it to an empty string at the end. It is passed to every user-level
        /// error log and keys the 2310B rendering provider loop.
        /// </summary>
        protected String currentProvider;
        /// <summary>
        /// Chosen per claim in providerHL_singleClaim, either the first BILLINGPROVIDER's PID or
        /// the PID of the one whose ID matches the claim's BillingProvider_ID. It is reset to
        /// Guid.Empty after each claim and is only logged here.
        /// </summary>
        protected Guid currentBillingProvider;
        /// <summary>
        /// FileAsGroup of the billing provider, set by loop2010AA. ProviderNPI_Matches_FacilityNPI
        /// reads it later in the same claim, so 2010AA has to run before 2310C.
        /// providerHL_singleClaim clears it after each claim.
        /// </summary>
        public String currentFileAsGroup;
        /// <summary>
        /// Set from the PAYTOPROVIDER PID by loop2010AB_PayToProvider and cleared to Guid.Empty
        /// after each claim.
        /// </summary>
        protected Guid currentPayToProvider;

        /// <summary>
        /// Claim PID, parsed in providerHL_singleClaim and again in singleClaim. addANSIError
        /// copies it into each ANSI error and each user-level log call passes it, so an error is
        /// tied to whichever claim is current when it is raised. claimsLoop resets it after its
        /// loop.
        /// </summary>
        public Guid currentSuperbillID;

        /// <summary>
        /// Current subscriber ID. providerHL_singleClaim clears it for every claim, and it is set
        /// again by singleSubscriberHL and subscriberHL callers. PAT compares it with
        /// currentPatientID before allowing relationship code 18.
        /// </summary>
        protected Guid currentSubscriberID;
        /// <summary>
        /// Payer ID of the subscriber's PAYER, defaulting to 9999999 when the attribute is missing.
        /// The value 630001 switches on the digits-only ID rule in 2010BA and 2010CA, and the value
        /// keys the 2010BB loop.
        /// </summary>
        protected String currentPayerID;
        /// <summary>
        /// Electronic payer GUID of the current payer. An empty elecPayerID gives Guid.Empty. In
        /// this class it only appears in the user-level error log calls.
        /// </summary>
        protected Guid currentelecPayerID;
        /// <summary>
        /// Current patient ID. When the claim sits directly under SUBSCRIBER it is set to the
        /// subscriber ID, which is what lets PAT accept relationship 18 for that claim.
        /// </summary>
        protected Guid currentPatientID;
        protected int icurrentPayerInsuranceOrder;
        /// <summary>
        /// Running totals for the adapter's lifetime. claimCount gains one per committed claim.
        /// claimErrors gains one per rejected claim in singleClaim and also one for every
        /// addANSIError call, so it can be larger than the number of claims.
        /// </summary>
        protected int claimErrors;
        protected int claimCount;
        /// <summary>
        /// First PROVIDER under the financial center, set by providerHL. loop2400 passes it to
        /// loop2420E as the node for the ordering provider's REF on Dmerc claims, whichever
        /// provider the claim belongs to.
        /// </summary>
        protected XmlNode providerDmerc;

        /// <summary>
        /// Receives user-level errors, claim results and superbill status changes. The constructor
        /// sets it.
        /// </summary>
        protected IXML837AdapterLogger EventLog;

        protected string hierarchicalLevel;
        protected string loop;
        protected string loopDescription;
        /// <summary>
        /// Electronic submitter ID read from the SUBMITTER node in loop1000A. It supplies NM109 of
        /// 1000A when neither the financial center's SubmitterID nor the submitter's own ID
        /// attribute is present.
        /// </summary>
        private string ISA06Value = "";
        /// <summary>
        /// Backing field of Loop1000A_NM109Value, set by loop1000A from the submitter's ID
        /// attribute.
        /// </summary>
        private string loop1000A_NM109Value = "";

        protected string claimSubmissionReasonCode;

        /// <summary>
        /// PQRI line switch. It starts at 0. singleClaim replaces it whenever a claim carries
        /// SendPQRIproc, and loop2400 keeps lines whose procCodeName is PQRI only while it is 1.
        /// </summary>
        private string sSendPQRIproc = "0";

        /// <summary>
        /// Service facility switch copied from the claim's Output2310D. The value 1 makes
        /// loop2310CRequired return true whatever the NPIs are.
        /// </summary>
        public string sOutput2310D = "0";

        private string sOutputAAE = "0";
        /// <summary>
        /// Insurance type code of the current claim, read in singleSubscriberHL. SBR05 writes it
        /// once for MA or MB plans with responsibility S or T and then blanks it, so a later SBR05
        /// in the same claim finds it empty.
        /// </summary>
        public string sInsuranceTypeCode = "";
        /// <summary>
        /// Secondary payer code and ID, taken in singleSubscriberHL from the subscriber's first
        /// CLAIM and written by loop2010BB. A missing SecPayerCode attribute leaves null, which
        /// skips that REF.
        /// </summary>
        private string sSecPayerCode = "";
        private string sSecPayerID = "";
        /// <summary>
        /// Scrub profile of the current payer, rebuilt by getScrubXml for each claim. scrubError
        /// reads it to force required segments or to turn optional behaviour on for that payer.
        /// </summary>
        public XmlDocument scrubXml;
 
        /// <summary>
        /// Per-other-payer accumulators filled in loop2320 from PROCCOB rows. Payer paid less tax
        /// becomes the AMT D amount for the other payer.
        /// </summary>
        private decimal dPayerPaid;
        private decimal dAllowedAmount;
        private decimal dPatPaid;
        private decimal dTaxPaid;
        private decimal dPayerPaidZeroCheck;
        /// <summary>
        /// Other-payer XML from getSecondaryInfo for the claim being built, its root element, and
        /// the OTHERPAYER children of that root. loop2400 reads the OtherPayerNodes field itself
        /// when it builds 2430 loops, so singleClaim has to set it before loop2400 runs.
        /// </summary>
        private XmlDocument xmldocSec;
        private XmlNode OtherPayerNode;
        private XmlNodeList OtherPayerNodes;
        /// <summary>
        /// PID text of the claim being built; singleClaim passes it to getSecondaryInfo.
        /// </summary>
        private string superbilluid;
        /// <summary>
        /// Code lists from the subscriber's PAYER, loaded by loop2000B. Lab codes decide whether
        /// the renderer stands in as referring provider, EPSDT codes set SV111, and mammography
        /// codes decide the per-line certificate REF. sEPSDTProviderCodes comes from the provider's
        /// first PAYER instead and drives bEPSDTCodesForMedicaid.
        /// </summary>
        private string sLabCodes;
        private string sEPSDTCodes;
        private string sMammcodes;
        private string sEPSDTProviderCodes;
        /// <summary>
        /// Carrier GUID of the current payer, set in singleSubscriberHL and stamped on every ANSI
        /// error. An error raised for a claim before the payer is read carries the carrier of the
        /// previous claim.
        /// </summary>
        protected Guid  gInsCarrierID;
        /// <summary>
        /// Number of ANSI errors since the last claim finished. addANSIError increments it, and
        /// singleClaim reads it to decide rejection and zeroes it in its finally block.
        /// </summary>
        private int AnsiErrorCounter;
        private bool bErrorInScrub;
        /// <summary>
        /// Mammography certificate number and send flag of the claim's RENDERER, set at the start
        /// of singleClaim and read by loop2400 on each service line.
        /// </summary>
        private string sLoop2400MammCertNo;
        private string sSendMammCertNo;
        /// <summary>
        /// True when both proprietary secondary payer values were found for the claim. loop2330B
        /// then writes that pair instead of the ICN reference.
        /// </summary>
        public bool bSecondREFLoop2330B= false;
        /// <summary>
        /// Proprietary payer values from the claim's user-defined XML. sProprPayerID becomes REF01
        /// and sProprPayerIDqualif becomes REF02 in loop2330B.
        /// </summary>
        private string sProprPayerID;
        private string sProprPayerIDqualif;
        private int iLoop2400ProcedureCounter;

        /// <summary>
        /// Value of the SUBMITTER CalculateTax attribute, or an empty string when absent. loop2400
        /// writes a tax AMT per line only when it is 1.
        /// </summary>
        protected string CalculateTax;
        /// <summary>
        /// Billing provider chosen for the current claim when a provider has several. Null means
        /// loop2010AA falls back to the first BILLINGPROVIDER under the provider.
        /// </summary>
        private XmlNode BillingProvNode;
        /// <summary>
        /// All BILLINGPROVIDER descendants of the provider being processed and their count,
        /// refreshed by providerHL_singleClaim for each provider.
        /// </summary>
        private XmlNodeList billingProviderNodes;
        private int billingProviderCount;
 
        /// <summary>
        /// Medicaid flags read as strings from the provider's first PAYER. They are compared with 1
        /// and 0, so any other value counts as neither.
        /// </summary>
        protected string SuperiorMedicaid;
        protected string TexasMedicaid;
        /// <summary>
        /// Set when a procedure matches the provider payer's EPSDT list. It steers the 2010AA PRV
        /// choice and the EP1 group ID in the 2000B SBR.
        /// </summary>
        private bool bEPSDTCodesForMedicaid = false;


        /// <summary>
        /// Taxonomy code of the provider's first PAYER. When it is non-empty, 2010AA takes its PRV
        /// from the payer's TaxonomyCode, and outputPRV leaves out a rendering PRV whose taxonomy
        /// repeats it.
        /// </summary>
        public String prv2000A;
        /// <summary>
        /// Code matcher. Each list check assigns a new CodeParser with that list, so the field
        /// holds whichever list was checked last.
        /// </summary>
        public CodeParser Parser;

        /// <summary>
        /// The envelope and transaction-set steps are abstract; each subclass decides how they are
        /// written, while this class provides the loops and segments inside the claim hierarchy.
        /// </summary>
        public abstract ASCX12N837.FunctionalGroup writeClaimFileHeader(IWriter writer, XmlNode clearingHouseNode, String submitterID, String receiverID, Guid ClaimBatchGuid);

        public abstract void writeClaimFileFooter();

        public abstract int transactionSet(FunctionalGroup FG, XmlNode node, XmlNode fcNode, XmlNode submitterNode, XmlNode receiverNode, string sBHTSegment, ref int loopClaimCount, ref int loopErrorCount);

        /// <summary>
        /// Drops the three open envelope references so nothing from a previous file stays
        /// referenced by this adapter.
        /// </summary>
        public void setToNull()
        {

            if (openInterchangeControlHeader != null)
            {
                openInterchangeControlHeader = null;
            }

            if (openFunctionalGroup != null)
            {
                openFunctionalGroup = null;
            }

            if (openTransactionSet != null)
            {
                openTransactionSet = null;
            }
        }
 
        /// <summary>
        /// Both error lists are shared with the base class. They are emptied rather than replaced
        /// when they already exist.
        /// </summary>
        public XML837Adapter(IXML837AdapterLogger myEventLog)
        {
            // errors and Ansierrors belong to the base class. Clearing in place keeps the same
            // list object, so any other holder of that list sees it emptied too.
            if (errors != null)
            {
                errors.Clear();
            }
            else
            {
                errors = new ArrayList();
            }

            EventLog = myEventLog;

            if (Ansierrors != null)
            {
                Ansierrors.Clear();
            }
            else
            {
                Ansierrors = new ArrayList();
            }

            EventLog = myEventLog;
        }

        /// <summary>
        /// Processes the PROVIDER children of the financial center node and returns the sum of
        /// providerHL_singleClaim's results, which count committed claims. The providers come from
        /// fcNode.
        /// </summary>
        public virtual int providerHL(ASCX12N837.TransactionSet TS, XmlNode Node, XmlNode fcNode)
        {
            logMessage("Start PRovider HL:");
            int exceptioncount = 0;
            try
            {
                logMessage("Before getting FINANCIALCENTER");
                logMessage("After getting FINANCIALCENTER");
                logMessage("Before getting Provider Nodes");
                // Only direct PROVIDER children of the financial center are processed; providers
                // nested deeper are not found here.
                XmlNodeList providerNodes = fcNode.SelectNodes("PROVIDER");
                logMessage("After getting Provider Nodes");
                // The first provider is kept for the Dmerc ordering-provider REF, no matter which
                // provider a later claim belongs to.
                providerDmerc = fcNode.SelectSingleNode("PROVIDER");
                logMessage("Before getting Provider Single Node for Dmerc");
 
                if (providerNodes.Count > 1)
                {
                    // The progress share is divided evenly among providers. For example, 90 with 3
                    // providers gives 30 each. This must run before the per-claim split in
                    // providerHL_singleClaim.
                    Creator.proPer /= providerNodes.Count;
                }
                logMessage("providerHL Count:" + providerNodes.Count.ToString());

                for (int index = 0; index < providerNodes.Count; index++)
                {
                    // currentProvider is set before each provider's claims, so their error logs
                    // and 2310B loop keys name it.
                    currentProvider = getNodeValue(providerNodes[index], "PID");
                    logMessage("Current Provider:" + currentProvider);

                    // Each call returns the number of that provider's claims that were committed,
                    // so the total is committed claims across all providers.
                    exceptioncount = exceptioncount + providerHL_singleClaim(TS, providerNodes.Item(index), fcNode);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                // An ASCX12N837.Exception ends the loop over providers. It is logged, not
                // rethrown, and the count of claims committed before it is still returned. An
                // exception without a level is labelled Provider HL.
                if (e.hierarchicalLevel == null)
                {
                    e.hierarchicalLevel = "Provider HL";
                }
                logMessage("Hierachy:-" + e.hierarchicalLevel + "   Loop:-" + e.loop + "loop Des:- " + e.loopDescription + " DataSegment:-" + e.dataSegment + "::" + e.dataSegmentDescription + "  DataElement:-" + e.dataElement + " :: " + e.dataElementDescription + "    DataSource:-" + e.dataSource);
            }
            // Cleared so later logging does not name the last provider.
            currentProvider = "";
            return exceptioncount;
        }


        /// <summary>
        /// Builds one provider hierarchical level per CLAIM found anywhere under this PROVIDER
        /// node. For each claim it parses the IDs, finds the patient and subscriber parents, loads
        /// the payer's scrub profile, checks EPSDT codes, chooses the billing provider, writes
        /// 2010AA and 2010AB, and hands the claim to singleSubscriberHL. It returns the number of
        /// claims whose level was committed.
        /// </summary>
        public virtual int providerHL_singleClaim(ASCX12N837.TransactionSet TS, XmlNode Node, XmlNode fcNode)
        {
            ASCX12N837.ProviderHierarchicalLevel thisHL;
            int errorcount = 0, exceptioncount = 0;
            XmlNode PayerNode, SubscriberNode, PatientNode, currentNode;

            // The descendant search finds claims under PATIENT and directly under SUBSCRIBER
            // alike, in document order.
            XmlNodeList superbillNodes = Node.SelectNodes(".//CLAIM");
            // Billing providers are also searched at any depth, so their order here is document
            // order under the provider.
            billingProviderNodes = Node.SelectNodes(".//BILLINGPROVIDER");
            billingProviderCount = billingProviderNodes.Count;
            string billingProviderId = "";
            int billingProviderIndex = 0;

            if (superbillNodes.Count > 1)
            {
                // The share is divided again per claim, so later percentages apply to one claim's
                // slice.
                Creator.proPer /= superbillNodes.Count;
            }

            //Reset Progress Details.
            Creator.proConst = (10 * Creator.proPer) / 100;
            // The provider's progress share is split into 10% for provider segments (proConst),
            // 20% for subscriber segments (subPer) and the remaining 70% for claims (claimPer).
            // For example, proPer 30 gives proConst 3, subPer 6 and claimPer 21.
            Creator.subPer = (20 * Creator.proPer) / 100;
            Creator.claimPer = Creator.proPer - (Creator.proConst + Creator.subPer);

            // PayerNode is the first PAYER in the provider, which belongs to the first claim's
            // subscriber. The EPSDT list, Medicaid flags and prv2000A taken from it apply to every
            // claim of this provider, including claims of subscribers with a different payer.
            PayerNode = Node.SelectSingleNode(".//PAYER");
            sEPSDTProviderCodes = getNodeValue(PayerNode, "EPSDTCodes");
            TexasMedicaid = getNodeValue(PayerNode, "TexasMedicaid");
            logMessage("TexasMedicaid:" + TexasMedicaid);
            SuperiorMedicaid = getNodeValue(PayerNode, "SuperiorMedicaid");
            logMessage("SuperiorMedicaid:" + SuperiorMedicaid);
            prv2000A = getNodeValue(PayerNode, "TaxonomyCode");
            // The claim total is taken once, before the loop; the return value is this total minus
            // the claims counted in zerocnt.
            int cntClaimProc = superbillNodes.Count;
            bool result = true;
            int zerocnt = 0;
            exceptioncount = 0;
            // errorcount is the claim index here, not an error total; failed claims are counted in
            // zerocnt.
            for (errorcount = 0; errorcount < superbillNodes.Count; errorcount++)
            {
                result = true;

                // Try and parse the PID of superbill into a Guid
                try
                {
                    // new Guid throws ArgumentNullException when the PID attribute is missing and
                    // FormatException for text that is not a GUID, which is why the two catch
                    // blocks below differ.
                    currentSuperbillID = new Guid(getNodeValue(superbillNodes[errorcount], "PID"));
                    currentSuperbillExternalID = getNodeValue(superbillNodes[errorcount], "accountNumber");
                    logMessage("CurrentSuperBillID:" + currentSuperbillID.ToString() + " ExternalID: " + (string.IsNullOrEmpty(currentSuperbillExternalID) ? "(missing account number)" : currentSuperbillExternalID));
                }
                // If not able to get PID as Guid, display relevant errors
                catch (ArgumentNullException)
                {
                    // These throws leave the method at once. No transaction has been begun for
                    // this claim yet, and the remaining claims of the provider are not processed;
                    // the exception goes up to the caller.
                    addANSIError("E", "Claim SuperBillUID is Missing");
                    throw new ASCX12N837.RequiredValueAbsentException("SuperBillID::<Claim PID=\"   >");
                }
                catch (System.Exception)
                {
                    addANSIError("E", "CLAIM SUPERBILLID IS NOT AN UNIQUEIDENTIFIER");
                    throw new ASCX12N837.ParameterConversionException("CLAIM", "SUPERBILLID", "CLAIM SUPERBILLID IS NOT AN UNIQUEIDENTIFIER");
                }

                // Try and parse the PEID of patient & subscriber into a Guid
                currentPatientID = Guid.Empty;
                // Both IDs are cleared first, so a claim with neither a PATIENT nor a SUBSCRIBER
                // parent keeps Guid.Empty rather than the previous claim's IDs.
                currentSubscriberID = Guid.Empty;
                // currentNode starts at the claim and moves up to the PATIENT when there is one,
                // so the SUBSCRIBER check below always looks one level above whichever node is
                // current.
                currentNode = superbillNodes[errorcount];

                SubscriberNode = null; PatientNode = null;
                // A claim sits under PATIENT, which sits under SUBSCRIBER, or directly under
                // SUBSCRIBER. In the second case the subscriber is the patient, and
                // currentPatientID takes the subscriber's ID further down.
                if (superbillNodes[errorcount] != null && superbillNodes[errorcount].ParentNode != null && superbillNodes[errorcount].ParentNode.Name == "PATIENT")
                {     // If not able to get PEID of patient as Guid, display relevant errors
                    currentNode = PatientNode = superbillNodes[errorcount].ParentNode;
                    try
                    {
                        currentPatientID = new Guid(getNodeValue(PatientNode, "PEID"));
                        logMessage("CurrentPatientID:" + currentPatientID.ToString());
                    }
                    catch (ArgumentNullException)
                    {
                        addANSIError("E", "Claim PatientID is Missing");
                        throw new ASCX12N837.RequiredValueAbsentException("PatientID :: <Patient PEID=\"  >");
                    }
                    catch (System.Exception)
                    {
                        addANSIError("E", "PATIENT PEID IS NOT AN UNIQUEIDENTIFIER");
                        throw new ASCX12N837.ParameterConversionException("PATIENT", "PATIENTID", "PATIENT PEID IS NOT AN UNIQUEIDENTIFIER");
                    }
                }

                // If not able to get PEID of subscriber as Guid, display relevant errors
                if (currentNode != null && currentNode.ParentNode != null && currentNode.ParentNode.Name == "SUBSCRIBER")
                {
                    // SubscriberNode is only set on this path. The scrub profile, procedure list
                    // and singleSubscriberHL call below all read it.
                    SubscriberNode = currentNode.ParentNode;
                    try
                    {
                        currentSubscriberID = new Guid(getNodeValue(SubscriberNode, "PEID"));
                        logMessage("CurrentSubscriberID:" + currentSubscriberID.ToString());
                    }
                    catch (ArgumentNullException)
                    {
                        addANSIError("E", "Subscriber is Missing");
                        throw new ASCX12N837.RequiredValueAbsentException("SubscriberID:: <Subscriber PEID=\"  >");
                    }
                    catch (System.Exception)
                    {
                        addANSIError("E", "SUBSCRIBER PEID IS NOT AN UNIQUEIDENTIFIER");
                        throw new ASCX12N837.ParameterConversionException("SUBSCRIBER", "SUBSCRIBERID", "SUBSCRIBER PEID IS NOT AN UNIQUEIDENTIFIER");
                    }

                    if (PatientNode == null)
                    {
                        currentPatientID = currentSubscriberID;
                    }
                }

                // Each claim gets its own transaction on the transaction set, so a failed claim
                // can be rolled back without touching the others.
                TS.beginTransaction();

                // This is the PROVIDER child of the CLAIM, not the provider node being processed.
                // Its PID keys the new provider level, and a missing node keys it with null.
                XmlNode providerNode
                    = superbillNodes[errorcount].SelectSingleNode("PROVIDER");
                thisHL = TS.openChildProviderHierarchicalLevel("ProviderUserID", (providerNode == null) ? null : getNodeValue(providerNode, "PID", null));

                // The scrub profile is reloaded for every claim from the subscriber's payer. All
                // later scrubError checks for this claim read this document.
                getScrubXml(SubscriberNode);

                // The procedure list for the EPSDT check comes from the first CLAIM anywhere under
                // the subscriber, which need not be the claim being built when the subscriber has
                // several. Only when the subscriber has no CLAIM at all is the first PATIENT
                // searched instead.
                XmlNode superbillNode = SubscriberNode.SelectSingleNode(".//CLAIM");
                if (superbillNode == null)
                {
                    //superbill claim node not found, support dmerc
                    superbillNode = SubscriberNode.SelectSingleNode(".//PATIENT");
                }
                // PROC is searched at any depth below the chosen node, so procedures of every
                // claim under it take part in the EPSDT check.
                XmlNodeList procedureNode = superbillNode.SelectNodes(".//PROC");

                // bEPSDTCodesForMedicaid becomes true when any procedure code matches the payer's
                // EPSDT list. It is never reset here, so once true it stays true for later claims
                // handled by this instance.
                if (sEPSDTProviderCodes != "" && sEPSDTProviderCodes != null)
                {
                    Parser = new CodeParser();
                    Parser.Codes = sEPSDTProviderCodes;
                    for (int i = 0; i < procedureNode.Count; i++)
                    {
                        Parser = new CodeParser();
                        Parser.Codes = sEPSDTProviderCodes;
                        if (Parser.IsCodePresent(getNodeValue(procedureNode.Item(i), "proc")))
                            bEPSDTCodesForMedicaid = true;
                    }
                }

                try
                {
                    //Section-1 2010AA	BILLINGPROVIDER
                    logMessage("Getting BillingProvider");
                    // The first BILLINGPROVIDER is the default. When there are several, the
                    // claim's BillingProvider_ID picks the one whose ID matches. If none match,
                    // the default PID is kept and BillingProvNode stays null.
                    currentBillingProvider = new Guid(getNodeValue(Node.SelectSingleNode("BILLINGPROVIDER"), "PID", Guid.Empty.ToString()));
                    // Cleared for each claim because loop2010AA uses a non-null BillingProvNode as
                    // the billing node; without the reset, a claim with no matching ID would reuse
                    // the previous claim's billing provider.
                    BillingProvNode = null;
                    // Check for multiple Billing Provider Loops
                    // If there is only one Billing Provider - As Before no Changes in logic
                    if (billingProviderCount > 1)
                    {
                        // Worked case: three BILLINGPROVIDER nodes with IDs 10, 20 and 30 and a
                        // claim BillingProvider_ID of 20 select the second node and its PID. A
                        // claim without the attribute compares null with each ID and keeps the
                        // first node's PID, unless some BILLINGPROVIDER also lacks an ID, in which
                        // case that node matches.
                        billingProviderId = getNodeValue(superbillNodes[errorcount], "BillingProvider_ID");
                        for (billingProviderIndex = 0; billingProviderIndex < billingProviderCount; billingProviderIndex++)
                        {
                            if (billingProviderId == getNodeValue(billingProviderNodes[billingProviderIndex], "ID"))
                            {
                                BillingProvNode = (XmlNode)billingProviderNodes[billingProviderIndex];
                                currentBillingProvider = new Guid(getNodeValue(BillingProvNode, "PID", Guid.Empty.ToString()));
                                break;
                            }
                        }
                    }
                    logMessage("Current Billing Provider:" + currentBillingProvider.ToString());
                    // The claim node is passed as the provider group info, so 2010AA reads
                    // providerGroupID, providerGroupIDType and RENDERER from the claim, and reads
                    // BILLINGPROVIDER and SUBSCRIBER/PAYER from the provider node.
                    loop2010AA(thisHL, Node, superbillNodes[errorcount]);
      		          // Section-2a 2010AB 
                    loop2010AB(thisHL, Node, fcNode);

                    // Update Progress Details.
                    Creator.iPercent += Creator.proConst;

                    // Call Function SubscribarHL
                    exceptioncount = singleSubscriberHL(thisHL, SubscriberNode, PatientNode, superbillNodes[errorcount]);
                    // A zero count from the subscriber level closes the provider level and commits
                    // this claim's transaction; any other count rolls the claim back and marks it
                    // as failed.
                    if (exceptioncount == 0)
                    {
                        // The provider level is closed before the transaction on the transaction
                        // set is committed.
                        TS.closeChildProviderHierarchicalLevel(thisHL);
                        TS.commitTransaction();
                        result = true;
                    }
                    else
                    {
                        TS.rollbackTransaction();
                        result = false;
                    }
                }
                catch (ASCX12N837.Exception e)
                {
                    // A library exception at this level is queued on the provider level; the block
                    // below rolls back the claim's transaction and logs each queued exception.
                    thisHL.Exceptions.Enqueue(e, thisHL);
                    logMessage(e.dataSource + "::" + e.dataSegmentDescription + "::" + e.loopDescription + "::" + e.Message);
                }

                // Exceptions caught above roll back the whole provider level for this claim. Each
                // exception is logged against the IDs that are current at this point.
                if (thisHL.Exceptions.Count > 0)
                {
                    TS.rollbackTransaction();
                    result = false;
                    while (thisHL.Exceptions.Count > 0)
                    {
                        ASCX12N837.Exception e = thisHL.Exceptions.Dequeue();
                        // Errors are logged with the provider, subscriber, patient, claim and
                        // payer IDs that are current after the subscriber walk, not the values at
                        // the time the exception was raised.
                        EventLog.logUserLevelError("ERROR", e.toErrorDescription(), "", currentProvider, currentSubscriberID, currentPatientID, currentSuperbillID, currentPayerID, currentelecPayerID);
                    }
                }

                // Reset PAYTO and BILLING current values
                currentPayToProvider = Guid.Empty;
                currentBillingProvider = Guid.Empty;
                currentFileAsGroup = string.Empty;

                if (!result)
                    zerocnt++;
            }
            // Returns the number of claims whose provider level was committed. Claims that were
            // rolled back or hit an exception are subtracted.
            return (cntClaimProc - zerocnt);
        }

        /// <summary>
        /// Writes one 2000B subscriber level with 2000B, 2010BA and 2010BB and everything under it,
        /// and returns how many subscriber levels were rejected. With a claim node it handles that
        /// one claim; without one it builds every CLAIM or PATIENT child of the subscriber.
        /// </summary>
        public virtual int singleSubscriberHL(ASCX12N837.ProviderHierarchicalLevel ProviderHL, XmlNode Node, XmlNode patientNode, XmlNode claimNode)
        {
            bool bSubscriberIsPatient;
            ASCX12N837.SubscriberHierarchicalLevel SubscriberHL;
            int procCount = 0;
            int errCount = 0;

            try
            {
                // The subscriber PEID is parsed again because this method is also reached from
                // subscriberHL, which does not go through the claim walk. A failure throws before
                // any transaction is begun at this level.
                currentSubscriberID = new Guid(getNodeValue(Node, "PEID"));
            }
            catch (ArgumentNullException)
            {
                addANSIError("E", "Subscriber ID is missing");
                throw new ASCX12N837.RequiredValueAbsentException("SubscriberID :: <Subscriber PEID=\"  >");
            }
            catch (System.Exception)
            {
                addANSIError("E", "SUBSCRIBER PEID IS NOT AN UNIQUEIDENTIFIER");
                throw new ASCX12N837.ParameterConversionException("SUBSCRIBER", "SUBSCRIBERID", "SUBSCRIBER PEID IS NOT AN UNIQUEIDENTIFIER");
            }

            // Each outcome below ends with a commit or a rollback on ProviderHL to pair with this
            // call.
            ProviderHL.beginTransaction();

            // Without a claim node, the subscriber is the patient only if it has no PATIENT child.
            // With a claim node, the patient node the caller found decides.
            if (claimNode == null)
                bSubscriberIsPatient = subscriberIsPatient(Node);
            else
                bSubscriberIsPatient = patientNode == null;

            logMessage("SubscriberISPatient?" + bSubscriberIsPatient.ToString());

            // Insert either the Subscriber or Patient Level (as applicable).
            SubscriberHL = checkSubscriberIsPatient(ProviderHL, Node, bSubscriberIsPatient);

            try
            {
                //Section-3 2010BB PAYER

                XmlNode PayerNode = Node.SelectSingleNode("./PAYER");
                // The carrier ID is read before the PAYER null check. gInsCarrierID tags every
                // ANSI error that is recorded later.
                gInsCarrierID = new Guid(getNodeValue(PayerNode, "CarrierID"));

                if (PayerNode == null)
                {
                    addANSIError("E", "No Payer found. (PAYER Node Absent)");
                    throw new ASCX12N837.RequiredValueAbsentException("No Payer found. (PAYER Node Absent)", "PAYER", "Electronic Payer");
                }

                // Payer ID
                currentPayerID = getNodeValue(PayerNode, "ID", "9999999");
                logMessage("Current Payer ID:" + currentPayerID);

                try
                {
                    // An empty elecPayerID is allowed and becomes Guid.Empty. Any other value must
                    // parse as a GUID.
                    if (getNodeValue(PayerNode, "elecPayerID") == "")
                    {
                        currentelecPayerID = Guid.Empty;
                    }
                    else
                    {
                        // A missing elecPayerID attribute gives null here, and new Guid(null)
                        // throws ArgumentNullException, which the catch below reports as a
                        // conversion error; only an attribute that is present and empty maps to
                        // Guid.Empty.
                        currentelecPayerID = new Guid(getNodeValue(PayerNode, "elecPayerID"));
                    }
                }
                catch (System.Exception)
                {
                    addANSIError("E", "PAYER elecPayerID IS NOT AN UNIQUEIDENTIFIER");
                    throw new ASCX12N837.ParameterConversionException("PAYER", "ELECPAYERID", "PAYER elecPayerID IS NOT AN UNIQUEIDENTIFIER");
                }

                // From here on order matters: loop2000B loads the payer's code lists and
                // loop2010BA sets currentPayerInsuranceOrder from DisplayOrder, and singleClaim
                // reads both later. On the subscriberHL path claimNode is null, which leaves the
                // insurance type code null.
                sInsuranceTypeCode = getNodeValue(claimNode, "InsuranceTypeCode");

                // Create the Appropriate Loops
                //2000B For New Subscriber
                loop2000B(SubscriberHL, Node, bSubscriberIsPatient);
                logMessage("Loop 2000B");

                //2010BA For New Subscriber Name
                loop2010BA(SubscriberHL, Node, bSubscriberIsPatient);
                logMessage("Loop 2010BA");

                // SecPayer Information
                XmlNode claim_node = Node.SelectSingleNode("./CLAIM");
                // The secondary payer values come from the subscriber's first CLAIM child, which
                // need not be the claim passed in, and they are set here so loop2010BB can write
                // them.
                sSecPayerCode = getNodeValue(claim_node, "SecPayerCode");
                sSecPayerID = getNodeValue(claim_node, "SecPayerID");

                //2010BB: Payer Name
                loop2010BB(SubscriberHL, Node);
                logMessage("Loop 2010BB");

                //2010BC: Responsible Party
                XmlNode resPartyNode = Node.SelectSingleNode("RESPONSIBLEPARTY");
                Guid pid;
                // The responsible party PEID defaults to Guid.Empty when the node or the attribute
                // is missing; here it is only written to the debug log.
                pid = new Guid(getNodeValue(resPartyNode, "PEID", Guid.Empty.ToString()));

                logMessage("PatientID :" + currentPatientID.ToString());
                logMessage("SubscriberID :" + currentSubscriberID.ToString());
                logMessage("ResponsibleParty :" + pid.ToString());

                // Update Progress Details.
                Creator.iPercent += Creator.subPer;

                // When the subscriber is the patient, claims sit directly under the subscriber
                // level; otherwise a patient level comes in between. On the single-claim path
                // singleClaim returns 1 for a rejected claim, so 1 minus its result gives 1 for
                // success and 0 for failure, which the procCount test below reads. The same
                // conversion turns singlePatientHL's error count into a success count.
                if (bSubscriberIsPatient)
                {
                    //to indicate if the patientname is processing or not
                    ASCX12N837.HierarchicalLevel.flagForPatient = false;
                    // flagForPatient is static on HierarchicalLevel, so it tells the library
                    // whether patient-level naming is in progress for this whole run.
                    if (claimNode == null)
                        procCount = claimsLoop(SubscriberHL, Node);
                    else
                        procCount = 1 - singleClaim(SubscriberHL, claimNode);
                }
                else
                {
                    // patPer takes 40% of the claim share and claimPer keeps the other 60%. For
                    // example, claimPer 20 becomes patPer 8 and claimPer 12. The order matters
                    // because patPer is computed from the old claimPer.
                    Creator.patPer = Creator.claimPer - ((60 * Creator.claimPer) / 100);
                    Creator.claimPer = Creator.claimPer - Creator.patPer;

                    // Fill Patient Loop
                    if (claimNode == null)
                        procCount = patientHL(SubscriberHL, Node);
                    else
                        procCount = 1 - singlePatientHL(SubscriberHL, patientNode, claimNode);
                }

                // Either Close or Reject Subscriber Node
                if (procCount > 0)
                {
                    // The subscriber level is closed before the commit, in the same order as the
                    // provider level.
                    ProviderHL.closeChildHL(SubscriberHL);
                    ProviderHL.commitTransaction();
                }
                else
                {
                    ProviderHL.rollbackTransaction();
                    errCount++;
                }
            }
            catch (ASCX12N837.Exception e)
            {
                // Library exceptions from the payer checks, the loops or the claims are queued on
                // the subscriber level and handled by the block below.
                SubscriberHL.Exceptions.Enqueue(e, SubscriberHL);
            }

            if (SubscriberHL.Exceptions.Count > 0)
            {
                ProviderHL.rollbackTransaction();
                errCount++;
                while (SubscriberHL.Exceptions.Count > 0)
                {
                    ASCX12N837.Exception e;
                    e = SubscriberHL.Exceptions.Dequeue();
                    EventLog.logUserLevelError("ERROR", e.toErrorDescription(), "", currentProvider, currentSubscriberID, currentPatientID, currentSuperbillID, currentPayerID, currentelecPayerID);
                }
            }
            // The count is 0 when the subscriber level was committed and positive when it was
            // rolled back.
            return errCount;
        }

        /// <summary>
        /// Opens the subscriber level under the provider level, keyed by the subscriber PEID.
        /// Subclasses can override it; the returned level is the container for 2000B, 2010BA,
        /// 2010BB and either the claims or the patient levels.
        /// </summary>
        protected virtual ASCX12N837.SubscriberHierarchicalLevel checkSubscriberIsPatient(ASCX12N837.ProviderHierarchicalLevel ProviderHL, XmlNode Node, bool isSubscriberPatient)
        {
            ASCX12N837.SubscriberHierarchicalLevel SubscriberHL;
            if (isSubscriberPatient)
            {
                // The first openChildHL argument is "0" when the subscriber is the patient and "1"
                // when a patient HL follows.
                SubscriberHL = ProviderHL.openChildHL("0", new ASCX12N837.ControlStructureInfo("SBR", "Subscriber", "", "SubscriberPersonID", getNodeValue(Node, "PEID")));
            }
            else
            {

                SubscriberHL = ProviderHL.openChildHL("1", new ASCX12N837.ControlStructureInfo("SBR", "Subscriber", "", "SubscriberPersonID", getNodeValue(Node, "PEID")));
            }
            return SubscriberHL;
        }

        /// <summary>
        /// Handles every SUBSCRIBER child of a node without the claim walk, passing null patient
        /// and claim nodes so singleSubscriberHL builds the subscriber's own CLAIM or PATIENT
        /// children.
        /// </summary>
        public int subscriberHL(ASCX12N837.ProviderHierarchicalLevel ProviderHL, XmlNode Node)
        {
            int errorcount = 0;
            int exceptioncount = 0;

            XmlNodeList subscriberNodes = Node.SelectNodes("SUBSCRIBER");

            // A node with no SUBSCRIBER children is an error rather than an empty result.
            if (subscriberNodes.Count <= 0)
            {
                addANSIError("E", "No 'SUBSCRIBER' Nodes found");
                throw new ASCX12N837.Exception("subscriberHL: No 'SUBSCRIBER' Nodes found under '" + Node.Name + "'.", Node.Name, "SUBSCRIBER", "Subscriber");
            }

            for (errorcount = 0; errorcount < subscriberNodes.Count; errorcount++)
            {
                // Each call returns 0 or a positive count of rejected levels, so the sum counts
                // failed subscribers.
                exceptioncount = exceptioncount + singleSubscriberHL(ProviderHL, subscriberNodes[errorcount], null, null);
            }

            // Cleared so errors logged after the loop are not tied to the last subscriber.
            currentSubscriberID = Guid.Empty;
            // Returns subscribers processed minus subscribers that failed.
            return errorcount - exceptioncount;
        }

        /// <summary>
        /// Overload used by patientHL, where no single claim is given and every CLAIM child of the
        /// patient is built.
        /// </summary>
        public int singlePatientHL(ASCX12N837.SubscriberHierarchicalLevel SubscriberHL, XmlNode Node)
        {
            return singlePatientHL(SubscriberHL, Node, null);
        }


        /// <summary>
        /// Writes one patient level with 2000C and 2010CA and the claims under it, inside a
        /// transaction on the subscriber level. It returns 1 when the level was rejected and 0 when
        /// it was committed.
        /// </summary>
        public int singlePatientHL(ASCX12N837.SubscriberHierarchicalLevel SubscriberHL, XmlNode Node, XmlNode claimNode)
        {
            int errorcount = 0;
            int procCount = 0;

            SubscriberHL.beginTransaction();
            // The patient level is opened before the PEID is parsed and is keyed by the raw PEID
            // text.
            ASCX12N837.PatientHierarchicalLevel PatientHL = SubscriberHL.openChildHL(new ASCX12N837.ControlStructureInfo("PER", "Patient", "", "patientPersonID", getNodeValue(Node, "PEID")));

            //to indicate if the patientname is processing or not
            ASCX12N837.HierarchicalLevel.flagForPatient = true;

            try
            {
                try
                {
                    // currentPatientID is set before 2000C, whose loop key and the PAT
                    // relationship check both read it.
                    currentPatientID = new Guid(getNodeValue(Node, "PEID"));
                }
                catch (ArgumentNullException)
                {
                    addANSIError("E", "Patient ID is missing");
                    throw new ASCX12N837.RequiredValueAbsentException("PatientID :: <Patient PEID=\">");
                }
                catch (System.Exception)
                {
                    addANSIError("E", "PATIENT PEID IS NOT AN UNIQUEIDENTIFIER");
                    throw new ASCX12N837.ParameterConversionException("PATIENT", "PATIENTID", "PATIENT PEID IS NOT AN UNIQUEIDENTIFIER");
                }

                //Section-4 2000C Patient Relationship To Insured (WC)
                loop2000C(PatientHL, Node);
                logMessage("Loop 2000C");

                //Section-5 2010CA: PATIENT
                loop2010CA(PatientHL, Node);
                logMessage("Loop 2010CA");

                //Update Progress Details.
                Creator.iPercent += Creator.patPer;

                // Without a claim node every CLAIM child of the patient is built; with one, only
                // that claim is built.
                if (claimNode == null)
                    procCount = claimsLoop(PatientHL, Node);
                else
                    procCount = 1 - singleClaim(PatientHL, claimNode);
            }
            catch (ASCX12N837.Exception e)
            {
                PatientHL.Exceptions.Enqueue(e, PatientHL);
            }

            // Exceptions take precedence: the level is rolled back and counted once even if some
            // claims under it succeeded.
            if (PatientHL.Exceptions.Count > 0)
            {
                SubscriberHL.rollbackTransaction();
                errorcount++;
                while (PatientHL.Exceptions.Count > 0)
                {
                    ASCX12N837.Exception e = PatientHL.Exceptions.Dequeue();
                    EventLog.logUserLevelError("ERROR", e.toErrorDescription(), "", currentProvider, currentSubscriberID, currentPatientID, currentSuperbillID, currentPayerID, currentelecPayerID);
                }
            }

            // The patient level is committed only if at least one claim under it was produced.
            // Otherwise, unless an exception was handled above, it is rolled back and counted as
            // an error.
            else if (procCount > 0)
            {
                // At this level the subscriber level's transaction is committed before the patient
                // level is closed.
                SubscriberHL.commitTransaction();
                SubscriberHL.closeChildHL(PatientHL);
            }
            else
            {
                SubscriberHL.rollbackTransaction();
                errorcount++;
            }
            return errorcount;
        }

        /// <summary>
        /// Builds a patient level for every PATIENT child of a subscriber and returns how many were
        /// committed.
        /// </summary>
        public int patientHL(ASCX12N837.SubscriberHierarchicalLevel SubscriberHL, XmlNode Node)
        {
            XmlNodeList patientNodes;
            int errorcount = 0;
            int procCount = 0;

            patientNodes = Node.SelectNodes("PATIENT");

            if (patientNodes.Count <= 0)
            {
                addANSIError("E", "No 'PATIENT' Nodes found");
                throw new ASCX12N837.Exception("patientHL: No 'PATIENT' Nodes found under '" + Node.Name + "'.", Node.Name, "PATIENT", "Patient");
            }

            if (patientNodes.Count > 1)
            {
                // The patient share is split evenly across patients under this subscriber.
                Creator.patPer /= patientNodes.Count;
            }

            for (procCount = 0; procCount < patientNodes.Count; procCount++)
            {
                // singlePatientHL returns 1 for a rejected patient, so errorcount counts failed
                // patients.
                errorcount = errorcount + singlePatientHL(SubscriberHL, patientNodes[procCount]);
            }

            // Cleared so errors logged after the loop are not tied to the last patient.
            currentPatientID = Guid.Empty;
            // Returns patients processed minus patients that failed.
            return procCount - errorcount;
        }

        /// <summary>
        /// Builds every CLAIM child of a subscriber or patient node inside the given container and
        /// returns how many claims were accepted; a node with no claims is an error.
        /// </summary>
        public int claimsLoop(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            int errorcount = 0;
            int superbillCount = 0;

            // Only direct CLAIM children are built here.
            XmlNodeList superbillNodes = Node.SelectNodes("CLAIM");

            if (superbillNodes.Count <= 0)
            {
                addANSIError("E", "No 'CLAIM' Nodes found");
                throw new ASCX12N837.Exception("claimsLoop: No 'CLAIM' Nodes found under '" + Node.Name + "'.", Node.Name, "CLAIM", "Superbill");
            }

            if (superbillNodes.Count > 1)
            {
                // The claim share is split evenly across the claims in this node.
                Creator.claimPer /= superbillNodes.Count;
            }

            for (superbillCount = 0; superbillCount < superbillNodes.Count; superbillCount++)
            {
                // singleClaim returns 1 for a failed claim, so this counts failures. The method
                // returns how many claims succeeded.
                errorcount = errorcount + singleClaim(segmentContainer, superbillNodes[superbillCount]);
            }
            // Both claim identifiers are cleared so errors raised after the loop are not tied to
            // the last claim.
            currentSuperbillID = Guid.Empty;
            currentSuperbillExternalID = "";
            return superbillCount - errorcount;
        }


        #region CommonFunctions_Claim


        /// <summary>
        /// Opens its own connection from dbContext.ConnectString for one scalar query. The using
        /// blocks dispose the command and the connection even when ExecuteScalar throws, and the
        /// UID is sent as a VarChar(50) parameter rather than placed in the query text.
        /// </summary>
        private bool GetSuperbillStatus(String sSuperBillUid)
        {
            using (SqlCommand SqlComm = new SqlCommand())
            using (SqlConnection SqlConn = new SqlConnection(dbContext.ConnectString))
            {
                SqlComm.Connection = SqlConn;
                // Returns true only when the superbill's current status is named "Queued
                // Rejected". No row means not rejected.
                SqlComm.CommandText = "SELECT  Name FROM ListSuperbillStatus lsb INNER JOIN Superbill sb on lsb.SuperbillStatusUid=sb.SuperbillStatusUid  " +
                                    "WHERE sb.SuperBillUid=@SuperbillUid AND (Name = 'Queued Rejected' )";
                SqlComm.Parameters.Add("@SuperbillUid", SqlDbType.VarChar, 50);
                SqlComm.Parameters["@SuperbillUid"].Value = sSuperBillUid;
                SqlConn.Open();
                logMessage("Executing GetSuperbillStatus");
                // ExecuteScalar returns the first column of the first row, or null when no row
                // matches.
                object returnValue = SqlComm.ExecuteScalar();
                SqlConn.Close();

                if (returnValue != null)
                {
                    logMessage("Returned: true - " + returnValue);
                    return true;//rejected
                }
                logMessage("Returned: false - " + returnValue);
                return false;//accepted
            }
        }

        /// <summary>
        /// Finds the first Control element whose Name text equals typeVal and returns the text of
        /// that control's last child. Returns an empty string when there is no user-defined XML or
        /// no match.
        /// </summary>
        private string GetUserDefinedValue(XmlNode Node, string typeVal)
        {
            string strTypevalue = "";
            // getNodeValue returns null for a missing attribute, so the first check covers a
            // missing UserDefinedXml and the second an empty one.
            if (getNodeValue(Node, "UserDefinedXml") == null)
                return strTypevalue;

            string sData = getNodeValue(Node, "UserDefinedXml");
            if (string.IsNullOrEmpty(sData))
                return strTypevalue;

            XmlDocument xmlUDFDoc = new XmlDocument();
            // Malformed user-defined XML makes LoadXml throw an XmlException, which is a
            // SystemException, so singleClaim turns it into a claim-level error.
            xmlUDFDoc.LoadXml(sData);
            XmlNodeList xmlUDFNodes = xmlUDFDoc.SelectNodes("//Control");
            if (xmlUDFNodes == null || xmlUDFNodes.Count <= 0)
                return strTypevalue;

            for (int i = 0; i < xmlUDFNodes.Count; i++)
            {
                // Controls are matched on the exact, case-sensitive text of their Name child.
                XmlNode type = xmlUDFNodes.Item(i).SelectSingleNode("Name");
                if (type != null && (type.InnerText == typeVal))
                {
                    // The value is read from the control's last child, so it has to follow Name
                    // inside the control; a control whose only child is Name returns the name
                    // itself.
                    strTypevalue = xmlUDFNodes.Item(i).LastChild.InnerText;
                    return strTypevalue;
                }
            }
            return strTypevalue;
        }


        /// <summary>
        /// Returns the first non-empty attribute value on any element named typeVal, in document
        /// order. Returns an empty string if there is none.
        /// </summary>
        private string GetUserDefinedValue2(XmlNode Node, string typeVal)
        {
            string strTypevalue = "";
            if (getNodeValue(Node, "UserDefinedXml") == null)
                return strTypevalue;

            string sData = getNodeValue(Node, "UserDefinedXml");
            if (string.IsNullOrEmpty(sData))
                return strTypevalue;

            XmlDocument xmlUDFDoc = new XmlDocument();
            xmlUDFDoc.LoadXml(sData);
            // typeVal is placed into the XPath as an element name, so it must be a valid XML name.
            XmlNodeList xmlUDFNodes = xmlUDFDoc.SelectNodes("//" + typeVal);
            for (int i = 0; i < xmlUDFNodes.Count; i++)
            {
                // Attributes are tried in document order, and an element whose attributes are all
                // empty is passed over for the next element of that name.
                XmlAttributeCollection typeCollection = xmlUDFNodes.Item(i).Attributes;
                if (typeCollection != null && typeCollection.Count > 0)
                {
                    for (int j = 0; j < typeCollection.Count; j++)
                    {
                        XmlNode type = typeCollection.Item(j);
                        if (type != null && type.Value != null)
                        {
                            strTypevalue = type.Value;
                            if (!string.IsNullOrEmpty(strTypevalue))
                                return strTypevalue;
                        }
                    }
                }
            }
            return strTypevalue;
        }

        /// <summary>
        /// Builds one 2300 claim loop with its 2310, 2320, 2330, 2399 and 2400 loops inside a
        /// transaction, then commits it or rolls it back, marks the superbill, updates the
        /// counters, and returns 1 for a rejected claim or 0 for an accepted one.
        /// </summary>
        public int singleClaim(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            int errorCount = 0;
            // The loop is opened before the try so the finally block can always close it.
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2300", "Claim Information", "superbillID", getNodeValue(Node, "PID"));
            try
            {
                thisLoop.beginTransaction();
                try
                {
                    // The PID is parsed again because claimsLoop calls this method directly,
                    // without the provider-level parse.
                    currentSuperbillID = new Guid(getNodeValue(Node, "PID"));
                    currentSuperbillExternalID = getNodeValue(Node, "accountNumber");
                }
                catch (ArgumentNullException)
                {
                    addANSIError("E", "SuperBillUID is missing");
                    throw new ASCX12N837.RequiredValueAbsentException("SuperBillID::<Claim PID=\"  >");
                }
                catch (System.Exception)
                {
                    addANSIError("E", "CLAIM SUPERBILLID IS NOT AN UNIQUEIDENTIFIER");
                    throw new ASCX12N837.ParameterConversionException("CLAIM", "SUPERBILLID", "CLAIM SUPERBILLID IS NOT AN UNIQUEIDENTIFIER");
                }

                XmlNode rendererNode = Node.SelectSingleNode("RENDERER");
                // The mammography certificate is read here for loop2400, which uses it on every
                // service line of this claim.
                sLoop2400MammCertNo = getNodeValue(rendererNode, "MamographyCertNo");
                sSendMammCertNo = getNodeValue(rendererNode, "SendMamographyCertNo");

                logMessage("Before Loop 2300");
                // loop2300 rethrows its failures, so they reach the catch blocks below; the 2310,
                // 2320 and 2330 builders queue theirs on their own loops.
                loop2300(thisLoop, Node);
                logMessage("After Loop 2300");

                // These flags are instance fields. When the attribute is absent, the value from
                // the previous claim stays in effect.
                if (getNodeValue(Node, "SendPQRIproc") != null)
                {
                    sSendPQRIproc = getNodeValue(Node, "SendPQRIproc");
                }
                if (getNodeValue(Node, "Output2310D") != null)
                {
                    sOutput2310D = getNodeValue(Node, "Output2310D");
                }
                if (getNodeValue(Node, "OutputAAE") != null)
                {
                    sOutputAAE = getNodeValue(Node, "OutputAAE");
                }

                // 2310A runs after the PQRI and facility flags are copied, so it and the loops
                // after it see this claim's values.
                logMessage("Before Loop 2310A");
                loop2310A(thisLoop, Node);
                logMessage("After Loop 2310A");

                logMessage("Before Loop 2310B");
                loop2310B(thisLoop, Node);
                logMessage("Loop 2310B");

                logMessage("Before Loop 2310C");
                Loop2310C(thisLoop, Node);
                logMessage("After Loop 2310C");

                // The supervising provider loop is attempted only when a SUPERVISING child exists.
                XmlNode supervisingNode = Node.SelectSingleNode("SUPERVISING");
                if (supervisingNode != null)
                {
                    logMessage("Before Loop 2310D");
                    loop2310D(thisLoop, Node);
                    logMessage("After Loop 2310D");
                }

                // The per-claim values are reset before the lookups so a previous claim's
                // proprietary payer data cannot reach this claim's 2330B.
                bErrorInScrub = false;
                bSecondREFLoop2330B = false;
                sProprPayerID = "";
                sProprPayerIDqualif = "";
                // Both spellings of the proprietary ID key are tried, first as a Control name and
                // then as an element name. The second REF in 2330B is written only when both
                // values are found.
                sProprPayerID = GetUserDefinedValue(Node, "secondaryqualifier");
                sProprPayerIDqualif = GetUserDefinedValue(Node, "secondarypayerpropietaryid");
                if (string.IsNullOrEmpty(sProprPayerIDqualif))
                    sProprPayerIDqualif = GetUserDefinedValue(Node, "secondarypayerproprietaryid");
                if (string.IsNullOrEmpty(sProprPayerID))
                    sProprPayerID = GetUserDefinedValue2(Node, "secondaryqualifier");
                if (string.IsNullOrEmpty(sProprPayerIDqualif))
                    sProprPayerIDqualif = GetUserDefinedValue2(Node, "secondarypayerpropietaryid");
                if (string.IsNullOrEmpty(sProprPayerIDqualif))
                    sProprPayerIDqualif = GetUserDefinedValue2(Node, "secondarypayerproprietaryid");
                if (!string.IsNullOrEmpty(sProprPayerID) && !string.IsNullOrEmpty(sProprPayerIDqualif))
                    bSecondREFLoop2330B = true;

                // The PID text is used as is for the stored procedure, while currentSuperbillID
                // holds the parsed GUID.
                superbilluid = getNodeValue(Node, "PID").ToString();
                // The other-payer data comes from a stored procedure keyed by the claim PID and
                // the current payer order.
                xmldocSec = getSecondaryInfo(superbilluid, currentPayerInsuranceOrder);
                // getSecondaryInfo rethrows SqlException, which derives from SystemException, so a
                // failed lookup becomes a claim-level error in the catch below and the claim is
                // rejected.
                OtherPayerNode = xmldocSec.SelectSingleNode("root");
                logMessage("Creating Other Payer Info");

                // Worked case: Relationship values 01, 18 and 01 give isSubscriberPatient false,
                // true and true for the three other payers in turn.
                bool isSubscriberPatient = false;
                OtherPayerNodes = OtherPayerNode.SelectNodes("OTHERPAYER");
                if (OtherPayerNodes.Count > 0)
                {
                    for (int i = 0; i < OtherPayerNodes.Count; i++)
                    {
                        // Once a Relationship of "18" is seen, isSubscriberPatient stays true for
                        // the remaining other payers of this claim.
                        if (getNodeValue(OtherPayerNodes.Item(i), "Relationship") == "18")
                        {
                            isSubscriberPatient = true;
                        }
                        logMessage("Loop 2320");
                        // The liability owner passed on is the 1-based position of the other payer
                        // in the list.
                        loop2320(thisLoop, Node, OtherPayerNodes.Item(i), OtherPayerNodes, isSubscriberPatient, i + 1);
                        logMessage("Loop 2330A");
                        // loop2330A and loop2330B take the same OTHERPAYER node as loop2320, so
                        // each other payer produces a 2320, 2330A, 2330B group in list order.
                        loop2330A(thisLoop, OtherPayerNodes.Item(i), isSubscriberPatient);
                        loop2330B(thisLoop, OtherPayerNodes.Item(i));
                    }
                }

                loop2399(thisLoop, Node);

                // Line-level other-payer adjustments (2430) are only built when the current payer
                // is not the primary.
                if (currentPayerInsuranceOrder != "1")
                    loop2400(thisLoop, Node, OtherPayerNodes);
                else
                    loop2400(thisLoop, Node, null);
                logMessage("Loop 2400-1");

                // Only logging depends on the claim-level Dmerc attribute here; loop2400 reads it
                // again for each line.
                if (getNodeValue(Node, "Dmerc") == null)
                {
                    logMessage("Dmerc value is null");
                }

                // The mammography values are cleared so the next claim does not reuse this
                // renderer's certificate.
                sLoop2400MammCertNo = "";
                sSendMammCertNo = "";

                // Update Progress Details.
                Creator.iPercent += Creator.claimPer;
            }
            catch (ASCX12N837.Exception e)
            {
                // Library exceptions raised directly in this method or rethrown by loop2300 are
                // queued on the claim loop and counted in the finally block.
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            catch (SystemException ex)
            {
                // Other SystemException types, such as XmlException, FormatException from
                // Convert.ToDecimal or a NullReferenceException, are wrapped with their message
                // and stack trace, queued, and also recorded as an ANSI error. A plain
                // System.Exception, such as the one getNodeValue throws, is not caught here; the
                // finally block still runs before it propagates.
                ASCX12N837.Exception e = new ASCX12N837.Exception(ex.Message + " " + ex.StackTrace);
                e.loop = "Claim";
                e.dataElementDescription = "System Exception: Claim level";
                e.loopDescription = "Claim/Diagnosis Information";
                thisLoop.Exceptions.Enqueue(e, thisLoop);
                addANSIError("E", ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                // The claim is rejected when its loop queued an exception, when any ANSI error was
                // recorded since the last reset, or when a scrub error was flagged. addANSIError
                // raises AnsiErrorCounter even when nothing is thrown, so an empty required
                // element alone rejects the claim. The counter is reset at the end of this finally
                // block so the next claim starts at zero.
                if (thisLoop.Exceptions.Count > 0 || AnsiErrorCounter > 0 || bErrorInScrub)
                {
                    // The transaction begun at the start of the try is rolled back and the claim
                    // counts as one error.
                    thisLoop.rollbackTransaction();
                    errorCount++;
                    logMessage("Error!Ansi Error Counter: " + AnsiErrorCounter.ToString());
                    while (thisLoop.Exceptions.Count > 0)
                    {
                        ASCX12N837.Exception e = thisLoop.Exceptions.Dequeue();
                        EventLog.logUserLevelError("ERROR", e.toErrorDescription(), "", currentProvider, currentSubscriberID, currentPatientID, currentSuperbillID, currentPayerID, currentelecPayerID);
                        // Each queued exception is also stored as an ANSI error, and then every
                        // entry currently in Ansierrors is logged against this claim's IDs.
                        addANSIError("E", e.toErrorDescription() + " :" + e.loop + " -" + e.loopDescription + " :" + e.Message);
                    }
                    if (Ansierrors.Count > 0)
                    {
                        foreach (AnsiError ansiError in Ansierrors)
                        {
                            EventLog.logUserLevelError("ERROR", ansiError._errorDescription, "", currentProvider, currentSubscriberID, currentPatientID, currentSuperbillID, currentPayerID, currentelecPayerID);
                        }
                    }
                    // The rejected superbill is marked Queued Rejected in the current batch
                    // through the event log.
                    EventLog.updateSuperbilltoStatus(currentSuperbillID, "Queued Rejected", currentEClaimBatchGUID);
                }
                else
                {
                    // Commit happens only when no exception, ANSI error or scrub flag was seen
                    // during this claim.
                    thisLoop.commitTransaction();
                    logMessage("Claim Created successfully!");
                    EventLog.logClaimResults("READY TO SEND", currentSuperbillID);
                }
                // errorCount is always 0 or 1 here, so each claim adds exactly one to claimErrors
                // or to claimCount.
                claimErrors += errorCount;
                claimCount += 1 - errorCount;
                // The claim loop is closed on both paths, after the commit or the rollback.
                segmentContainer.closeLoop(thisLoop);
                thisLoop = null;
                // This must stay in the finally block. If it were skipped, one bad claim would
                // make every later claim in the batch look rejected.
                AnsiErrorCounter = 0;
            }
            return errorCount;
        }

        /// <summary>
        /// Writes the 1000A submitter loop: NM1 41 with the submitter identifier and a PER contact
        /// segment. It also records the submitter's electronic ID, NM109 value and CalculateTax
        /// setting in fields that later steps read.
        /// </summary>
        public void loop1000A(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode submitterNode, XmlNode fcNode)
        {
            logMessage("1000A");
            // getNodeValue returns null for a null node, so opening the loop before the null check
            // does not throw.
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("1000A", "Submitter Information", "superbillID", getNodeValue(submitterNode, "PID"));
            try
            {
                if (submitterNode == null)
                {
                    addANSIError("E", "Unable to locate 'SUBMITTER' node.");
                    throw new ASCX12N837.RequiredValueAbsentException("Unable to locate 'SUBMITTER' node.", "SUBMITTER", "EDI Submitter");
                }

                string submitterID = null;
                // SubmitterID is read from the financial center node, which must not be null here.
                XmlAttribute submitterIDAttribute = fcNode.Attributes["SubmitterID"];
                if (submitterIDAttribute != null)
                {
                    submitterID = submitterIDAttribute.Value.ToString();
                }

                // Both submitter IDs are set to null first, so a submitter without the attribute
                // does not keep a previous file's value.
                Loop1000A_NM109Value = null;
                XmlAttribute idAttribute = submitterNode.Attributes["ID"];
                if (idAttribute != null)
                {
                    Loop1000A_NM109Value = idAttribute.Value.ToString();
                }

                ISA06Value = null;
                XmlAttribute electronicSubmitterAttribute = submitterNode.Attributes["ElectonicSubmitterID"];
                if (electronicSubmitterAttribute != null)
                {
                    ISA06Value = electronicSubmitterAttribute.Value.ToString();
                }

                // CalculateTax is reset to an empty string when the attribute is absent, so tax
                // AMTs stay off for that file.
                XmlAttribute calculateTaxAttribute = submitterNode.Attributes["CalculateTax"];
                if (calculateTaxAttribute != null)
                {
                    CalculateTax = calculateTaxAttribute.Value.ToString();
                }
                else
                {
                    CalculateTax = "";
                }

                // The submitter NM1 uses, in order of preference, the financial center's
                // SubmitterID, then the submitter's own ID attribute, then the electronic
                // submitter ID. The ID type defaults to "46".
                if (!string.IsNullOrEmpty(submitterID))
                {
                    string idType = getNodeValue(submitterNode, "IDType");
                    if (string.IsNullOrEmpty(idType))
                        idType = "46";
                    NM1(thisLoop, submitterNode, "41", "2", idType, submitterID, true, "Submitter");
                }
                else if (!string.IsNullOrEmpty(Loop1000A_NM109Value))
                {
                    // This NM1 overload reads IDType and ID from the submitter node itself.
                    NM1(thisLoop, submitterNode, "41", "2", true, "Submitter");
                }
                else
                {
                    string idType = getNodeValue(submitterNode, "IDType");
                    if (string.IsNullOrEmpty(idType))
                        idType = "46";
                    // Worked case: with no SubmitterID and no ID, but an ElectonicSubmitterID
                    // present, NM108 is 46 and NM109 that ID; if that is missing as well, NM1
                    // sends UNSPECIFIED as NM109 because the ID type is never empty here.
                    NM1(thisLoop, submitterNode, "41", "2", idType, ISA06Value, true, "Submitter");
                }
                // PER is built from the submitter's contactName and contact attributes; PER04 and
                // PER08 have to be digits only after cleaning.
                PER(thisLoop, submitterNode);
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes the 1000B receiver NM1 40. Its entity type comes from orgName: 2 when the
        /// receiver has orgName and 1 otherwise.
        /// </summary>
        public void loop1000B(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode receiverNode)
        {
            logMessage("1000B");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("1000B", "Receiver Information", "", "");
            try
            {
                if (receiverNode == null)
                {
                    addANSIError("E", "Unable to locate 'RECEIVER' node.");
                    throw new ASCX12N837.RequiredValueAbsentException("Unable to locate 'RECEIVER' node.", "RECEIVER", "EDI Receiver");
                }
                NM1(thisLoop, receiverNode, "40", "", true, "Receiver");
                logMessage("After 1000B");
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes the 2010AA billing provider loop: an optional PRV BI, then NM1 85, N3, N4, the
        /// secondary REFs and a PER. Node is the PROVIDER and ProviderGroupInfoNode is the claim,
        /// from which renderer and group IDs are taken.
        /// </summary>
        public virtual void loop2010AA(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, XmlNode ProviderGroupInfoNode)
        {
            logMessage("2010AA-Billing Provider");
            string contactName, phone;
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2010AA", "Claim Submitter", "", "");
            try
            {
                // billingNode starts as the first BILLINGPROVIDER. When providerHL_singleClaim
                // matched another one, that node replaces it; when none was matched, the first is
                // also stored in BillingProvNode.
                XmlNode billingNode = Node.SelectSingleNode("BILLINGPROVIDER");
                if (BillingProvNode == null)
                {
                    BillingProvNode = Node.SelectSingleNode("BILLINGPROVIDER");
                }
                else
                {
                    billingNode = BillingProvNode;
                }

                if (billingNode == null)
                {
                    addANSIError("E", "Billing Provider Node is missing - 2010AA");
                    throw new ASCX12N837.RequiredValueAbsentException("No 'Claim Submitter' configured use 'Desktop|Customize' Claim Submitter to configure one. (BILLINGPROVIDER Node Absent)", "2010AA", "Claim Submitter");
                }

                // The address is cleaned in the source XML, so later reads of address1 on this
                // node see the filtered text.
                filterField(billingNode, "address1", "[^\\w\\s]", " ");
                currentFileAsGroup = getNodeValue(billingNode, "FileAsGroup");
                // FileAsGroup "0" files as an individual (NM102 "1"). Any other value, including a
                // missing one, files as an organization (NM102 "2").
                string typeQualifier = currentFileAsGroup == "0" ? "1" : "2";

                // PRV choice: for individual filing, the renderer's taxonomy when the payer has
                // none, else the payer's TaxonomyCode; for group filing, the payer's TaxonomyCode
                // when present, else the renderer's for Texas Medicaid with EPSDT procedures or
                // for Superior non-Texas claims without them, else no PRV.
                switch (currentFileAsGroup)
                {
                    case "0":
                        if (string.IsNullOrEmpty(prv2000A))
                        {
                            XmlNode rendererNode = ProviderGroupInfoNode.SelectSingleNode("RENDERER");
                            if (rendererNode == null)
                            {
                                addANSIError("E", "Rendering Provider Node is missing - 2010AA");
                                throw new ASCX12N837.RequiredValueAbsentException("Filing as Individual (RENDERER Node is Absent)", "2010AA", "Claim Submitter");
                            }
                            // With the scrub item on, PRV is written even with an empty taxonomy,
                            // and the required PRV03 then records an ANSI error that rejects the
                            // claim; with it off, PRV is written only when the renderer has a
                            // taxonomy.
                            if (scrubError(scrubXml, "Rendering Provider's Taxonomy Code (Specialty)", "1"))
                                PRV(thisLoop, rendererNode, "BI");
                            else if (getNodeValue(rendererNode, "providerTaxonomyCode") != null && getNodeValue(rendererNode, "providerTaxonomyCode") != "")
                                PRV(thisLoop, rendererNode, "BI");
                        }
                        else
                        {
                            // The payer PRV comes from the first SUBSCRIBER/PAYER directly under
                            // the provider node, not from the claim's own subscriber.
                            XmlNode payerNode = Node.SelectSingleNode("SUBSCRIBER/PAYER");
                            if (payerNode == null)
                            {
                                addANSIError("E", "Payer Node is missing - 2010AA");
                                throw new ASCX12N837.RequiredValueAbsentException("Filing as Individual (RENDERER Node is Absent)", "2000A", "Claim Submitter");
                            }
                            // This PRV overload reads the payer's TaxonomyCode attribute.
                            PRV(thisLoop, payerNode, "BI", "TaxonomyCode");
                        }
                        break;
                    default:
                        if (!string.IsNullOrEmpty(prv2000A))
                        {
                            XmlNode payerNode = Node.SelectSingleNode("SUBSCRIBER/PAYER");
                            if (payerNode == null)
                            {
                                addANSIError("E", "Payer Node is missing - 2010AA");
                                throw new ASCX12N837.RequiredValueAbsentException("Filing as Individual (RENDERER Node is Absent)", "2000A", "Claim Submitter");
                            }
                            PRV(thisLoop, payerNode, "BI", "TaxonomyCode");
                        }
                        else if (TexasMedicaid == "1" && bEPSDTCodesForMedicaid)
                        {
                            XmlNode rendererNode = ProviderGroupInfoNode.SelectSingleNode("RENDERER");
                            if (rendererNode == null)
                            {
                                addANSIError("E", "Rendering Provider Node is missing - 2010AA");
                                throw new ASCX12N837.RequiredValueAbsentException("Filing as Individual (RENDERER Node is Absent)", "2010AA", "Claim Submitter");
                            }
                            if (scrubError(scrubXml, "Rendering Provider's Taxonomy Code (Specialty)", "1"))
                                PRV(thisLoop, rendererNode, "BI");
                            else if (getNodeValue(rendererNode, "providerTaxonomyCode") != null && getNodeValue(rendererNode, "providerTaxonomyCode") != "")
                                PRV(thisLoop, rendererNode, "BI");
                        }
                        else if (SuperiorMedicaid == "1" && TexasMedicaid == "0" && !bEPSDTCodesForMedicaid)
                        {
                            XmlNode rendererNode = ProviderGroupInfoNode.SelectSingleNode("RENDERER");
                            if (rendererNode == null)
                            {
                                addANSIError("E", "Rendering Provider Node is missing - 2010AA");
                                throw new ASCX12N837.RequiredValueAbsentException("Filing as Individual (RENDERER Node is Absent)", "2010AA", "Claim Submitter");
                            }
                            if (scrubError(scrubXml, "Rendering Provider's Taxonomy Code (Specialty)", "1"))
                                PRV(thisLoop, rendererNode, "BI");
                            else if (getNodeValue(rendererNode, "providerTaxonomyCode") != null && getNodeValue(rendererNode, "providerTaxonomyCode") != "")
                                PRV(thisLoop, rendererNode, "BI");
                        }
                        break;
                }

                // NM102 follows FileAsGroup. For an organization the name is still taken from LN,
                // because NM1 uses LN for entity code 85.
                NM1(thisLoop, billingNode, "85", typeQualifier, true, "Rendering Provider");
                N3(thisLoop, billingNode, true);
                N4(thisLoop, billingNode, true);

                string secIDType = getNodeValue(billingNode, "NPISecIDType");
                string secID = getNodeValue(billingNode, "NPISecID");
                if (secIDType != null && secIDType == "SY" && !string.IsNullOrEmpty(secID))
                {
                    Regex nonDigits = new Regex("[^0-9]");
                    secID = nonDigits.Replace(secID, "");
                    // After non-digits are removed, an SSN secondary ID must be exactly nine
                    // digits and must not be all zeros. For example, "123-45-6789" becomes
                    // "123456789" and is accepted.
                    if (secID.Length != 9 || secID == "000000000")
                    {
                        addANSIError("E", "Billing Provider's SSN invalid");
                        throw new ASCX12N837.Exception("Billing Provider's SSN invalid");
                    }
                }

                // With an NPI as the primary ID the secondary REF is always attempted as required,
                // so a missing NPISecIDType or NPISecID records an ANSI error.
                if (getNodeValue(billingNode, "IDType") == "XX")
                {
                    REF(thisLoop, true, billingNode, "NPISecIDType", "NPISecID", "Billing Provider ETIN or SSN is required when Prmary ID is NPI");
                }

                // When the scrub profile requires it, the group ID must differ from the billing
                // provider's primary ID.
                if (scrubError(scrubXml, "Practice/Group ID and Rendering Provider's ETIN or SSN", "1") && getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupID") == getNodeValue(billingNode, "ID"))
                {
                    addANSIError("E", "Billing Provider's Primary & Secondary Identification Numbers are same . Those must be different..");
                    throw new ASCX12N837.RequiredValueAbsentException("Billing Provider's Primary & Secondary Identification Numbers are same . Those must be different..");
                }

                // Group filing writes the group REF when either group scrub item requires it or
                // when both group values exist; other filing values use the rendering-provider
                // scrub items for the same REF.
                if (currentFileAsGroup == "1")
                {
                    if (scrubError(scrubXml, "Practice/Group ID Type", "1") || scrubError(scrubXml, "Practice/Group ID", "1"))
                    {
                        REF(thisLoop, true, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID");
                    }
                    else if (getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != "" && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != "")
                    {
                        REF(thisLoop, true, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID");
                    }
                }
                else if (scrubError(scrubXml, "Rendering Provider ID Type", "1") || scrubError(scrubXml, "Rendering Provider ID", "1"))
                {
                    REF(thisLoop, true, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID");
                }
                else if (getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != "" && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != "")
                {
                    REF(thisLoop, true, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID");
                }

                // Worked case: with no orgName and LN Smith, FN Ann, MI B, the contact name
                // becomes Smith, Ann B.
                contactName = getNodeValue(billingNode, "orgName");
                // The contact name is "Last, First MI" built from parts when there is no orgName.
                // If the first name and middle initial are both empty, it becomes the last name
                // followed by spaces.
                if (contactName == null)
                {
                    string lastName = getNodeValue(billingNode, "LN", "");
                    string firstName = getNodeValue(billingNode, "FN", "");
                    string middleInitial = getNodeValue(billingNode, "MI", "");
                    if (lastName != "" || firstName != "")
                        contactName = lastName + ", " + firstName + " " + middleInitial;
                    if (firstName == "" && middleInitial == "")
                        contactName = lastName + " " + firstName + " " + middleInitial;
                }

                // PER is written only with a phone number; the contact name is optional in that
                // PER, so a null name does not stop it.
                phone = getNodeValue(billingNode, "phone");
                if (phone != null && phone != "")
                {
                    PER(thisLoop, contactName, phone);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes 2010AB from the financial center's pay-to attributes: NM1 87 2 without a name,
        /// then N3 when PayToAddress1 exists and N4 when PayToCity exists. It returns false when
        /// the center has no PayToFinancialCenter value.
        /// </summary>
        public bool loop2010AB_PayToFinancialCenter(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode fcNode)
        {
            logMessage("2010AB-PAY TO FINANCIAL CENTER");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2010AB", "Payment Reciever", "", "");
            try
            {
                string payToFinancialCenter = getNodeValue(fcNode, "PayToFinancialCenter");
                // With no PayToFinancialCenter value, the loop is closed empty and false is
                // returned.
                if (string.IsNullOrEmpty(payToFinancialCenter))
                {
                    segmentContainer.closeLoop(thisLoop);
                    return false;
                }

                filterField(fcNode, "address1", "[^\\w\\s]", " ");

                // The pay-to NM1 carries only NM101 and NM102; no name or ID elements are added.
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("NM1");
                addIDDataElement(thisSegment, "hard coded", "87", true, "NM101", "Entity Identifier Code", 2, 3);
                addIDDataElement(thisSegment, "hard coded", "2", true, "NM102", "Entity Type Qualifier", 1, 1);
                segmentContainer.closeDataSegment(thisSegment);

                string address1 = getNodeValue(fcNode, "PayToAddress1");
                string address2 = getNodeValue(fcNode, "PayToAddress2");
                if (!string.IsNullOrEmpty(address1))
                {
                    thisSegment = segmentContainer.openDataSegment("N3");
                    addANDataElement(thisSegment, "address1", ReplaceSpecialChar("N301", address1, false, false), true, "N301", "Address Line 1in Node: " + fcNode.Name, 1, 55);
                    addANDataElement(thisSegment, "address2", ReplaceSpecialChar("N302", address2, false, false), false, "N302", "Address Line 2 in Node: " + fcNode.Name, 1, 55);
                    segmentContainer.closeDataSegment(thisSegment);
                }

                string city = getNodeValue(fcNode, "PayToCity");
                if (!string.IsNullOrEmpty(city))
                {
                    string state = getNodeValue(fcNode, "PayToState");
                    string zip = getNodeValue(fcNode, "PayToZip");
                    // This N4 overload is optional here, so it writes nothing unless city, state
                    // and zip are all present.
                    N4(segmentContainer, city, state, zip, false);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
            // true is returned even when an exception was queued on the loop.
            return true;
        }

        /// <summary>
        /// Writes 2010AB from the PAYTOPROVIDER child, returning false without opening a loop when
        /// the node or its PID is absent.
        /// </summary>
        public bool loop2010AB_PayToProvider(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            XmlNode payToNode = Node.SelectSingleNode("PAYTOPROVIDER");
            if (payToNode == null)
                return false;

            // A missing PID becomes Guid.Empty through the default text, which the next check
            // treats as no pay-to provider; a PID that is not a GUID throws a FormatException.
            currentPayToProvider = new Guid(getNodeValue(payToNode, "PID", Guid.Empty.ToString()));
            logMessage("Current PayTo Provider:" + currentPayToProvider.ToString());
            if (currentPayToProvider == Guid.Empty)
                return false;

            logMessage("2010Ab-PAY TO Pro");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2010AB", "Payment Reciever", "", "");
            try
            {
                filterField(payToNode, "address1", "[^\\w\\s]", " ");
                // NM1NoName picks NM102 from orgName because the type qualifier is empty; the N3
                // and N4 that follow are required.
                NM1NoName(thisLoop, payToNode, "87", "");
                N3(thisLoop, payToNode, true);
                N4(thisLoop, payToNode, true);
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
            return true;
        }

        public void loop2010AB(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, XmlNode fcNode)
        {
            // A pay-to provider with a non-empty PID takes precedence. The financial center is
            // only tried when there is none.
            if (loop2010AB_PayToProvider(segmentContainer, Node))
                return;
            loop2010AB_PayToFinancialCenter(segmentContainer, fcNode);
        }

        /// <summary>
        /// Writes the 2000B SBR for the subscriber's PAYER and loads the payer's lab, EPSDT and
        /// mammography code lists into fields.
        /// </summary>
        public void loop2000B(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, bool isSubscriberPatient)
        {
            logMessage("2000B-Subscriber");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2000B", "Subscriber", "", "");
            try
            {
                XmlNode payerNode = Node.SelectSingleNode("PAYER");
                // The code lists are read before the null check; with no PAYER they become null,
                // and the throw then rejects the subscriber.
                sLabCodes = getNodeValue(payerNode, "codes");
                sEPSDTCodes = getNodeValue(payerNode, "EPSDTCodes");
                sMammcodes = getNodeValue(payerNode, "Mammcodes");
                if (payerNode == null)
                {
                    addANSIError("E", "No Payer found. (PAYER Node Absent)");
                    throw new ASCX12N837.RequiredValueAbsentException("No Payer found. (PAYER Node Absent)", "PAYER", "Electronic Payer");
                }
                // SBR gets the payer node for plan type and relationship, and its parent, the
                // subscriber, for responsibility and group values.
                SBR(thisLoop, payerNode, payerNode.ParentNode, isSubscriberPatient, true, "2000B");
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// True when the node has no PATIENT child, meaning its claims belong to the subscriber.
        /// </summary>
        public bool subscriberIsPatient(XmlNode Node)
        {
            XmlNode patientNode = Node.SelectSingleNode("PATIENT");
            return patientNode == null;
        }

        /// <summary>
        /// Only the exact value 1 makes isWCC true; a missing attribute counts as false.
        /// </summary>
        public bool isWCC(XmlNode rNode)
        {
            return getNodeValue(rNode, "isWCC") == "1";
        }

        /// <summary>
        /// Writes 2010BA: the subscriber NM1 IL, the address and DMG for a patient-subscriber or
        /// isWCC subscriber, and extra REFs for special-case subscribers. It also sets the current
        /// payer order fields.
        /// </summary>
        public void loop2010BA(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, bool subscriberIsPatient)
        {
            logMessage("2010BA-Subscriber Demographics");
            string subscriberID, subscriberIDType;
            bool addressRequired;
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2010BA", "Subscriber Demographics", null, null);
            try
            {
                XmlNode subscriberNode = Node;
                // currentPayerInsuranceOrder keeps DisplayOrder as text; singleClaim, loop2320,
                // loop2400 and loop2430 compare it with 1 and 3, so this loop has to run before
                // the subscriber's claims.
                currentPayerInsuranceOrder = getNodeValue(subscriberNode, "DisplayOrder");
                // A DisplayOrder above 1 is lowered by one, so 2 becomes 1. A value that does not
                // parse leaves 0.
                int.TryParse(getNodeValue(subscriberNode, "DisplayOrder"), out icurrentPayerInsuranceOrder);
                if (icurrentPayerInsuranceOrder > 1)
                    icurrentPayerInsuranceOrder--;

                if (subscriberNode == null)
                {
                    addANSIError("E", "No Subscriber/Patient absent. (SUBSCRIBER Node absent)");
                    throw new ASCX12N837.RequiredValueAbsentException("No Subscriber/Patient absent. (SUBSCRIBER Node absent)", "SBR", "Subscriber");
                }

                subscriberID = getNodeValue(subscriberNode, "ID");
                subscriberIDType = getNodeValue(subscriberNode, "IDType");

                if (currentPayerID == "630001")
                {
                    // For payer 630001 the ID keeps only the digits that follow any leading
                    // letters. "AB12345" becomes "12345", "12A3" becomes "12", and letters only
                    // give an empty string.
                    Regex idRegex = new Regex("(?<prefix>[A-Za-z]*)(?<1>[0-9]*)", RegexOptions.Compiled);
                    Match idMatch = idRegex.Match(subscriberID);
                    subscriberID = idMatch.Result("${1}");
                }

                // For isWCC the subscriber is sent as an organization, and NM1's IL rule takes the
                // name from employer.
                if (!isWCC(subscriberNode))
                    NM1(thisLoop, subscriberNode, "IL", "1", subscriberIDType, subscriberID, true, "Subscriber");
                else
                    NM1(thisLoop, subscriberNode, "IL", "2", subscriberIDType, subscriberID, true, "Subscriber");

                if (subscriberIsPatient)
                    addressRequired = true;
                else
                    addressRequired = false;

                // The address is written only for a patient-subscriber or an isWCC subscriber, and
                // N4 follows only when N3 wrote a segment.
                if (subscriberIsPatient || isWCC(subscriberNode))
                {
                    if (N3(thisLoop, subscriberNode, addressRequired))
                        N4(thisLoop, subscriberNode, true);
                }

                // DMG is skipped for isWCC subscribers and for subscribers who are not the
                // patient, whose patient level carries its own DMG.
                if (!isWCC(subscriberNode) && subscriberIsPatient)
                    DMG(thisLoop, subscriberNode);

                string specialCase = getNodeValue(subscriberNode, "SpecialCase");
                // Subscribers whose SpecialCase contains "31873" get extra REF segments carrying
                // phone and email. Phone numbers keep only digits and dots.
                if (specialCase != null && specialCase.Contains("31873"))
                {
                    string phone = getNodeValue(subscriberNode, "Phone1");
                    string phoneType = getNodeValue(subscriberNode, "Phone1Type");
                    if (!string.IsNullOrEmpty(phone) && !string.IsNullOrEmpty(phoneType))
                    {
                        phoneType = phoneType.ToUpper();
                        // Worked case: Phone1 (555) 123-4567 with type cell gives REF01 CELL and
                        // REF02 5551234567; a value such as 555.123.4567 keeps its dots.
                        phone = Regex.Replace(phone, "[^.0-9]", "");
                        REF_SpecialCase(thisLoop, "hard coded", phoneType, "hard coded", phone, "2010BA - REF - Special Case for Phone1");
                    }

                    phone = getNodeValue(subscriberNode, "Phone2");
                    phoneType = getNodeValue(subscriberNode, "Phone2Type");
                    if (!string.IsNullOrEmpty(phone) && !string.IsNullOrEmpty(phoneType))
                    {
                        phoneType = phoneType.ToUpper();
                        phone = Regex.Replace(phone, "[^.0-9]", "");
                        REF_SpecialCase(thisLoop, "hard coded", phoneType, "hard coded", phone, "2010BA - REF - Special Case for Phone2");
                    }

                    string email = getNodeValue(subscriberNode, "Email1");
                    if (!string.IsNullOrEmpty(email))
                    {
                        REF_SpecialCase(thisLoop, "hard coded", "EMAIL", "hard coded", email, "2010BA - REF - Special Case for Email1");
                    }
                }
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes 2010BB: the payer NM1 PR, an optional address, the clearinghouse payer REF and
        /// the secondary payer REF.
        /// </summary>
        public void loop2010BB(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2010BB-Payer Info.");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2010BB", "Payer Information", "payerID", currentPayerID);
            try
            {
                XmlNode payerNode = Node.SelectSingleNode("PAYER");
                if (payerNode == null)
                {
                    addANSIError("E", "No Payer found. (PAYER Node Absent) - Error in Loop 2010BB");
                    throw new ASCX12N837.RequiredValueAbsentException("No Payer found. (PAYER Node Absent)", "2010BB", "Electronic Payer");
                }
                // An inactive payer rejects the subscriber through the thrown exception.
                if (getNodeValue(payerNode, "Inactive") == "1")
                {
                    addANSIError("E", "Insurance Payer is Inactive - Error in Loop 2010BB");
                    throw new ASCX12N837.RequiredValueAbsentException("Insurance Payer is Inactive.", "2010BB", "Electronic Payer");
                }

                NM1(thisLoop, payerNode, "PR", "2", true, "Current Payer");
                // N4 is required once N3 wrote an address, so a payer with address1 but no city
                // records an ANSI error.
                if (N3(thisLoop, payerNode, false))
                    N4(thisLoop, payerNode, true);

                // The payer rID REF needs both values. In the secondary REF below, REF01 is
                // SecPayerID and REF02 is SecPayerCode.
                if (getNodeValue(payerNode, "rIDType", "") != "" && getNodeValue(payerNode, "rID", "") != "")
                    REF(thisLoop, true, payerNode, "rIDType", "rID", "Electronic Clear House Payer ID");

                // Written whenever the secondary payer code attribute exists on the claim, even if
                // it is empty.
                if (sSecPayerCode != null)
                    REF(thisLoop, true, "hard coded", sSecPayerID, sSecPayerCode, sSecPayerCode, "Payer Secondary (Additional) Identification");
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes 2010BC for the subscriber's RESPONSIBLEPARTY, keyed by its PEID. isCorporation 0
        /// gives an individual NM1 QD; anything else gives an organization, whose name is still
        /// taken from LN. The address segments are required.
        /// </summary>
        public virtual void loop2010BC(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2010BC - ResponsibleParty INformation.");
            XmlNode resPartyNode = Node.SelectSingleNode("RESPONSIBLEPARTY");
            string resPartyID = getNodeValue(resPartyNode, "PEID");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2010BC", "Responsible Party Information", "ResponsiblePartyID", resPartyID);
            try
            {
                if (resPartyNode == null)
                {
                    addANSIError("E", "No ResponsibleParty found (RESPONSIBLEPARTY Node absent) - Error in Loop 2010BC.");
                    throw new ASCX12N837.RequiredValueAbsentException("No ResponsibleParty found (RESPONSIBLEPARTY Node absent).", "2010BC", "ResponsibleParty");
                }
                if (getNodeValue(resPartyNode, "isCorporation") == "0")
                    NM1(thisLoop, resPartyNode, "QD", "1", false, "Responsible Party");
                else
                    NM1(thisLoop, resPartyNode, "QD", "2", false, "Responsible Party");
                N3(thisLoop, resPartyNode, true);
                N4(thisLoop, resPartyNode, true);
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes 2000C with one PAT segment, keyed by the current patient ID, which
        /// singlePatientHL sets beforehand.
        /// </summary>
        public void loop2000C(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2000C-Patient Rel");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2000C", "Patient Relationship to Insured", "personID", currentPatientID.ToString());
            try
            {
                XmlNode patientNode = Node;
                if (patientNode == null)
                {
                    addANSIError("E", "No Patient found. (Patient Node Absent)- Error in Loop 2000C.");
                    throw new ASCX12N837.RequiredValueAbsentException("No Patient found. (Patient Node Absent)", "PAT", "Patient");
                }
                // The relationship comes from patientRelationToInsured; PAT also checks it against
                // the current subscriber and patient IDs.
                PAT(thisLoop, patientNode, "patientRelationToInsured");
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes the patient's NM1 QC, N3, N4 and DMG. NM1 gets an empty ID type, so NM108 and
        /// NM109 are left out, and both address segments are required.
        /// </summary>
        public void loop2010CA(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2010CA-Pat Demographics");
            string patientIDType, patientID;
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2000CA", "Patient Demographics", "personID", currentPatientID.ToString());
            try
            {
                XmlNode patientNode = Node;
                if (patientNode == null)
                {
                    addANSIError("E", "No Patient Information Found. (PATIENT Node Absent)- Error in Loop 2010CA.");
                    throw new ASCX12N837.RequiredValueAbsentException("No Patient Information Found. (PATIENT Node Absent)", "PAT", "Patient");
                }
                patientID = getNodeValue(patientNode, "ID");
                patientIDType = getNodeValue(patientNode, "IDType");
                if (currentPayerID == "630001")
                {
                    Regex idRegex = new Regex("(?<prefix>[A-Za-z]*)(?<1>[0-9]*)", RegexOptions.Compiled);
                    Match idMatch = idRegex.Match(patientID);
                    patientID = idMatch.Result("${1}");
                }
                NM1(thisLoop, patientNode, "QC", "1", "", "", false, "Patient");
                N3(thisLoop, patientNode, true);
                N4(thisLoop, patientNode, true);
                // DMG requires the birth date because the node is named PATIENT.
                DMG(thisLoop, patientNode);
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Adds a PWK paperwork segment when the node has a PaperworkTypeID; loop2300 uses it for
        /// the claim and loop2400 for each line. Errors are labelled and rethrown to the caller.
        /// </summary>
        public void PWK(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                string reportType = getNodeValue(Node, "PaperworkTypeID");
                if (string.IsNullOrEmpty(reportType))
                    return;

                // PWK02 is required, so a type without a transmission code records an ANSI error.
                string transmissionCode = getNodeValue(Node, "PaperworkTransmissionCodeID");
                if (string.IsNullOrEmpty(transmissionCode))
                    transmissionCode = "";

                string controlNumber = getNodeValue(Node, "PaperworkControlNum");
                if (string.IsNullOrEmpty(controlNumber))
                    controlNumber = "";

                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("PWK");
                addIDDataElement(thisSegment, "hard coded", reportType, true, "PWK01", "Report Type Code", 1, 2);
                addIDDataElement(thisSegment, "hard coded", transmissionCode, true, "PWK02", "Report Transmission Code", 1, 2);
                addIDDataElement(thisSegment, "hard coded", "", false, "PWK03", "Report Copies Needed", 1, 2);
                addIDDataElement(thisSegment, "hard coded", "", false, "PWK04", "Entity Identifier Code", 2, 3);

                // Worked case: transmission FX without a control number gives PWK05 AC with PWK06
                // empty; transmission AA with control number 123 gives AC and 123; AA without one
                // leaves both empty.
                string idQualifier = "";
                string[] qualifiedCodes = new string[] { "BM", "EL", "EM", "FX" };
                if (Array.IndexOf(qualifiedCodes, transmissionCode) >= 0)
                    idQualifier = "AC";
                if (!string.IsNullOrEmpty(controlNumber))
                    idQualifier = "AC";

                addIDDataElement(thisSegment, "hard coded", idQualifier, false, "PWK05", "Identification Code Qualifier", 1, 2);
                addIDDataElement(thisSegment, "hard coded", controlNumber, false, "PWK06", "Identification Code", 2, 80);
                addIDDataElement(thisSegment, "hard coded", "", false, "PWK07", "Description", 1, 80);
                addIDDataElement(thisSegment, "hard coded", "", false, "PWK08", "Actions Indicated", 1, 80);
                addIDDataElement(thisSegment, "hard coded", "", false, "PWK09", "Request Category Code", 1, 80);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PWK";
                e.dataSegmentDescription = "Paperwork";
                throw;
            }
        }

        /// <summary>
        /// Writes the 2300 claim segments in call order: CLM, the claim dates, PWK, the patient
        /// paid AMT, the accident DTP, the REFs, CR2, CRC and HI. Every library exception is
        /// labelled with loop 2300 and rethrown to singleClaim.
        /// </summary>
        public virtual void loop2300(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2300-Claims Info");
            XmlNode rendererNode = null;
            try
            {
                XmlNode claimNode = Node;
                if (claimNode == null)
                {
                    addANSIError("E", "No Claim Information Found. (CLAIM Node Absent)- Error in Loop 2300.");
                    throw new ASCX12N837.RequiredValueAbsentException("No Claim Information Found. (CLAIM Node Absent)", "CLM", "Superbill");
                }

                // CLM gets an empty claim frequency code, so CLM05-3 is blank; the F8 REF further
                // down reads the claim's own claimFrequencyCode.
                CLM(segmentContainer, claimNode, "");

                if (getNodeValue(claimNode, "DateLastSeenBySupervising") != "" && getNodeValue(claimNode, "DateLastSeenBySupervising") != null)
                    DTP(segmentContainer, claimNode, "304", "D8", "DateLastSeenBySupervising", null);

                // With a null default this behaves like the two-argument getNodeValue; an empty
                // attribute still writes the DTP and records a missing-date error.
                if (getNodeValue(Node, "patientSignatureDate", null) != null)
                    DTP(segmentContainer, claimNode, "918", "D8", "patientSignatureDate", null);

                // Place of service 21 must have a hospital admission date, or the claim fails.
                if (getNodeValue(claimNode, "siteType") == "21")
                {
                    if (getNodeValue(claimNode, "hospitalizationStartDate") == "" || getNodeValue(claimNode, "hospitalizationStartDate") == null)
                    {
                        addANSIError("E", "Place of Service 21, requires the hospital admission date- Error in Loop 2300.");
                        throw new ASCX12N837.RequiredValueAbsentException("Place of Service 21, requires the hospital admission date");
                    }
                }

                // The admission date DTP is written for any place of service when the attribute
                // has a value.
                if (getNodeValue(claimNode, "hospitalizationStartDate") != "" && getNodeValue(claimNode, "hospitalizationStartDate") != null)
                    DTP(segmentContainer, claimNode, "435", "D8", "hospitalizationStartDate", null);

                PWK(segmentContainer, Node);

                if (getNodeValue(Node, "hospitalizationEndDate", null) != null)
                    DTP(segmentContainer, claimNode, "096", "D8", "hospitalizationEndDate", null);

                // Worked case: PatientPaidAmount 25.50 gives AMT F5 25.50; a value that does not
                // parse as a decimal leaves the AMT out.
                string patientPaid = getNodeValue(claimNode, "PatientPaidAmount");
                decimal patientPaidAmount;
                if (!string.IsNullOrEmpty(patientPaid) && decimal.TryParse(patientPaid, out patientPaidAmount))
                    AMT(segmentContainer, claimNode, "F5", patientPaidAmount, "PatientAmountPaid", "Patient Amount Paid");

                // The accident date is required in that DTP, so one of these codes without
                // accidentDate records an ANSI error and rejects the claim.
                string relatedCausesCode = getNodeValue(claimNode, "relatedCausesCode");
                // The accident date DTP is only written for these related-cause codes.
                if (relatedCausesCode == "AA" || relatedCausesCode == "AB" || relatedCausesCode == "AP" || relatedCausesCode == "OA" || relatedCausesCode == "EM")
                    DTP(segmentContainer, claimNode, "439", "D8", "accidentDate", null);

                rendererNode = claimNode.SelectSingleNode("RENDERER");
                // The mammography REF is written when a certificate number exists and the send
                // flag is not "0". A missing flag counts as send.
                if (rendererNode != null && getNodeValue(rendererNode, "MamographyCertNo", "") != "" && getNodeValue(rendererNode, "SendMamographyCertNo", "") != "0")
                {
                    // This is the claim-level certificate REF; singleClaim's copies of the same
                    // renderer values control the line-level EW REF in 2400.
                    ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("REF");
                    try
                    {
                        addIDDataElement(thisSegment, "*HARD CODED*", "EW", false, "REF01", "Reference Identification Qualifier", 2, 3);
                        addANDataElement(thisSegment, "MamographyCertNo", getNodeValue(rendererNode, "MamographyCertNo"), true, "REF02", "Rendering Provider Mammography Certification Number", 1, 50);
                    }
                    catch (ASCX12N837.Exception e)
                    {
                        e.dataSegment = "REF";
                        e.dataSegmentDescription = "Rendering Provider Mammography Certification Number";
                        throw;
                    }
                    segmentContainer.closeDataSegment(thisSegment);
                }

                // The facility ID comes from the Answer child of the user-defined Control named
                // 1J; REF01 is 1J and REF02 that answer.
                string[] facilityPaths = new string[] { "//Control[Name=\"1J\"]" };
                Dictionary<string, string> facilityValues = UserDefinedXMLValue(claimNode, facilityPaths);
                if (facilityValues != null && facilityValues.Count > 0)
                {
                    string facilityID = facilityValues[facilityPaths[0]];
                    if (!string.IsNullOrEmpty(facilityID))
                        REF(segmentContainer, true, "1J", "1J", facilityID, facilityID, "Facility ID Number");
                }

                if (getNodeValue(claimNode, "priorAuthorizationCode", "") != "")
                {
                    // REF01 is the claim's AuthReferralIndicator and REF02 the authorization code,
                    // so a missing indicator records an ANSI error.
                    string authReferralIndicator = getNodeValue(claimNode, "AuthReferralIndicator");
                    REF(segmentContainer, true, "priorAuthorizationCode", authReferralIndicator, "priorAuthorizationCode", getNodeValue(claimNode, "priorAuthorizationCode"), "Prior Authorization OR Referal Number");
                }

                // Claim frequency 6, 7 or 8 with an ICN adds a REF F8 carrying the original claim
                // reference.
                if (getNodeValue(claimNode, "claimFrequencyCode", "") == "8" || getNodeValue(claimNode, "claimFrequencyCode", "") == "7" || getNodeValue(claimNode, "claimFrequencyCode", "") == "6")
                {
                    if (getNodeValue(claimNode, "ICN", "") != "")
                        REF(segmentContainer, true, "*HARD CODED*", "F8", "ICN", getNodeValue(claimNode, "ICN"), "Claim Original Reference Number (ICN/DCN)");
                }

                // The CLIA REF X4 follows the same send rule as the certificate: a number must be
                // present and the send flag must not be 0.
                if (rendererNode != null && getNodeValue(rendererNode, "CLIA", "") != "" && getNodeValue(rendererNode, "SendCLIA", "") != "0")
                {
                    ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("REF");
                    try
                    {
                        addIDDataElement(thisSegment, "*HARD CODED*", "X4", true, "REF01", "Reference Identification Qualifier", 2, 3);
                        addANDataElement(thisSegment, "CLIA", getNodeValue(rendererNode, "CLIA"), true, "REF02", "Rendering Provider CLIA Number", 1, 50);
                    }
                    catch (ASCX12N837.Exception e)
                    {
                        e.dataSegment = "REF";
                        e.dataSegmentDescription = "Rendering Provider CLIA Number";
                        throw;
                    }
                    segmentContainer.closeDataSegment(thisSegment);
                }

                WriteCR2Segment(segmentContainer, Node);
                WriteCRCHomeboundSegment(segmentContainer, Node);
                // HI comes last in 2300 and throws when diag1 is missing.
                HI(segmentContainer, claimNode);
            }
            catch (ASCX12N837.Exception e)
            {
                e.loop = "2300";
                e.loopDescription = "Claim/Diagnosis Information";
                throw;
            }
        }

        /// <summary>
        /// Writes 2310A. The REFERRER is used when present; otherwise, when any PROC matches the
        /// payer's lab codes, the RENDERER is written as the referring provider; with neither, the
        /// loop stays empty.
        /// </summary>
        public virtual void loop2310A(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2310A-Referring Pro");
            string idType, id, rIDType, rID;
            bool isLabProcedure = false;
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2310A", "Referring Provider", "superbillID", currentSuperbillID.ToString());
            try
            {
                // The lab check runs even when a REFERRER exists, and a claim with no PROC throws
                // here before any NM1.
                if (sLabCodes != "")
                {
                    XmlNodeList procNodes = Node.SelectNodes("PROC");
                    if (procNodes.Count <= 0)
                    {
                        addANSIError("E", "No Procedures Found. (PROC Nodes Absent)- Error in Loop 2310A.");
                        throw new ASCX12N837.RequiredValueAbsentException("No Procedures Found. (PROC Nodes Absent)", "SV1", "Procedures");
                    }
                    for (int i = 0; i < procNodes.Count; i++)
                    {
                        Parser = new CodeParser();
                        Parser.Codes = sLabCodes;
                        if (Parser.IsCodePresent(getNodeValue(procNodes.Item(i), "proc")))
                            isLabProcedure = true;
                    }
                }

                XmlNode referrerNode = Node.SelectSingleNode("REFERRER");
                if (referrerNode != null)
                {
                    idType = getNodeValue(referrerNode, "IDType");
                    id = getNodeValue(referrerNode, "ID");
                    rIDType = getNodeValue(referrerNode, "rIDType");
                    rID = getNodeValue(referrerNode, "rID");
                    // A referrer missing either IDType or ID gets both cleared, so NM1 leaves out
                    // NM108 and NM109.
                    if (idType == null || id == null)
                    {
                        id = null;
                        idType = null;
                    }
                    NM1(thisLoop, referrerNode, "DN", "1", idType, id, false, "REFERRING PROVIDER");
                    if (scrubError(scrubXml, "Referring Provider ID Type", "1") || scrubError(scrubXml, "Referring Provider ID", "1"))
                        REF(thisLoop, true, referrerNode, "rIDType", "rID", "Referring Provider Payer Specific Identification (UPIN, medLicense, etc.)");
                    else if (rIDType != null && rIDType != "" && rID != null && rID != "")
                        REF(thisLoop, true, referrerNode, "rIDType", "rID", "Referring Provider Payer Specific Identification (UPIN, medLicense, etc.)");
                }
                else if (isLabProcedure)
                {
                    XmlNode rendererNode = Node.SelectSingleNode("RENDERER");
                    idType = getNodeValue(rendererNode, "IDType");
                    id = getNodeValue(rendererNode, "ID");
                    rIDType = getNodeValue(rendererNode, "rIDType");
                    rID = getNodeValue(rendererNode, "rID");
                    NM1(thisLoop, rendererNode, "DN", "1", idType, id, false, "REFERRING PROVIDER");
                    // When the renderer stands in as referrer, the REF follows the Billing
                    // Provider ID scrub items rather than the referring-provider ones.
                    if (scrubError(scrubXml, "Billing Provider ID Type", "1") || scrubError(scrubXml, "Billing Provider ID", "1"))
                        REF(thisLoop, true, rendererNode, "rIDType", "rID", "Billing Provider Payer Specific Identification (UPIN, medLicense, etc.)");
                    else if (rIDType != null && rIDType != "" && rID != null && rID != "")
                        REF(thisLoop, true, rendererNode, "rIDType", "rID", "Billing Provider Payer Specific Identification (UPIN, medLicense, etc.)");
                }
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Decides whether 2310B is written. No claim means no, a claim without BillingProvider_ID
        /// or without RENDERER means yes. Worked case: BillingProvider_ID 555 and a renderer ID of
        /// 555 skip the loop; 556 writes it.
        /// </summary>
        public bool Loop2310BRequired(XmlNode claimNode)
        {
            if (claimNode == null)
                return false;

            string billingProviderID = getNodeValue(claimNode, "BillingProvider_ID");
            if (string.IsNullOrEmpty(billingProviderID))
                return true;

            XmlNode rendererNode = claimNode.SelectSingleNode("RENDERER");
            if (rendererNode == null)
                return true;

            string rendererID = getNodeValue(rendererNode, "ID");
            // When the rendering provider's ID equals the claim's billing provider ID, the
            // rendering loop is left out.
            if (billingProviderID == rendererID)
                return false;

            return true;
        }

        /// <summary>
        /// Worked case: payer taxonomy X1 and renderer taxonomy X1 give false unless the
        /// always-include scrub item is on; a renderer taxonomy of X2 gives true.
        /// </summary>
        public bool outputPRV(ASCX12N837.loop thisLoop, XmlNode rNode, string prv2310B)
        {
            // The taxonomy PRV is omitted when the taxonomy is empty, or when it equals the
            // billing-level taxonomy. The exception is a scrub setting that asks for it always.
            if (string.IsNullOrEmpty(prv2310B))
                return false;
            if (scrubError(scrubXml, "Rendering\\Attending Always Include Taxonomy", "1"))
                return true;
            if (prv2000A == prv2310B)
                return false;
            return true;
        }

        /// <summary>
        /// Writes 2310B: NM1 82 as an individual with the renderer's ID, an optional PRV PE, and
        /// the secondary REF. Loop2310BRequired decides whether it runs.
        /// </summary>
        public void loop2310B(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            if (!Loop2310BRequired(Node))
                return;

            logMessage("2310B-Rendering Pro");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2310B", "Rendering Provider", "providerID", currentProvider);
            try
            {
                XmlNode rendererNode = Node.SelectSingleNode("RENDERER");
                if (rendererNode == null)
                {
                    addANSIError("E", "No Rendering Provider found. (RENDERER Node Absent)- Error in Loop 2310B.");
                    throw new ASCX12N837.RequiredValueAbsentException("No Rendering Provider found. (RENDERER Node Absent)", "RENDERER", "Rendering Provider");
                }

                string rIDType = getNodeValue(rendererNode, "rIDType");
                string rID = getNodeValue(rendererNode, "rID");
                string idType = getNodeValue(rendererNode, "IDType");
                string id = getNodeValue(rendererNode, "ID");

                filterField(rendererNode, "address1", "[^\\w\\s]", " ");
                NM1(thisLoop, rendererNode, "82", "1", idType, id, true, "Rendering Provider");

                string taxonomyCode = getNodeValue(rendererNode, "providerTaxonomyCode");
                if (outputPRV(thisLoop, rendererNode, taxonomyCode))
                    PRV(thisLoop, rendererNode, "PE");

                // The secondary REF is forced by either rendering-provider scrub item, and
                // otherwise written only when both rID values exist.
                if (scrubError(scrubXml, "Rendering Provider ID Type", "1") || scrubError(scrubXml, "Rendering Provider ID", "1"))
                    REF(thisLoop, true, rendererNode, "rIDType", "rID", "Rendering Provider Payer Specific Identification (UPIN, medLicense, etc.)");
                else if (rIDType != null && rIDType != "" && rID != null && rID != "")
                    REF(thisLoop, true, rendererNode, "rIDType", "rID", "Rendering Provider Payer Specific Identification (UPIN, medLicense, etc.)");
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        private string DefaultIfEmpty(string str, string defaultValue = "")
        {
            if (!string.IsNullOrEmpty(str))
                return str.Trim();
            return defaultValue;
        }

        /// <summary>
        /// Returns the first PURCHASEDSERVICE found under the claim's PROC children in document
        /// order, or null when none has one.
        /// </summary>
        public XmlNode loop2310C_GetPurchasedServiceNode(XmlNode Node)
        {
            XmlNodeList procNodes = Node.SelectNodes("PROC");
            if (procNodes == null)
                return null;
            for (int i = 0; i < procNodes.Count; i++)
            {
                XmlNode purchasedNode = procNodes.Item(i).SelectSingleNode("PURCHASEDSERVICE");
                if (purchasedNode != null)
                    return purchasedNode;
            }
            return null;
        }

        /// <summary>
        /// True only for a SERVICEFACILITY whose siteType is 12.
        /// </summary>
        public bool ServiceFacilityIsHome(XmlNode claimNode)
        {
            XmlNode facilityNode = claimNode.SelectSingleNode("SERVICEFACILITY");
            if (facilityNode == null)
                return false;
            return getNodeValue(facilityNode, "siteType") == "12";
        }

        public void ServiceFacilityAddress_2310C(ASCX12N837.loop thisLoop, XmlNode claimNode)
        {
            // For place of service 12 with this scrub setting, the claim's parent node supplies
            // the address instead of the facility.
            if (scrubError(scrubXml, "Use Patient Address when Place of Service 12 (home)", "1") && ServiceFacilityIsHome(claimNode))
            {
                XmlNode patientNode = claimNode.ParentNode;
                N3(thisLoop, patientNode, true);
                N4(thisLoop, patientNode, true);
                return;
            }
            // The facility N3 and N4 are required, so a facility without an address records ANSI
            // errors.
            XmlNode facilityNode = claimNode.SelectSingleNode("SERVICEFACILITY");
            N3(thisLoop, facilityNode, true);
            N4(thisLoop, facilityNode, true);
        }

        public bool ProviderNPI_Matches_FacilityNPI(XmlNode claimNode)
        {
            XmlNode facilityNode = claimNode.SelectSingleNode("SERVICEFACILITY");
            string facilityNPI = getNodeValue(facilityNode, "PrimaryID");
            // Group filing compares the facility NPI with the claim's BillingProvider_ID;
            // individual filing compares it with the ID of the provider's first BILLINGPROVIDER,
            // not the one chosen for the claim.
            bool fileAsGroup = currentFileAsGroup == "1";
            XmlNode providerNode = null;

            // Walks up the ancestors to find the enclosing PROVIDER. If there is none, the
            // facility never matches.
            for (XmlNode node = claimNode; node != null; node = node.ParentNode)
            {
                if (node.Name == "PROVIDER")
                {
                    providerNode = node;
                    break;
                }
            }
            if (providerNode == null)
                return false;

            XmlNode billingNode = providerNode.SelectSingleNode("BILLINGPROVIDER");
            string providerNPI = "";
            if (fileAsGroup)
                providerNPI = getNodeValue(claimNode, "BillingProvider_ID");
            else
                providerNPI = getNodeValue(billingNode, "ID");

            if (string.IsNullOrEmpty(facilityNPI) || string.IsNullOrEmpty(providerNPI))
                return false;

            // Worked case: a facility PrimaryID of 111 and a provider ID of 111 with a trailing
            // space match after trimming, so 2310C is left out.
            if (facilityNPI.Trim() == providerNPI.Trim())
                return true;

            return false;
        }

        public bool loop2310CRequired(XmlNode claimNode)
        {
            // Output2310D "1" forces the service facility loop. Otherwise the loop is omitted only
            // when the facility NPI equals the billing NPI after trimming.
            if (sOutput2310D == "1")
                return true;
            return !ProviderNPI_Matches_FacilityNPI(claimNode);
        }

        /// <summary>
        /// Writes 2310C for the claim's SERVICEFACILITY: an NM1 whose NM101 is the facility's own
        /// type attribute, the address, and an optional secondary REF.
        /// </summary>
        public void Loop2310C(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode claimNode)
        {
            if (!loop2310CRequired(claimNode))
                return;

            logMessage("2310C-Service Facility");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2310C", "Service Facility", "", "");
            try
            {
                XmlNode facilityNode = claimNode.SelectSingleNode("SERVICEFACILITY");
                if (facilityNode == null)
                {
                    addANSIError("E", "No Service Facility information found. (SITE Node Absent.)- Error in Loop 2310C.");
                    throw new ASCX12N837.RequiredValueAbsentException("No Service Facility information found. (SITE Node Absent.)", "2310C", "Service Facility");
                }

                string idType = "";
                string id = "";
                // NM108 and NM109 come from PrimaryIDType and PrimaryID only when both are
                // present; otherwise NM1 leaves both out.
                idType = getNodeValue(facilityNode, "PrimaryIDType");
                id = getNodeValue(facilityNode, "PrimaryID");
                if (idType != null && idType != "" && id != null && id != "")
                    NM1(thisLoop, facilityNode, getNodeValue(facilityNode, "type"), "2", idType, id, false, "Service Facility");
                else
                    NM1(thisLoop, facilityNode, getNodeValue(facilityNode, "type"), "2", null, null, false, "Service Facility");

                ServiceFacilityAddress_2310C(thisLoop, claimNode);

                idType = getNodeValue(facilityNode, "IDType");
                id = getNodeValue(facilityNode, "ID");
                if (idType != null && idType != "" && id != null && id != "")
                    REF(thisLoop, true, facilityNode, "IDType", "ID", "Service Facility Secondary Identification.");
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
            logMessage("siteType 7");
        }

        /// <summary>
        /// Writes the supervising provider loop with NM1 DQ as an individual with a required ID,
        /// and a REF when both rID values exist; singleClaim calls it only when SUPERVISING is
        /// present.
        /// </summary>
        public void loop2310D(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2310E - Supervising Provider");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2310E", "Supervising Provider", "", "");
            try
            {
                XmlNode supervisingNode = Node.SelectSingleNode("SUPERVISING");
                if (supervisingNode == null)
                {
                    addANSIError("E", "No Supervising Provider information found. Error in Loop 2310E.");
                    throw new ASCX12N837.RequiredValueAbsentException("No Supervising Provider information found.", "2310E", "Supervising Provider");
                }
                string idType = getNodeValue(supervisingNode, "IDType");
                string id = getNodeValue(supervisingNode, "ID");
                string rIDType = getNodeValue(supervisingNode, "rIDType");
                string rID = getNodeValue(supervisingNode, "rID");
                NM1(thisLoop, supervisingNode, "DQ", "1", idType, id, true, "Supervising Provider");
                if (rIDType != null && rIDType != "" && rID != null && rID != "")
                    REF(thisLoop, true, supervisingNode, "rIDType", "rID", "Supervising Provider Secondary Identification.");
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Each adjustment node is handed to CASDetails unchanged, apart from the amount default.
        /// thisLoop and iLiabilityOwner are not read here.
        /// </summary>
        public CASDetails CASSetup(XmlNodeList CASNodes, ASCX12N837.loop thisLoop, int iLiabilityOwner)
        {
            CASDetails details = new CASDetails();
            for (int i = 0; i < CASNodes.Count; i++)
            {
                string groupCode = getNodeValue(CASNodes.Item(i), "CroupCodeEraCode");
                string reasonCode = getNodeValue(CASNodes.Item(i), "ReasonCodeEraCode");
                string amount = getNodeValue(CASNodes.Item(i), "AdjMoney");
                // A missing adjustment amount is sent as "0".
                if (string.IsNullOrEmpty(amount))
                    amount = "0";
                string quantity = getNodeValue(CASNodes.Item(i), "Quantity");
                details.Add(groupCode, reasonCode, amount, quantity);
            }
            return details;
        }

        /// <summary>
        /// Builds CASDetails from adjustment nodes whose ProcID equals the line's procedure UID,
        /// ignoring case and surrounding spaces; a missing amount becomes 0.
        /// </summary>
        public CASDetails CASProcSetup(IEnumerable<XmlNode> nodeList, string superbillProcedureUid)
        {
            CASDetails details = new CASDetails();
            foreach (XmlNode node in nodeList)
            {
                // Worked case: ProcID abc and a UID of ' ABC' match, because both sides are
                // trimmed and upper-cased.
                string procID = getNodeValue(node, "ProcID");
                if (procID.Trim().ToUpper() == superbillProcedureUid.Trim().ToUpper())
                {
                    string groupCode = getNodeValue(node, "CroupCodeEraCode");
                    string reasonCode = getNodeValue(node, "ReasonCodeEraCode");
                    string amount = getNodeValue(node, "AdjMoney");
                    if (string.IsNullOrEmpty(amount))
                        amount = "0";
                    string quantity = getNodeValue(node, "Quantity");
                    details.Add(groupCode, reasonCode, amount, quantity);
                }
            }
            return details;
        }

        /// <summary>
        /// Writes one CAS per group code from CASDetails, each holding its reasons in order as
        /// repeated CAS02 to CAS04 triples.
        /// </summary>
        public void CASProcLevel(IEnumerable<XmlNode> nodeList, ASCX12N837.DataSegmentContainer segmentContainer, string superbillProcedureUid)
        {
            CASDetails details = CASProcSetup(nodeList, superbillProcedureUid);
            foreach (CASGroup group in details.Groups)
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CAS");
                addIDDataElement(thisSegment, "CroupCodeEraCode", group.GroupCode, false, "CAS01", "Claim Adjustment Group Code ", 1, 2);
                foreach (CASItem item in group.Reasons)
                {
                    addIDDataElement(thisSegment, "ReasonCodeEraCode", item.ReasonCode, false, "CAS02", "Claim Adjustment Reason Code ", 1, 5);
                    addRDataElement(thisSegment, "Money", item.Amount, false, "CAS03", "Monetary Amount S9(7)V99", 1, 18);
                    addIDDataElement(thisSegment, "Quantity", item.Quantity, false, "CAS04", "Adjustment Quantity ", 1, 15);
                }
                segmentContainer.closeDataSegment(thisSegment);
            }
        }

        /// <summary>
        /// Worked case: three CLAIMADJ nodes with LiabilityOwner 1, 2 and 1 give two CAS segments
        /// for owner 1; with six or more nodes the grouping path does not apply the LiabilityOwner
        /// filter. Nodes without CroupCodeEraCode are skipped on the per-node path.
        /// </summary>
        public void CASClaimLevel(XmlNodeList CASNodes, ASCX12N837.loop thisLoop, int iLiabilityOwner, ASCX12N837.DataSegmentContainer segmentContainer)
        {
            CASDetails details = CASSetup(CASNodes, thisLoop, iLiabilityOwner);
            // Six or more claim adjustments are grouped by group code through CASDetails. Fewer
            // produce one CAS per adjustment node whose LiabilityOwner matches this payer's
            // position.
            if (CASNodes.Count >= 6)
            {
                foreach (CASGroup group in details.Groups)
                {
                    ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CAS");
                    addIDDataElement(thisSegment, "CroupCodeEraCode", group.GroupCode, false, "CAS01", "Claim Adjustment Group Code ", 1, 2);
                    foreach (CASItem item in group.Reasons)
                    {
                        addIDDataElement(thisSegment, "ReasonCodeEraCode", item.ReasonCode, false, "CAS02", "Claim Adjustment Reason Code ", 1, 5);
                        addRDataElement(thisSegment, "Money", item.Amount, false, "CAS03", "Monetary Amount S9(7)V99", 1, 18);
                        addIDDataElement(thisSegment, "Quantity", item.Quantity, false, "CAS04", "Adjustment Quantity ", 1, 15);
                    }
                    segmentContainer.closeDataSegment(thisSegment);
                }
                return;
            }

            for (int i = 0; i < CASNodes.Count; i++)
            {
                if (getNodeValue(CASNodes.Item(i), "CroupCodeEraCode") != null && getNodeValue(CASNodes.Item(i), "LiabilityOwner") == iLiabilityOwner.ToString())
                    CAS(thisLoop, null, CASNodes.Item(i), "Claims Adjustment");
            }
        }

        /// <summary>
        /// Writes 2320 for one other payer: SBR, claim-level CAS, AMT D for payer paid when that
        /// payer ranks ahead of the current one, OI and MOA. iLiabilityOwner is the 1-based
        /// position of the other payer, so OtherPayerNodes.Item(iLiabilityOwner - 1) is the same
        /// node as OtherPayerNode.
        /// </summary>
        public void loop2320(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, XmlNode OtherPayerNode, XmlNodeList OtherPayerNodes, bool isSubscriberPatient, int iLiabilityOwner)
        {
            logMessage("2320-Other Subscriber Information");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2320", "Other Subscriber Information", null, null);
            try
            {
                int payerOrder = -1;
                // A payer order that does not parse becomes -1, so no payer-paid amount is summed.
                if (!int.TryParse(currentPayerInsuranceOrder, out payerOrder))
                    payerOrder = -1;

                // bSBR03 is false, so the EP1 group override does not apply, and SBR05 is labelled
                // for 2320.
                SBR(thisLoop, OtherPayerNodes.Item(iLiabilityOwner - 1), OtherPayerNodes.Item(iLiabilityOwner - 1), isSubscriberPatient, false, "2320");

                // CLAIMADJ nodes are searched at any depth under the other payer.
                XmlNodeList claimAdjNodes = OtherPayerNodes.Item(iLiabilityOwner - 1).SelectNodes(".//CLAIMADJ");
                CASClaimLevel(claimAdjNodes, thisLoop, iLiabilityOwner, segmentContainer);

                // Paid amounts are only summed for other payers ranked ahead of the current payer.
                if (iLiabilityOwner < payerOrder)
                {
                    XmlNodeList procCOBNodes = OtherPayerNodes.Item(iLiabilityOwner - 1).SelectNodes("PROCCOB");
                    for (int i = 0; i < procCOBNodes.Count; i++)
                    {
                        if (getNodeValue(procCOBNodes.Item(i), "LiabilityOwner") == iLiabilityOwner.ToString())
                        {
                            // Convert.ToDecimal of a missing attribute gives 0; a value that is
                            // not a number throws FormatException, which loop2320 does not catch
                            // and singleClaim turns into a claim error.
                            if (getNodeValue(procCOBNodes.Item(i), "AmountPaid") == null)
                                dPayerPaidZeroCheck = 0;
                            else
                                dPayerPaidZeroCheck = Convert.ToDecimal(getNodeValue(procCOBNodes.Item(i), "AmountPaid"));
                            dPayerPaid += dPayerPaidZeroCheck;
                            // Worked case: current order 2 and owner 1 with two PROCCOB rows
                            // paying 60 and 40 and no tax give AMT D 100.
                            dAllowedAmount += Convert.ToDecimal(getNodeValue(procCOBNodes.Item(i), "AmountAllowed"));
                            dPatPaid += Convert.ToDecimal(getNodeValue(procCOBNodes.Item(i), "PatPaid"));
                            dTaxPaid += Convert.ToDecimal(getNodeValue(procCOBNodes.Item(i), "TaxPaid"));
                        }
                    }

                    // Tax is subtracted from the payer-paid total only when both are positive. For
                    // example, paid 100 and tax 8 give AMT D 92.
                    if (dTaxPaid > 0 && dPayerPaid > 0)
                        dPayerPaid -= dTaxPaid;

                    // AMT D is written even for a zero total, but not when the current payer is
                    // the primary.
                    if (dPayerPaid >= 0 && currentPayerInsuranceOrder != "1")
                        AMT(thisLoop, OtherPayerNode, "D", dPayerPaid, "PayerPaidAmount", "COB Payer Paid Amount");
                }

                // OI takes the assignment and release values from the claim, and MOA is skipped
                // when the other payer has no remark codes.
                OI(thisLoop, OtherPayerNode, Node);
                MOA(thisLoop, OtherPayerNode);

                // These totals are instance fields, so they are cleared after each other payer so
                // amounts are not carried over.
                dPayerPaid = 0;
                dAllowedAmount = 0;
                dPatPaid = 0;
                dTaxPaid = 0;
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes 2330A for one other payer's subscriber. isWCC 0 gives an individual NM1 IL with
        /// PlanmemberID under MI; any other value, including a missing one, gives an organization
        /// named from employer with no ID. The address comes from the first OTHERSUBSCRIBER and is
        /// optional.
        /// </summary>
        public void loop2330A(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, bool isSubscriberPatient)
        {
            logMessage("2330A-Other Subscriber Name");
            XmlNodeList otherSubscriberNodes = Node.SelectNodes("OTHERSUBSCRIBER");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2330A", "Other Subscriber Name Loop 2330A", null, null);
            try
            {
                if (getNodeValue(Node, "isWCC") == "0")
                    NM1_2330B(thisLoop, Node, "IL", "1", "MI", getNodeValue(Node, "PlanmemberID"), true, "Other Subscriber Plan Member ID");
                else
                    NM1(thisLoop, Node, "IL", "2", "", "", true, "Other Subscriber");

                if (otherSubscriberNodes.Count > 0)
                {
                    N3(thisLoop, otherSubscriberNodes[0], false);
                    N4(thisLoop, otherSubscriberNodes[0], false);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes 2330B for one other payer: NM1 PR PI with its elecPayerID or UNSPECIFIED, the
        /// INSURANCEPLAN address when present, and one REF, either the proprietary payer pair or
        /// the ICN as F8.
        /// </summary>
        public void loop2330B(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2330B-OTHER PAYER NAME");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2330B", "OTHER PAYER NAME", null, null);
            try
            {
                string value = getNodeValue(Node, "elecPayerID");
                if (string.IsNullOrEmpty(value))
                    value = "UNSPECIFIED";

                NM1_2330B(thisLoop, Node, "PR", "2", "PI", value, true, "OTHER PAYER-Electronic Payer");

                XmlNode insurancePlanNode = Node.SelectSingleNode("INSURANCEPLAN");
                if (insurancePlanNode != null)
                {
                    N3(thisLoop, insurancePlanNode, false);
                    N4(thisLoop, insurancePlanNode, false);
                }

                if (bSecondREFLoop2330B)
                {
                    REF(thisLoop, true, "hard coded", sProprPayerID, sProprPayerIDqualif, sProprPayerIDqualif, "Secondary Payer Proprietary ID");
                }
                else
                {
                    value = getNodeValue(Node, "ICN");
                    if (!string.IsNullOrEmpty(value))
                        REF(thisLoop, true, "hard coded", "F8", "ICN", value, "Reference Identification");
                }
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes LS, K3 and LE inside a 2399 loop when the claim asks for release; the loop is
        /// opened and closed either way.
        /// </summary>
        public virtual void loop2399(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2399");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2399", "eMEDIX Loop 2399", null, null);
            string releaseClaim = getNodeValue(Node, "ReleaseClaimAndIgnoreComplianceErrors");
            // The LS, K3 and LE segments are written only when
            // ReleaseClaimAndIgnoreComplianceErrors is "1".
            if (!string.IsNullOrEmpty(releaseClaim) && releaseClaim == "1")
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("LS");
                try
                {
                    logMessage("Loop 2399 - LS");
                    thisSegment.addIDDataElement("*HARD CODED*", "2399", true, "2399", "eMEDIX Loop 2399", 4, 4);
                }
                catch (ASCX12N837.Exception e)
                {
                    e.dataSegment = "LS";
                    e.dataSegmentDescription = "eMEDIX Loop 2399";
                    throw;
                }
                segmentContainer.closeDataSegment(thisSegment);

                thisSegment = segmentContainer.openDataSegment("K3");
                try
                {
                    logMessage("Loop 2399 - K3");
                    // The K3 value is fixed text, and its own length is passed as both the minimum
                    // and the maximum length.
                    string k3Value = "C0                                                     MAC";
                    thisSegment.addIDDataElement("*HARD CODED*", k3Value, true, k3Value, "eMEDIX Loop 2399", k3Value.Length, k3Value.Length);
                }
                catch (ASCX12N837.Exception e)
                {
                    e.dataSegment = "LS";
                    e.dataSegmentDescription = "eMEDIX Loop 2399";
                    throw;
                }
                segmentContainer.closeDataSegment(thisSegment);

                thisSegment = segmentContainer.openDataSegment("LE");
                try
                {
                    logMessage("Loop 2399 - K3");
                    thisSegment.addIDDataElement("*HARD CODED*", "2399", true, "2399", "eMEDIX Loop 2399", 4, 4);
                }
                catch (ASCX12N837.Exception e)
                {
                    e.dataSegment = "LE";
                    e.dataSegmentDescription = "eMEDIX Loop 2399";
                    throw;
                }
                segmentContainer.closeDataSegment(thisSegment);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Returns true when a REF 6R was written. Worked case: line control numbers A1, A1 and B2
        /// across three lines give REFs for A1 and B2 only.
        /// </summary>
        public bool AddLineItemControlREF(ASCX12N837.loop thisLoop, XmlNode procedureNode, List<string> currentLineNos)
        {
            string lineControlNo = getNodeValue(procedureNode, "lineControlNo");
            // Each line control number produces at most one REF 6R per claim. Empty values are
            // skipped.
            if (string.IsNullOrEmpty(lineControlNo) || currentLineNos.Contains(lineControlNo))
                return false;
            REF(thisLoop, true, "hard coded", "6R", "lineControlNo", lineControlNo, "Claim Sequence Number.");
            currentLineNos.Add(lineControlNo);
            return true;
        }

        /// <summary>
        /// Writes all service lines of the claim into one 2400 loop: per PROC an LX, SV1, PWK, DTP
        /// 472, MEA, REF 6R, optional EW and tax AMT, NTE, PS1, DTP 738, the 2410, 2420B and 2420E
        /// loops, and 2430 loops for other payers ranked ahead. An exception on any line is queued
        /// on this loop and the remaining lines are not written.
        /// </summary>
        public virtual void loop2400(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, XmlNodeList OtherPayerProcs)
        {
            logMessage("2400AA-Service Lines");
            string serviceDateEnd, dateFormat;
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2400", "Service Lines", null, null);
            try
            {
                XmlNodeList procNodes = Node.SelectNodes("PROC");
                if (procNodes.Count <= 0)
                {
                    addANSIError("E", "No Procedures Found. (PROC Nodes Absent)- Error in Loop 2400.");
                    throw new ASCX12N837.RequiredValueAbsentException("No Procedures Found. (PROC Nodes Absent)", "SV1", "Procedures");
                }

                int lineCount = 0;
                // The line control numbers seen so far are kept per claim so AddLineItemControlREF
                // writes each one once.
                List<string> lineControlNos = new List<string>();
                for (int i = 0; i < procNodes.Count; i++)
                {
                    // PQRI procedures are only sent when SendPQRIproc is "1".
                    if (sSendPQRIproc == "1" || getNodeValue(procNodes.Item(i), "procCodeName") != "PQRI")
                    {
                        // With this scrub setting, a charge written exactly as "0.00" stops the
                        // whole service-line loop.
                        if (scrubError(scrubXml, "Allow zero dollar fees", "1"))
                        {
                            string charge = getNodeValue(procNodes.Item(i), "charge");
                            if (charge == "0.00")
                            {
                                ASCX12N837.Exception zeroChargeException = new ASCX12N837.Exception("Procedure Charge Zero.");
                                throw zeroChargeException;
                            }
                        }

                        // LX numbers start at 1 and count only the lines actually emitted, so
                        // skipped PQRI lines leave no gaps.
                        LX(thisLoop, lineCount + 1);
                        lineCount++;
                        logMessage("After LX segment loop2400");

                        // The raw procedure code, line control number and ProcID are kept for the
                        // 2430 loops of this line.
                        string procCode = getNodeValue(procNodes.Item(i), "proc");
                        string lineControlNo = getNodeValue(procNodes.Item(i), "lineControlNo");
                        string procID = getNodeValue(procNodes.Item(i), "ProcID");

                        // SV1 also reads the claim node, for the place of service comparison and
                        // for SVCodes.
                        SV1(thisLoop, procNodes.Item(i), Node);
                        logMessage("After SV1 segment loop2400");

                        PWK(thisLoop, procNodes.Item(i));

                        serviceDateEnd = getNodeValue(procNodes.Item(i), "serviceDateEnd");
                        // An end date of six or more characters switches DTP 472 to a date range
                        // (RD8).
                        if (serviceDateEnd != null && serviceDateEnd != "" && serviceDateEnd.Length >= 6)
                            dateFormat = "RD8";
                        else
                            dateFormat = "D8";
                        DTP(thisLoop, procNodes.Item(i), "472", dateFormat, "serviceDate", "serviceDateEnd");
                        logMessage("After DTP segment loop2400");

                        MEA(thisLoop, procNodes.Item(i));
                        logMessage("After MEA segment loop2400");

                        AddLineItemControlREF(thisLoop, procNodes.Item(i), lineControlNos);

                        // The line-level EW REF needs a certificate, a send flag other than 0, and
                        // a payer mammography list containing this procedure code.
                        if (sLoop2400MammCertNo != "" && sSendMammCertNo != "0" && sLoop2400MammCertNo != null && sMammcodes != "")
                        {
                            Parser = new CodeParser();
                            Parser.Codes = sMammcodes;
                            if (Parser.IsCodePresent(getNodeValue(procNodes.Item(i), "proc")))
                            {
                                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("REF");
                                try
                                {
                                    logMessage("Loop 2300- REF MamographyCertNo");
                                    thisSegment.addIDDataElement("*HARD CODED*", "EW", true, "REF01", "Reference Identification Qualifier in Loop 2400", 2, 3);
                                    thisSegment.addANDataElement("MamographyCertNo", sLoop2400MammCertNo, true, "REF02", "Rendering Provider Mammography Certification Number in Loop 2400", 1, 50);
                                }
                                catch (ASCX12N837.Exception e)
                                {
                                    e.dataSegment = "REF";
                                    e.dataSegmentDescription = "Rendering Provider Mammography Certification Number in Loop 2400";
                                    throw;
                                }
                                segmentContainer.closeDataSegment(thisSegment);
                            }
                        }
                        logMessage("After REF Mammography Certification Number segment loop2400");

                        // A tax AMT is only written when CalculateTax is "1" and the tax is not
                        // zero.
                        if (CalculateTax == "1")
                        {
                            logMessage("Procedure Taxable:  Retrieving taxable amount");
                            // Convert.ToDecimal gives 0 for a missing TotalTax, so no AMT is
                            // written; a non-numeric value throws FormatException up to
                            // singleClaim.
                            decimal taxAmount = Convert.ToDecimal(getNodeValue(procNodes.Item(i), "TotalTax"));
                            logMessage(string.Format("Procedure Taxable: Amount[{0}]", taxAmount));
                            if (taxAmount != 0)
                                AMT(thisLoop, null, "T", taxAmount, "TaxAmount", "Sales Tax Amount");
                        }

                        // NTE needs both NoteReferenceCode and Note.
                        if (getNodeValue(procNodes.Item(i), "NoteReferenceCode") != "" && getNodeValue(procNodes.Item(i), "NoteReferenceCode") != null && getNodeValue(procNodes.Item(i), "Note") != "" && getNodeValue(procNodes.Item(i), "Note") != null)
                            NTE(thisLoop, procNodes.Item(i));
                        logMessage("After NTE segment loop2400");

                        PS1(thisLoop, procNodes.Item(i));
                        logMessage("Loop 2400 - completed. Starting 2410");

                        // A Control named TestDate2400DTP738 with a non-empty last child adds a
                        // DTP 738 in D8 format for this line.
                        if (getNodeValue(procNodes.Item(i), "UserDefinedXml") != null && getNodeValue(procNodes.Item(i), "UserDefinedXml").Length > 0)
                        {
                            XmlDocument udfDoc = new XmlDocument();
                            udfDoc.LoadXml(getNodeValue(procNodes.Item(i), "UserDefinedXml"));
                            XmlNodeList controlNodes = udfDoc.SelectNodes("//Control");
                            for (int j = 0; j < controlNodes.Count; j++)
                            {
                                XmlNode nameNode = controlNodes.Item(j).SelectSingleNode("Name");
                                if (nameNode != null && nameNode.InnerText == "TestDate2400DTP738" && controlNodes.Item(j).LastChild.InnerText != "")
                                {
                                    ASCX12N837.DataSegment dtpSegment = segmentContainer.openDataSegment("DTP");
                                    addANDataElement(dtpSegment, "qualifier", "738", true, "DTP01", "Date Time Qualifier", 3, 3);
                                    addANDataElement(dtpSegment, "formatQualifier", "D8", true, "DTP02", "Date Time Period Format Qualifier", 2, 3);
                                    addDTDataElement(dtpSegment, "DateTime", controlNodes.Item(j).LastChild.InnerText, true, "DTP03", "Date Time: TestDate2400DTP738", 1, 35);
                                    segmentContainer.closeDataSegment(dtpSegment);
                                }
                            }
                        }

                        // Loop2410 gets the line index and reselects the same PROC list, so index
                        // i points at this line.
                        string ndc = getNodeValue(procNodes.Item(i), "NDC");
                        if (ndc != "" && ndc != null)
                        {
                            logMessage("Loop 2410 - NDC loop");
                            Loop2410(thisLoop, Node, i);
                            logMessage("Loop 2410 - NDC loop Created");
                        }
                        logMessage("After Loop 2410");

                        // Loop2420B decides on its own whether to write the purchased-service
                        // provider for this line.
                        Loop2420B(thisLoop, Node, i);
                        logMessage("After Loop 2420B");

                        // For Dmerc claims the ordering provider is ORDERING, or RENDERER when
                        // there is none, and the REF node is the first PROVIDER of the financial
                        // center.
                        if (getNodeValue(Node, "Dmerc") == "1")
                        {
                            logMessage("Loop 2420E - Dmerc loop");
                            XmlNode orderingNode = null;
                            // The ordering provider falls back to the renderer when there is no
                            // ORDERING node.
                            orderingNode = Node.SelectSingleNode("ORDERING");
                            if (orderingNode == null)
                                orderingNode = Node.SelectSingleNode("RENDERER");
                            loop2420E(thisLoop, providerDmerc, Node.SelectSingleNode("BILLINGPROVIDER"), orderingNode);
                            logMessage("Loop 2420E - Dmerc loop Created");
                        }
                        logMessage("After Loop 2420E ");

                        iLoop2400ProcedureCounter = lineCount;

                        // Other payers are visited only when the current payer is not the primary.
                        if (currentPayerInsuranceOrder != "1" && OtherPayerNodes != null && OtherPayerNodes.Count >= 0)
                        {
                            int payerOrder = -1;
                            if (!int.TryParse(currentPayerInsuranceOrder, out payerOrder))
                                payerOrder = -1;

                            for (int k = 0; k < OtherPayerNodes.Count; k++)
                            {
                                logMessage("OTHERPAYER node - Loop 2430:" + (k + 1).ToString());
                                int liabilityOwner = -1;
                                string liabilityOwnerValue = getNodeValue(OtherPayerNodes.Item(k), "LiabilityOwner");
                                // An empty LiabilityOwner stays -1, so that payer is always
                                // treated as ranked ahead of a parsed current order.
                                if (!string.IsNullOrEmpty(liabilityOwnerValue) && !int.TryParse(liabilityOwnerValue, out liabilityOwner))
                                    liabilityOwner = -1;

                                if (payerOrder > liabilityOwner)
                                {
                                    // Worked case: current order 3 and other payers with
                                    // LiabilityOwner 1, 2 and 3 give 2430 loops for 1 and 2; owner
                                    // 3 is skipped because 3 is not greater than 3.
                                    XmlNodeList procCOBNodes = OtherPayerNodes.Item(k).SelectNodes("PROCCOB");
                                    XmlNodeList procADJNodes = OtherPayerNodes.Item(k).SelectNodes("PROCADJ");
                                    XmlNodeList procERANodes = OtherPayerNodes.Item(k).SelectNodes("PROCCOBERA");
                                    if (procCOBNodes.Count > 0)
                                    {
                                        loop2430(thisLoop, procCOBNodes, lineControlNo, procCode, OtherPayerNodes.Item(k), procADJNodes, procERANodes, procID, k + 1);
                                    }
                                    else
                                    {
                                        addANSIError("E", "No Payment associated with this Superbill found");
                                        // Every other payer ranked ahead must have line payments.
                                        // Otherwise the whole service-line loop fails.
                                        throw new ASCX12N837.RequiredValueAbsentException("Payment missing", "SV1", "Procedures");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes the 2410 drug loop for one line: LIN N4 with the NDC and a CTP with the quantity
        /// and unit of measure.
        /// </summary>
        private void Loop2410(ASCX12N837.DataSegmentContainer SegmentContainer, XmlNode Node, int ProcedureCount)
        {
            logMessage("2410-DRUG IDENTIFICATION");
            ASCX12N837.loop thisLoop = SegmentContainer.openLoop("Loop-2410", "DRUG IDENTIFICATION", null, null);
            XmlNodeList procNodes = Node.SelectNodes("PROC");
            string ndc = getNodeValue(procNodes.Item(ProcedureCount), "NDC");
            try
            {
                LIN(thisLoop, "Hard Coded", "N4", "Product/Service ID", ndc, true);
                if (ndc != null || ndc != "")
                    CTP(thisLoop, procNodes.Item(ProcedureCount));
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            SegmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes the purchased-service provider NM1 QB and optional REF for line procCount. They
        /// are written only when, scanning from the first line, an earlier line with a
        /// PURCHASEDSERVICE of a different PURCHASEDSERVICEUID is reached before this line;
        /// reaching this line first, or an earlier line with the same UID, writes nothing. Worked
        /// case: lines with UIDs A and B write NM1 QB for the second line only.
        /// </summary>
        private void Loop2420B(ASCX12N837.DataSegmentContainer SegmentContainer, XmlNode Node, int procCount)
        {
            logMessage("2420B-Purchased Service Provider");
            XmlNodeList procNodes = Node.SelectNodes("PROC");
            if (procNodes == null || procNodes.Count <= 0 || procCount > procNodes.Count)
                return;

            XmlNode procNode = procNodes.Item(procCount);
            if (procNode == null)
                return;

            XmlNode purchasedNode = procNode.SelectSingleNode("PURCHASEDSERVICE");
            if (purchasedNode == null)
                return;

            string purchasedServiceUid = getNodeValue(purchasedNode, "PURCHASEDSERVICEUID");
            for (int i = 0; i < procNodes.Count; i++)
            {
                XmlNode otherProcNode = procNodes.Item(i);
                if (otherProcNode == null)
                    return;
                if (i == procCount)
                    return;

                XmlNode otherPurchasedNode = otherProcNode.SelectSingleNode("PURCHASEDSERVICE");
                if (otherPurchasedNode != null)
                {
                    string otherPurchasedServiceUid = getNodeValue(otherPurchasedNode, "PURCHASEDSERVICEUID");
                    if (purchasedServiceUid != otherPurchasedServiceUid)
                        break;
                    return;
                }
            }

            // NM108 is fixed at XX with the purchased service NPI as a required ID; the REF needs
            // both IDType2 and ID2.
            string npi = getNodeValue(purchasedNode, "NPI");
            NM1(SegmentContainer, purchasedNode, "QB", "2", "XX", npi, true, "PS1-Purchased Service Provider");

            string id2 = getNodeValue(purchasedNode, "ID2");
            string idType2 = getNodeValue(purchasedNode, "IDType2");
            if (!string.IsNullOrEmpty(id2) && !string.IsNullOrEmpty(idType2))
                REF(SegmentContainer, true, "IDType2", idType2, "ID2", id2, "2310C-REF-Purchased Service Provider Secondary Identification");
        }

        /// <summary>
        /// Writes the 2420E ordering provider loop: NM1 DK as an individual from providerNode with
        /// its ID required, followed by a REF call on Node with required set to false.
        /// </summary>
        public void loop2420E(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, XmlNode ProviderGroupInfoNode, XmlNode providerNode)
        {
            logMessage("2420E-Ordering/Billing Pro");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2420E", "2420E-Ordering/Billing Pro", "", "");
            try
            {
                NM1(thisLoop, providerNode, "DK", "1", true, "Ordering Provider");
                REF(thisLoop, false, Node, "rIDType", "rID", "DME Superbill Billing Provider Secondary ID is required in Loop2420E");
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes one 2430 loop for a line and one other payer: an SVD, CAS segments for this
        /// procedure's adjustment and ERA rows, and DTP 573. Its exceptions are queued, labelled
        /// and rethrown, so loop2400 queues them too and stops writing lines.
        /// </summary>
        public void loop2430(ASCX12N837.DataSegmentContainer segmentContainer, XmlNodeList procedureCOBNodes, string ItemControlNo, string Code, XmlNode Node, XmlNodeList ADJNodes, XmlNodeList ERANodes, string sProcUID, int iLiabilityOwner)
        {
            logMessage("2430-Line Adjustments");
            ASCX12N837.loop thisLoop = segmentContainer.openLoop("2430", "Line Adjustments", null, null);
            try
            {
                string elecPayerID = getNodeValue(Node, "elecPayerID");
                if (string.IsNullOrEmpty(elecPayerID))
                    elecPayerID = "UNSPECIFIED";

                bool svdWritten = false;
                for (int i = 0; i < procedureCOBNodes.Count; i++)
                {
                    // Only the first PROCCOB row with this ProcID and liability owner is used, and
                    // both comparisons are exact.
                    if (getNodeValue(procedureCOBNodes.Item(i), "ProcID") == sProcUID && getNodeValue(procedureCOBNodes.Item(i), "LiabilityOwner") == iLiabilityOwner.ToString())
                    {
                        SVD(thisLoop, procedureCOBNodes.Item(i), elecPayerID);
                        svdWritten = true;
                        break;
                    }
                }

                // A zero-paid SVD is written when no payment row matches this line and owner, so
                // each 2430 loop still has an SVD.
                if (!svdWritten)
                {
                    ZeroPaidSVD(thisLoop, elecPayerID, Code);
                    svdWritten = true;
                }

                // Both line adjustments and ERA adjustments feed the same CAS grouping, filtered
                // to this procedure.
                IEnumerable<XmlNode> adjustmentNodes = ADJNodes.Cast<XmlNode>().Concat(ERANodes.Cast<XmlNode>());
                CASProcLevel(adjustmentNodes, segmentContainer, sProcUID);

                // The adjudication date is required unless the current order is "3" or this is the
                // second liability owner.
                if (getNodeValue(Node, "AdjudicationDate") != null)
                {
                    // The adjudication date is required in the DTP, so an empty attribute still
                    // records an ANSI error.
                    DTP(thisLoop, Node, "573", "D8", "AdjudicationDate", "");
                }
                else if (currentPayerInsuranceOrder != "3" && iLiabilityOwner != 2)
                {
                    addANSIError("E", "Adjudication Date is Missing");
                    throw new ASCX12N837.RequiredValueAbsentException("Loop 2430 - Adjudication Date is Missing");
                }
            }
            catch (ASCX12N837.Exception e)
            {
                thisLoop.Exceptions.Enqueue(e, thisLoop);
                e.loop = "2430";
                e.loopDescription = "Other Payer Adjustments";
                throw;
            }
            segmentContainer.closeLoop(thisLoop);
        }

        /// <summary>
        /// Writes one CAS CO 45 with a 0.00 amount and the quantity taken from Node.
        /// </summary>
        public void ZeroChargeCAS(ASCX12N837.DataSegmentContainer segmentContainer, XmlNodeList Nodes, XmlNode Node, string dataSegmentDescription)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CAS");
                addIDDataElement(thisSegment, "CroupCodeEraCode", "CO", false, "CAS01", "Claim Adjustment Group Code ", 1, 2);
                addIDDataElement(thisSegment, "ReasonCodeEraCode", "45", false, "CAS02", "Claim Adjustment Reason Code ", 1, 5);
                addRDataElement(thisSegment, "Money", "0.00", false, "CAS03", "Monetary Amount S9(7)V99", 1, 18);
                addIDDataElement(thisSegment, "Quantity", getNodeValue(Node, "Quantity"), false, "CAS04", "Adjustment Quantity ", 1, 15);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "CAS";
                e.dataSegmentDescription = dataSegmentDescription;
                throw;
            }
        }

        /// <summary>
        /// Writes LIN with an empty optional LIN01, the qualifier from IDTypeValue as LIN02, and
        /// the cleaned ID as the required LIN03.
        /// </summary>
        public void LIN(ASCX12N837.DataSegmentContainer segmentContainer, string IDType, string IDTypeValue, string IDDescription, string IDValue, bool Required)
        {
            try
            {
                Regex nonWord = new Regex("[^\\w]");
                string cleanID = nonWord.Replace(IDValue, "");
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("LIN");
                // Non-word characters are stripped from the NDC. For example, "12345-6789-01"
                // becomes "12345678901".
                addANDataElement(thisSegment, "Assigned Identification", "", false, "LIN01", "Assigned Identification", 0, 20);
                addIDDataElement(thisSegment, "Product/Service ID Qualifier", IDTypeValue, true, "LIN02", "Product/Service ID Qualifier", 2, 2);
                addANDataElement(thisSegment, "Product/Service ID", cleanID, true, "LIN03", "Product/Service ID", 1, 48);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "LIN";
                e.dataSegmentDescription = "Loop-2410-DRUG IDENTIFICATION";
                throw;
            }
        }

        /// <summary>
        /// Writes LX with the line number as a whole number; the error label carries the same
        /// number.
        /// </summary>
        public void LX(ASCX12N837.DataSegmentContainer segmentContainer, int assignedNumber)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("LX");
                addNDataElement(thisSegment, "assignedNumber", assignedNumber.ToString(), true, "LX01", "Assigned Number", 1, 6, 0);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "LX";
                e.dataSegmentDescription = "SERVICE LINE " + assignedNumber.ToString();
                throw;
            }
        }

        /// <summary>
        /// Writes a DTP from one or two date attributes of Node. The qualifier is required. An
        /// empty format qualifier becomes D8 for a single date name and RD8 when a second name is
        /// given or the first is empty.
        /// </summary>
        public void DTP(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string Qualifier, string formatQualifier, string date1Name, string date2Name = null)
        {
            try
            {
                if (Qualifier == null || Qualifier.Trim() == "")
                {
                    addANSIError("E", "Qualifier not supplied- Error in DTP segment.");
                    throw new ASCX12N837.RequiredValueAbsentException("DTP: Qualifier not supplied");
                }

                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("DTP");
                if (formatQualifier == null || formatQualifier == "")
                {
                    if (date1Name != null && date1Name.Trim() != "" && (date2Name == null || date2Name.Trim() == ""))
                        formatQualifier = "D8";
                    else
                        formatQualifier = "RD8";
                }

                addANDataElement(thisSegment, "qualifier", Qualifier, true, "DTP01", "Date Time Qualifier", 3, 3);
                addANDataElement(thisSegment, "formatQualifier", formatQualifier, true, "DTP02", "Date Time Period Format Qualifier", 2, 3);
                // For RD8 both dates go to one range element named from the two attribute names;
                // its required check fires only when both dates are empty.
                if (formatQualifier == "RD8")
                    addDTRangeDataElement(thisSegment, date1Name + " " + date2Name, getNodeValue(Node, date1Name), getNodeValue(Node, date2Name), true, "DTP03", "Date Time: " + date1Name, 1, 35);
                else
                    addDTDataElement(thisSegment, date1Name, getNodeValue(Node, date1Name), true, "DTP03", "Date Time: " + date1Name, 1, 35);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "DTP";
                e.dataSegmentDescription = "DATE TIME PERIOD";
                throw;
            }
        }

        /// <summary>
        /// Writes DMG with D8, the birth date and the gender; the birth date is required only for
        /// PATIENT and SUBSCRIBER nodes.
        /// </summary>
        public void DMG(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            bool birthDateRequired = false;
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("DMG");
                addANDataElement(thisSegment, "hard coded", "D8", true, "DMG01", "Date Time Period Format Qualifier", 2, 3);
                if (Node.Name == "PATIENT" || Node.Name == "SUBSCRIBER")
                    birthDateRequired = true;
                addDTDataElement(thisSegment, "birthdate", getNodeValue(Node, "birthdate"), birthDateRequired, "DMG02", "Birth Date", 1, 35);

                // Worked case: gender f becomes F and passes; X is queued as an exception on the
                // segment, and a missing gender is queued too and also records an ANSI error
                // because DMG03 is required.
                string gender = getNodeValue(Node, "gender");
                if (gender != null)
                    gender = gender.ToUpper();
                if (gender == null || (gender.ToUpper() != "M" && gender.ToUpper() != "F" && gender.ToUpper() != "U"))
                {
                    ASCX12N837.Exception e = new ASCX12N837.Exception(Node.Name + " gender must be Male/Female/Unknown.", "gender", "DMG03", "Gender Code");
                    thisSegment.Exceptions.Enqueue(e, thisSegment);
                }
                addIDDataElement(thisSegment, "gender", gender, true, "DMG03", "Gender Code", 1, 1);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "DMG";
                e.dataSegmentDescription = "DEMOGRAPHIC INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes OI for an other payer from the claim's assignment and release attributes; OI03
        /// and OI06 are required.
        /// </summary>
        public void OI(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, XmlNode claimNode)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("OI");
                addANDataElement(thisSegment, "hard coded", "", false, "OI01", "Claim Filing Indicator Code", 1, 2);
                addANDataElement(thisSegment, "hard coded", "", false, "OI02", "Claim Submission Reason Code", 2, 2);
                addIDDataElement(thisSegment, "patientAcceptAssignment", getNodeValue(claimNode, "patientAcceptAssignment"), true, "OI03", "Benefits Assignment Certification Indicator", 1, 1);
                // OI04 is P only when the patient accepted assignment with Y.
                if (getNodeValue(claimNode, "patientAcceptAssignment") == "Y")
                    addIDDataElement(thisSegment, "patientAcceptAssignment", "P", true, "OI04", "PatientSignature Source Code", 1, 1);
                else
                    addIDDataElement(thisSegment, "hard coded", "", false, "OI04", "PatientSignature Source Code", 1, 1);
                addANDataElement(thisSegment, "hard coded", "", false, "OI05", "Provider Agreement Code", 1, 2);
                addIDDataElement(thisSegment, "releaseOfInformation", getNodeValue(claimNode, "releaseOfInformation"), true, "OI06", "Release of Information Code", 1, 1);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "OI";
                e.dataSegmentDescription = "OTHER INSURANCE COVERAGE INFORMATION";
                throw;
            }
        }

        public void MOA(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                string[] remarkCodes = new string[5];
                int remarkCount = 0;
                for (int i = 0; i < 5; i++)
                {
                    string remarkCode = getNodeValue(Node, "MOARemarkCode" + (i + 1).ToString());
                    // Remark codes are packed to the front. For example, codes in slots 1 and 3 go
                    // out as MOA03 and MOA04.
                    if (!string.IsNullOrEmpty(remarkCode))
                        remarkCodes[remarkCount++] = remarkCode;
                }

                // Worked case: remark codes only in slots 2 and 5 go out as MOA03 and MOA04, and
                // MOA05 to MOA07 stay empty.
                if (remarkCount > 0)
                {
                    ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("MOA");
                    addANDataElement(thisSegment, "ReimbursementRate", getNodeValue(Node, "ReimbursementRate"), false, "MOA01", "Reimbursement Rate", 1, 10);
                    addRDataElement(thisSegment, "HCPCSPayableAmount", getNodeValue(Node, "HCPCSPayableAmount"), false, "MOA02", "HCPCS Payable Amount", 1, 18);
                    addANDataElement(thisSegment, "MOARemarkCode1", remarkCodes[0], false, "MOA03", "Remark Code 1", 1, 50);
                    addANDataElement(thisSegment, "MOARemarkCode2", remarkCodes[1], false, "MOA04", "Remark Code 2", 1, 50);
                    addANDataElement(thisSegment, "MOARemarkCode3", remarkCodes[2], false, "MOA05", "Remark Code 3", 1, 50);
                    addANDataElement(thisSegment, "MOARemarkCode4", remarkCodes[3], false, "MOA06", "Remark Code 4", 1, 50);
                    addANDataElement(thisSegment, "MOARemarkCode5", remarkCodes[4], false, "MOA07", "Remark Code 5", 1, 50);
                    addANDataElement(thisSegment, "ESRDPaymentAmount", getNodeValue(Node, "ESRDPaymentAmount"), false, "MOA08", "ESRD Paid Amount", 1, 18);
                    addANDataElement(thisSegment, "NonpayableProfessionalComponentAmount", getNodeValue(Node, "NonpayableProfessionalComponentAmount"), false, "MOA09", "Non-Payable Professional Billed Amount", 1, 18);
                    segmentContainer.closeDataSegment(thisSegment);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "MOA";
                e.dataSegmentDescription = "MEDICARE OUTPATIENT ADJUDICATION INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes SBR03 and SBR04. Worked case: group ID G1 with group name ACME gives SBR03 G1 and
        /// an empty SBR04; no group ID gives an empty SBR03 and SBR04 ACME.
        /// </summary>
        public void SBR0304Combo(ASCX12N837.DataSegment seg, string groupID, string groupName)
        {
            addANDataElement(seg, "groupID", groupID, false, "SBR03", "Insured Group or Policy Number", 1, 50, true, true);
            // The group name is blanked whenever a group ID is present, so only one of the two is
            // sent.
            if (!string.IsNullOrEmpty(groupID))
                groupName = "";
            addANDataElement(seg, "groupName", groupName, false, "SBR04", "Insured Group Name", 1, 60, false, true);
        }

        public void SBR05(ASCX12N837.DataSegment seg, XmlNode SubscriberNode, string planType, string location)
        {
            // SBR05 carries the insurance type code only for MA or MB plans where the payer
            // responsibility is S or T. The code is cleared after one use.
            if (planType == "MA" || planType == "MB")
            {
                if (getNodeValue(SubscriberNode, "payerResponsibility") == "S" || getNodeValue(SubscriberNode, "payerResponsibility") == "T")
                {
                    addIDDataElement(seg, "SBR 05", sInsuranceTypeCode, true, "SBR05 in " + location, "Medicare Secondary Insurance Type Code", 1, 3);
                    sInsuranceTypeCode = "";
                    return;
                }
            }
            // Worked case: planType MB with payerResponsibility S writes the insurance type code
            // as a required SBR05; planType CI writes an empty optional SBR05.
            addIDDataElement(seg, "SBR 05", "", false, "SBR05 in Loop2320", "Account Type Code", 1, 3);
        }

        /// <summary>
        /// Writes one SBR for 2000B or 2320. The relationship is 18 when the subscriber is the
        /// patient and the node's Relationship otherwise; SBR01 is the required payerResponsibility
        /// and SBR09 is the node's planType.
        /// </summary>
        public virtual void SBR(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, XmlNode SubscriberNode, bool subscriberIsPatient, bool bSBR03, string sLoopType)
        {
            string relationshipCode = "";
            string groupID = "";
            try
            {
                if (subscriberIsPatient)
                    relationshipCode = "18";
                else
                    relationshipCode = getNodeValue(Node, "Relationship");

                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("SBR");
                logMessage("individualRelationshipCode " + relationshipCode);
                addIDDataElement(thisSegment, "payerResponsibility", getNodeValue(SubscriberNode, "payerResponsibility"), true, "SBR01", "Payer Responsibility Sequence Number Code ", 1, 1);
                addIDDataElement(thisSegment, "hard coded SBR", relationshipCode, false, "SBR02", "Individual Relationship Code", 2, 2);

                if (bSBR03)
                {
                    // Texas Medicaid without Superior, with EPSDT procedures, forces group ID
                    // "EP1" in 2000B.
                    if (SuperiorMedicaid == "0" && TexasMedicaid == "1" && bEPSDTCodesForMedicaid)
                        groupID = "EP1";
                    else
                        groupID = getNodeValue(SubscriberNode, "groupID");
                }
                else
                {
                    groupID = getNodeValue(SubscriberNode, "groupID");
                }

                // In 2000B a missing planType still writes SBR03 and SBR04 and then throws, which
                // rejects the subscriber; in 2320 a missing planType is allowed.
                string planType = getNodeValue(Node, "planType");
                if (sLoopType == "2000B")
                {
                    if (planType != null && planType != "")
                    {
                        // For plan type MB the group ID and group name are both left empty.
                        if (planType == "MB")
                            SBR0304Combo(thisSegment, "", "");
                        else
                            SBR0304Combo(thisSegment, groupID, getNodeValue(SubscriberNode, "groupName"));
                        SBR05(thisSegment, SubscriberNode, planType, "Loop2000B");
                    }
                    else
                    {
                        SBR0304Combo(thisSegment, groupID, getNodeValue(SubscriberNode, "groupName"));
                        addANSIError("E", "Missing Current Payer Account Type Code.");
                        throw new ASCX12N837.RequiredValueAbsentException("Missing Current Payer Account Type Code.", "SBR", "Missing Current Payer Account Type Code.");
                    }
                }
                else
                {
                    SBR0304Combo(thisSegment, groupID, getNodeValue(SubscriberNode, "groupName"));
                    SBR05(thisSegment, SubscriberNode, planType, "Loop2320");
                }

                addIDDataElement(thisSegment, "SBR N/U", "", false, "SBR06", "Coordination of Benefits Code", 1, 1);
                addIDDataElement(thisSegment, "SBR N/U", "", false, "SBR07", "Yes/No Condition or Response Code", 1, 1);
                addIDDataElement(thisSegment, "SBR N/U", "", false, "SBR08", "Employment Status Code", 2, 2);
                addIDDataElement(thisSegment, "payerType", getNodeValue(Node, "planType"), false, "SBR09", "Claim Filing Indicator Code", 1, 2);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "SBR";
                e.dataSegmentDescription = "SUBSCRIBER INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes CLM from the claim attributes, with the place of service composite in CLM05 and
        /// the related causes composite in CLM11. Empty required elements added through this class
        /// record ANSI errors.
        /// </summary>
        public virtual void CLM(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string sClaimFrequencyCode)
        {
            try
            {
                ASCX12N837.CompositeDataElement composite;
                string releaseOfInformation, relatedCausesCode;
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CLM");
                addANDataElement(thisSegment, "accountNumber", getNodeValue(Node, "accountNumber"), true, "CLM01", "Patient Account Number", 1, 38);
                addRDataElement(thisSegment, "totalBill", getNodeValue(Node, "totalBill"), true, "CLM02", "Total Claim Charge Amount S9(7)V99", 1, 18);
                addIDDataElement(thisSegment, "filingCode", getNodeValue(Node, "filingCode"), false, "CLM03", "Claim Filing Indicator Code", 1, 2);
                addIDDataElement(thisSegment, "typeCode", getNodeValue(Node, "typeCode"), false, "CLM04", "Non-Institutional Claim Type Code", 1, 2);

                // CLM05 holds siteType, the qualifier B, and the frequency code passed in.
                composite = thisSegment.openCompositeDataElement();
                composite.addANDataElement("siteType", getNodeValue(Node, "siteType"), true, "CLM05-1", "Facility Type Code", 1, 2);
                composite.addIDDataElement("CLM", "B", true, "CLM05-2", "Facility Code Qualifier", 1, 2);
                composite.addIDDataElement("claimFrequencyCode", sClaimFrequencyCode, false, "CLM05-3", "Claim Frequency Code", 1, 1);
                thisSegment.closeCompositeDataElement(composite);

                addIDDataElement(thisSegment, "providerSignatureOnFile", getNodeValue(Node, "providerSignatureOnFile"), true, "CLM06", "Provider or Supplier Signature Indicator", 1, 1);
                addIDDataElement(thisSegment, "providerAcceptAssignment", getNodeValue(Node, "providerAcceptAssignment"), true, "CLM07", "Medicare Assignment Code", 1, 1);
                addIDDataElement(thisSegment, "patientAcceptAssignment", getNodeValue(Node, "patientAcceptAssignment"), true, "CLM08", "Benefits Assignment Certification Indicator", 1, 1);

                releaseOfInformation = getNodeValue(Node, "releaseOfInformation");
                addIDDataElement(thisSegment, "releaseOfInformation", releaseOfInformation, true, "CLM09", "Release of Information Code", 1, 1);

                string signatureSource = getNodeValue(Node, "patientSignatureSource");
                // CLM10 is blank unless both the release of information code and the signature
                // source are present.
                if (string.IsNullOrEmpty(releaseOfInformation) || string.IsNullOrEmpty(signatureSource))
                    addIDDataElement(thisSegment, "patientSignatureSource", "", false, "CLM10", "Patient Signature Source Code", 1, 1);
                else
                    addIDDataElement(thisSegment, "patientSignatureSource", getNodeValue(Node, "patientSignatureSource"), true, "CLM10", "Patient Signature Source Code", 1, 1);

                if (getNodeValue(Node, "relatedCausesCode") == "" || getNodeValue(Node, "relatedCausesCode") == null)
                {
                    addIDDataElement(thisSegment, "LevelofServiceCode", "", false, "CLM11", "Related Causes Code", 2, 3);
                }
                else
                {
                    // Worked case: relatedCausesCode AA with accidentState NY gives CLM11 AA, two
                    // empty parts, NY and an empty country part; with EM the state part is
                    // optional.
                    composite = thisSegment.openCompositeDataElement();
                    relatedCausesCode = getNodeValue(Node, "relatedCausesCode");
                    composite.addIDDataElement("relatedCausesCode", relatedCausesCode, false, "CLM11-1", "Condition Related Causes Code", 2, 3);
                    composite.addIDDataElement("relatedCausesCode", null, false, "CLM11-2", "Related Causes Code", 2, 3);
                    composite.addIDDataElement("relatedCausesCode", null, false, "CLM11-3", "Related Causes Code", 2, 3);
                    // The accident state is required only for auto accident (AA).
                    if (relatedCausesCode == "AA")
                        composite.addIDDataElement("relatedCausesCode", getNodeValue(Node, "accidentState"), true, "CLM11-4", "Related Causes State", 2, 2);
                    else
                        composite.addIDDataElement("relatedCausesCode", getNodeValue(Node, "accidentState"), false, "CLM11-4", "Related Causes State", 2, 2);
                    composite.addIDDataElement("accidentState", null, false, "CLM11-5", "Related Causes Country Code", 2, 3);
                    thisSegment.closeCompositeDataElement(composite);
                }

                addIDDataElement(thisSegment, "specialprogrampcode", "", false, "CLM12", "Special Program Code", 2, 3);
                addIDDataElement(thisSegment, "yesno", "", false, "CLM13", "Yes/No Condition or Response Code", 1, 1);
                addIDDataElement(thisSegment, "LevelofServiceCode", "", false, "CLM14", "Level of Service Code", 1, 3);
                addIDDataElement(thisSegment, "yesno", "", false, "CLM15", "Yes/No Condition or Response Code", 1, 1);
                addIDDataElement(thisSegment, "ProviderAgreementCode", "", false, "CLM16", "Provider Agreement Codee", 1, 1);
                addIDDataElement(thisSegment, "ClaimStatusCode", "", false, "CLM17", "Claim Status Code", 1, 2);
                addIDDataElement(thisSegment, "yesno", "", false, "CLM18", "Yes/No Condition or Response Code", 1, 1);
                addIDDataElement(thisSegment, "ClaimSubmissionReasonCode", "", false, "CLM19", "Claim Submission Reason Code", 2, 2);
                addIDDataElement(thisSegment, "DelayReasonCode", getNodeValue(Node, "DelayReasonCode"), false, "CLM19", "Delay Reason Code", 1, 2);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "CLM";
                e.dataSegmentDescription = "CLAIM INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Builds and stores one AnsiError for the current claim and carrier, with Guid.Empty as
        /// the insured and the new claim report status.
        /// </summary>
        public void addANSIError(string errorType, string errorDescription)
        {
            AnsiError ansiError = new AnsiError();
            ansiError._superbillUid = currentSuperbillID;
            ansiError._insuranceCarrierUid = gInsCarrierID;
            ansiError._insuredUid = Guid.Empty;
            ansiError._claimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
            ansiError._additionalClaimInformation = "";
            ansiError._errorFlag = errorType;
            // Every compliance error gets the "Scrub:Ansi " prefix. It is counted three ways: in
            // claimErrors, in both error lists, and in AnsiErrorCounter, which decides rejection
            // in singleClaim. It is saved immediately rather than at the end of the claim.
            ansiError._errorDescription = "Scrub:Ansi " + errorDescription;
            claimErrors++;
            errors.Add(ansiError);
            Ansierrors.Add(ansiError);
            AnsiErrorCounter++;
            SaveAnsiErrors();
        }

        protected void addIDDataElement(ASCX12N837.DataSegment seg, string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
        {
            // The required-value check records an ANSI error before the segment library applies
            // its own validation.
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                    addANSIError("E", dataElementName + " - " + dataElementDescription);
            }
            seg.addIDDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }

        /// <summary>
        /// Overload with trimWhiteSpace on and trimValue off.
        /// </summary>
        public void addANDataElement(ASCX12N837.DataSegment seg, string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
        {
            addANDataElement(seg, sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength, true, false);
        }

        /// <summary>
        /// Holds the required check for alphanumeric elements; both trim flags go to the library
        /// unchanged.
        /// </summary>
        protected void addANDataElement(ASCX12N837.DataSegment seg, string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength, bool trimWhiteSpace, bool trimValue)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                    addANSIError("E", dataElementName + " - " + dataElementDescription);
            }
            seg.addANDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength, trimWhiteSpace, trimValue);
        }

        protected void addNDataElement(ASCX12N837.DataSegment seg, string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength, int impliedDecmalPosition)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                    addANSIError("E", dataElementName + " - " + dataElementDescription);
            }
            seg.addNDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength, impliedDecmalPosition);
        }

        protected void addRDataElement(ASCX12N837.DataSegment seg, string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                    addANSIError("E", dataElementName + " - " + dataElementDescription);
            }
            seg.addRDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }

        protected void addTMDataElement(ASCX12N837.DataSegment seg, string sourceDataName, string rawTime, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
        {
            if (required)
            {
                if (rawTime == null || rawTime.Trim() == "")
                    addANSIError("E", dataElementName + " - " + dataElementDescription);
            }
            seg.addTMDataElement(sourceDataName, rawTime, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }

        /// <summary>
        /// Worked case: an empty start date with a filled end date records no error; only both
        /// empty do.
        /// </summary>
        protected void addDTRangeDataElement(ASCX12N837.DataSegment seg, string sourceDataName, string date1, string date2, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
        {
            if (required)
            {
                if (date1 == null || date1.Trim() == "")
                {
                    if (date2 == null || date2.Trim() == "")
                        addANSIError("E", dataElementName + " - " + dataElementDescription);
                }
            }
            seg.addDTRangeDataElement(sourceDataName, date1, date2, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }

        protected void addDTDataElement(ASCX12N837.DataSegment seg, string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                    addANSIError("E", dataElementName + " - " + dataElementDescription);
            }
            seg.addDTDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }

        /// <summary>
        /// Writes one CAS per node in Nodes, or one from Node when Nodes is null, copying group,
        /// reason, amount and quantity, all optional.
        /// </summary>
        public void CAS(ASCX12N837.DataSegmentContainer segmentContainer, XmlNodeList Nodes, XmlNode Node, string dataSegmentDescription)
        {
            try
            {
                if (Nodes != null)
                {
                    for (int i = 0; i < Nodes.Count; i++)
                    {
                        ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CAS");
                        addIDDataElement(thisSegment, "CroupCodeEraCode", getNodeValue(Nodes.Item(i), "CroupCodeEraCode"), false, "CAS01", "Claim Adjustment Group Code ", 1, 2);
                        addIDDataElement(thisSegment, "ReasonCodeEraCode", getNodeValue(Nodes.Item(i), "ReasonCodeEraCode"), false, "CAS02", "Claim Adjustment Reason Code ", 1, 5);
                        addRDataElement(thisSegment, "Money", getNodeValue(Nodes.Item(i), "AdjMoney"), false, "CAS03", "Monetary Amount S9(7)V99", 1, 18);
                        addIDDataElement(thisSegment, "Quantity", getNodeValue(Nodes.Item(i), "Quantity"), false, "CAS04", "Adjustment Quantity ", 1, 15);
                        segmentContainer.closeDataSegment(thisSegment);
                    }
                }
                else if (Node != null)
                {
                    ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CAS");
                    addIDDataElement(thisSegment, "CroupCodeEraCode", getNodeValue(Node, "CroupCodeEraCode"), false, "CAS01", "Claim Adjustment Group Code ", 1, 2);
                    addIDDataElement(thisSegment, "ReasonCodeEraCode", getNodeValue(Node, "ReasonCodeEraCode"), false, "CAS02", "Claim Adjustment Reason Code ", 1, 5);
                    addRDataElement(thisSegment, "Money", getNodeValue(Node, "AdjMoney"), false, "CAS03", "Monetary Amount S9(7)V99", 1, 18);
                    addIDDataElement(thisSegment, "Quantity", getNodeValue(Node, "Quantity"), false, "CAS04", "Adjustment Quantity ", 1, 15);
                    segmentContainer.closeDataSegment(thisSegment);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "CAS";
                e.dataSegmentDescription = dataSegmentDescription;
                throw;
            }
        }

        /// <summary>
        /// Writes CRC ZZ with up to four EPSDT condition codes; CRC03 is required, so a missing
        /// first code records an ANSI error.
        /// </summary>
        public void CRC(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string dataSegmentDescription)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CRC");
                string certificationIndicator;
                // The certification indicator is "N" if any condition slot is "NU", and "Y"
                // otherwise.
                if (getNodeValue(Node, "EPSDTReferralCondIndicator1") == "NU" || getNodeValue(Node, "EPSDTReferralCondIndicator2") == "NU" || getNodeValue(Node, "EPSDTReferralCondIndicator3") == "NU" || getNodeValue(Node, "EPSDTReferralCondIndicator4") == "NU")
                    certificationIndicator = "N";
                else
                    certificationIndicator = "Y";

                addIDDataElement(thisSegment, "hard coded", "ZZ", true, "CRC01", "Code Category", 2, 2);
                addIDDataElement(thisSegment, "CertificationConditionIndicator", certificationIndicator, true, "CRC02", "Certification Condition Indicator", 1, 18);
                addIDDataElement(thisSegment, "ConditionCode1", getNodeValue(Node, "EPSDTReferralCondIndicator1"), true, "CRC03", "Condition Code 1: " + dataSegmentDescription, 2, 3);
                addIDDataElement(thisSegment, "ConditionCode2", getNodeValue(Node, "EPSDTReferralCondIndicator2"), false, "CRC04", "Condition Code 2: " + dataSegmentDescription, 2, 3);
                addIDDataElement(thisSegment, "ConditionCode3", getNodeValue(Node, "EPSDTReferralCondIndicator3"), false, "CRC05", "Condition Code 3: " + dataSegmentDescription, 2, 3);
                addIDDataElement(thisSegment, "ConditionCode4", getNodeValue(Node, "EPSDTReferralCondIndicator4"), false, "CRC06", "Condition Code 4: " + dataSegmentDescription, 2, 3);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "CRC";
                e.dataSegmentDescription = dataSegmentDescription;
                throw;
            }
        }

        /// <summary>
        /// Writes AMT with the qualifier and the amount as text; Convert.ToString of a decimal
        /// follows the current culture's number format.
        /// </summary>
        public void AMT(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string codeQualifier, decimal cobAmount, string fieldDefinition, string dataSegmentDescription)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("AMT");
                addIDDataElement(thisSegment, "hard coded", codeQualifier, true, "AMT01", "Amount Qualifier code ", 1, 3);
                addRDataElement(thisSegment, fieldDefinition, Convert.ToString(cobAmount), true, "AMT02", "Monetary Amount S9(7)V99", 1, 18);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "AMT";
                e.dataSegmentDescription = dataSegmentDescription;
                throw;
            }
        }

        /// <summary>
        /// Writes CRC 75 Y IH when the claim's homebound value is present and not false.
        /// </summary>
        public void WriteCRCHomeboundSegment(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode claimNode)
        {
            try
            {
                _837Repository.Loop2300.CRC crc = new _837Repository.Loop2300.CRC(claimNode);
                // CRC homebound is skipped when the value is empty or "false" (case-insensitive).
                string homebound = crc.CRC02;
                if (string.IsNullOrEmpty(homebound) || homebound.ToLower() == "false")
                    return;

                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CRC");
                addANDataElement(thisSegment, "hard coded", "75", true, "CRC01", "Code Category", 2, 2);
                addANDataElement(thisSegment, "required", "Y", true, "CRC02", "Yes / No Condition or Response Code", 1, 1);
                addANDataElement(thisSegment, "required", "IH", true, "CRC03", "Condition Indicator", 2, 3);
                addANDataElement(thisSegment, "not used", "", false, "CRC04", "Condition Indicator", 2, 3);
                addANDataElement(thisSegment, "not used", "", false, "CRC05", "Condition Indicator", 2, 3);
                addANDataElement(thisSegment, "not used", "", false, "CRC06", "Condition Indicator", 2, 3);
                addANDataElement(thisSegment, "not used", "", false, "CRC07", "Condition Indicator", 2, 3);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "CRC";
                e.dataSegmentDescription = "CRC - Homebound Indicator";
                throw;
            }
        }

        /// <summary>
        /// Writes CR2 with only CR208, CR210 and CR211 filled, and only when CR208 has a value.
        /// </summary>
        public void WriteCR2Segment(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode claimNode)
        {
            try
            {
                _837Repository.Loop2300.CR2 cr2 = new _837Repository.Loop2300.CR2(claimNode);
                string natureOfCondition = cr2.CR208;
                if (string.IsNullOrEmpty(natureOfCondition))
                    return;

                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CR2");
                addANDataElement(thisSegment, "not used", "", false, "CR201", "Count", 1, 9);
                addANDataElement(thisSegment, "not used", "", false, "CR202", "Quantity", 1, 15);
                addANDataElement(thisSegment, "not used", "", false, "CR203", "Subluxation Level Code", 2, 3);
                addANDataElement(thisSegment, "not used", "", false, "CR204", "Subluxation Level Code", 2, 3);
                addANDataElement(thisSegment, "not used", "", false, "CR205", "Unit or Basis for Measurement Code", 2, 2);
                addANDataElement(thisSegment, "not used", "", false, "CR206", "Quantity", 1, 15);
                addANDataElement(thisSegment, "not used", "", false, "CR207", "Quantity", 1, 15);
                addANDataElement(thisSegment, "NatureOfConditionCode", natureOfCondition, true, "CR208", "Nature Of Condition Code", 1, 1);
                addANDataElement(thisSegment, "not used", "", false, "CR209", "Yes / No Condition or Response Code", 1, 1);
                addANDataElement(thisSegment, "situational", cr2.CR210, false, "CR210", "Description", 1, 80);
                addANDataElement(thisSegment, "situational", cr2.CR211, false, "CR211", "Additional Description", 1, 80);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "CR2";
                e.dataSegmentDescription = "Spinal Manipulation Service Information";
                throw;
            }
        }

        /// <summary>
        /// Writes a claim DTP with the repository's qualifier and date, reformatted as yyyyMMdd in
        /// D8.
        /// </summary>
        public void WriteDTPClaimSegment(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode claimNode)
        {
            try
            {
                _837Repository.Loop2300.DTP_ClaimInformationDate claimDate = new _837Repository.Loop2300.DTP_ClaimInformationDate(claimNode);
                string qualifier = claimDate.DTP01;
                string dateValue = claimDate.DTP03;
                if (string.IsNullOrEmpty(qualifier) || string.IsNullOrEmpty(dateValue))
                    return;

                DateTime date;
                // An unparseable date silently omits the segment.
                if (!DateTime.TryParse(dateValue, out date))
                    return;

                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("DTP");
                addANDataElement(thisSegment, "DateTimePeriodQualifier", qualifier, true, "DTP01", "Date/Time Qualifier", 3, 3);
                addANDataElement(thisSegment, "DateTimePeriodFormatQualifier", "D8", true, "DTP02", "Date/Time Qualifier", 2, 3);
                addANDataElement(thisSegment, "DateTimePeriod", date.ToString("yyyyMMdd"), true, "DTP03", "Date of last x-ray", 1, 35);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "DTP";
                e.dataSegmentDescription = "DATE - LAST X-RAY DATE ";
                throw;
            }
        }

        /// <summary>
        /// Writes one HI with diag1 as the principal code and diag2 to diag12 as further codes;
        /// ICD-10 qualifiers are used when UseICD10 is 1.
        /// </summary>
        public void HI(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            string diag;
            string[] diagParts;
            ASCX12N837.CompositeDataElement composite;
            string useICD10Value = getNodeValue(Node, "UseICD10");
            bool useICD10 = false;
            if (!string.IsNullOrEmpty(useICD10Value) && useICD10Value == "1")
                useICD10 = true;

            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("HI");
                if ((diag = getNodeValue(Node, "diag1")) != null)
                {
                    // Diagnosis dots are removed by keeping the first two parts. For example,
                    // "250.00" becomes "25000".
                    diagParts = diag.Split('.');
                    diag = "";
                    for (int i = 0; i < diagParts.Length && i < 2; i++)
                        diag += diagParts[i];

                    composite = thisSegment.openCompositeDataElement();
                    // Worked case: UseICD10 1 gives ABK for diag1 and ABF for the others; any
                    // other value gives BK and BF.
                    if (useICD10)
                        composite.addIDDataElement("hard coded", "ABK", true, "HI01-1", "Diagnosis Type Code", 1, 3);
                    else
                        composite.addIDDataElement("hard coded", "BK", true, "HI01-1", "Diagnosis Type Code", 1, 3);
                    composite.addANDataElement("diag1", diag, true, "HI01-2", "Diagnosis Code", 1, 30);
                    thisSegment.closeCompositeDataElement(composite);
                }
                else
                {
                    addANSIError("E", "Missing primary diagnosis code");
                    throw new ASCX12N837.RequiredValueAbsentException("Missing primary diagnosis code.", "HI", "Missing primary diagnosis code");
                }

                // Each slot is checked on its own, so empty slots are skipped and the remaining
                // codes follow one another in slot order.
                if ((diag = getNodeValue(Node, "diag2")) != null)
                    compositeHI(thisSegment, diag, "2", useICD10);
                if ((diag = getNodeValue(Node, "diag3")) != null)
                    compositeHI(thisSegment, diag, "3", useICD10);
                if ((diag = getNodeValue(Node, "diag4")) != null)
                    compositeHI(thisSegment, diag, "4", useICD10);
                if ((diag = getNodeValue(Node, "diag5")) != null)
                    compositeHI(thisSegment, diag, "5", useICD10);
                if ((diag = getNodeValue(Node, "diag6")) != null)
                    compositeHI(thisSegment, diag, "6", useICD10);
                if ((diag = getNodeValue(Node, "diag7")) != null)
                    compositeHI(thisSegment, diag, "7", useICD10);
                if ((diag = getNodeValue(Node, "diag8")) != null)
                    compositeHI(thisSegment, diag, "8", useICD10);
                if ((diag = getNodeValue(Node, "diag9")) != null)
                    compositeHI(thisSegment, diag, "9", useICD10);
                if ((diag = getNodeValue(Node, "diag10")) != null)
                    compositeHI(thisSegment, diag, "10", useICD10);
                if ((diag = getNodeValue(Node, "diag11")) != null)
                    compositeHI(thisSegment, diag, "11", useICD10);
                if ((diag = getNodeValue(Node, "diag12")) != null)
                    compositeHI(thisSegment, diag, "12", useICD10);

                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "HI";
                e.dataSegmentDescription = "DIAGNOSIS CODES";
                throw;
            }
        }

        /// <summary>
        /// Worked case: a diagnosis of 1.2.3 becomes 12, since only the first two dot-separated
        /// parts are kept.
        /// </summary>
        private void compositeHI(ASCX12N837.DataSegment seg, string diag, string element, bool useICD10)
        {
            ASCX12N837.CompositeDataElement composite;
            string[] diagParts = diag.Split('.');
            diag = "";
            for (int i = 0; i < diagParts.Length && i < 2; i++)
                diag += diagParts[i];

            composite = seg.openCompositeDataElement();
            if (useICD10)
                composite.addIDDataElement("hard coded", "ABF", true, "HI0" + element + "-1", "Diagnosis Type Code", 1, 3);
            else
                composite.addIDDataElement("hard coded", "BF", true, "HI0" + element + "-1", "Diagnosis Type Code", 1, 3);
            composite.addANDataElement("diag" + element, diag, true, "HI0" + element + "-2", "Diagnosis Code", 1, 30);
            seg.closeCompositeDataElement(composite);
        }

        /// <summary>
        /// Writes an NM1 with only NM101 and NM102; an empty type qualifier becomes 2 when the node
        /// has orgName and 1 otherwise.
        /// </summary>
        public void NM1NoName(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string identifierCode, string typeQualifier = "")
        {
            ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("NM1");
            if (string.IsNullOrEmpty(typeQualifier))
            {
                if (getNodeValue(Node, "orgName") != null)
                    typeQualifier = "2";
                else
                    typeQualifier = "1";
            }
            addIDDataElement(thisSegment, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
            addIDDataElement(thisSegment, "hard coded", typeQualifier, true, "NM102", "Entity Type Qualifier", 1, 1);
            segmentContainer.closeDataSegment(thisSegment);
        }

        /// <summary>
        /// Reads IDType and ID from the node itself and passes them on.
        /// </summary>
        public void NM1(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string identifierCode, string typeQualifier, bool identifierRequired, string ownerNM1)
        {
            string idType = getNodeValue(Node, "IDType");
            string id = getNodeValue(Node, "ID");
            NM1(segmentContainer, Node, identifierCode, typeQualifier, idType, id, identifierRequired, ownerNM1);
        }

        /// <summary>
        /// Writes NM1 for a person or an organization from Node. The ID loses trailing whitespace,
        /// an ID type of 34 must be a valid SSN, the type qualifier falls back on orgName, and
        /// identifierRequired decides whether NM108 and NM109 are required.
        /// </summary>
        public void NM1(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string identifierCode, string typeQualifier, string IDType, string ID, bool identifierRequired, string ownerNM1)
        {
            try
            {
                string name;
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("NM1");

                // Worked case: an ID of ABC followed by spaces becomes ABC.
                if (ID != null)
                    ID = Regex.Replace(ID, "\\s+$", "", RegexOptions.Compiled);

                // ID type 34 is checked as an SSN: digits only, nine of them, and not all zeros.
                if (IDType != null && ID != null && IDType == "34" && IDType != "" && ID != "")
                {
                    // Worked case: 123 45 678 becomes 12345678, eight digits, which throws.
                    Regex nonDigits = new Regex("[^0-9]");
                    ID = nonDigits.Replace(ID, "");
                    if (ID.Length != 9 || ID == "000000000")
                    {
                        ASCX12N837.ParameterConversionException e = new ASCX12N837.ParameterConversionException();
                        e.dataElement = "NM109";
                        e.dataElementDescription = "or Invalid Identifier Social Security Number  (Must be 9 digits).";
                        e.dataSegment = "NM1";
                        e.dataSegmentDescription = "Name";
                        e.dataSource = "ID";
                        throw e;
                    }
                }

                if (string.IsNullOrEmpty(typeQualifier))
                {
                    if (getNodeValue(Node, "orgName") != null)
                        typeQualifier = "2";
                    else
                        typeQualifier = "1";
                }

                // Without an ID type, both NM108 and NM109 are dropped. With a type but no ID,
                // NM109 becomes "UNSPECIFIED".
                if (string.IsNullOrEmpty(IDType))
                {
                    IDType = null;
                    ID = null;
                }
                else if (string.IsNullOrEmpty(ID))
                {
                    ID = "UNSPECIFIED";
                }

                // Individuals take LN, FN, MI and suffix, each passed through ReplaceSpecialChar,
                // which turns the listed characters into spaces.
                if (typeQualifier == "1")
                {
                    addIDDataElement(thisSegment, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
                    addIDDataElement(thisSegment, "hard coded", "1", true, "NM102", "Entity Type Qualifier", 1, 1);
                    name = getNodeValue(Node, "LN");
                    addANDataElement(thisSegment, "LN", ReplaceSpecialChar("NM103", name, false, false), true, "NM103", "Last Name", 1, 60);
                    addANDataElement(thisSegment, "FN", ReplaceSpecialChar("NM104", getNodeValue(Node, "FN"), false, false), false, "NM104", "First Name", 1, 35, true, true);
                    addANDataElement(thisSegment, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI"), false, false), false, "NM105", "Middle Name", 1, 25);
                    addANDataElement(thisSegment, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                    addANDataElement(thisSegment, "suffix", ReplaceSpecialChar("NM107", getNodeValue(Node, "suffix"), false, false), false, "NM107", "Name Suffix", 1, 10);
                    // With identifierRequired an empty ID type records an ANSI error; whenever the
                    // type is present NM109 is either the ID or UNSPECIFIED.
                    if (identifierRequired)
                    {
                        addIDDataElement(thisSegment, "IDType", IDType, true, "NM108", "Identification Code Qualifier " + ownerNM1 + ":ID", 1, 2);
                        addANDataElement(thisSegment, "ID", ID, true, "NM109", "Identifier " + Node.LocalName, 2, 80);
                    }
                    else
                    {
                        addIDDataElement(thisSegment, "IDType", IDType, false, "NM108", "Identification Code Qualifier " + ownerNM1 + ":Type ID", 1, 2);
                        addANDataElement(thisSegment, "ID", ID, false, "NM109", "Identifier " + Node.LocalName, 2, 80);
                    }
                }
                else
                {
                    addIDDataElement(thisSegment, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
                    addIDDataElement(thisSegment, "hard coded", "2", true, "NM102", "Entity Type Qualifier", 1, 1);
                    // For organizations, the name comes from employer for IL, from LN for QD and
                    // 85, and from orgName otherwise.
                    if (identifierCode == "IL")
                        name = getNodeValue(Node, "employer");
                    else if (identifierCode == "QD" || identifierCode == "85")
                        name = getNodeValue(Node, "LN");
                    else
                        name = getNodeValue(Node, "orgName");
                    addANDataElement(thisSegment, "orgName", ReplaceSpecialChar("NM103", name, false, false), true, "NM103", "Last Name", 1, 60);
                    addANDataElement(thisSegment, "FN", "", false, "NM104", "First Name", 1, 35);
                    addANDataElement(thisSegment, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI"), false, false), false, "NM105", "Middle Name", 1, 25);
                    addANDataElement(thisSegment, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                    addANDataElement(thisSegment, "suffix", ReplaceSpecialChar("NM107", getNodeValue(Node, "suffix"), false, false), false, "NM107", "Name Suffix", 1, 10);
                    if (identifierRequired)
                    {
                        addIDDataElement(thisSegment, "IDType", IDType, true, "NM108", "Organization Identification Code Qualifier" + Node.LocalName, 1, 2);
                        addANDataElement(thisSegment, "ID", ID, true, "NM109", "Identifier" + Node.LocalName, 2, 80);
                    }
                    else
                    {
                        addIDDataElement(thisSegment, "IDType", IDType, false, "NM108", "Organization Identification Code Qualifier" + Node.LocalName, 1, 2);
                        addANDataElement(thisSegment, "ID", ID, false, "NM109", "Identifier" + Node.LocalName, 2, 80);
                    }
                }
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "NM1";
                if (typeQualifier == "1")
                    e.dataSegmentDescription = "INDIVIDUAL NAME " + identifierCode;
                else
                    e.dataSegmentDescription = "ORGANIZATION NAME " + identifierCode;
                throw;
            }
        }

        /// <summary>
        /// Builds NM1 the same way as NM1, except that the individual suffix is always empty and
        /// the organization suffix is never read from the node.
        /// </summary>
        public void NM1_2330B(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string identifierCode, string typeQualifier, string IDType, string ID, bool identifierRequired, string ownerNM1)
        {
            try
            {
                string name;
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("NM1");

                if (ID != null)
                    ID = Regex.Replace(ID, "\\s+$", "", RegexOptions.Compiled);

                if (IDType != null && ID != null && IDType == "34" && IDType != "" && ID != "")
                {
                    Regex nonDigits = new Regex("[^0-9]");
                    ID = nonDigits.Replace(ID, "");
                    if (ID.Length != 9 || ID == "000000000")
                    {
                        ASCX12N837.ParameterConversionException e = new ASCX12N837.ParameterConversionException();
                        e.dataElement = "NM109";
                        e.dataElementDescription = "or Invalid Identifier Social Security Number  (Must be 9 digits).";
                        e.dataSegment = "NM1";
                        e.dataSegmentDescription = "Name";
                        e.dataSource = "ID";
                        throw e;
                    }
                }

                if (string.IsNullOrEmpty(typeQualifier))
                {
                    if (getNodeValue(Node, "orgName") != null)
                        typeQualifier = "2";
                    else
                        typeQualifier = "1";
                }

                if (string.IsNullOrEmpty(IDType))
                {
                    IDType = null;
                    ID = null;
                }
                else if (string.IsNullOrEmpty(ID))
                {
                    ID = "UNSPECIFIED";
                }

                if (typeQualifier == "1")
                {
                    addIDDataElement(thisSegment, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
                    addIDDataElement(thisSegment, "hard coded", "1", true, "NM102", "Entity Type Qualifier", 1, 1);
                    name = getNodeValue(Node, "LN");
                    addANDataElement(thisSegment, "LN", ReplaceSpecialChar("NM103", name, false, false), true, "NM103", "Last Name", 1, 60);
                    addANDataElement(thisSegment, "FN", ReplaceSpecialChar("NM104", getNodeValue(Node, "FN"), false, false), false, "NM104", "First Name", 1, 35, true, true);
                    addANDataElement(thisSegment, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI"), false, false), false, "NM105", "Middle Name", 1, 25);
                    addANDataElement(thisSegment, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                    addANDataElement(thisSegment, "suffix", ReplaceSpecialChar("NM107", "", false, false), false, "NM107", "Name Suffix", 1, 10);
                    if (identifierRequired)
                    {
                        addIDDataElement(thisSegment, "IDType", IDType, true, "NM108", "Identification Code Qualifier " + ownerNM1 + ":ID", 1, 2);
                        addANDataElement(thisSegment, "ID", ID, true, "NM109", "Identifier " + Node.LocalName, 2, 80);
                    }
                    else
                    {
                        addIDDataElement(thisSegment, "IDType", IDType, false, "NM108", "Identification Code Qualifier " + ownerNM1 + ":Type ID", 1, 2);
                        addANDataElement(thisSegment, "ID", ID, false, "NM109", "Identifier " + Node.LocalName, 2, 80);
                    }
                }
                else
                {
                    addIDDataElement(thisSegment, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
                    addIDDataElement(thisSegment, "hard coded", "2", true, "NM102", "Entity Type Qualifier", 1, 1);
                    if (identifierCode == "IL")
                        name = getNodeValue(Node, "employer");
                    else if (identifierCode == "QD" || identifierCode == "85")
                        name = getNodeValue(Node, "LN");
                    else
                        name = getNodeValue(Node, "orgName");
                    addANDataElement(thisSegment, "orgName", ReplaceSpecialChar("NM103", name, false, false), true, "NM103", "Last Name", 1, 60);
                    addANDataElement(thisSegment, "FN", "", false, "NM104", "First Name", 1, 35);
                    addANDataElement(thisSegment, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI"), false, false), false, "NM105", "Middle Name", 1, 25);
                    addANDataElement(thisSegment, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                    addANDataElement(thisSegment, "NM1 N/U", "", false, "NM107", "Name Suffix", 1, 10);
                    if (identifierRequired)
                    {
                        addIDDataElement(thisSegment, "IDType", IDType, true, "NM108", "Organization Identification Code Qualifier" + Node.LocalName, 1, 2);
                        addANDataElement(thisSegment, "ID", ID, true, "NM109", "Identifier" + Node.LocalName, 2, 80);
                    }
                    else
                    {
                        addIDDataElement(thisSegment, "IDType", IDType, false, "NM108", "Organization Identification Code Qualifier" + Node.LocalName, 1, 2);
                        addANDataElement(thisSegment, "ID", ID, false, "NM109", "Identifier" + Node.LocalName, 2, 80);
                    }
                }
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "NM1";
                if (typeQualifier == "1")
                    e.dataSegmentDescription = "INDIVIDUAL NAME " + identifierCode;
                else
                    e.dataSegmentDescription = "ORGANIZATION NAME " + identifierCode;
                throw;
            }
        }

        public void N2(ASCX12N837.DataSegmentContainer segmentContainer, string additionalNameTextSource, string additionalNameText)
        {
            try
            {
                // Setting PreventN2SegmentGeneration to "Y" in the app settings suppresses every
                // N2 segment.
                if (ConfigurationManager.AppSettings["PreventN2SegmentGeneration"] != "Y")
                {
                    ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("N2");
                    addANDataElement(thisSegment, additionalNameTextSource, ReplaceSpecialChar("N201", additionalNameText, false, false), true, "N201", "Additional Name Text", 1, 60);
                    segmentContainer.closeDataSegment(thisSegment);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N2";
                e.dataSegmentDescription = "ADDITIONAL NAME INFORMATION";
                throw;
            }
        }

        public void WriteDTP_OnsetFirstDate_Segment(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode claimNode)
        {
            string onsetFirstDate = getNodeValue(claimNode, "onsetFirstDate");
            if (!string.IsNullOrEmpty(onsetFirstDate))
            {
                logMessage("Loop 2300- DTP onsetFirstDate");
                string qualifier = getNodeValue(claimNode, "onsetFirstDateQualifier");
                // Qualifier 438 is used when no onset qualifier is given.
                if (string.IsNullOrEmpty(qualifier))
                    qualifier = "438";
                DTP(segmentContainer, claimNode, qualifier, "D8", "onsetFirstDate", null);
            }
        }

        /// <summary>
        /// Writes N3 from address1 and address2 of Node and returns true when a segment was
        /// written. When required and address1 is missing, the segment is still written and N301
        /// records an ANSI error.
        /// </summary>
        public bool N3(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, bool required)
        {
            try
            {
                string address1 = getNodeValue(Node, "address1");
                // An optional N3 with no address1 writes nothing and returns false. Callers use
                // the false result to skip N4.
                if (address1 == null || address1.Length <= 0)
                {
                    if (!required)
                        return false;
                }
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("N3");
                addANDataElement(thisSegment, "address1", ReplaceSpecialChar("N301", address1, false, false), true, "N301", "Address Line 1in Node: " + Node.Name, 1, 55);
                addANDataElement(thisSegment, "address2", ReplaceSpecialChar("N302", getNodeValue(Node, "address2"), false, false), false, "N302", "Address Line 2 in Node: " + Node.Name, 1, 55);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N3";
                e.dataSegmentDescription = "LOCATION ADDRESS";
                throw;
            }
            return true;
        }

        /// <summary>
        /// String version of N3 used for 2330A; only N301 is written.
        /// </summary>
        public bool Loop2330A_N3(ASCX12N837.DataSegmentContainer segmentContainer, string address, bool required)
        {
            try
            {
                if (address == null || address.Length <= 0)
                {
                    if (!required)
                        return false;
                }
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("N3");
                addANDataElement(thisSegment, "patientgroupaddress", ReplaceSpecialChar("N301", address, false, false), true, "N301", "OtherSubscriberAddress ", 1, 55);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N3";
                e.dataSegmentDescription = "Loop 2330A N3 Other Subscriber Address";
                throw;
            }
            return true;
        }

        /// <summary>
        /// Writes N4 from city, state, zip and country of Node. When optional it is skipped unless
        /// city, state and zip all exist; once written, only the city is required.
        /// </summary>
        public bool N4(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, bool required)
        {
            try
            {
                string city = getNodeValue(Node, "city");
                string state = getNodeValue(Node, "state");
                string zip = getNodeValue(Node, "zip");
                // Worked case: an optional N4 with city and zip but no state writes nothing and
                // returns false.
                if (city == null || city.Length <= 0 || state == null || state.Length <= 0 || zip == null || zip.Length <= 0)
                {
                    if (!required)
                        return false;
                }
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("N4");
                addANDataElement(thisSegment, "city", ReplaceSpecialChar("N401", city, false, false), true, "N401", "City Name in Node: " + Node.Name, 2, 30);
                addANDataElement(thisSegment, "state", ReplaceSpecialChar("N402", state, false, false), false, "N402", "State or Province Code in Node: " + Node.Name, 2, 2);
                addIDDataElement(thisSegment, "zip", ReplaceSpecialChar("N403", zip, false, false), false, "N403", "Postal Zone or ZIP Code in Node: " + Node.Name, 3, 15);

                string country = getNodeValue(Node, "country");
                if (!string.IsNullOrEmpty(country))
                {
                    // The country is cut to two uppercase letters. "US" is never written to N404.
                    country = country.Truncate(2).ToUpper();
                    if (country != "US")
                        addIDDataElement(thisSegment, "country", country, false, "N404", "Country Name in Node: " + Node.Name, 2, 2);
                }
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N4";
                e.dataSegmentDescription = "LOCATION CITY/STATE/ZIP";
                throw;
            }
            return true;
        }

        /// <summary>
        /// String version of N4, with city, state and zip all required once the segment is written
        /// and no country element.
        /// </summary>
        public bool N4(ASCX12N837.DataSegmentContainer segmentContainer, string city, string state, string zip, bool required)
        {
            try
            {
                if (city == null || city.Length <= 0 || state == null || state.Length <= 0 || zip == null || zip.Length <= 0)
                {
                    if (!required)
                        return false;
                }
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("N4");
                addANDataElement(thisSegment, "city", ReplaceSpecialChar("N401", city, false, false), true, "N401", "City Name in Node: patientgroupcity", 2, 30);
                addANDataElement(thisSegment, "state", ReplaceSpecialChar("N402", state, false, false), true, "N402", "State or Province Code in Node: patientgroupstate", 2, 2);
                addIDDataElement(thisSegment, "zip", ReplaceSpecialChar("N403", zip, false, false), true, "N403", "Postal Zone or ZIP Code in Node: patientgroupzip", 3, 15);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N4";
                e.dataSegmentDescription = "Loop 2330A N3 Other Subscriber City, State, Zip";
                throw;
            }
            return true;
        }

        /// <summary>
        /// Writes PAT from the relationship attribute named by relationSource, plus employment and
        /// student status.
        /// </summary>
        public void PAT(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string relationSource)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("PAT");
                string relationship = getNodeValue(Node, relationSource, "");
                // Relationship "3X" is resolved from the parent's gender: M gives 32, F gives 33,
                // and anything else gives 34.
                if (relationship == "3X")
                {
                    switch (getNodeValue(Node.ParentNode, "gender", "I"))
                    {
                        case "M":
                            relationship = "32";
                            break;
                        case "F":
                            relationship = "33";
                            break;
                        default:
                            relationship = "34";
                            break;
                    }
                }

                // The error is recorded but the segment is still written. The claim is rejected
                // later through AnsiErrorCounter.
                if (relationship == "18" && currentSubscriberID != currentPatientID)
                {
                    addANSIError("E", "The 'Patient Relationship to Insured' setting can not be 'Patient is Insured' when the 'Ins Subscriber' is not the patient. The 'Ins Subscriber' or the 'Patient Relationship To Insured' setting must be corrected.");
                }

                addIDDataElement(thisSegment, relationSource, relationship, true, "PAT01", "Individual Relationship Code in Node: " + Node.Name, 2, 2);
                addIDDataElement(thisSegment, "not used", "", false, "PAT02", "Patient Location Code", 1, 1);
                addIDDataElement(thisSegment, "employmentStatus", getNodeValue(Node, "employmentStatus"), false, "PAT03", "Employment Status", 2, 2);
                addIDDataElement(thisSegment, "studentStatus", getNodeValue(Node, "studentStatus"), false, "PAT04", "Student Status", 1, 1);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PAT";
                e.dataSegmentDescription = "PATIENT INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes PRV with the provider code, PXC, the node's required providerTaxonomyCode, and
        /// the optional State and providerSpecialty.
        /// </summary>
        public void PRV(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string providerCode)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("PRV");
                addIDDataElement(thisSegment, "hard coded", providerCode, true, "PRV01", "Provider Code in Node: " + Node.Name, 1, 3);
                addIDDataElement(thisSegment, "hard coded", "PXC", true, "PRV02", "Reference Identification Qualifier in Node: " + Node.Name, 2, 3);
                addANDataElement(thisSegment, "providerTaxonomyCode", getNodeValue(Node, "providerTaxonomyCode"), true, "PRV03", "Provider Taxonomy Code in Node: " + Node.Name, 1, 50);
                addANDataElement(thisSegment, "providerSpecialtyInformation", getNodeValue(Node, "State", null), false, "PROV04", "State or Province Code", 2, 2);
                addANDataElement(thisSegment, "providerSpecialtyInformation", getNodeValue(Node, "providerSpecialty", null), false, "PROV05", "Provider Specialty Information", 1, 50);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PRV";
                e.dataSegmentDescription = "PROVIDER SPECIALTY INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes PRV with the provider code, PXC and the node's TaxonomyCode attribute as the
        /// required taxonomy.
        /// </summary>
        public void PRV(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string providerCode, string taxonomyAttribute)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("PRV");
                addIDDataElement(thisSegment, "hard coded", providerCode, true, "PRV01", "Provider Code in Node: " + Node.Name, 1, 3);
                addIDDataElement(thisSegment, "hard coded", "PXC", true, "PRV02", "Reference Identification Qualifier in Node: " + Node.Name, 2, 3);
                addANDataElement(thisSegment, "providerTaxonomyCode", getNodeValue(Node, "TaxonomyCode"), true, "PRV03", "Provider Taxonomy Code in Node: " + Node.Name, 1, 50);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PRV";
                e.dataSegmentDescription = "PROVIDER SPECIALTY INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes CTP with empty class, price and unit price elements, the NDC quantity and the
        /// required unit of measure.
        /// </summary>
        public void CTP(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("CTP");
                decimal cost = Convert.ToDecimal(getNodeValue(Node, "COST"));
                addIDDataElement(thisSegment, "hard coded", "", false, "CTP01", "Class of Trade Code", 2, 2);
                addIDDataElement(thisSegment, "hard coded", "", false, "CTP02", "Price Identifier Code", 3, 3);
                addRDataElement(thisSegment, "UnitPrice", "", false, "CTP03", "Unit Price", 1, 17);

                // Worked case: an NDCQuantity of 0012 with surrounding spaces becomes 12, and 000
                // becomes empty.
                string quantity = getNodeValue(Node, "NDCQuantity");
                if (quantity != null)
                {
                    // Leading zeros are removed. For example, "0012" becomes "12".
                    quantity = quantity.Trim().TrimStart('0');
                    addANDataElement(thisSegment, "Quantity", quantity, false, "CTP04", "Quantity", 1, 15);
                }
                else
                {
                    addANDataElement(thisSegment, "Quantity", "", false, "CTP04", "Quantity", 1, 15);
                }
                addANDataElement(thisSegment, "UnitOfMeasure", getNodeValue(Node, "NDCUnitMeasure"), true, "CTP05", "UNIT OF MEASURE", 2, 2);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "CTP";
                e.dataSegmentDescription = "CTP Pricing Information";
                throw;
            }
        }

        /// <summary>
        /// Reads the qualifier and value attributes from Node by name and passes the names along as
        /// the element sources.
        /// </summary>
        public void REF(ASCX12N837.DataSegmentContainer segmentContainer, bool required, XmlNode Node, string rIDTypeName, string rIDName, string dataSegmentDescription)
        {
            REF(segmentContainer, required, rIDTypeName, getNodeValue(Node, rIDTypeName), rIDName, getNodeValue(Node, rIDName), dataSegmentDescription);
        }

        public void REF(ASCX12N837.DataSegmentContainer segmentContainer, bool required, string rIDTypeSource, string rIDTypeValue, string rIDSource, string rIDValue, string dataSegmentDescription)
        {
            // Nothing is written when required is false. Otherwise REF01 and REF02 are both added
            // as required, so an empty qualifier or value records an ANSI error.
            if (required)
            {
                if (rIDTypeValue != null || rIDTypeValue != "")
                {
                    if (rIDValue != null || rIDValue != "")
                    {
                        ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("REF");
                        try
                        {
                            addIDDataElement(thisSegment, rIDTypeSource, rIDTypeValue, required, "REF01", "Reference Identification Qualifier: " + dataSegmentDescription, 2, 3);
                            addANDataElement(thisSegment, rIDSource, rIDValue, required, "REF02", "Secondary Identifier: " + dataSegmentDescription, 1, 50);
                        }
                        catch (ASCX12N837.Exception e)
                        {
                            e.dataSegment = "REF";
                            e.dataSegmentDescription = dataSegmentDescription;
                            throw;
                        }
                        segmentContainer.closeDataSegment(thisSegment);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a REF only when both values are non-empty; the maximum lengths are taken from the
        /// values themselves.
        /// </summary>
        public void REF_SpecialCase(ASCX12N837.DataSegmentContainer segmentContainer, string rIDTypeSource, string rIDTypeValue, string rIDSource, string rIDValue, string dataSegmentDescription)
        {
            if (!string.IsNullOrEmpty(rIDTypeValue) && !string.IsNullOrEmpty(rIDValue))
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("REF");
                try
                {
                    addIDDataElement(thisSegment, rIDTypeSource, rIDTypeValue, true, "REF01", "Reference Identification Qualifier: " + dataSegmentDescription, 1, rIDTypeValue.Length);
                    addANDataElement(thisSegment, rIDSource, rIDValue, true, "REF02", "Secondary Identifier: " + dataSegmentDescription, 1, rIDValue.Length);
                }
                catch (ASCX12N837.Exception e)
                {
                    e.dataSegment = "REF";
                    e.dataSegmentDescription = dataSegmentDescription;
                    throw;
                }
                segmentContainer.closeDataSegment(thisSegment);
            }
        }

        /// <summary>
        /// Returns the line's description for SV101-7 only when the claim has SVCodes, the line has
        /// a procedure code and a description, and the utility finds the code in SVCodes; otherwise
        /// it returns an empty string.
        /// </summary>
        public string SV101_7Value(XmlNode procNode, XmlNode claimNode)
        {
            string svCodes = getNodeValue(claimNode, "SVCodes");
            if (string.IsNullOrEmpty(svCodes))
                return "";

            string procCode = getNodeValue(procNode, "proc");
            if (string.IsNullOrEmpty(procCode))
                return "";

            string description = getNodeValue(procNode, "description");
            if (string.IsNullOrEmpty(description))
                return "";

            XML837_Utility_Adapter utility = new XML837_Utility_Adapter();
            if (utility.SVProc_InCodes(svCodes, procCode))
                return description;

            return "";
        }

        /// <summary>
        /// Collects diag1 to diag4 of a PROC node, skipping empty and repeated values and keeping
        /// first-seen order.
        /// </summary>
        public List<string> collapseDiagnosis(XmlNode procNodes)
        {
            string[] diagNames = new string[] { "diag1", "diag2", "diag3", "diag4" };
            List<string> diagList = new List<string>();
            foreach (string diagName in diagNames)
            {
                string diagValue = getNodeValue(procNodes, diagName);
                if (!string.IsNullOrEmpty(diagValue) && !diagList.Contains(diagValue))
                    diagList.Add(diagValue);
            }
            return diagList;
        }

        public string GetDxListItem(List<string> dxList, int index)
        {
            // An index past the list end yields an empty pointer rather than an error.
            if (dxList == null || index >= dxList.Count)
                return "";
            return dxList[index];
        }

        /// <summary>
        /// Writes SV1 for one line: the procedure composite with modifiers and optional
        /// description, charge, unit type, units, place of service, diagnosis pointers, and the
        /// emergency, EPSDT and family planning flags.
        /// </summary>
        public virtual void SV1(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, XmlNode claimNode)
        {
            try
            {
                ASCX12N837.CompositeDataElement composite;
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("SV1");

                composite = thisSegment.openCompositeDataElement();
                composite.addIDDataElement("hardCoded", "HC", true, "SV101-1", "Product or Service ID Qualifier", 2, 2);
                composite.addANDataElement("proc", getNodeValue(Node, "proc"), true, "SV101-2", "Procedure Code", 1, 48);
                composite.addANDataElement("procM1", getNodeValue(Node, "procM1"), false, "SV101-3", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM2", getNodeValue(Node, "procM2"), false, "SV101-4", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM3", getNodeValue(Node, "procM3"), false, "SV101-5", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM4", getNodeValue(Node, "procM4"), false, "SV101-6", "Procedure Modifier", 2, 2);
                string shortDescription = SV101_7Value(Node, claimNode);
                composite.addANDataElement("ShortDescription", shortDescription, false, "SV101-7", "Description", 1, 80);
                thisSegment.closeCompositeDataElement(composite);

                addRDataElement(thisSegment, "charge", getNodeValue(Node, "charge"), true, "SV102 Line", "Item Charge Amount", 1, 18);
                addIDDataElement(thisSegment, "unitType", getNodeValue(Node, "unitType"), true, "SV103", "Unit or Basis for Measurement Code", 2, 2);
                addRDataElement(thisSegment, "units", getNodeValue(Node, "units"), true, "SV104", "Service Unit Count", 1, 15);

                // SV105 is left blank when the line's location equals the claim's place of
                // service.
                if (getNodeValue(claimNode, "siteType") == getNodeValue(Node, "serviceLocation"))
                    addANDataElement(thisSegment, "serviceLocation", "", false, "SV105", "Place of Service Code", 1, 2);
                else
                    addANDataElement(thisSegment, "serviceLocation", getNodeValue(Node, "serviceLocation"), false, "SV105", "Place of Service Code", 1, 2);

                addIDDataElement(thisSegment, "procedureType", "", false, "SV106", "Service Type Code", 1, 2);

                // Up to four distinct diagnosis values are collected in slot order. Duplicates
                // collapse, so "A","A","B" yields two pointers.
                List<string> diagnosisList = collapseDiagnosis(Node);
                composite = thisSegment.openCompositeDataElement();
                composite.addNDataElement("diag1", GetDxListItem(diagnosisList, 0), true, "SV107-1", "Diagnosis Code Pointer", 1, 2, 0);
                composite.addNDataElement("diag2", GetDxListItem(diagnosisList, 1), false, "SV107-2", "Diagnosis Code Pointer", 1, 2, 0);
                composite.addNDataElement("diag3", GetDxListItem(diagnosisList, 2), false, "SV107-3", "Diagnosis Code Pointer", 1, 2, 0);
                composite.addNDataElement("diag4", GetDxListItem(diagnosisList, 3), false, "SV107-4", "Diagnosis Code Pointer", 1, 2, 0);
                thisSegment.closeCompositeDataElement(composite);

                addRDataElement(thisSegment, "SV1 N/U", "", false, "SV108", "Monetary Amount 3", 1, 18);
                addIDDataElement(thisSegment, "emergency", getNodeValue(Node, "emergency"), false, "SV109", "Emergency Indicator", 1, 1);
                addIDDataElement(thisSegment, "hard coded", "", false, "SV110", "Multiple Procedure Code", 1, 2);

                // SV111 is Y only when the payer's EPSDT list contains this procedure code.
                if (!string.IsNullOrEmpty(sEPSDTCodes))
                {
                    Parser = new CodeParser();
                    Parser.Codes = sEPSDTCodes;
                    if (Parser.IsCodePresent(getNodeValue(Node, "proc")))
                        addIDDataElement(thisSegment, "hard coded", "Y", true, "SV111", "EPSDT Indicator", 1, 1);
                    else
                        addIDDataElement(thisSegment, "hard coded", "", false, "SV111", "EPSDT Indicator", 1, 1);
                }
                else
                {
                    addIDDataElement(thisSegment, "hard coded", "", false, "SV111", "EPSDT Indicator", 1, 1);
                }

                // SV112 is Y for any non-empty FamilyPlanning value.
                if (string.IsNullOrEmpty(getNodeValue(Node, "FamilyPlanning")))
                    addIDDataElement(thisSegment, "hard coded", "", false, "SV112", "Family Planning", 1, 1);
                else
                    addIDDataElement(thisSegment, "hard coded", "Y", false, "SV112", "Family Planning", 1, 1);

                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "SV1";
                e.dataSegmentDescription = "PROFESSIONAL SERVICE";
                throw;
            }
        }

        /// <summary>
        /// Writes SVD from a PROCCOB row: the payer ID, the paid amount defaulting to 0.00, the
        /// procedure composite and the units.
        /// </summary>
        public void SVD(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node, string sElecPayerID)
        {
            ASCX12N837.CompositeDataElement composite;
            string amountPaid = "0.00";
            try
            {
                if (getNodeValue(Node, "AmountPaid") != null)
                    amountPaid = getNodeValue(Node, "AmountPaid");

                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("SVD");
                addIDDataElement(thisSegment, "elecPayerID", sElecPayerID, true, "SVD01", "Service Line Electronic Payer ID", 2, 80);
                addRDataElement(thisSegment, "AmountPaid", amountPaid, true, "SVD02 Line", "Service Line Paid Amount", 1, 18);

                composite = thisSegment.openCompositeDataElement();
                composite.addIDDataElement("hardCoded", "HC", true, "SVD03-1", "Product or Service ID Qualifier", 2, 2);
                composite.addANDataElement("proc", getNodeValue(Node, "proc"), true, "SVD01-2", "Procedure Code", 1, 48);
                composite.addANDataElement("procM1", getNodeValue(Node, "procM1"), false, "SVD01-3", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM2", getNodeValue(Node, "procM2"), false, "SVD01-4", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM3", getNodeValue(Node, "procM3"), false, "SVD01-5", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM4", getNodeValue(Node, "procM4"), false, "SVD01-6", "Procedure Modifier", 2, 2);
                composite.addANDataElement("SVD N/U", "", false, "SVD01-7", "Description", 1, 80);
                thisSegment.closeCompositeDataElement(composite);

                addIDDataElement(thisSegment, "hardCoded", "", false, "SVD04", "Product/Service ID", 1, 48);
                addRDataElement(thisSegment, "units", getNodeValue(Node, "units"), true, "SVD05", "Service Unit Count", 1, 15);
                addNDataElement(thisSegment, "hardCoded", "", false, "SVD06", "Assigned Number", 1, 6, 0);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "SVD";
                e.dataSegmentDescription = "PROFESSIONAL SERVICE";
                throw;
            }
        }

        public void ZeroPaidSVD(ASCX12N837.DataSegmentContainer segmentContainer, string sElecPayerID, string sLoop2400Procedure)
        {
            ASCX12N837.CompositeDataElement composite;
            string amountPaid = "0.00";
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("SVD");
                addIDDataElement(thisSegment, "elecPayerID", sElecPayerID, true, "SVD01", "Service Line Adjudication", 2, 80);
                addRDataElement(thisSegment, "AmountPaid", amountPaid, true, "SVD02 Line", "Service Line Paid Amount", 1, 18);

                composite = thisSegment.openCompositeDataElement();
                composite.addIDDataElement("hardCoded", "HC", true, "SVD03-1", "Product or Service ID Qualifier", 2, 2);
                composite.addANDataElement("proc", sLoop2400Procedure, true, "SVD01-2", "Procedure Code", 1, 48);
                composite.addANDataElement("procM1", "", false, "SVD01-3", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM2", "", false, "SVD01-4", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM3", "", false, "SVD01-5", "Procedure Modifier", 2, 2);
                composite.addANDataElement("procM4", "", false, "SVD01-6", "Procedure Modifier", 2, 2);
                composite.addANDataElement("SVD N/U", "", false, "SVD01-7", "Description", 1, 80);
                thisSegment.closeCompositeDataElement(composite);

                addIDDataElement(thisSegment, "hardCoded", "", false, "SVD04", "Product/Service ID", 1, 48);
                // A zero-paid SVD always reports one unit.
                addRDataElement(thisSegment, "units", "1", true, "SVD05", "Service Unit Count", 1, 15);
                addNDataElement(thisSegment, "hardCoded", "", false, "SVD06", "Assigned Number", 1, 6, 0);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "SVD";
                e.dataSegmentDescription = "PROFESSIONAL SERVICE";
                throw;
            }
        }

        /// <summary>
        /// Writes the submitter PER from Node: IC, contactName and up to three contacts. PER04 and
        /// PER08 are cleaned as numeric-only, so a number such as (555) 123-4567 keeps its brackets
        /// and dash and throws.
        /// </summary>
        public void PER(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("PER");
                addIDDataElement(thisSegment, "hard coded", "IC", false, "PER01", "Contact Function Code", 2, 2);
                addANDataElement(thisSegment, "contactName", ReplaceSpecialChar("PER02", getNodeValue(Node, "contactName"), false, false), true, "PER02", "Submitter Contact Name", 1, 60, true, true);
                addIDDataElement(thisSegment, "contact1Type", getNodeValue(Node, "contact1Type"), true, "PER03", "Communication Number Qualifier", 2, 2);
                addANDataElement(thisSegment, "contact1String", ReplaceSpecialChar("PER04", getNodeValue(Node, "contact1String"), true, false), true, "PER04", "Communication Number", 1, 256);
                addIDDataElement(thisSegment, "contact2Type", getNodeValue(Node, "contact2Type"), false, "PER05", "Communication Number Qualifier", 2, 2);
                addANDataElement(thisSegment, "contact2String", ReplaceSpecialChar("PER06", getNodeValue(Node, "contact2String"), false, false), false, "PER06", "Communication Number", 1, 256);
                addIDDataElement(thisSegment, "contact3Type", getNodeValue(Node, "contact3Type"), false, "PER07", "Communication Number Qualifier", 2, 2);
                addANDataElement(thisSegment, "contact3String", ReplaceSpecialChar("PER08", getNodeValue(Node, "contact3String"), true, false), false, "PER08", "Communication Number", 1, 256);
                addANDataElement(thisSegment, "PER N/U hard coded", "", false, "PER09", "Contact Inquiry Reference", 1, 20);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PER";
                e.dataSegmentDescription = "CONTACT INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes PER IC with an optional name and a TE number, which must be digits only once x
        /// and spaces are removed.
        /// </summary>
        public void PER(ASCX12N837.DataSegmentContainer segmentContainer, string Name, string PhoneNumber)
        {
            try
            {
                ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("PER");
                addIDDataElement(thisSegment, "hard coded", "IC", false, "PER01", "Contact Function Code", 2, 2);
                addANDataElement(thisSegment, "contactName", ReplaceSpecialChar("PER02", Name, false, false), false, "PER02", "Submitter Contact Name", 1, 60, true, true);
                addIDDataElement(thisSegment, "contact1Type", "TE", true, "PER03", "Communication Number Qualifier", 2, 2);
                addANDataElement(thisSegment, "contact1String", ReplaceSpecialChar("PER04", PhoneNumber, true, false), true, "PER04", "Communication Number", 1, 256);
                segmentContainer.closeDataSegment(thisSegment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PER";
                e.dataSegmentDescription = "CONTACT INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes MEA when both the measurement reference and value exist; reference 0 becomes OG,
        /// 1 becomes TR, and anything else leaves MEA01 empty.
        /// </summary>
        public void MEA(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                if (getNodeValue(Node, "MedicationMeasurementReference") != null && getNodeValue(Node, "MedicationMeasurementValue") != null)
                {
                    ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("MEA");
                    string referenceCode = "";
                    if (getNodeValue(Node, "MedicationMeasurementReference") == "0")
                        referenceCode = "OG";
                    else if (getNodeValue(Node, "MedicationMeasurementReference") == "1")
                        referenceCode = "TR";
                    addANDataElement(thisSegment, "MedicationMeasurementReference", referenceCode, false, "MEA01", "Measurement Reference ID Code", 2, 2);
                    addANDataElement(thisSegment, "MedicationMeasurementQualifier", getNodeValue(Node, "MedicationMeasurementQualifier"), false, "MEA02", "Measurement Qualifier", 1, 3);
                    addRDataElement(thisSegment, "MedicationMeasurementValue", getNodeValue(Node, "MedicationMeasurementValue"), false, "MEA03", "Measurement Value", 1, 20);
                    segmentContainer.closeDataSegment(thisSegment);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "MEA";
                e.dataSegmentDescription = "Measurements";
                throw;
            }
        }

        /// <summary>
        /// Writes NTE with the note code and text, both required.
        /// </summary>
        public virtual void NTE(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("NTE");
            addIDDataElement(thisSegment, "Note Reference Code", getNodeValue(Node, "NoteReferenceCode"), true, "NTE01", "Note Reference Code", 3, 3);
            addANDataElement(thisSegment, "Description", getNodeValue(Node, "Note"), true, "NTE02", "Description", 1, 80);
            segmentContainer.closeDataSegment(thisSegment);
        }

        /// <summary>
        /// Writes REF D9 with the claim's account number.
        /// </summary>
        public virtual void WriteREFD9(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            string accountNumber = getNodeValue(Node, "accountNumber");
            REF(segmentContainer, true, "ClaimIdentifier", "D9", accountNumber, accountNumber, "Loop2300");
        }

        /// <summary>
        /// Writes PS1 with the purchased service NPI and charge when the line has a
        /// PURCHASEDSERVICE; both elements are required.
        /// </summary>
        public virtual void PS1(ASCX12N837.DataSegmentContainer segmentContainer, XmlNode Node)
        {
            XmlNode purchasedNode = Node.SelectSingleNode("PURCHASEDSERVICE");
            if (purchasedNode == null)
                return;
            ASCX12N837.DataSegment thisSegment = segmentContainer.openDataSegment("PS1");
            addIDDataElement(thisSegment, "Purchased Service Provider Identifier", getNodeValue(purchasedNode, "NPI"), true, "PS101", "Purchased Service Provider Identifier", 1, 50);
            addIDDataElement(thisSegment, "Purchased Service Charge Amount", getNodeValue(purchasedNode, "Charge"), true, "PS102", "Purchased Service Charge Amount", 1, 18);
            segmentContainer.closeDataSegment(thisSegment);
        }

        public void filterField(XmlNode parentNode, string valueName, string matchRegexExpression, string matchReplacement)
        {
            if (parentNode != null && parentNode.Attributes[valueName] != null)
            {
                // Every character in the attribute that is not a word character or whitespace is
                // replaced with a space, and the node is modified in place.
                Regex filter = new Regex("[^\\w\\s]");
                parentNode.Attributes[valueName].Value = filter.Replace(parentNode.Attributes[valueName].Value, " ");
            }
        }

        /// <summary>
        /// Reads an attribute of parentNode; a null node or a missing attribute gives null. Tilde
        /// and asterisk characters in the value become spaces, so they cannot reach an element.
        /// </summary>
        public string getNodeValue(XmlNode parentNode, string valueName)
        {
            string value = null;
            try
            {
                if (parentNode != null)
                {
                    // A node without an attribute collection, such as a document node, makes this
                    // lookup fail, and the failure is reported through the wrapped exception
                    // below.
                    XmlNode attribute = parentNode.Attributes.GetNamedItem(valueName);
                    if (attribute != null)
                        value = attribute.InnerText.Replace('~', ' ').Replace('*', ' ');
                }
            }
            catch (System.Exception ex)
            {
                // The wrapper is a plain System.Exception rather than a SystemException, so
                // singleClaim's handlers do not catch it.
                throw new System.Exception("The following error was encountered while attempting to getNodeValue for " + (valueName == null ? "NULL" : valueName) + " from parent node " + (parentNode == null ? "NULL" : parentNode.Name) + ": " + ex.Message + ".", ex);
            }
            return value;
        }

        /// <summary>
        /// The default applies only when the attribute is missing; an empty attribute returns an
        /// empty string.
        /// </summary>
        public string getNodeValue(XmlNode parentNode, string valueName, string Default)
        {
            string value;
            if ((value = getNodeValue(parentNode, valueName)) == null)
                value = Default;
            return value;
        }

        /// <summary>
        /// Rebuilds scrubXml from the insurance carrier whose CorporationUid equals the subscriber
        /// PAYER's CarrierID; a missing CarrierID searches for Guid.Empty.
        /// </summary>
        protected void getScrubXml(XmlNode subscriberNode)
        {
            scrubXml = new XmlDocument();
            // The carrier is looked up by CorporationUid using the PAYER CarrierID.
            using (ObjectContext context = dbContext.GetObjectContext(GetType().ToString(), true, (cyviRix.Framework.Interfaces.ICompositionRoot)null))
            {
                // With no carrier found, scrubXml stays an empty document, and scrubError then
                // returns false for every lookup.
                Guid carrierID = new Guid(getNodeValue(subscriberNode.SelectSingleNode("PAYER"), "CarrierID", Guid.Empty.ToString()));
                InsuranceCarrier carrier = new InsuranceCarrierFactory(context).FindFirst("CorporationUid = {0}", new object[] { carrierID });
                if (carrier != null)
                {
                    ListScrubProfile scrubProfile = carrier.ScrubProfile;
                    scrubXml.LoadXml(scrubProfile.ToXML());
                }
            }
        }

        public XmlDocument getSecondaryInfo(string sGuid, string sPayerOrder)
        {
            XmlDocument secondaryDoc = new XmlDocument();
            bool bError = false;
            using (SqlConnection connection = new SqlConnection(dbContext.ConnectString))
            {
                connection.Open();
                try
                {
                    // The command runs AR_genSecondary_Info with the superbill UID and display
                    // order, both sent as parameters.
                    SqlCommand command = new SqlCommand("AR_genSecondary_Info", connection);
                    command.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the stored procedure run without a limit.
                    command.CommandTimeout = 0;
                    command.Parameters.Add(new SqlParameter("@SuperBillUid", sGuid));
                    command.Parameters.Add(new SqlParameter("@DisplayOrder", sPayerOrder));

                    // The stored procedure's result is read as XML, and the loop below appends
                    // each top-level node to the root until the reader ends.
                    XmlReader reader = command.ExecuteXmlReader();
                    reader.MoveToContent();
                    // The reader can return several top-level fragments, so they are wrapped under
                    // one root element.
                    secondaryDoc.LoadXml("<root/>");
                    while (!reader.EOF)
                    {
                        XmlNode node = secondaryDoc.ReadNode(reader);
                        secondaryDoc.DocumentElement.AppendChild(node);
                    }
                    reader.Close();
                    command.Dispose();
                }
                catch (SqlException ex)
                {
                    // Each SQL error is logged, and Creator.strMessage is overwritten on each
                    // pass, so it ends up holding the last error.
                    for (int i = 0; i < ex.Errors.Count; i++)
                    {
                        logMessage("SQL Exception in AR_genSecondary_Info: " + ex.Errors[i].Message + ":" + ex.Errors[i].Source + ":" + ex.Errors[i].Server);
                        Creator.strMessage = "SQL Exception (" + i.ToString() + "):\nMessage: " + ex.Errors[i].Message + "\nSource: " + ex.Errors[i].Source + "\nServer: " + ex.Errors[i].Server + "\n";
                    }
                    bError = true;
                    throw;
                }
            }
            if (bError)
                return null;
            return secondaryDoc;
        }

        public static bool scrubError(XmlDocument scrubXML, string scrubDescription, string scrubType)
        {
            // With no scrub document, every scrub check counts as on.
            if (scrubXML == null)
                return true;

            // The description is placed inside double quotes in the XPath, so a description must
            // not contain a double quote. An item of scrubType "2" is used when no item of the
            // requested type exists.
            XmlElement item = (XmlElement)scrubXML.SelectSingleNode("//scrubProfile/item[@scrubDescription = \"" + scrubDescription + "\"][@scrubType = '" + scrubType + "']");
            if (item == null)
            {
                item = (XmlElement)scrubXML.SelectSingleNode("//scrubProfile/item[@scrubDescription = \"" + scrubDescription + "\"][@scrubType = '2']");
                if (item == null)
                    return false;
            }

            // Worked case: an item of the requested type with scrubValue True returns true; with
            // no such item but a type 2 item of False, false is returned; with neither item,
            // false.
            string scrubValue = item.GetAttribute("scrubValue");
            if (scrubValue.ToLower() == "true")
                return true;
            return false;
        }

        /// <summary>
        /// Property over the 1000A NM109 value, set by loop1000A from the submitter's ID attribute.
        /// </summary>
        public string Loop1000A_NM109Value
        {
            get { return loop1000A_NM109Value; }
            set { loop1000A_NM109Value = value; }
        }

        /// <summary>
        /// Cleans a value for the given element: null stays null, listed characters are replaced or
        /// removed per field, and numeric-only values must then be digits. Any failure, including
        /// the numeric check, is rethrown as an ASCX12N837.Exception whose message starts with
        /// Exception in function ReplaceSpecialChar.
        /// </summary>
        public static string ReplaceSpecialChar(string sField, string sData, bool bNumericOnly, bool bIsCurrency)
        {
            try
            {
                if (sData == null)
                    return sData;

                string specialChars = "";
                switch (sField)
                {
                    case "NM103":
                    case "NM104":
                    case "NM105":
                    case "PER02":
                    case "NM107":
                    case "N201":
                    case "N401":
                    case "N402":
                    case "N404":
                        // N403 removes these characters outright. For example, "12345-6789"
                        // becomes "123456789". Other fields replace them with spaces.
                        specialChars = ":~*%^()";
                        break;
                    case "N403":
                        specialChars = ":~*%^()-";
                        break;
                    case "PER04":
                        // In PER04 an "x" becomes a space that the numeric check then removes. For
                        // example, "555x12" becomes "55512".
                        specialChars = ":~*x";
                        break;
                    default:
                        specialChars = ":~*";
                        break;
                }

                // Worked case: NM103 O*Brien:Jr becomes O Brien Jr.
                if (specialChars.Length > 0 && sData != null && sData.Trim().Length > 0)
                {
                    foreach (char specialChar in specialChars.ToCharArray())
                    {
                        if (sField == "N403")
                            sData = sData.Replace(specialChar.ToString(), "");
                        else
                            sData = sData.Replace(specialChar, ' ');
                    }
                }

                // Numeric-only fields drop all spaces and must then be empty or all digits. Any
                // other value throws.
                if (bNumericOnly)
                {
                    sData = sData.Replace(" ", "");
                    string pattern = "";
                    if (bIsCurrency)
                        pattern = "^\\d+.?\\d+$";
                    else
                        pattern = "^\\d+$";
                    Regex numericRegex = new Regex(pattern);
                    if (sData.Trim() == "" || numericRegex.IsMatch(sData))
                        return sData;
                    throw new ASCX12N837.Exception("Invalid data value for '" + sField.ToUpper() + "' field.");
                }
            }
            catch (System.Exception ex)
            {
                throw new ASCX12N837.Exception("Exception in function ReplaceSpecialChar : " + ex.Message);
            }
            return sData;
        }

        private void logMessage(string Message)
        {
            // Messages are written only when debug logging is on.
            if (logger.IsDebugEnabled)
                logger.Debug(Message);
        }

        /// <summary>
        /// Returns, for each XPath in values that matches in the node's user-defined XML, the text
        /// of the match's Answer child keyed by that path; paths with no match are left out of the
        /// result.
        /// </summary>
        protected Dictionary<string, string> UserDefinedXMLValue(XmlNode Node, Array values)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            if (Node == null)
                return result;

            string userDefinedXml = getNodeValue(Node, "UserDefinedXml");
            if (string.IsNullOrEmpty(userDefinedXml))
                return result;

            XmlDocument udfDoc = new XmlDocument();
            udfDoc.LoadXml(userDefinedXml);
            foreach (string path in values)
            {
                XmlNode controlNode = udfDoc.SelectSingleNode(path);
                if (controlNode != null)
                    result[path] = controlNode["Answer"].InnerText;
            }
            return result;
        }
        #endregion
    }
    #endregion
}
