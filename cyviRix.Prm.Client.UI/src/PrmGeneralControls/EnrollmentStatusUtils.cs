/*
 * Builds and queues outbound enrollment and demographics requests, carrier polling requests and
 * cancellations, and generates documents after a response. SubmitEnrollment and SubmitDemographics
 * load the person and account, then ValidateInsuranceCarrier walks the current account period,
 * first AccountInsurance, plan, carrier and clearing house to find the transmission configuration.
 * ValidateTransmissionConfigurationParams then checks that configuration. Only when both checks
 * return no text is an outbound row created or updated, along with a TransmissionOutbound row, and
 * both are saved in one SaveChanges. Every public method opens and disposes its own object
 * context, and the class holds no fields, so calls share no state. GetHighLevel*Status methods
 * reduce the detailed transmit status codes to the four HighLevelEnrollmentStatus values.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Neo.Core;
    using Neo.Database;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using System.Windows.Forms;
    using cyviRix.Prm.Client.UI.BaseControls;
    using System.Xml;
    using cyviRix.Framework.Service;
    using cyviRix.FrameworkBO.Util;
    using cyviRix.Prm.Client.UI.Report;
    using cyviRix.Framework;
    using cyviRix.Framework.Xml;

    /// <summary>
    /// Base Enrollment/Demographics Status/Processing class.
    /// </summary>
    public class EnrollmentStatusUtils
    {
        #region Enumerations

        /// <summary>
        /// Enrollment status enumeration
        /// </summary>
        public enum HighLevelEnrollmentStatus
        {
            /// <summary>
            /// 0 - Unsumbitted
            /// </summary>
            Unsubmitted = 0,

            /// <summary>
            /// 1 - Inprogress
            /// </summary>
            Inprogress = 1,

            /// <summary>
            /// 2 - Submitted Successful
            /// </summary>
            SubmittedSuccessful = 2,

            /// <summary>
            /// 3 - Submitted UnSuccessufl
            /// </summary>
            SubmittedUnSuccessful = 3
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public EnrollmentStatusUtils()
        {
        }

        #endregion

        #region Enrollment / Demographics Request Support

        /// <summary>
        /// Initiate a PollCarrierForResponseFiles request.
        /// </summary>
        /// <param name="transmissionConfigurationUid">transmissionConfigurationUid.</param>
        /// <returns>String For status</returns>
        public string PollCarrierForResponseFiles(Guid transmissionConfigurationUid)
        {
            // Retrieve the relevant PayerInformation
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The factory is bound to this method's context, so the row found here and the
                // outbound row created below are saved by the same SaveChanges.
                TransmissionConfigurationFactory tcBase = new TransmissionConfigurationFactory(oc);
                IEntityObjectList<TransmissionConfiguration> tcList = tcBase.Find("TransmissionConfigurationUid={0}", transmissionConfigurationUid);

                // Only the first row of the lookup is used.
                TransmissionConfiguration tc = tcList[0];

                // Validation comes before the credentials are read or any row is created. On
                // failure the message is returned and the context is disposed without SaveChanges,
                // so nothing is written.
                string validation = this.ValidateTransmissionConfigurationParams(tc);
                if (!string.IsNullOrEmpty(validation))
                {
                    // The returned text is a heading naming the transmission type, a blank line,
                    // and then the validator's messages, for example "...type 'Enroll_X' must be
                    // fixed..." followed by "Corepoint Client ID cannot be empty."
                    validation = "The following Transmission Configuration errors for transmission type '" + tc.TransmissionType + "' must be fixed before an enrollment can be submitted." + System.Environment.NewLine + System.Environment.NewLine + validation;
                    return validation;
                }

                // Retrieve the User Name/Password from the AdditionalOutbound..used validateInsuranceCarrier to extract info.
                string param = "<root>" + tc.AdditionalOutboundXML + "</root>";
                // AdditionalOutboundXML is wrapped in a "<root>" element before loading, because
                // it may hold several sibling Control elements. The name "root" must match the
                // "/root/Control" path used by GetXmlControlNodeValueString.
                XmlDocument xDoc  = new XmlDocument();
                xDoc.LoadXml(param);
                // Returns an empty string when no Control named txtUsername exists. The request is
                // still built with empty Username text in that case.
                string accountUName = this.GetXmlControlNodeValueString(xDoc, "txtUsername");
                string accountPass = this.GetXmlControlNodeValueString(xDoc, "txtPassword");

                // Build the XML document.
                string xmlmessage = "<Request><Type>Download Request</Type><Username>" + accountUName + "</Username><Password>"+  accountPass +"</Password><RequestID></RequestID><ClientID></ClientID>"
                    + "<DateTimeofRequest>" + System.DateTime.Now.ToString() + "</DateTimeofRequest><OutboundMailbox>" + tc.CorepointClientID + "_" + tc.CorepointMachineID + "_" + tc.CorepointOutboundConnectionID + "</OutboundMailbox></Request>";

                // Create a new outbound record.
                TransmissionOutboundFactory toFact = new TransmissionOutboundFactory(oc);
                // CreateObject only registers the new row with the context. It is not written
                // until SaveChanges below.
                TransmissionOutbound toEntry = toFact.CreateObject();

                toEntry.TransmissionType = tc.TransmissionType;
                // The row starts as Unprocessed. The request body goes into RawMessage.
                toEntry.Status = TransmissionOutbound.Statuss.Unprocessed;
                toEntry.Description = "Download reports request";
                toEntry.RawMessage = xmlmessage;
                // Unlike the submit methods, this request carries no TransmissionControlXML link
                // to an enrollment or demographics outbound row.
                toEntry.TransmissionControlXML = string.Empty;
                toEntry.LastModifiedDate = System.DateTime.Now;
                toEntry.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;

                // Persists the single TransmissionOutbound row. An exception here leaves the
                // method before the empty success string is returned.
                oc.SaveChanges();
            }

            // An empty string means the request was queued. Callers treat any non-empty text as an
            // error message.
            return string.Empty;
        }

        /// <summary>
        /// Initiate a Patient Demographics request for a payer.
        /// </summary>
        /// <param name="transmissionConfigurationUid">transmissionConfigurationUid</param>
        /// <param name="personUid">personUid</param>
        /// <param name="accountUid">accountUid</param> 
        /// <param name="eDemographicsOutboundUid">IN/OUT - outbound row to use or modify.  If empty, a new row will be created (and the new row's uid set)</param>
        /// <returns>String For status</returns>
        public string SubmitDemographics(ref Guid transmissionConfigurationUid, Guid personUid, Guid accountUid, ref Guid eDemographicsOutboundUid)
        {
            // This variable is also the success result. Every path that sets it to non-empty text
            // returns early, so it is always empty when it reaches the final return.
            string validation = string.Empty;

            // Retrieve the relevant PayerInformation
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Get the Person
                PersonFactory pFact = new PersonFactory(oc);
                // Takes the first person matching the uid. The account below is loaded the same
                // way.
                Person person = pFact.Find("PersonUid={0}", personUid)[0];

                // Get the account
                AccountFactory aFact = new AccountFactory(oc);
                Account account = aFact.Find("AccountUid={0}", accountUid)[0];

                // Validate The Primary Payer / Insurance Carrier         
                validation = this.ValidateInsuranceCarrier(account, ListClaimClearingHouse.ClearingHouseTypes.Demographic, ref transmissionConfigurationUid);
                // An error from the carrier check returns before any outbound row is created, so
                // nothing is saved.
                if (!string.IsNullOrEmpty(validation))
                {
                    validation = "Cannot submit demographics request." + System.Environment.NewLine + System.Environment.NewLine + validation;
                    return validation;
                }

                // Get the Payer/InsuranceCarrier TransmissionConfiguration Information.
                TransmissionConfigurationFactory tcFact = new TransmissionConfigurationFactory(oc);
                // This lookup must follow ValidateInsuranceCarrier, because that call overwrites
                // transmissionConfigurationUid with the uid of the demographics clearing house's
                // configuration.
                IEntityObjectList<TransmissionConfiguration> tcList = tcFact.Find("TransmissionConfigurationUid={0}", transmissionConfigurationUid);

                TransmissionConfiguration tc = tcList[0];

                validation = this.ValidateTransmissionConfigurationParams(tc);
                // The configuration is checked again here, now for the Corepoint fields and the
                // credentials in its AdditionalOutboundXML.
                if (!string.IsNullOrEmpty(validation))
                {
                    validation = "The following Transmission Configuration errors for transmission type '" + tc.TransmissionType + "' must be fixed before Patient Demographics can be submitted." + System.Environment.NewLine + System.Environment.NewLine + validation;
                    return validation;
                }

                // Create a new Demographics Request outbound record
                eDemographicsOutboundFactory deFact = new eDemographicsOutboundFactory(oc);
                eDemographicsOutbound deOut = null;
                
                // Guid.Empty from the caller means a new row is created. Any other value reuses
                // and updates that existing outbound row.
                if (eDemographicsOutboundUid == Guid.Empty)
                {
                    deOut = deFact.CreateObject();
                    // The row's uid is generated here in code, so it is known before saving and
                    // can be written back to the caller and into the control XML.
                    deOut.DemographicsOutboundUid = Guid.NewGuid();
                    // The submission number comes from the server through GenerateExternalID. It
                    // is 0 when that server call fails.
                    deOut.SubmissionNumber = this.GenerateExternalID("eDemographicsOutbound", "SubmissionNumber");
                }
                else
                {
                    // A reused row keeps its original SubmissionNumber. Only the columns assigned
                    // below are overwritten.
                    deOut = deFact.Find("DemographicsOutboundUid={0}", eDemographicsOutboundUid)[0];
                }

                // Writes the uid back through the ref parameter, so the caller gets the new row's
                // uid when one was created.
                eDemographicsOutboundUid = deOut.DemographicsOutboundUid;

                // Other columns
                deOut.PatientUid = person.PersonUid;
                deOut.PatientExternalID = person.PatientPerson.ExternalID;
                // The provider is copied only when the patient has one. On a reused row, an
                // earlier ProviderUid is left in place when the patient now has none.
                if (person.PatientPerson.ProviderUid != Guid.Empty)
                {
                    deOut.ProviderUid = person.PatientPerson.ProviderUid;
                }
                deOut.AccountUid = accountUid;
                deOut.TransmissionConfigurationUid = transmissionConfigurationUid;
                // Submit and transmit dates both take the current local time. On a resubmitted row
                // they, and the status fields below, replace the earlier values.
                deOut.SubmitDate = System.DateTime.Now;
                deOut.TransmitDate = System.DateTime.Now;
                deOut.TransmitStatus = "Demographics transaction has been submitted by PRM.";
                // The numeric status id is what GetHighLevelDemgraphicsStatus later maps.
                // Submitted_By_PRM there yields Inprogress.
                deOut.TransmitStatusID = (int)eDemographicsOutbound.enumTransmitStatus.Submitted_By_PRM;
                deOut.LastModifiedDate = System.DateTime.Now;

                // Create a new transmission record for the monitoring service to pickup
                TransmissionOutboundFactory toFact = new TransmissionOutboundFactory(oc);
                // A new TransmissionOutbound row is created on every call, even when an existing
                // demographics outbound row is reused.
                TransmissionOutbound toEntry = toFact.CreateObject();
                
                toEntry.TransmissionType = tc.TransmissionType;
                toEntry.Status = TransmissionOutbound.Statuss.Unprocessed;
                toEntry.Description = "Submitted via Enrollment-Demographics Toolbar";
                // The control XML links the transmission to the outbound row by uid only, for
                // example
                // "<TransmissionControl><DemographicsOutboundUid>{guid}</DemographicsOutboundUid></TransmissionControl>".
                toEntry.TransmissionControlXML = "<TransmissionControl>" 
                    + "<DemographicsOutboundUid>" + deOut.DemographicsOutboundUid.ToString() + "</DemographicsOutboundUid>"
                    + "</TransmissionControl>";

                // The outbound row and the transmission row are saved together in this one call.
                oc.SaveChanges();
            }

            // Always returns the empty string at this point, because every error path returned
            // earlier.
            return validation.ToString();
        }

        /// <summary>
        /// Initiate a new Enrollment request.
        /// </summary>
        /// <param name="transmissionConfigurationUid">transmissionConfigurationUid</param>
        /// <param name="personUid">personUid</param>
        /// <param name="accountUid">accountUid</param>
        /// <param name="enrollmentOutboundUid">IN/OUT - outbound row to use or modify.  If empty, a new row will be craeted (and the new row's uid set)</param>
        /// <returns>String For status</returns>
        public string SubmitEnrollment(ref Guid transmissionConfigurationUid, Guid personUid, Guid accountUid, ref Guid enrollmentOutboundUid)
        {
            // Follows the same sequence as SubmitDemographics: load, validate carrier, validate
            // configuration, then create or update the row and queue a transmission. The
            // differences are the enrollment clearing house and the extra parameters gathered
            // below.
            string validation = string.Empty;

            // Retrieve the relevant PayerInformation
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Get the Person
                PersonFactory pFact = new PersonFactory(oc);
                Person person = pFact.Find("PersonUid={0}", personUid)[0];

                // Get the account
                AccountFactory aFact = new AccountFactory(oc);
                Account account = aFact.Find("AccountUid={0}", accountUid)[0];

                // Validate The Primary Payer / Insurance Carrier            
                validation = this.ValidateInsuranceCarrier(account, ListClaimClearingHouse.ClearingHouseTypes.Enrollment, ref transmissionConfigurationUid);
                // A carrier error returns before any row is touched. The caller's
                // transmissionConfigurationUid is only changed on the success path inside
                // ValidateInsuranceCarrier.
                if (!string.IsNullOrEmpty(validation))
                {
                    validation = "Cannot submit enrollment request." + System.Environment.NewLine + System.Environment.NewLine + validation;
                    return validation;
                }

                // Get the Payer/InsuranceCarrier TransmissionConfiguration Information.
                TransmissionConfigurationFactory tcFact = new TransmissionConfigurationFactory(oc);
                // Uses the uid that ValidateInsuranceCarrier just resolved from the carrier's
                // enrollment clearing house.
                IEntityObjectList<TransmissionConfiguration> tcList = tcFact.Find("TransmissionConfigurationUid={0}", transmissionConfigurationUid);

                TransmissionConfiguration tc = tcList[0];

                // For "Enroll_" transmission types, this validation also requires the submitter,
                // receiver, sponsor and insurer controls in AdditionalOutboundXML.
                validation = this.ValidateTransmissionConfigurationParams(tc);
                if (!string.IsNullOrEmpty(validation))
                {
                    validation = "The following Transmission Configuration errors for transmission type '" + tc.TransmissionType + "' must be fixed before an enrollment can be submitted." + System.Environment.NewLine + System.Environment.NewLine + validation;
                    return validation;
                }

                // Collect additional parameters for this enrollment record.
                string additionalParams = string.Empty;
                // These three locals are filled through ref by RetrieveAdditionalEnrollmentParams,
                // which first resets all three to empty strings.
                string personInsurancePlanUid = string.Empty;
                string maintenanceReasonCode = string.Empty;
                // Shares the caller's context, so its map item and plan lookups read from the same
                // context as the rows being saved.
                this.RetrieveAdditionalEnrollmentParams(person, account, oc, ref additionalParams, ref personInsurancePlanUid, ref maintenanceReasonCode);

                // Create a new Enrollment Request outbound record
                eEnrollmentsOutboundFactory eeFact = new eEnrollmentsOutboundFactory(oc);
                eEnrollmentsOutbound eeOut = null;

                // As in SubmitDemographics, Guid.Empty creates a new row with a fresh uid and
                // submission number. Any other value reloads and updates that row.
                if (enrollmentOutboundUid == Guid.Empty)
                {
                    eeOut = eeFact.CreateObject();
                    eeOut.EnrollmentOutboundUid = Guid.NewGuid();
                    eeOut.SubmissionNumber = this.GenerateExternalID("eEnrollmentsOutbound", "SubmissionNumber");
                }
                else
                {
                    eeOut = eeFact.Find("EnrollmentOutboundUid={0}", enrollmentOutboundUid)[0];
                }

                // Returned to the caller through ref, so a newly created row's uid becomes known
                // to the caller.
                enrollmentOutboundUid = eeOut.EnrollmentOutboundUid;

                eeOut.PatientUid = person.PersonUid;
                eeOut.PatientExternalID = person.PatientPerson.ExternalID;
                // An empty plan uid, when no current plan was found, leaves PersonInsurancePlanUid
                // unchanged, so a reused row keeps its previous plan.
                if (!string.IsNullOrEmpty(personInsurancePlanUid))
                {
                    eeOut.PersonInsurancePlanUid = new Guid(personInsurancePlanUid);
                }

                // Copied only when the patient has a provider, so a reused row keeps an earlier
                // ProviderUid otherwise.
                if (person.PatientPerson.ProviderUid != Guid.Empty)
                {
                    eeOut.ProviderUid = person.PatientPerson.ProviderUid;
                }
                eeOut.AccountUid = account.AccountUid;
                // The DemographicsParams fragment is wrapped in a "<data>" element, giving
                // "<data><DemographicsParams>...</DemographicsParams></data>".
                eeOut.AdditionalParamsXML = "<data>" + additionalParams + "</data>";
                // RequestType stores the raw maintenance reason code, for example "02". The
                // derived maintenance type code, "021" for that value, goes only into the params
                // XML.
                eeOut.RequestType = maintenanceReasonCode;           
                // Equal to the uid resolved by ValidateInsuranceCarrier, because tc was looked up
                // by that uid.
                eeOut.TransmissionConfigurationUid = tc.TransmissionConfigurationUid;
                eeOut.SubmitDate = System.DateTime.Now;
                eeOut.TransmitDate = System.DateTime.Now;
                // Submitted_By_PRM is the status that GetHighLevelEnrollmentStatus reports as
                // Inprogress.
                eeOut.TransmitStatusID = (int)eEnrollmentsOutbound.enumTransmitStatus.Submitted_By_PRM;
                eeOut.TransmitStatus = "Enrollment 834 has been submitted by PRM.";

                // Create a new transmission record for the monitoring service to pickup
                TransmissionOutboundFactory toFact = new TransmissionOutboundFactory(oc);
                // A new transmission row is queued on every submit, including resubmissions of an
                // existing enrollment row.
                TransmissionOutbound toEntry = toFact.CreateObject();
                
                toEntry.TransmissionType = tc.TransmissionType;
                toEntry.Status = TransmissionOutbound.Statuss.Unprocessed;
                toEntry.Description = "Submitted via Enrollment-Demographics Toolbar";
                // Links the transmission to the enrollment row by its uid, in the same form as the
                // demographics control XML.
                toEntry.TransmissionControlXML = "<TransmissionControl>"
                    + "<EnrollmentOutboundUid>" + eeOut.EnrollmentOutboundUid.ToString() + "</EnrollmentOutboundUid>"
                    + "</TransmissionControl>";

                // Saves the enrollment row and the transmission row in one call.
                oc.SaveChanges();
            }

            // An empty string means the enrollment was queued.
            return string.Empty;
        }

        /// <summary>
        /// Validate the Insurance Carrier, return a string of any errors that occurred.
        /// </summary>
        /// <param name="account">account object</param>
        /// <param name="clearingHouseType">to validate against</param>
        /// <param name="transmissionConfigurationUid">OUT - transmissionConfigurationUid </param>
        /// <returns>string of error messages if there is a problem.</returns>
        private string ValidateInsuranceCarrier(Account account, ListClaimClearingHouse.ClearingHouseTypes clearingHouseType, ref Guid transmissionConfigurationUid)
        {
            // Each branch below appends at most one message and the checks are nested, so the
            // result holds either nothing or the single first missing link in the chain from
            // account period to transmission configuration.
            StringBuilder errorList = new StringBuilder();
            string personInsurancePlanUid = string.Empty;
            string policyID = string.Empty;
            string personInsurancePlanUidMemberNumber = string.Empty;

            // Null until a period that IsActiveEntry accepts is found. If none is active, the
            // "Account Period" message is returned.
            AccountPeriod accountPeriod = null;

            // Retrieve the current account period if it exists.
            if (account.AccountPeriodAccount != null && account.AccountPeriodAccount.Count > 0)
            {
                // Periods are scanned in collection order and the loop stops at the first active
                // one, so earlier periods take precedence when more than one is active.
                foreach (AccountPeriod ap in account.AccountPeriodAccount)
                {
                    if (this.IsActiveEntry(ap.EffectiveDate, ap.ExpirationDate))
                    {
                        accountPeriod = ap;
                        break;
                    }
                }
            }

            if (accountPeriod != null)
            {
                // Get AccountInsurance
                if (accountPeriod.AccountInsuranceAccountPeriod != null && accountPeriod.AccountInsuranceAccountPeriod.Count > 0)
                {
                    // Only the first AccountInsurance of the period is considered; any others are
                    // ignored.
                    AccountInsurance ai = accountPeriod.AccountInsuranceAccountPeriod[0];

                    // Get Insurance Carrier
                    if (ai.PersonInsurancePlanUid != Guid.Empty && ai.PersonInsurancePlan != null)
                    {
                        // The plan is fetched again through the account's context. The spans list
                        // the relation paths from the plan down to the clearing house's
                        // transmission configuration, which the code below walks.
                        FetchSpecification<PersonInsurancePlan> fetchSpec = new FetchSpecification<PersonInsurancePlan>(account.Context);
                        fetchSpec.Qualifier = Qualifier.Format("PersonInsurancePlanUid={0}", ai.PersonInsurancePlanUid);
                        fetchSpec.Spans = new string[] { "PersonInsurancePlan", "PersonInsurancePlan.InsurancePlan", "PersonInsurancePlan.InsurancePlan.InsuranceCarrier", "PersonInsurancePlan.InsurancePlan.InsuranceCarrier.ListClaimClearingHouse", "PersonInsurancePlan.InsurancePlan.InsuranceCarrier.ListClaimClearingHouse.TransmissionConfiguration" };
                        IEntityObjectList<PersonInsurancePlan> inPlanList = fetchSpec.GetObjects(false);
                        // The plan is accepted only when exactly one row comes back. Zero or
                        // several rows produce the same message as a missing plan.
                        if (inPlanList != null && inPlanList.Count == 1)
                        {
                            PersonInsurancePlan inPlan = inPlanList[0];
                            if (!inPlan.IsDBNullValue("PlanMemberID") && !string.IsNullOrEmpty(inPlan.PlanMemberID))
                            {
                                personInsurancePlanUidMemberNumber = inPlan.PlanMemberID;
                            }

                            personInsurancePlanUid = inPlan.PersonInsurancePlanUid.ToString();

                            // Get InsurancePlan
                            if (inPlan.InsurancePlan != null)
                            {
                                InsurancePlan inEntry = inPlan.InsurancePlan;

                                // Get InsuranceCarrier
                                if (inEntry.InsuranceCarrier != null)
                                {
                                    InsuranceCarrier inCarrier = inEntry.InsuranceCarrier;

                                    // The requested type picks the carrier's enrollment or
                                    // demographics clearing house. Any other type appends no
                                    // message and leaves the ref uid unchanged, so the method
                                    // returns an empty string.
                                    if (clearingHouseType == ListClaimClearingHouse.ClearingHouseTypes.Enrollment)
                                    {
                                        if (inCarrier.EnrollmentClearingHouse != null)
                                        {
                                            ListClaimClearingHouse chEntry = inCarrier.EnrollmentClearingHouse;

                                            // The existence of a configuration is checked before
                                            // the inactive flag, so a clearing house that is both
                                            // inactive and unconfigured reports the missing
                                            // configuration.
                                            if (chEntry.TransmissionConfigurationClaimClearingHouse != null && chEntry.TransmissionConfigurationClaimClearingHouse.Count > 0)
                                            {
                                                if (chEntry.Inactive == false)
                                                {
                                                    // When a clearing house has several configurations,
                                                    // the first one is used.
                                                    TransmissionConfiguration tcEntry = chEntry.TransmissionConfigurationClaimClearingHouse[0];
                                                    // Writes the caller's ref parameter. This happens
                                                    // only on success, so on any error the caller's uid
                                                    // keeps its incoming value.
                                                    transmissionConfigurationUid = tcEntry.TransmissionConfigurationUid;
                                                }
                                                else
                                                {
                                                    errorList.AppendFormat("The clearing house {0} is inactive.  Please activate this clearing house, then resubmit the enrollment request.", chEntry.Name);
                                                }
                                            }
                                            else
                                            {
                                                errorList.AppendFormat("A TransmissionConfiguration entry must be associated with the enrollment clearing house.");
                                            }
                                        }
                                        else
                                        {
                                            errorList.AppendFormat("An enrollment clearing house must be associated with the primary Insurance Carrier (Payer).");
                                        }
                                    }
                                    else if (clearingHouseType == ListClaimClearingHouse.ClearingHouseTypes.Demographic)
                                    {
                                        if (inCarrier.DemographicsClearingHouse != null)
                                        {
                                            ListClaimClearingHouse chEntry = inCarrier.DemographicsClearingHouse;

                                            if (chEntry.TransmissionConfigurationClaimClearingHouse != null && chEntry.TransmissionConfigurationClaimClearingHouse.Count > 0)
                                            {
                                                if (chEntry.Inactive == false)
                                                {
                                                    // Same success path as the enrollment branch, but
                                                    // taken from the demographics clearing house.
                                                    TransmissionConfiguration tcEntry = chEntry.TransmissionConfigurationClaimClearingHouse[0];
                                                    transmissionConfigurationUid = tcEntry.TransmissionConfigurationUid;
                                                }
                                                else
                                                {
                                                    errorList.AppendFormat("The clearing house {0} is inactive.  Please activate this clearing house, then resubmit the demographics request.", chEntry.Name);
                                                }
                                            }
                                            else
                                            {
                                                errorList.AppendFormat("A TransmissionConfiguration entry must be associated with the demographics clearing house.");
                                            }
                                        }
                                        else
                                        {
                                            errorList.AppendFormat("A demographics clearing house must be associated with the primary Insurance Carrier (Payer).");
                                        }
                                    }
                                }
                                else
                                {
                                    errorList.AppendFormat("An Insurance Carrier (Payer) must be associated with the primary account.");
                                }
                            }
                            else
                            {
                                errorList.AppendFormat("An Insurance Plan must be associated with the primary account.");
                            }
                        }
                        else
                        {
                            errorList.AppendFormat("A PersonInsurancePlan must be associated with the primary account.");
                        }
                    }
                    else
                    {
                        errorList.AppendFormat("A PersonInsurancePlan must be associated with the primary account.");
                    }
                }
                else
                {
                    errorList.AppendFormat("An AccountInsurance entry must be associated with the primary account.");
                }
            }
            else
            {
                errorList.AppendFormat("An Account Period must be associated with the primary account.");
            }

            // An empty string means the carrier chain is complete and transmissionConfigurationUid
            // now points at the clearing house's configuration.
            return errorList.ToString();
        }

        /// <summary>
        /// Check if the row is active based on specified dates.
        /// </summary>
        /// <param name="effectiveDate">effective date</param>
        /// <param name="expirationDate">expiration date</param>
        /// <returns>true if active</returns>
        private bool IsActiveEntry(NeoDate effectiveDate, NeoDate expirationDate)
        {
            // A null date is treated as an open bound, and both bounds count today as active. For
            // example, effective yesterday and expiring today gives Compare(expiration, Today) =
            // 0, which is active.
            bool active = false;

            if (effectiveDate == NeoDate.Null && expirationDate == NeoDate.Null)
            {
                active = true;
            }
            else if (effectiveDate != NeoDate.Null && expirationDate == NeoDate.Null)
            {
                // Effective date only: active from that day onward. A period effective tomorrow is
                // not yet active.
                if (NeoDate.Compare(effectiveDate, NeoDate.Today) <= 0)
                {
                    active = true;
                }
            }
            else if (effectiveDate == NeoDate.Null && expirationDate != NeoDate.Null)
            {
                // Expiration date only: active up to and including that day.
                if (NeoDate.Compare(expirationDate, NeoDate.Today) >= 0)
                {
                    active = true;
                }
            }
            else if (effectiveDate != NeoDate.Null && expirationDate != NeoDate.Null)
            {
                // Both dates set: today must fall within the closed range [effective, expiration].
                if (NeoDate.Compare(effectiveDate, NeoDate.Today) <= 0 && NeoDate.Compare(expirationDate, NeoDate.Today) >= 0)
                {
                    active = true;
                }
            }
            else
            {
                active = false;
            }

            return active;
        }

        /// <summary>
        /// Proceed with canceling an Enrollment 834 request. 
        /// </summary>
        /// <param name="inEnrollmentOutboundUid">Enrollment Outbound UID</param>
        /// <returns>bool true if success.</returns>
        public bool CancelEnrollmentReqeust(System.Guid inEnrollmentOutboundUid)
        {
            // Starts false, but it is only returned after SaveChanges succeeds.
            bool bStatus = false;

            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The cancel is done by a database procedure, with the uid passed as a parameter
                // rather than written into the command text.
                DbObjectContextCommand dbCmd = new DbObjectContextCommand("exec CancelEnrollmentRequest @EnrollmentOutboundUid");
                dbCmd.AddParameter("@EnrollmentOutboundUid", inEnrollmentOutboundUid);
                // The command is queued on the context and runs only when SaveChanges executes it.
                // No entity objects are changed.
                oc.DataStoreCommands.Add(dbCmd);
                // No exception is caught here, so a failure leaves the method as an exception
                // instead of returning false.
                oc.SaveChanges();
                bStatus = true;
            }

            // bStatus is set to true once SaveChanges completes without an exception.
            return bStatus;
        }

        /// <summary>
        /// Proceed with canceling an Demographics(Secondary Payer) request. 
        /// </summary>
        /// <param name="inDemographicsOutboundUid">Demographics Outbound UID</param>
        /// <returns>bool true if success.</returns>
        public bool CancelDemographicsReqeust(System.Guid inDemographicsOutboundUid)
        {
            bool bStatus = false;

            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Same pattern as the enrollment cancel: a parameterized procedure call that is
                // queued and then run by SaveChanges.
                DbObjectContextCommand dbCmd = new DbObjectContextCommand("exec CancelDemographicsRequest @DemographicsOutboundUid");
                dbCmd.AddParameter("@DemographicsOutboundUid", inDemographicsOutboundUid);
                oc.DataStoreCommands.Add(dbCmd);
                // Exceptions from the procedure reach the caller; the method does not turn them
                // into a false result.
                oc.SaveChanges();
                bStatus = true;
            }

            // bStatus is set to true once SaveChanges completes without an exception.
            return bStatus;
        }

        #endregion

        #region Generate Document Support

        /// <summary>
        /// Generate a document after a successful response from a en Enrollment or Demographics request.
        /// </summary>
        /// <param name="patientUid">Patient Uid</param>
        /// <param name="transmissionConfigurationUid">Transmission Configuration UID</param>
        /// <param name="bSilentDocumentGeneration">Silent document generation.</param>
        /// <param name="ctrlCaller">Calling control</param>
        public void GenerateDocument(System.Guid patientUid, System.Guid transmissionConfigurationUid, bool bSilentDocumentGeneration, PrmDOUserControl ctrlCaller)
        {
            // An empty patient uid returns silently, with no message and no document.
            if (patientUid == System.Guid.Empty)
            {
                return;
            }

            // An empty configuration uid also returns silently. Both checks come before any
            // context is opened.
            if (transmissionConfigurationUid == System.Guid.Empty)
            {
                return;
            }

            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                string sErrMsg = string.Empty;
                System.Guid templateUid = System.Guid.Empty;
                System.Guid attachTypeUid = System.Guid.Empty;

                // First get the transmission configuration
                TransmissionConfigurationFactory fact = new TransmissionConfigurationFactory(oc);
                IEntityObjectList<TransmissionConfiguration> tcList = fact.Find("TransmissionConfigurationUid={0}", transmissionConfigurationUid);
                // The first configuration row supplies the AdditionalOutboundXML that holds the
                // document generation settings.
                TransmissionConfiguration tcEntry = tcList[0];

                // Returns the template and attachment type uids. The message is non-empty unless
                // every setting was found and auto-generation is enabled.
                this.RetrieveDocumentGenerationConfiguration(tcEntry, out sErrMsg, out templateUid, out attachTypeUid);

                // A missing setting is shown as information, not as an error, and no document is
                // generated.
                if (!string.IsNullOrEmpty(sErrMsg))
                {
                    MessageBox.Show(sErrMsg, "Document generation not configured", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // In non-silent mode, FormGenerateFromTemplate is called with the single
                // configured template and this one patient, and no message is shown here
                // afterwards.
                if (bSilentDocumentGeneration == false)
                {
                    // Both lists have one element: the configured template, and the patient under
                    // the "Patient" type.
                    FormGenerateFromTemplate.GenerateFromTemplate(oc, new List<Guid>() { templateUid }, "Patient", new List<Guid>() { patientUid }, attachTypeUid, Guid.Empty, Guid.Empty, null);
                }
                else
                {
                    // Generate the document on the server
                    using (new PrmCursor(ctrlCaller))
                    {
                        // returns the error message
                        sErrMsg = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(PrmApplication.RuntimeContext.Server, typeof(GenerateEnrollmentDemographicsDocuments), "CreateDocumentFromPrm", patientUid, templateUid, attachTypeUid);
                    }

                    // The server task returns an empty string on success. Any non-empty reply is
                    // an XML error description.
                    if (string.IsNullOrEmpty(sErrMsg))
                    {
                        sErrMsg = "Document successfully generated.  Document can be viewed from the Patient Demographics attachment slider.";
                        MessageBox.Show(sErrMsg, "Document generated successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The server reply is turned into readable text by
                        // GetCreateDocumentFromPrmErrorMessage. That call throws if the reply is
                        // not well-formed XML.
                        sErrMsg = "The selected document could not be generated." + System.Environment.NewLine + System.Environment.NewLine + this.GetCreateDocumentFromPrmErrorMessage(sErrMsg);
                        MessageBox.Show(sErrMsg, "Error generating document", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Helper method to return the error message from a createDocumentFromPrm failure.
        /// </summary>
        /// <param name="sErrMsg">Error message generated from creating a document</param> 
        /// <returns>Error Message</returns>
        private string GetCreateDocumentFromPrmErrorMessage(string sErrMsg)
        {
            // Expects the server's failure reply as XML containing an error element with message
            // and stack children.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(sErrMsg);

            string msg = string.Empty;
            // The leading "//" matches an error element at any depth. A missing node leaves the
            // text empty rather than failing.
            XmlNode node = xmldoc.SelectSingleNode("//error/message"); 
            if (node != null)
            {
                msg = node.InnerText;
            }

            string stack = string.Empty;
            node = xmldoc.SelectSingleNode("//error/stack"); 
            if (node != null)
            {
                stack = node.InnerText;
            }

            // For a reply "<error><message>X</message><stack>Y</stack></error>", the result is
            // "Error Message : X", a blank line, then "Stack Trace : Y".
            return "Error Message : " + msg + System.Environment.NewLine + System.Environment.NewLine + "Stack Trace : " + stack;
        }

        /// <summary>
        /// Retrieve the document generation configuration parameters.
        /// </summary>
        /// <param name="tcEntry">tcEntry</param>
        /// <param name="sErrMsg">sErrMsg</param>
        /// <param name="templateUid">templateUid</param>
        /// <param name="attachmentTypeUid">attachmentTypeUid</param>
        private void RetrieveDocumentGenerationConfiguration(TransmissionConfiguration tcEntry, out string sErrMsg, out System.Guid templateUid, out System.Guid attachmentTypeUid)
        {
            // All out parameters are assigned before the first possible return, as C# requires.
            // The uids stay Guid.Empty when a setting is missing.
            sErrMsg = string.Empty;
            templateUid = System.Guid.Empty;
            attachmentTypeUid = System.Guid.Empty;

            // Only a prefix at index 0 counts. For example, "Demographics_X" yields
            // "Demographics", while any other type, including one that merely contains that text
            // later, yields "Enrollment".
            string guiType = tcEntry.TransmissionType.IndexOf("Demographics_", 0) == 0 ? "Demographics" : "Enrollment";

            // The "not configured" message is set up front, so every early return below leaves it
            // in place. It is cleared only at the end, after all settings are read.
            sErrMsg = "The respective " + guiType + " clearinghouse is not configured for document generation." + System.Environment.NewLine + System.Environment.NewLine + "Please use ListEditor-Billing-" + guiType + "Clearinghouse to configure document generation.";

            XmlDocument xmlDoc = new XmlDocument();
            // The fragment is wrapped in "<Root>", whose capital R must match the "//Root/Control"
            // paths below, because XML names are case-sensitive.
            xmlDoc.LoadXml("<Root>" + tcEntry.AdditionalOutboundXML + "</Root>");

            XmlNode xmlNode = null;
            XmlAttribute xmlAttributeValue = null;

            // Auto-generation must be enabled first. Its Control must carry a Value attribute
            // equal to "true" in any letter case.
            xmlNode = xmlDoc.SelectSingleNode("//Root/Control[@Name='cbEnableAutoDocumentGeneration']");
            if (xmlNode == null)
            {
                return;
            }

            xmlAttributeValue = xmlNode.Attributes["Value"];
            if (xmlAttributeValue == null)
            {
                return;
            }

            string valueStr = xmlAttributeValue.Value;
            if (string.IsNullOrEmpty(valueStr))
            {
                return;
            }

            // ToUpper makes the comparison case-insensitive. For example, "True" passes, while "1"
            // or "yes" returns with the message still set.
            if (valueStr.ToUpper() != "TRUE")
            {
                return;
            }

            xmlNode = xmlDoc.SelectSingleNode("//Root/Control[@Name='templateFindControl']");
            if (xmlNode == null)
            {
                return;
            }

            // The template is identified by the Guid attribute of its Control, not by a Value
            // attribute.
            xmlAttributeValue = xmlNode.Attributes["Guid"];
            if (xmlAttributeValue == null)
            {
                return;
            }

            valueStr = xmlAttributeValue.Value;
            if (string.IsNullOrEmpty(valueStr))
            {
                return;
            }

            // new Guid throws when the attribute is not a valid GUID string, so malformed
            // configuration raises an exception instead of producing the message.
            templateUid = new Guid(valueStr);

            // templateUid is already set at this point. If the attachment control is missing, a
            // non-empty template uid is returned together with the error message, and
            // GenerateDocument checks the message first.
            xmlNode = xmlDoc.SelectSingleNode("//Root/Control[@Name='attachmentFindControl']");
            if (xmlNode == null)
            {
                return;
            }

            xmlAttributeValue = xmlNode.Attributes["Guid"];
            if (xmlAttributeValue == null)
            {
                return;
            }

            valueStr = xmlAttributeValue.Value;
            if (string.IsNullOrEmpty(valueStr))
            {
                return;
            }

            attachmentTypeUid = new Guid(valueStr);

            // Reached only when the flag, the template and the attachment type were all found,
            // which marks the configuration as complete.
            sErrMsg = string.Empty;
        }

        #endregion

        #region Status Support

        /// <summary>
        /// Retrieve the high level enrollment status based on the incoming value.
        /// </summary>
        /// <param name="iEnrollState">enrollment status value</param> 
        /// <returns>High Level Status</returns>
        public HighLevelEnrollmentStatus GetHighLevelEnrollmentStatus(int iEnrollState)
        {
            // The threshold test relies on statuses that come before submission having numeric
            // values below Submitted_By_PRM. Any value at or above it that matches none of the
            // lists below keeps this default of Unsubmitted.
            HighLevelEnrollmentStatus status = HighLevelEnrollmentStatus.Unsubmitted;

            // Unsubmitted
            if (iEnrollState < System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Submitted_By_PRM))
            {
                // Values below Submitted_By_PRM count as not submitted.
                status = HighLevelEnrollmentStatus.Unsubmitted;
            }
            // In progress
            else if (iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Submitted_By_PRM) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Successfully_Converted_To_X12_Format))
            {
                // Submitted, transmitted, or converted to X12 without a final answer yet counts as
                // in progress.
                status = HighLevelEnrollmentStatus.Inprogress;
            }
            // Submitted Successful
            else if (iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Accepted) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Accepted) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted))
            {
                // An acknowledgment file, a 997 acceptance, an intermediate 001 acceptance, or a
                // final acceptance counts as successful.
                status = HighLevelEnrollmentStatus.SubmittedSuccessful;
            }
            //Submitted UnSuccessufl
            else if (iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Error_Converting_To_X12_Format) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Accepted_But_Errors_Were_Noted) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Message_Authentication_Code_Failed) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Rejected_Assurance_Failed_Validity_Tests) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Response997_Reject_Content_After_Decryption_Could_Not_Be_Analyzed) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected) || iEnrollState == System.Convert.ToInt32(eEnrollmentsOutbound.enumTransmitStatus.Final_Status_Rejected))
            {
                // Any transmit, conversion or acknowledgment error, any 997 rejection or
                // accepted-with-errors response, or any 001 or final rejection counts as
                // unsuccessful.
                status = HighLevelEnrollmentStatus.SubmittedUnSuccessful;
            }

            return status;
        }

        /// <summary>
        /// Retrieve the high level Demographics status based on the incoming value.
        /// </summary>
        /// <param name="iDemoState">demog status value</param> 
        /// <returns>High Level Status</returns>
        public HighLevelEnrollmentStatus GetHighLevelDemgraphicsStatus(int iDemoState)
        {
            // Uses the demographics status enumeration. Its groups differ from the enrollment
            // ones, with request-format creation steps and intermediate 002 statuses and no 997
            // responses. Unmatched values at or above Submitted_By_PRM stay Unsubmitted.
            HighLevelEnrollmentStatus status = HighLevelEnrollmentStatus.Unsubmitted;

            // Unsubmitted
            if (iDemoState < System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Submitted_By_PRM))
            {
                status = HighLevelEnrollmentStatus.Unsubmitted;
            }
            // In progress
            else if (iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Submitted_By_PRM) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Successfully_Transmitted_To_DralanoVault) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Successfully_Created_Request_Format))
            {
                // Submitted, transmitted, or request format created counts as in progress.
                status = HighLevelEnrollmentStatus.Inprogress;
            }
            // Submitted Successful
            else if (iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Final_Status_Accepted) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Accepted) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Accepted))
            {
                // An acknowledgment file, or an intermediate 001 or 002 acceptance, or a final
                // acceptance counts as successful.
                status = HighLevelEnrollmentStatus.SubmittedSuccessful;
            }
            //Submitted UnSuccessufl
            else if (iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Error_Transmitting_To_DralanoVault) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Error_Creating_Request_Format) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_001_Rejected) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Intermediate_Status_002_Rejected) || iDemoState == System.Convert.ToInt32(eDemographicsOutbound.enumTransmitStatus.Final_Status_Rejected))
            {
                // Transmit, format or acknowledgment errors, and intermediate or final rejections,
                // count as unsuccessful.
                status = HighLevelEnrollmentStatus.SubmittedUnSuccessful;
            }

            return status;
        }

        #endregion

        #region Get Additional Params for Enrollment Request

        /// <summary>
        /// Validate the TransmissionConfiguration parameters for SFTP use.
        /// </summary>
        /// <param name="tc">tc</param> 
        /// <returns>string of error messages if any</returns>
        private string ValidateTransmissionConfigurationParams(TransmissionConfiguration tc)
        {
            // The Corepoint checks below stop at the first missing field and return one message.
            // The AdditionalOutboundXML checks further down collect every missing value.
            StringBuilder errorList = new StringBuilder();

            // A null configuration returns immediately with a single message.
            if (tc == null)
            {
                errorList.AppendFormat("Transmission Configuration row does not exist.");
                return errorList.ToString();
            }

            // A database null and an empty string both count as missing. The null test is made
            // before the property is read.
            if (tc.IsDBNullValue("CorepointClientID") || string.IsNullOrEmpty(tc.CorepointClientID))
            {
                errorList.AppendFormat("Corepoint Client ID cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("CorepointMachineID") || string.IsNullOrEmpty(tc.CorepointMachineID))
            {
                errorList.AppendFormat("Corepoint Machine ID cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("CorepointInboundConnectionID") || string.IsNullOrEmpty(tc.CorepointInboundConnectionID))
            {
                errorList.AppendFormat("Corepoint Inbound Connection ID cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("CorepointOutboundConnectionID") || string.IsNullOrEmpty(tc.CorepointOutboundConnectionID))
            {
                errorList.AppendFormat("Corepoint Outbound Connection ID cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("CorepointUsername") || string.IsNullOrEmpty(tc.CorepointUsername))
            {
                errorList.AppendFormat("Corepoint User Name cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("CorepointPassword") || string.IsNullOrEmpty(tc.CorepointPassword))
            {
                errorList.AppendFormat("Corepoint Password cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("DralanoVaultURL") || string.IsNullOrEmpty(tc.DralanoVaultURL))
            {
                errorList.AppendFormat("Corepoint DralanoVaultURL cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("CorepointSenderAQN") || string.IsNullOrEmpty(tc.CorepointSenderAQN))
            {
                errorList.AppendFormat("Corepoint SenderAQN cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("CorepointDownloadProcessorAQN") || string.IsNullOrEmpty(tc.CorepointDownloadProcessorAQN))
            {
                errorList.AppendFormat("Corepoint DownloadProcessorAQN cannot be empty.");
                return errorList.ToString();
            }

            if (tc.IsDBNullValue("ExportXMLLayout") || string.IsNullOrEmpty(tc.ExportXMLLayout))
            {
                errorList.AppendFormat("Corepoint ExportXMLLayout cannot be empty.");
                return errorList.ToString();
            }

            // The fragment is wrapped in "<root>" so that GetXmlControlNodeValueString's
            // "/root/Control" path finds each control.
            string param = "<root>" + tc.AdditionalOutboundXML + "</root>";
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(param);

            // The first accumulated message needs no separator.
            if (string.IsNullOrEmpty(this.GetXmlControlNodeValueString(xDoc, "txtUsername")))
            {
                errorList.AppendFormat("Clearing house FTP username is empty.");
            }

            if (string.IsNullOrEmpty(this.GetXmlControlNodeValueString(xDoc, "txtPassword")))
            {
                // A newline is added only when a message already exists, so the text never starts
                // with a newline. For example, a missing username and a missing password give two
                // lines.
                if (errorList.Length > 0)
                {
                    errorList.AppendFormat("{0}", System.Environment.NewLine);
                }

                errorList.AppendFormat("Clearing house FTP password is empty.");
            }

            // The extra ISA and N1 identity fields are required only when the transmission type
            // starts with "Enroll_". Demographics types skip them.
            if (tc.TransmissionType.IndexOf("Enroll_") == 0)
            {
                if (string.IsNullOrEmpty(this.GetXmlControlNodeValueString(xDoc, "txtSubmitterID")))
                {
                    if (errorList.Length > 0)
                    {
                        errorList.AppendFormat("{0}", System.Environment.NewLine);
                    }

                    errorList.AppendFormat("Clearing house Submitter ID (ISA06) is empty.");
                }

                if (string.IsNullOrEmpty(this.GetXmlControlNodeValueString(xDoc, "txtReceiverID")))
                {
                    if (errorList.Length > 0)
                    {
                        errorList.AppendFormat("{0}", System.Environment.NewLine);
                    }

                    errorList.AppendFormat("Clearing house Receiver ID (ISA08) is empty.");
                }

                if (string.IsNullOrEmpty(this.GetXmlControlNodeValueString(xDoc, "txtPlanSponsorName")))
                {
                    if (errorList.Length > 0)
                    {
                        errorList.AppendFormat("{0}", System.Environment.NewLine);
                    }

                    errorList.AppendFormat("Clearing house Plan Sponsor Name  (N102) is empty.");
                }

                if (string.IsNullOrEmpty(this.GetXmlControlNodeValueString(xDoc, "txtSponsorID")))
                {
                    if (errorList.Length > 0)
                    {
                        errorList.AppendFormat("{0}", System.Environment.NewLine);
                    }

                    errorList.AppendFormat("Clearing house Sponsor ID (N104) is empty.");
                }

                if (string.IsNullOrEmpty(this.GetXmlControlNodeValueString(xDoc, "txtInsurerName")))
                {
                    if (errorList.Length > 0)
                    {
                        errorList.AppendFormat("{0}", System.Environment.NewLine);
                    }

                    errorList.AppendFormat("Clearing house Insurer Name (N102) is empty.");
                }

                if (string.IsNullOrEmpty(this.GetXmlControlNodeValueString(xDoc, "txtInsurerID")))
                {
                    if (errorList.Length > 0)
                    {
                        errorList.AppendFormat("{0}", System.Environment.NewLine);
                    }

                    errorList.AppendFormat("Clearing house Insurer ID (N104) is empty.");
                }
            }

            // An empty string means every required field is present.
            return errorList.ToString();
        }

        /// <summary>
        /// Retrieves additional/custom enrollment information and assigns it to the out params.
        /// </summary>
        /// <param name="person">person object</param> 
        /// <param name="account">account object</param>
        /// <param name="oc">database object context</param>
        /// <param name="outDemographicsParams">OUT - demographicsParams</param>
        /// <param name="outPersonInsurancePlanUid">OUT - personInsurancePlanUid</param>
        /// <param name="outMaintenanceReasonCode">OUT - maintenanceReasonCode</param>
        private void RetrieveAdditionalEnrollmentParams(Person person, Account account, ObjectContext oc, ref string outDemographicsParams, ref string outPersonInsurancePlanUid, ref string outMaintenanceReasonCode)
        {
            // All three outputs are reset first, so a caller sees empty strings for anything not
            // found below.
            outDemographicsParams = string.Empty;
            outPersonInsurancePlanUid = string.Empty;
            outMaintenanceReasonCode = string.Empty;

            // Person            
            Patient pPatient = person.PatientPerson;

            // Map Item Race Code
            string raceCode = string.Empty;
            // When the person has no primary race, the lookup below is made with Guid.Empty.
            System.Guid raceUid = System.Guid.Empty;
            if (person.PrimaryRace != null)
            {
                raceUid = person.PrimaryRace.RaceUid;
            }

            // Each code below is a map item lookup under a fixed map source uid. A code is taken
            // only when exactly one map item matches and its SubstitutionText is not null or
            // empty; otherwise the code stays empty.
            MapItemFactory miFact = new MapItemFactory(person.Context);
            Neo.Core.IEntityObjectList<MapItem> miList = miFact.Find("MapSourceUid={0} and FindTableFromItemUid={1}", "1EB2D6D1-68C9-463F-B11C-D85C26C795E7", raceUid);
            if (miList != null && miList.Count == 1 && !miList[0].IsDBNullValue("SubstitutionText") && !string.IsNullOrEmpty(miList[0].SubstitutionText))
            {
                raceCode = miList[0].SubstitutionText;
            }

            // Map Item Marital Status Code
            string maritalStatusCode = string.Empty;
            // The marital status code is looked up the same way, keyed by the person's
            // MaritalStatusUid.
            miList = miFact.Find("MapSourceUid={0} and FindTableFromItemUid={1}", "5E8E961A-54C7-4021-8B9C-221990C791FF", person.MaritalStatusUid);
            if (miList != null && miList.Count == 1 && !miList[0].IsDBNullValue("SubstitutionText") && !string.IsNullOrEmpty(miList[0].SubstitutionText))
            {
                maritalStatusCode = miList[0].SubstitutionText;
            }

            // Map Item Language Code
            string languageCode = string.Empty;
            // The language code is looked up the same way, keyed by the person's LanguageUid.
            miList = miFact.Find("MapSourceUid={0} and FindTableFromItemUid={1}", "B658A8AD-FE0D-4B83-A9B1-7E9206675220", person.LanguageUid);
            if (miList != null && miList.Count == 1 && !miList[0].IsDBNullValue("SubstitutionText") && !string.IsNullOrEmpty(miList[0].SubstitutionText))
            {
                languageCode = miList[0].SubstitutionText;
            }

            // Map Item Medicare Plan Code
            // Account Type
            string medicarePlanCode = string.Empty;
            string personInsurancePlanUid = string.Empty;
            string policyNumber = string.Empty;
            string accountTypeUid = string.Empty;

            // Current-period selection here differs from ValidateInsuranceCarrier. The loop has no
            // break, so the last qualifying period in collection order wins.
            AccountPeriod accountPeriod = null;

            // Retrieve the current account period.
            if (account.AccountPeriodAccount != null && account.AccountPeriodAccount.Count > 0 && account.AccountPeriodAccount[0] != null)
            {
                foreach (AccountPeriod ap in account.AccountPeriodAccount)
                {
                    // The effective date must be present, not DateTime.MinValue, and not later
                    // than the current moment.
                    if (!ap.IsDBNullValue("EffectiveDate") && DateTime.Compare(ap.EffectiveDate, DateTime.MinValue) != 0 && DateTime.Compare(ap.EffectiveDate, DateTime.Now) <= 0)
                    {
                        // The expiration date may be null or MinValue, meaning open-ended.
                        // Otherwise it must be strictly later than the current moment, so an
                        // expiration at midnight today no longer qualifies by mid-morning.
                        if (ap.IsDBNullValue("ExpirationDate") || DateTime.Compare(ap.ExpirationDate, DateTime.MinValue) == 0 || DateTime.Compare(ap.ExpirationDate, DateTime.Now) > 0)
                        {
                            accountPeriod = ap;
                        }
                    }
                }
            }

            // As in ValidateInsuranceCarrier, only the period's first AccountInsurance is used.
            if (accountPeriod != null && accountPeriod.AccountInsuranceAccountPeriod != null && accountPeriod.AccountInsuranceAccountPeriod.Count > 0 && accountPeriod.AccountInsuranceAccountPeriod[0] != null)
            {
                AccountInsurance ai = accountPeriod.AccountInsuranceAccountPeriod[0];

                if (ai.PersonInsurancePlan != null)
                {
                    // The plan is fetched through the caller's context. The spans stop at the
                    // insurance carrier, because only the carrier's AccountTypeUid is needed here.
                    FetchSpecification<PersonInsurancePlan> fetchSpec = new FetchSpecification<PersonInsurancePlan>(oc);
                    fetchSpec.Qualifier = Neo.Core.Qualifier.Format("PersonInsurancePlanUid={0}", ai.PersonInsurancePlanUid);
                    fetchSpec.Spans = new string[] { "PersonInsurancePlan", "PersonInsurancePlan.InsurancePlan", "PersonInsurancePlan.InsurancePlan.InsuranceCarrier" };
                    Neo.Core.IEntityObjectList<PersonInsurancePlan> inPlanList = fetchSpec.GetObjects(false);
                    // Exactly one plan row is required. Otherwise the plan uid, member id and
                    // account type all stay empty.
                    if (inPlanList != null && inPlanList.Count == 1)
                    {
                        PersonInsurancePlan inPlan = inPlanList[0];
                        if (!inPlan.IsDBNullValue("PlanMemberID") && !string.IsNullOrEmpty(inPlan.PlanMemberID))
                        {
                            policyNumber = inPlan.PlanMemberID;
                        }
                        // The plan uid is returned even when the plan has no insurance plan or
                        // carrier. SubmitEnrollment then stores it on the outbound row.
                        personInsurancePlanUid = inPlan.PersonInsurancePlanUid.ToString();

                        if (inPlan.InsurancePlan != null)
                        {
                            InsurancePlan inEntry = inPlan.InsurancePlan;
                            if (inEntry.InsuranceCarrier != null)
                            {
                                InsuranceCarrier inCarrier = inEntry.InsuranceCarrier;
                                // The carrier's account type is kept only when it is not a
                                // database null and not Guid.Empty. It feeds the map lookup below.
                                if (!inCarrier.IsDBNullValue("AccountTypeUid") && inCarrier.AccountTypeUid != System.Guid.Empty)
                                {
                                    accountTypeUid = inCarrier.AccountTypeUid.ToString();
                                }
                            }
                        }
                    }
                }
            }

            // Without an account type, the medicare plan code stays empty and no lookup is made.
            if (!string.IsNullOrEmpty(accountTypeUid))
            {
                miList = miFact.Find("MapSourceUid={0} and FindTableFromItemUid={1}", "CB4965BD-38BE-422F-8D43-4FCAF5417542", accountTypeUid);
                if (miList != null && miList.Count == 1 && !miList[0].IsDBNullValue("SubstitutionText") && !string.IsNullOrEmpty(miList[0].SubstitutionText))
                {
                    medicarePlanCode = miList[0].SubstitutionText;
                }
            }

            // MaintenanceTypeCode - based on the maintenance reason code.
            string maintenanceTypeCode = string.Empty;
            string maintenanceReasonCode = string.Empty;
            // The maintenance reason is read from the patient's UserDefinedXml. An empty XML
            // leaves both maintenance codes empty.
            string userDefinedXml = pPatient.UserDefinedXml;

            if (!string.IsNullOrEmpty(userDefinedXml))
            {
                // Takes the ExternalId attribute of the MaintenanceReason node. A missing node
                // returns an empty string.
                maintenanceReasonCode = this.GetXmlAttributeValue (userDefinedXml, "//data/Enrollment_Intake_Form/MaintenanceReason", "ExternalId");
                if (!string.IsNullOrEmpty(maintenanceReasonCode))
                {
                    // The groups are tested in order, so "22", which also appears in the third
                    // group, always yields "001". An unlisted reason such as "99" leaves the type
                    // code empty, but the reason code is still returned.
                    if (maintenanceReasonCode == "22" || maintenanceReasonCode == "25" || maintenanceReasonCode == "29" || maintenanceReasonCode == "33" || maintenanceReasonCode == "43" || maintenanceReasonCode == "AI")
                    {
                        maintenanceTypeCode = "001";
                    }
                    else if (maintenanceReasonCode == "02" || maintenanceReasonCode == "28" || maintenanceReasonCode == "41")
                    {
                        maintenanceTypeCode = "021";
                    }
                    else if (maintenanceReasonCode == "03" || maintenanceReasonCode == "07" || maintenanceReasonCode == "14" || maintenanceReasonCode == "22" || maintenanceReasonCode == "AH")
                    {
                        maintenanceTypeCode = "024";
                    }
                }
            }

            // Build the params
            outDemographicsParams = "<DemographicsParams>"
                                      + "<RaceCode " + "Value=\"" + raceCode + "\"" + " />"
                                      + "<MaritalStatusCode " + "Value=\"" + maritalStatusCode + "\"" + " />"
                                      + "<LanguageCode " + "Value=\"" + languageCode + "\"" + " />"
                                      + "<MedicarePlanCode " + "Value=\"" + medicarePlanCode + "\"" + " />"
                                      + "<MaintenanceTypeCode " + "Value=\"" + maintenanceTypeCode + "\"" + " />"
                                      + "<PlanMemberID " + "Value=\"" + policyNumber + "\"" + " />"
                                      + "</DemographicsParams>";

            // The params output is a "<DemographicsParams>" element with one child per code, each
            // written as a Value attribute, for example "<RaceCode Value="..." />". A code that
            // was not found appears with Value="".
            outPersonInsurancePlanUid = personInsurancePlanUid;
            outMaintenanceReasonCode = maintenanceReasonCode;
        }

        /// <summary>
        /// Used to generate an external ID in the database.
        /// </summary>
        /// <param name="tablename">Table Name for source</param>
        /// <param name="column">Column name for source</param> 
        /// <returns>External ID</returns>
        private int GenerateExternalID(string tablename, string column)
        {
            // Returns 0 when the server call fails, so callers may store a submission number of 0.
            int i = 0;

            try
            {
                // The server task returns an object that is cast directly to int.
                i = (int)SyncTaskManagerClient.StartSyncTask(PrmApplication.RuntimeContext.Server, typeof(GetExternalId), tablename, column);
                // A fixed 120 is added to the server's value, so a returned 5 becomes 125.
                i = i + 120;
            }
            catch
            {
                // Any exception, including a failed cast, is caught and replaced with 0.
                i = 0;
            }

            return i;
        }

        /// <summary>
        /// Get the data for the passed XML attribute.
        /// </summary>
        /// <param name="settings">data source</param>       
        /// <param name="nodename">xml node name for nodename search.</param>
        /// <returns>string node value</returns>
        private string GetXmlValue(string settings, string nodename)
        {
            // Loads settings as a full XML document, which throws if it is not well-formed.
            // Returns the inner text of the first node matching the XPath, or an empty string when
            // none matches.
            string value = "";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(settings);

            XmlNode node = xmldoc.SelectSingleNode(nodename);
            if (node != null)
            {
                value = node.InnerText;
            }

            return value;
        }

        /// <summary>
        /// Get the data for the passed XML attribute.
        /// </summary>
        /// <param name="settings">data source</param>      
        /// <param name="nodename">xml node name for nodename search.</param>
        /// <param name="attributename">xml attribute in node to retrieve the value.</param>
        /// <returns>string node value</returns>
        private string GetXmlAttributeValue(string settings, string nodename, string attributename)
        {
            // Returns the named attribute of the first node matching the XPath. An empty string
            // means no node matched.
            string value = "";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(settings);

            XmlNode node = xmldoc.SelectSingleNode(nodename);
            // Only the node is checked for null; the attribute is read directly from it.
            if (node != null)
            {
                value = node.Attributes[attributename].Value;
            }

            return value;
        }

        /// <summary>
        /// Helper method to retrieve the configuration/control value on the siupplied XML document object.
        /// </summary>
        /// <param name="xDoc">XML document</param>        
        /// <param name="sControlName">control name to retrieve value.</param>
        /// <returns>string node value</returns>
        private string GetXmlControlNodeValueString(XmlDocument xDoc, string sControlName)
        {
            // Empty is the result when no matching Control element exists.
            XmlElement ctrl = null;
            string strVal = string.Empty;

            // The control name is placed between single quotes in the XPath, so "txtUsername"
            // becomes "/root/Control[@Name='txtUsername']". The document root must be named
            // "root".
            ctrl = (XmlElement)xDoc.SelectSingleNode("/root/Control[@Name='" + sControlName + "']");
            if (ctrl != null)
            {
                // Reads the Value attribute and passes null as the default to XmlUtil. Callers
                // test the result with string.IsNullOrEmpty, which covers both empty and null.
                strVal = XmlUtil.GetAttributeValue<string>(ctrl, "Value", null);
            }

            return strVal;
        }
        #endregion
    }
}
