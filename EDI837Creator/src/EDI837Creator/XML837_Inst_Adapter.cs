/*
 * Builds the provider, subscriber, patient and claim hierarchical levels of an ASC X12 837
 * institutional transaction from an XML claim tree, and also writes the submitter and receiver
 * loops 1000A and 1000B. providerHL walks the PROVIDER nodes. providerHL_singleClaim opens one
 * provider level per CLAIM and descends through singleSubscriberHL and singlePatientHL to
 * singleClaim, while subscriberHL, patientHL and claimsLoop instead process every child node of a
 * level. Each level wraps its work in a transaction and queues ASCX12N837 exceptions; on failure
 * it rolls back and logs each exception through the IXML837AdapterLogger, so a bad claim is
 * dropped while the others are kept. The current* identifier fields are shared state that each
 * level sets before descending and that error logging reads, and the Creator percentage fields are
 * split down the hierarchy to drive progress reporting.
 */
using System;
using System.Xml;
using System.Collections;
using ASCX12N837;
using Neo.Core;
using System.Data.SqlClient;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace EDI837Creator
{
	/// <summary>
	/// The base class for the EDI Batch Format Enumerator
	/// </summary>
	public abstract partial class XML837_Inst_Adapter : XML837AdapterCommon
	{
        protected ILog logger = cyviRix.Framework.Util.Logging.MyLogger;

        #region Constants
        #endregion


        #region DataMemebers

        #region protected

        public System.Collections.ArrayList HIList = null;
        protected bool _cancel;
		protected string _statusMsg;
		protected string _statusPreMsg;
		protected int _percentCompleted = 0;

		protected ObjectContext objectContext;

		protected eReportDetails eReportDetails;
		protected eReportDetailsFactory eReportDetailsFactory;

		/// <summary>
		/// References to the open interchange, functional group and transaction set; setToNull
		/// clears all three.
		/// </summary>
		protected InterchangeControl openInterchangeControlHeader = null;
		protected FunctionalGroup openFunctionalGroup = null;
		protected TransactionSet openTransactionSet = null;

		#region Data member declarations for Claim File

		/// <summary>
		/// Batch ID passed with the Queued Rejected status update when singleClaim rolls a claim
		/// back.
		/// </summary>
		protected System.Guid currentEClaimBatchGUID;
		protected string currentProvider;

		protected System.Guid currentBillingProvider;
		public string currentFileAsGroup;
		protected System.Guid currentPayToProvider;

		/// <summary>
		/// Identifiers of the claim in progress; every logUserLevelError call passes them, so each
		/// level sets them before descending, and most are reset to Guid.Empty when their level or
		/// loop ends.
		/// </summary>
		public System.Guid currentSuperbillID;
		protected System.Guid currentSubscriberID;

		protected string currentPayerID;
		protected System.Guid currentelecPayerID;
		protected System.Guid currentPatientID;

		/// <summary>
		/// Running totals kept by singleClaim's finally block: a rolled-back claim adds 1 to
		/// claimErrors and a committed one adds 1 to claimCount. providerHL and singleSubscriberHL
		/// declare locals of the same name that hide the claimCount field.
		/// </summary>
		protected int claimErrors = 0;
		protected int claimCount = 0;

		/// <summary>
		/// First PROVIDER child of the facility node, set by providerHL.
		/// </summary>
		protected System.Xml.XmlNode providerDmerc;

		#endregion


		protected IXML837AdapterLogger EventLog;

		protected string hierarchicalLevel;
		protected string loop;
		protected string loopDescription;
		protected string claimSubmissionReasonCode;

		public System.Xml.XmlDocument scrubXml;
		#endregion

		#region private
		/// <summary>
		/// Set by loop1000A from the submitter's ElectonicSubmitterID attribute; it becomes the NM1
		/// ID when neither the facility SubmitterID nor the submitter ID attribute has a value.
		/// </summary>
		private string ISA06Value = "";
		private string loop1000A_NM109Value = "";
		protected string PatientRelation;
		private decimal dTaxPaid = 0;
		private decimal dPayerPaid = 0;
		private decimal dAllowedAmount = 0;
		private decimal dPatPaid = 0;
		protected bool bPatientIsSubscriber = false;
		/// <summary>
		/// Other-payer document and nodes for the current claim, replaced by singleClaim for each
		/// claim.
		/// </summary>
		private XmlDocument xmldocSec;
		private XmlNode OtherPayerNode;
		private XmlNodeList OtherPayerNodes;
		private string superbilluid;
		private string sLabCodes;
		/// <summary>
		/// All BILLINGPROVIDER descendants of the current PROVIDER node, refreshed per provider and
		/// matched by ID against each claim's BillingProvider_ID.
		/// </summary>
		private XmlNodeList billingProviderNodes;
		private XmlNode billingProviderNode;
		private int billingProviderCount;
		public System.Xml.XmlNode providerNode;
		public System.Xml.XmlNode payerNode;
		/// <summary>
		/// Read for each claim from primaryCarrierUID and currentCarrierUID and then logged.
		/// </summary>
		private string primaryCarrierID = "";
		private string currentCarrierID = "";
		protected bool bPrint;
		public bool useDoctorIndividualIDs = false;
		/// <summary>
		/// Taxonomy code of the first PAYER descendant of the current provider, set once per
		/// provider in providerHL_singleClaim.
		/// </summary>
		public string prv2000A;

		public string claimStoredProcedure = "";
		/// <summary>
		/// Copy of the submitter node's CalculateTax attribute, or empty when the attribute is
		/// absent; set by loop1000A.
		/// </summary>
		protected string CalculateTax = "";
		#endregion

		#endregion


		#region Constructors

        /// <summary>
        /// Clears the inherited errors list or creates one. HIList is null when this runs, because
        /// its field initializer runs first, so a new list is made each time.
        /// </summary>
        public XML837_Inst_Adapter(IXML837AdapterLogger myEventLog) {
			EventLog = myEventLog;
			_cancel = false;

			if (this.errors != null)
				errors.Clear();
			else
				errors = new ArrayList();

            if (HIList != null)
                HIList.Clear();
            else
                HIList = new ArrayList();


        }
		#endregion
		#region Public Members

        /// <summary>
        /// Processes each PROVIDER child of the facility node and sums the claims written for each.
        /// Creator.proPer is divided among the providers before any claim is processed; for
        /// example, 100 over 2 providers gives 50 each. An ASCX12N837.Exception escaping a provider
        /// is only logged with its location fields, so claims counted before it are still returned
        /// and later providers are skipped.
        /// </summary>
        public virtual int providerHL(TransactionSet TS, XmlNode Node, XmlNode fcNode)
        {
            logMessage("Start Provider HL:");
			int claimCount = 0, singleClaimCount = 0;

			try
			{
                System.Xml.XmlNodeList nodeList = fcNode.SelectNodes("PROVIDER");
                providerDmerc = fcNode.SelectSingleNode("PROVIDER");
                if (nodeList.Count > 1)
					Creator.proPer = Creator.proPer / nodeList.Count;

				for (int i = 0; i < nodeList.Count; i++)
				{
					currentProvider = getNodeValue(nodeList[i], "PID");
                    logMessage("Current Provider:" + currentProvider);
					singleClaimCount = providerHL_singleClaim(TS, nodeList.Item(i), fcNode);
					claimCount += singleClaimCount;
				}
			}
			catch(ASCX12N837.Exception exe)
			{
				// An exception raised below may lack a hierarchy name, so one is filled in for the
				// log line.
				if(exe.hierarchicalLevel==null) exe.hierarchicalLevel="Provider HL";
				logMessage("Hierachy:-" + exe.hierarchicalLevel + "   Loop:-" + exe.loop + "loop Des:- " + exe.loopDescription + " DataSegment:-" + exe.dataSegment +
					"::" + exe.dataSegmentDescription + "  DataElement:-" + exe.dataElement + " :: " + exe.dataElementDescription + "    DataSource:-" +
					exe.dataSource);
			}

			// Clears the provider ID so later error logs are not tagged with it.
			currentProvider = string.Empty;
			
			return claimCount;
		}

        /// <summary>
        /// Writes one provider hierarchical level per CLAIM found anywhere under the provider node,
        /// each in its own transaction on TS, and returns how many claims were written; for
        /// example, 5 claims with 2 failures gives 3. A missing or malformed claim, patient or
        /// subscriber ID is thrown out of this method, which ends processing for this provider.
        /// </summary>
        public virtual int providerHL_singleClaim(TransactionSet TS, XmlNode Node, XmlNode fcNode)
        {
            ProviderHierarchicalLevel providerHL;
			int retVal = 0;
			int subscriberHLRetVal = 0;
			XmlNode parentNode;
			XmlNode patientNode;
			XmlNode subscriberNode;
            XmlNodeList nodeList = Node.SelectNodes(".//CLAIM");
            billingProviderNodes = Node.SelectNodes(".//BILLINGPROVIDER");
            billingProviderCount = billingProviderNodes.Count;
            string FID = "";
            int cnt = 0;
            
			// Splits this provider's share per claim, then into 10% for the provider, 20% for the
			// subscriber and the rest for the claim; for example, proPer 50 over 5 claims gives
			// 10, so proConst is 1, subPer is 2 and claimPer is 7.
			if (nodeList.Count > 1)
			{
				Creator.proPer = Creator.proPer / nodeList.Count;
			}
			Creator.proConst = (10 * Creator.proPer) / 100;
			Creator.subPer = (20 * Creator.proPer) / 100;
			Creator.claimPer = Creator.proPer - ((Creator.proConst) + (Creator.subPer));

            // This local hides the payerNode field; only the first PAYER descendant's taxonomy
            // code is kept for the provider.
            XmlNode payerNode = Node.SelectSingleNode(".//PAYER");
            prv2000A = getNodeValue(payerNode, "TaxonomyCode");

			int count = nodeList.Count;
			bool flag = true;
            int exceptionCnt = 0;

			retVal = 0;

			for (int i = 0; i < count; i++)
			{
				flag = true;

				try
				{
					// new Guid throws ArgumentNullException when getNodeValue yields null and a
					// format error for non-GUID text; each case is recorded as a claim error and
					// rethrown as a typed exception.
					currentSuperbillID = new System.Guid(getNodeValue(nodeList[i], "PID"));
					currentSuperbillExternalID = getNodeValue(nodeList[i], "accountNumber");
                    logMessage("CurrentSuperBillID:" + currentSuperbillID.ToString() + " ExternalID: " + (String.IsNullOrEmpty(currentSuperbillExternalID) ? "(missing account number)" : currentSuperbillExternalID));
                }
				catch (System.ArgumentNullException exc)
				{
					addClaimError("E", "Claim SuperBillID is Missing");
					throw new RequiredValueAbsentException("SuperBillID::<Claim PID=\"   >");
				}
				catch (System.Exception ex)
				{
					addClaimError("E", "Claim SuperBillID is not a Uniqueidentifier");
					throw new ParameterConversionException("CLAIM", "SUPERBILLID", "CLAIM SUPERBILLID IS NOT AN UNIQUEIDENTIFIER");
				}

				// Clears the IDs from the previous claim, so a claim without a PATIENT or
				// SUBSCRIBER parent does not inherit them.
				currentPatientID = System.Guid.Empty;
				currentSubscriberID = System.Guid.Empty;

				parentNode = nodeList[i];
				subscriberNode = null;
				patientNode = null;

				// A claim under PATIENT under SUBSCRIBER yields both IDs; a claim directly under
				// SUBSCRIBER yields only the subscriber.
				if (nodeList[i] != null && nodeList[i].ParentNode != null && nodeList[i].ParentNode.Name == "PATIENT")
				{
					parentNode = patientNode = nodeList[i].ParentNode;
					try
					{
						currentPatientID = new System.Guid(getNodeValue(patientNode, "PEID"));
						logMessage("CurrentPatientID:" + currentPatientID.ToString());
					}
					catch (System.ArgumentNullException exc)
					{
						addClaimError("E", "Claim PatientID is Missing");
						throw new RequiredValueAbsentException("PatientID :: <Patient PEID=\"  >");
					}
					catch (System.Exception ex)
					{
						addClaimError("E", "Claim PatientID is not a Uniqueidentifier.");
						throw new ParameterConversionException("PATIENT", "PATIENTID", "PATIENT PEID IS NOT AN UNIQUEIDENTIFIER");
					}
				}

				if (parentNode != null && parentNode.ParentNode != null && parentNode.ParentNode.Name == "SUBSCRIBER")
				{
					subscriberNode = parentNode.ParentNode;
					try
					{
						currentSubscriberID = new System.Guid(getNodeValue(subscriberNode, "PEID"));
						logMessage("CurrentSubscriberID:" + currentSubscriberID.ToString());
					}
					catch (System.ArgumentNullException exc)
					{
						addClaimError("E", "Claim SubscriberID is Missing.");
						throw new RequiredValueAbsentException("SubscriberID:: <Subscriber PEID=\"  >");
					}
					catch (System.Exception ex)
					{
						addClaimError("E", "Claim SubscriberID is not a Uniqueidentifier.");
						throw new ParameterConversionException("SUBSCRIBER", "SUBSCRIBERID", "SUBSCRIBER PEID IS NOT AN UNIQUEIDENTIFIER");
					}

					// A claim directly under SUBSCRIBER has no patient node, so the subscriber ID
					// doubles as the patient ID.
					if (patientNode == null)
						currentPatientID = currentSubscriberID;
				}


				// Everything written for this claim from here on is discarded by
				// rollbackTransaction if any level below fails.
				TS.beginTransaction();

                providerNode = nodeList[i].SelectSingleNode("PROVIDER");

				// The provider user ID comes from the claim's own PROVIDER child, or is null when
				// the claim has none.
				providerHL = TS.openChildProviderHierarchicalLevel("ProviderUserID", providerNode == null ? null : getNodeValue(providerNode, "PID", (string)null));

                getScrubXml(subscriberNode); // added to get Scrubbing object

				try
				{
					logMessage("Getting BillingProvider");
					// Defaults to the PID of the direct BILLINGPROVIDER child, or Guid.Empty when
					// there is none, before any per-claim match below.
					currentBillingProvider = new System.Guid(getNodeValue(Node.SelectSingleNode("BILLINGPROVIDER"),
						"PID", System.Guid.Empty.ToString()));
					logMessage("Current Billing Provider:" + currentBillingProvider.ToString());

					//check for multiple billing providers
					//compare billingproviderid from claim to id in node. use
					//first provider node if there is not matching id.
					billingProviderNode = null;
					if (billingProviderCount > 1)
					{
						// FID is compared with each node's ID attribute; if none matches,
						// billingProviderNode stays null and the default ID above is kept.
						FID = getNodeValue(nodeList[i], "BillingProvider_ID");
						for (cnt = 0; cnt < billingProviderCount; cnt++)
						{
							if (FID == getNodeValue(billingProviderNodes[cnt], "ID"))
							{
								billingProviderNode = billingProviderNodes[cnt];
								currentBillingProvider = new System.Guid(getNodeValue(billingProviderNode,
									"PID", System.Guid.Empty.ToString()));
								break;
							}
						}
					}

					// The billing provider loop receives the claim node, while the pay-to loop
					// below receives the facility node.
					loop2010AA(providerHL, Node, nodeList[i]);

					currentPayToProvider = new System.Guid(getNodeValue(Node.SelectSingleNode("PAYTOPROVIDER"),
						"PID", System.Guid.Empty.ToString()));
                    logMessage("Current PayTo Provider:" + currentPayToProvider.ToString());

					loop2010AB(providerHL, Node, fcNode);
					
					Creator.iPercent += Creator.proConst;

					// Returns 0 only when the subscriber branch and its claim were written; any
					// other value rolls back this claim's provider level.
					subscriberHLRetVal = singleSubscriberHL(providerHL, subscriberNode, patientNode, nodeList[i]);

					if (subscriberHLRetVal == 0)
					{
						TS.closeChildProviderHierarchicalLevel(providerHL);
						TS.commitTransaction();
					}
					else
					{
						TS.rollbackTransaction();
                        flag = false;
					}
				}
				catch (ASCX12N837.Exception exc)
				{
					providerHL.Exceptions.Enqueue(exc, providerHL);
                    logMessage(exc.dataSource + "::" + exc.dataSegmentDescription + "::" + exc.loopDescription + "::" + exc.Message);
				}

                // Also picks up exceptions that the loops queued on providerHL without throwing.
                // Each one is logged locally, written to the job log with the current IDs and
                // added to the claim errors.
                if (providerHL.Exceptions.Count > 0)
                {
                    TS.rollbackTransaction();
					flag = false;
                    while (providerHL.Exceptions.Count > 0)
                    {
                        ASCX12N837.Exception ex = providerHL.Exceptions.Dequeue();
                        logMessage(ex.toErrorDescription(), "E");
                        //log to joblogs in db
                        EventLog.logUserLevelError("ERROR", ex.toErrorDescription(), "", currentProvider,
                            currentSubscriberID, currentPatientID, currentSuperbillID,
                            currentPayerID, currentelecPayerID);

                        addClaimError("E", ex.Message + " " + ex.Source);
                    }
                }

                // Cleared for each claim so that values from this claim are not carried into the
                // next one.
                currentPayToProvider = System.Guid.Empty;
                currentBillingProvider = System.Guid.Empty;
                currentFileAsGroup = string.Empty;

                if (!flag)
				    exceptionCnt++;
			}

			return nodeList.Count - exceptionCnt;
		}

		/// <summary>
		/// Writes one subscriber level under ProviderHL and returns 0 on success or a positive
		/// count on failure. With claimNode null it processes every claim or patient under the
		/// subscriber; otherwise it processes only claimNode. The PEID check runs before the
		/// transaction opens, so its exceptions leave nothing to roll back.
		/// </summary>
		public virtual int singleSubscriberHL(ProviderHierarchicalLevel ProviderHL, XmlNode Node, 
			XmlNode patientNode, XmlNode claimNode)
		{
			bool patientIsSubscriber;
			SubscriberHierarchicalLevel SubscriberHL;
			int retVal = 0;
			int claimCount = 0;

			try
			{
				currentSubscriberID = new System.Guid(getNodeValue(Node, "PEID"));
			}
			catch (System.ArgumentNullException exc)
			{
				addClaimError("E", "Claim SubscriberID is Missing.");
				throw new RequiredValueAbsentException("SubscriberID :: <Subscriber PEID=\"  >");
			}
			catch (System.Exception ex)
			{
				addClaimError("E", "Claim SubscriberID is not a Uniqueidentifier.");
				throw new ParameterConversionException("SUBSCRIBER", "SUBSCRIBERID", "SUBSCRIBER PEID IS NOT AN UNIQUEIDENTIFIER");
			}

			ProviderHL.beginTransaction();

            // Without a specific claim, subscriberIsPatient inspects the node; with one, the
            // claim's position decides, and no PATIENT parent means the subscriber is the patient.
            if (claimNode == null)
            {
			    patientIsSubscriber = subscriberIsPatient(Node);
            }
            else
            {
                patientIsSubscriber = (patientNode == null);
            }

            logMessage("SubscriberISPatient?" + patientIsSubscriber.ToString());
            // '0' is passed when no patient level will be opened under this subscriber, and '1'
            // when singlePatientHL will open one beneath it.
            if (patientIsSubscriber)
            {
                SubscriberHL = ProviderHL.openChildHL("0",
                    new ControlStructureInfo("SBR", "Subscriber", "", "SubscriberPersonID", getNodeValue(Node, "PEID")));
            }
            else
            {
                SubscriberHL = ProviderHL.openChildHL("1",
                    new ControlStructureInfo("SBR", "Subscriber", "", "SubscriberPersonID", getNodeValue(Node, "PEID")));
            }

            try
			{
				XmlNode payerNode = Node.SelectSingleNode("./PAYER");
				if (payerNode == null)
				{
					addClaimError("E", "No Payer found. (PAYER Node Absent)");
					throw new RequiredValueAbsentException("No Payer found. (PAYER Node Absent)", "PAYER", "Electronic Payer");
				}

				// Falls back to 9999999 when the payer has no ID. An empty elecPayerID maps to
				// Guid.Empty rather than to an error.
				currentPayerID = getNodeValue(payerNode, "ID", "9999999");
				logMessage("Current Payer ID:" + currentPayerID);
				try
				{
					if (getNodeValue(payerNode, "elecPayerID") == "")
					{
						currentelecPayerID = System.Guid.Empty;
					}
					else
					{
						currentelecPayerID = new System.Guid(getNodeValue(payerNode, "elecPayerID"));
					}
				}
				catch(System.Exception ex)
				{
					addClaimError("E", "Claim Payer elecPayerID is not a Uniqueidentifier.");
					throw new ParameterConversionException("PAYER", "ELECPAYERID", "PAYER elecPayerID IS NOT AN UNIQUEIDENTIFIER");
				}

                loop2000B(SubscriberHL, Node, patientIsSubscriber);
                logMessage("Loop 2000B");
                loop2010BA(SubscriberHL, Node, patientIsSubscriber);
                logMessage("Loop 2010BA");
                loop2010BB(SubscriberHL, Node);
                logMessage("Loop 2010BB");

                Creator.iPercent += Creator.subPer;
                
				bPatientIsSubscriber = patientIsSubscriber;
                if (patientIsSubscriber)
				{
					// flagForPatient is static on HierarchicalLevel, so all levels share it; it is
					// set false here and true by singlePatientHL before their claims are written.
					ASCX12N837.HierarchicalLevel.flagForPatient = false;
                    if (claimNode == null)
                    {
					    claimCount = claimsLoop(SubscriberHL, Node);
                    }
                    else
                    {
                        // singleClaim returns its failure count, so 1 minus that value gives a
                        // written count of 1 or 0.
                        claimCount = 1 - singleClaim(SubscriberHL, claimNode);
                    }
				}
				else
				{
					// Moves 40% of the claim share to the patient level and leaves 60% for claims;
					// for example, claimPer 70 gives patPer 28 and a new claimPer of 42.
					Creator.patPer = Creator.claimPer - (((60) * Creator.claimPer) / 100);
					Creator.claimPer = Creator.claimPer - Creator.patPer;
                    if (claimNode == null)
                    {
					    claimCount = patientHL(SubscriberHL, Node);
                    }
                    else
                    {
                        claimCount = 1 - singlePatientHL(SubscriberHL, patientNode, claimNode);
                    }
				}

				// The subscriber level is closed and kept only when at least one claim under it
				// was written.
				if (claimCount > 0)
				{
					ProviderHL.closeChildHL(SubscriberHL);
					ProviderHL.commitTransaction();
				}
				else
				{
					ProviderHL.rollbackTransaction();
					retVal++;
				}
			}
			catch (ASCX12N837.Exception exc)
			{
				SubscriberHL.Exceptions.Enqueue(exc, SubscriberHL);
			}

			// Exceptions thrown by the loops above, or queued directly on SubscriberHL, roll back
			// the subscriber and are logged with the current IDs.
			if (SubscriberHL.Exceptions.Count > 0)
			{
				ProviderHL.rollbackTransaction();
				retVal++;
				while (SubscriberHL.Exceptions.Count > 0)
				{
					ASCX12N837.Exception ex = SubscriberHL.Exceptions.Dequeue();
					logMessage(ex.toErrorDescription(), "E");
                    //log to joblogs in db
                    EventLog.logUserLevelError("ERROR", ex.toErrorDescription(), "", currentProvider,
                        currentSubscriberID, currentPatientID, currentSuperbillID,
                        currentPayerID, currentelecPayerID);
				}
			}
			return retVal;
		}

		/// <summary>
		/// Runs singleSubscriberHL for each SUBSCRIBER child and returns the node count minus the
		/// summed failure counts; retVal doubles as the loop index, so it ends equal to the count.
		/// A node with no SUBSCRIBER child throws at once.
		/// </summary>
		public int subscriberHL(ProviderHierarchicalLevel ProviderHL, XmlNode Node)
		{
			int retVal = 0;
			int exceptionCnt = 0;
			XmlNodeList nodeList;

			nodeList = Node.SelectNodes("SUBSCRIBER");

			if (nodeList.Count <= 0)
			{
				addClaimError("E", "subscriberHL: No 'SUBSCRIBER' Nodes found under '" + Node.Name + "'.");
				throw new ASCX12N837.Exception("subscriberHL: No 'SUBSCRIBER' Nodes found under '" + Node.Name + "'.", Node.Name, "SUBSCRIBER", "Subscriber");
			}

			for (retVal = 0; retVal < nodeList.Count; retVal++)
			{
				exceptionCnt += singleSubscriberHL(ProviderHL, nodeList[retVal], null, null);
			}

			currentSubscriberID = System.Guid.Empty;
			return retVal - exceptionCnt;
		}


		/// <summary>
		/// Processes every CLAIM under the patient node rather than a single claim.
		/// </summary>
		public int singlePatientHL(SubscriberHierarchicalLevel SubscriberHL, XmlNode Node)
		{
			return singlePatientHL(SubscriberHL, Node, null);
		}



		/// <summary>
		/// Writes one patient level under SubscriberHL, with loops 2000C and 2010CA followed by its
		/// claims, and returns 1 on failure or 0 on success. With claimNode null, every CLAIM child
		/// of the patient is written; otherwise only claimNode is.
		/// </summary>
		public int singlePatientHL(SubscriberHierarchicalLevel SubscriberHL, XmlNode Node, XmlNode claimNode)
		{
			int retVal = 0;
			int claimCount = 0;

			SubscriberHL.beginTransaction();
			PatientHierarchicalLevel PatientHL = (PatientHierarchicalLevel)SubscriberHL.openChildHL(
				new ControlStructureInfo("PER", "Patient", "", "patientPersonID", getNodeValue(Node, "PEID")));
			ASCX12N837.HierarchicalLevel.flagForPatient = true;

			try
			{
				try
				{
					currentPatientID = new System.Guid(getNodeValue(Node, "PEID"));
				}
				catch (System.ArgumentNullException exc)
				{
					addClaimError("E", "Claim PatientID is Missing.");
					throw new RequiredValueAbsentException("PatientID :: <Patient PEID=\">");
				}
				catch (System.Exception ex)
				{
					addClaimError("E", "Claim PatientID is not a Uniqueidentifier.");
					throw new ParameterConversionException("PATIENT", "PATIENTID", "PATIENT PEID IS NOT AN UNIQUEIDENTIFIER");

				}
				loop2000C(PatientHL, Node);
                logMessage("Loop 2000C");
				loop2010CA(PatientHL, Node);
                logMessage("Loop 2010CA");

				// Adds the patient share to overall progress before the claims are written.
				Creator.iPercent += Creator.patPer;
                if (claimNode == null)
                {
				    claimCount = claimsLoop(PatientHL, Node);
                }
                else
                {
                    claimCount = 1 - singleClaim(PatientHL, claimNode);
                }
			}

			catch (ASCX12N837.Exception exc)
			{
				PatientHL.Exceptions.Enqueue(exc, PatientHL);
			}


			// The patient's exceptions are counted here and drained by the loop below.
			if (PatientHL.Exceptions.Count > 0)
			{
				SubscriberHL.rollbackTransaction();
				retVal++;
				while (PatientHL.Exceptions.Count > 0)
				{
					ASCX12N837.Exception ex = PatientHL.Exceptions.Dequeue();
					logMessage(ex.toErrorDescription(), "E");
                    //log to joblogs in db
                    EventLog.logUserLevelError("ERROR", ex.toErrorDescription(), "", currentProvider,
                        currentSubscriberID, currentPatientID, currentSuperbillID,
                        currentPayerID, currentelecPayerID);
                }
			}
			// When no claim was written and no exception was handled above, this rolls back
			// and counts a failure.
			else if (claimCount > 0)
			{
				SubscriberHL.commitTransaction();
				SubscriberHL.closeChildHL(PatientHL);
			}
			else
			{
				SubscriberHL.rollbackTransaction();
				retVal++;
			}

			return retVal;
		}

		/// <summary>
		/// Splits patPer among the PATIENT children (for example, 28 over 2 patients gives 14) and
		/// returns how many patients were written. A node with no PATIENT child throws instead of
		/// returning 0.
		/// </summary>
		public int patientHL(SubscriberHierarchicalLevel SubscriberHL, XmlNode Node)
		{
			int retVal = 0;
			int exceptionCnt = 0;
			XmlNodeList nodeList;

			nodeList = Node.SelectNodes("PATIENT");

			if (nodeList.Count <= 0)
			{
				addClaimError("E", "patientHL: No 'PATIENT' Nodes found under '" + Node.Name + "'.");
				throw new ASCX12N837.Exception("patientHL: No 'PATIENT' Nodes found under '" + Node.Name + "'.", Node.Name, "PATIENT", "Patient");
			}

			if (nodeList.Count > 1)
				Creator.patPer = Creator.patPer / nodeList.Count;

			for (retVal = 0; retVal < nodeList.Count; retVal++)
			{
				exceptionCnt += singlePatientHL(SubscriberHL, nodeList[retVal]);
			}

			currentPatientID = System.Guid.Empty;
			return retVal - exceptionCnt;
		}


		/// <summary>
		/// Splits claimPer among the CLAIM children and returns the written count; for example, 4
		/// claims with 1 failure gives 3. An empty list throws instead of returning 0.
		/// </summary>
		public int claimsLoop(DataSegmentContainer segmentContainer, XmlNode Node)
		{
			int retVal = 0;
			int exceptionCnt = 0;

			XmlNodeList nodeList;
			nodeList = Node.SelectNodes("CLAIM");

			if (nodeList.Count <= 0)
			{
				addClaimError("E", "claimsLoop: No 'CLAIM' Nodes found under '" + Node.Name + "'.");
				throw new ASCX12N837.Exception("claimsLoop: No 'CLAIM' Nodes found under '" + Node.Name + "'.", Node.Name, "CLAIM", "Superbill");
			}

			if (nodeList.Count > 1)
				Creator.claimPer = Creator.claimPer / nodeList.Count;



			for (retVal = 0; retVal < nodeList.Count; retVal++)
			{
				// singleClaim returns 1 for a failed claim and 0 for a written claim.
				exceptionCnt += singleClaim(segmentContainer, nodeList[retVal]);
			}

			// Cleared so that later logs are not tagged with the last claim processed.
			currentSuperbillID = System.Guid.Empty;
			return retVal - exceptionCnt;
		}



		/// <summary>
		/// Writes loop 2300 and its subordinate loops for one CLAIM node inside a transaction on
		/// the claim loop, and returns 1 if the claim was rolled back or 0 if it was committed. A
		/// failure sets the superbill to Queued Rejected in the batch, and a success is logged as
		/// READY TO SEND.
		/// </summary>
		public int singleClaim(DataSegmentContainer segmentContainer, XmlNode Node)
		{
			int exceptionCnt = 0;

			loop claimLoop;
			// The loop is opened before the try block so the finally block below can close it on
			// every path.
			claimLoop = segmentContainer.openLoop("2300", "Claim Information", "superbillID", getNodeValue(Node, "PID"));


			try
			{
				claimLoop.beginTransaction();
				try
				{
					currentSuperbillID = new System.Guid(getNodeValue(Node, "PID"));
					currentSuperbillExternalID = getNodeValue(Node, "accountNumber");
				}
				catch (System.ArgumentNullException exc)
				{
					addClaimError("E", "Claim SuperBillID is Missing.");
					throw new RequiredValueAbsentException("SuperBillID::<Claim PID=\"  >");
				}
				catch (System.Exception ex)
				{
					addClaimError("E", "Claim SuperBillID is not a Uniqueidentifier.");
					throw new ParameterConversionException("CLAIM", "SUPERBILLID", "CLAIM SUPERBILLID IS NOT AN UNIQUEIDENTIFIER");

				}

				primaryCarrierID = getNodeValue(Node, "primaryCarrierUID").ToString();
				currentCarrierID = getNodeValue(Node, "currentCarrierUID").ToString();
                
				loop2300(claimLoop, Node);
                logMessage("Loop 2300");
				loop2310A(claimLoop, Node);
                logMessage("Loop 2310A");

                // Loop 2310B is written only when currentFileAsGroup is "1".
                if (currentFileAsGroup == "1")
                {
                    loop2310B(claimLoop, Node);
                    logMessage("Loop 2310B");
                }
				if (outputLoop2310E(Node))
				{
				    logMessage("siteType 5");
					loop2310E(claimLoop, Node);// different requirements (OPTIONAL)
			        logMessage("Loop 2310E");
				}
				loop2310F(claimLoop, Node);// different requirements (OPTIONAL)


				logMessage("Primary Carrier PlanUID: " + primaryCarrierID);
				logMessage("Current Carrier PlanUID: " + currentCarrierID);

				superbilluid = getNodeValue(Node, "PID").ToString();
                
                // Fetches other-payer data for this claim and payer order; its root element holds
                // one OTHERPAYER node per other payer.
                xmldocSec = getSecondaryInfo(superbilluid, currentPayerInsuranceOrder);

				OtherPayerNode = xmldocSec.SelectSingleNode("root");

				logMessage("Creating Other Payer Info");

				bool patientIsResponsible = false;
				// Each other payer writes loops 2320, 2330A and 2330B with a 1-based sequence
				// number. A Relationship of 18 sets patientIsResponsible, which then stays true
				// for that payer and every later one.
				OtherPayerNodes = OtherPayerNode.SelectNodes("OTHERPAYER");
				if (OtherPayerNodes.Count >= 0)
				{
					for (int i = 0; i < OtherPayerNodes.Count; i++)
					{
						if (getNodeValue(OtherPayerNodes.Item(i), "Relationship") == "18")
						{ patientIsResponsible = true; }
                        logMessage("Loop 2320");
						loop2320(claimLoop, Node, OtherPayerNodes.Item(i), OtherPayerNodes, patientIsResponsible, i + 1);
                        logMessage("Loop 2330A");
						loop2330A(claimLoop, OtherPayerNodes.Item(i), patientIsResponsible);
						loop2330B(claimLoop, OtherPayerNodes.Item(i));
					}
				}

				loop2399(claimLoop, Node);

				// XmlNodeList.Item returns null past the end, so an empty list passes null to
				// loop2400 as the first other payer.
				if (OtherPayerNodes != null)
				{
					loop2400(claimLoop, Node, OtherPayerNodes.Item(0));
				}
				else
				{
					loop2400(claimLoop, Node, null);
				}
                logMessage("Loop 2400-1");
				if (getNodeValue(Node, "Dmerc") == null)
				{
					logMessage("Dmerc value is null");
				}
				Creator.iPercent += Creator.claimPer;

			}
			catch (ASCX12N837.Exception exc)
			{
				claimLoop.Exceptions.Enqueue(exc, claimLoop);
			}
			catch (System.SystemException ex)
			{
				ASCX12N837.Exception newEx = new ASCX12N837.Exception(ex.Message + " " + ex.StackTrace);
				newEx.loop = "Claim";
				newEx.dataElementDescription = "System Exception: Claim level";
				newEx.loopDescription = "Claim/Diagnosis Information";

				claimLoop.Exceptions.Enqueue(newEx, claimLoop);
				addClaimError("E", ex.Message + " " + ex.StackTrace);

			}
			finally
			{
				// Runs on every exit path, so the claim loop is always closed and its outcome
				// recorded.
				if (claimLoop.Exceptions.Count > 0)
				{
					claimLoop.rollbackTransaction();
					exceptionCnt++;

					while (claimLoop.Exceptions.Count > 0)
					{
						ASCX12N837.Exception ex = claimLoop.Exceptions.Dequeue();
						logMessage(ex.toErrorDescription(), "E");
                        //log to joblogs in db
                        EventLog.logUserLevelError("ERROR", ex.toErrorDescription(), "", currentProvider,
                            currentSubscriberID, currentPatientID, currentSuperbillID,
                            currentPayerID, currentelecPayerID);
					}
                    //move to queued rejected if any errors
                    EventLog.updateSuperbilltoStatus(currentSuperbillID, "Queued Rejected", currentEClaimBatchGUID);
				}
				else
				{
					claimLoop.commitTransaction();
                    logMessage("Claim Created successfully!", "I");
                    EventLog.logClaimResults("READY TO SEND", currentSuperbillID);
                }

				// These are the fields, not locals; between them they grow by exactly one per
				// claim.
				claimErrors += exceptionCnt;
				claimCount += 1 - exceptionCnt;

				segmentContainer.closeLoop(claimLoop);
			}

			return exceptionCnt;
		}


        public abstract FunctionalGroup writeClaimFileHeader(IWriter writer, XmlNode clearingHouseNode, string submitterID, string receiverID);

		public abstract void writeClaimFileFooter();

        /// <summary>
        /// loopClaimCount and loopErrorCount are passed by reference so an implementation can hand
        /// claim and error totals back to the caller.
        /// </summary>
        public abstract int transactionSet(FunctionalGroup FG, XmlNode node, XmlNode fcNode, 
            XmlNode submitterNode, XmlNode receiverNode, string sBHTSegment, ref int loopClaimCount, ref int loopErrorCount);


		#endregion

		#region protected functions

		/// <summary>
		/// Drops the references to the open interchange, functional group and transaction set
		/// without closing them.
		/// </summary>
		public void setToNull()
		{
			// Set all the open elements of the entity Child Interchange Control to null
			if (this.openInterchangeControlHeader != null)
			{
				this.openInterchangeControlHeader = null;
			}

			// Set all the open elements of the entity Child Functional Group to null
			if (this.openFunctionalGroup != null)
			{
				this.openFunctionalGroup = null;
			}

			// Set all the open elements of the entity Child Transaction Set to null
			if (this.openTransactionSet != null)
			{
				this.openTransactionSet = null;
			}

		}



		/// <summary>
		/// Writes submitter loop 1000A as an NM1 with entity code 41 and a PER segment. The NM1 ID
		/// comes from the facility's SubmitterID attribute when set, otherwise from the submitter's
		/// ID attribute, otherwise from ElectonicSubmitterID; the first and third cases use IDType
		/// as the qualifier, defaulting to 46. It also records ISA06Value, the NM109 value and
		/// CalculateTax for later use.
		/// </summary>
		public void loop1000A(DataSegmentContainer segmentContainer, XmlNode submitterNode, XmlNode fcNode)
        {
            logMessage("1000A");

            loop submitterLoop;
			submitterLoop = segmentContainer.openLoop("1000A", "Submitter Information", "superbillID", getNodeValue(submitterNode, "PID"));

			try
			{
				if (submitterNode == null)
				{
					addClaimError("E", "Loop1000A - Unable to locate 'SUBMITTER' node");
					throw new RequiredValueAbsentException("Unable to locate 'SUBMITTER' node.", "SUBMITTER", "EDI Submitter");
				}

				string factilitySubmitterID = null;
                //Using the Sender ID FacilityGroup submitter id
                //if Sender ID is not provided then it will use the clearing house submitter ID
				XmlAttribute submitterIDAttribute = fcNode.Attributes["SubmitterID"];
				if (submitterIDAttribute != null)
				{
					factilitySubmitterID = submitterIDAttribute.Value.ToString();
				}

				Loop1000A_NM109Value = "";
				XmlAttribute nm109 = submitterNode.Attributes["ID"];
				if (nm109 != null)
				{
					Loop1000A_NM109Value = nm109.Value.ToString();
				}

                XmlAttribute isa06 = submitterNode.Attributes["ElectonicSubmitterID"];
                ISA06Value = "";
                if (isa06 != null)
				{
					ISA06Value = isa06.Value.ToString();
				}

				// The ID attribute is copied from ElectonicSubmitterID when it is present but
				// empty or null, and ElectonicSubmitterID exists.
				if (nm109 != null && (Loop1000A_NM109Value == "" || Loop1000A_NM109Value == null) && isa06 != null)
				{
                    // This changes the caller's XML, so later readers of the ID attribute see the
                    // copied value, while the NM109 value stored above stays empty.
                    submitterNode.Attributes["ID"].Value = submitterNode.Attributes["ElectonicSubmitterID"].Value.ToString();
				}
                
				XmlAttribute tax = submitterNode.Attributes["CalculateTax"];
				if (tax != null)
				{
					CalculateTax = tax.Value.ToString();
				}
				else
				{
					CalculateTax = "";
				}

				if (!String.IsNullOrEmpty(factilitySubmitterID))
				{
					string submitterTypeQualifier = getNodeValue(submitterNode, "IDType");

					if (String.IsNullOrEmpty(submitterTypeQualifier))
					{
						submitterTypeQualifier = "46";
					}
					
					NM1((DataSegmentContainer)submitterLoop, submitterNode, "41", "2",
						submitterTypeQualifier, factilitySubmitterID, true, "Submitter");
				}
				else if (!String.IsNullOrEmpty(Loop1000A_NM109Value))
				{
					NM1((DataSegmentContainer)submitterLoop, submitterNode, "41", "2", true, "Submitter");
				}
				else
				{
					string submitterTypeQualifier = getNodeValue(submitterNode, "IDType");

                    if (String.IsNullOrEmpty(submitterTypeQualifier))
					{
						submitterTypeQualifier = "46";
					}

                    NM1((DataSegmentContainer)submitterLoop, submitterNode, "41", "2",
                        submitterTypeQualifier, ISA06Value, true, "Submitter");
				}

				PER((DataSegmentContainer)submitterLoop, submitterNode);
			}
			catch (ASCX12N837.Exception exc)
			{
				// Errors are queued on the loop rather than rethrown, so the caller continues, and
				// the loop is still closed below.
				submitterLoop.Exceptions.Enqueue(exc, submitterLoop);
			}

			segmentContainer.closeLoop(submitterLoop);

		}


		/// <summary>
		/// Writes receiver loop 1000B as a single NM1 with entity code 40; a missing receiver node
		/// is queued as an error on the loop, which is still closed.
		/// </summary>
		public void loop1000B(DataSegmentContainer segmentContainer, XmlNode receiverNode)
		{
            logMessage("1000B");

			loop receiverLoop;
			receiverLoop = segmentContainer.openLoop("1000B", "Receiver Information", "", "");

			try
			{
				if (receiverNode == null)
				{
					addClaimError("E", "Loop1000B - Unable to locate 'RECEIVER' node.");
					throw new RequiredValueAbsentException("Unable to locate 'RECEIVER' node.", "RECEIVER", "EDI Receiver");
				}

                NM1((DataSegmentContainer)receiverLoop, receiverNode, "40", "", true, "Receiver");
                logMessage("After 1000B");
			}
			catch (ASCX12N837.Exception exc)
			{
				receiverLoop.Exceptions.Enqueue(exc, receiverLoop);
			}

			segmentContainer.closeLoop(receiverLoop);

		}
		#endregion

	}
}
