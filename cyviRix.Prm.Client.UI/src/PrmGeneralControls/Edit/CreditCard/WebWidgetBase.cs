/*
 * Shared base for the credit card web widgets: it holds the owning control and widget type, asks
 * about an electronic signature, turns consent HTML into attachments on an account responsible
 * party, and records workflow audits and error logs. A single workflow log is the state shared by
 * the logging methods. InitializeWorkflowLog or a LogOneTimePayment method creates it,
 * AddWorkFlowLogStep and the section methods append to it, and WriteWorkflowAuditToDb saves it
 * with the current description. RenewSessionKey follows that order to request a new daily session
 * key and audit the outcome.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Framework.Reporting;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    public class WebWidgetBase : IDisposable
    {
        public int RenewSessionKeyCount { get; set; }
        /// <summary>
        /// Read by DisplayWidget to decide whether to try a renewal after an unsuccessful Show;
        /// nothing in this class sets it.
        /// </summary>
        public bool RequestNewSessionKey { get; set; }

        /// <summary>
        /// Null with the first two constructors or when the parent passed in is not a Control.
        /// </summary>
        protected Control _parent;

        protected PrmForm formClose;

        protected WidgetType _widgetType = WidgetType.Unknown;

        /// <summary>
        /// Replaced by each initialize or log call and set to null by Dispose; AddWorkFlowLogStep
        /// and the section methods need it to exist first.
        /// </summary>
        private WorkflowLog _workFlowLog = null;

        private string _workFlowDescription = string.Empty;

        public WebWidgetBase() { }

        public WebWidgetBase(WidgetType widgetType)
        {
            _widgetType = widgetType;
        }

        public WebWidgetBase(WidgetType widgetType, IWin32Window parent)
        {
            _widgetType = widgetType;
            this._parent = parent as Control;
        }

        /// <summary>
        /// Only drops the workflow log reference; derived classes override and call this.
        /// </summary>
        public virtual void Dispose()
        {
            _workFlowLog = null;
        }

        /// <summary>
        /// Returns Yes or No from a modal prompt; PrintConsentAnnualReceipt attaches the provider
        /// copy only on Yes.
        /// </summary>
        public DialogResult CheckForElectronicSignature()
        {
            DialogResult result = MessageBox.Show("Would you like to use an electronic signature?", "Receipt Options", MessageBoxButtons.YesNo);

            return result;
        }

        /// <summary>
        /// Differs from AttachAnnualConsent_DS only in the attachment name; both pass the consent
        /// ID and a one-item list holding the party GUID to GenerateFromHTML under the
        /// AccountResponsibleParty entity as a generated document.
        /// </summary>
        public void AttachRecurringConsent_DS(String html, Guid accountResponsiblePartyUid, int consentID)
        {
            ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            String attachmentName = "Recurring Consent";
            List<Guid> patientAccounts = new List<Guid> {accountResponsiblePartyUid};

            FormGenerateFromTemplate.GenerateFromHTML(context, html, "AccountResponsibleParty", patientAccounts, SystemGuid.AttachmentTypeGeneratedDocument, consentID, attachmentName);
        }

        public void AttachAnnualConsent_DS(String html, Guid accountResponsiblePartyUid, int consentID)
        {
            ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            String attachmentName = "Annual Consent";
            List<Guid> patientAccounts = new List<Guid> { accountResponsiblePartyUid };

            FormGenerateFromTemplate.GenerateFromHTML(context, html, "AccountResponsibleParty", patientAccounts, SystemGuid.AttachmentTypeGeneratedDocument, consentID, attachmentName);
        }

        /// <summary>
        /// Starts a fresh log with timestamp, user and caller lines, adds the postback URL and
        /// writes the audit at once, so any earlier unsaved log is discarded.
        /// </summary>
        protected void LogOneTimePaymentPostback(string postbackUrl, string classMethodName)
        {
            _workFlowLog = null;
            _workFlowDescription = "Credit Card (PRM) - One Time Payment Postback URL";
            _workFlowLog = WorkflowLog.Create(classMethodName, 2);
            // Local time on a 12-hour clock with an AM/PM marker.
            _workFlowLog.Add(string.Format("DateTime : {0}", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt")), true);
            _workFlowLog.Add(string.Format("UserPrmUid : {0}", PrmApplication.RuntimeContext.CurrentUserGuid.ToString()), true);
            _workFlowLog.Add(string.Format("Calling Application : PRM Windows Client"), true);
            _workFlowLog.Add(string.Format("Postback URL : {0}", postbackUrl), true);
            WriteWorkflowAuditToDb();
        }

        protected void LogOneTimePaymentClosingDialog(string classMethodName)
        {
            _workFlowLog = null;
            _workFlowDescription = "Credit Card (PRM) - One Time Payment - Closing Dialog";
            _workFlowLog = WorkflowLog.Create(classMethodName, 2);
            _workFlowLog.Add(string.Format("DateTime : {0}", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt")), true);
            _workFlowLog.Add(string.Format("UserPrmUid : {0}", PrmApplication.RuntimeContext.CurrentUserGuid.ToString()), true);
            _workFlowLog.Add(string.Format("Calling Application : PRM Windows Client"), true);
            WriteWorkflowAuditToDb();
        }

        /// <summary>
        /// The description gets the "Credit Card (PRM) - " prefix, and null inArgs skips the input
        /// section. Unlike the LogOneTimePayment methods this does not save, so the caller must
        /// finish with WriteWorkflowAuditToDb.
        /// </summary>
        protected void InitializeWorkflowLog(object inArgs, string classMethodName, string workflowDescription)
        {
            _workFlowLog = null;
            _workFlowDescription = string.Empty;
            _workFlowDescription = "Credit Card (PRM) - " + workflowDescription;
            _workFlowLog = WorkflowLog.Create(classMethodName, 2);
            _workFlowLog.Add(string.Format("DateTime : {0}", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt")), true);
            _workFlowLog.Add(string.Format("UserPrmUid : {0}", PrmApplication.RuntimeContext.CurrentUserGuid.ToString()), true);
            _workFlowLog.Add(string.Format("Calling Application : PRM Windows Client"), true);

            if (inArgs != null)
            {
                AddWorkFlowLogSectionWithSteps("Input Arguments", inArgs);
            }
        }

        protected void AddWorkFlowLogStep(string stepText)
        {
            _workFlowLog.Add(stepText, true);
        }

        /// <summary>
        /// Creates a child log under the current one and adds each string as a step; a null list
        /// adds nothing and an empty list adds an empty section.
        /// </summary>
        protected void AddWorkFlowLogSectionWithSteps(string sectionDescription, List<string> stepLst)
        {
            if (stepLst != null)
            {
                WorkflowLog sectionEdAfterMsg = WorkflowLog.Create(sectionDescription, _workFlowLog);
                foreach (string oneStep in stepLst)
                {
                    sectionEdAfterMsg.Add(oneStep, true);
                }
            }
        }

        /// <summary>
        /// Logs each public property of inArgs as "Name : value" through reflection. Example: an
        /// object with Amount = 5 and Note = "x" yields "Amount : 5" and "Note : x".
        /// </summary>
        protected void AddWorkFlowLogSectionWithSteps(string sectionDescription, object inArgs)
        {
            if (inArgs != null)
            {
                WorkflowLog sectionEdAfterMsg = WorkflowLog.Create(sectionDescription, _workFlowLog);
                System.Reflection.PropertyInfo[] inArgsProps = inArgs.GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo inArgsProp in inArgsProps)
                {
                    sectionEdAfterMsg.Add(string.Format("{0} : {1}", inArgsProp.Name, inArgsProp.GetValue(inArgs, null)), true);
                }
            }
        }

        /// <summary>
        /// Saves the current description and log in a context of its own, telling the audit writer
        /// to keep the description exactly as given.
        /// </summary>
        protected void WriteWorkflowAuditToDb()
        {   
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                WorkflowAuditWriteArgs writeArgs = new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = this._workFlowDescription,
                    WorkflowLog = this._workFlowLog,
                    UseWorkflowDescriptionAsProvided = true
                };

                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(context, writeArgs); 
            }
        }

        /// <summary>
        /// Writes one CreditCardErrorLog row: errorMessage fills both the displayed and the stored
        /// message, unused text fields are empty, RemoteSessionId is a fresh random GUID,
        /// SubmitDate holds the date at midnight and SubmitDateTime the full local time.
        /// </summary>
        public void LogErrorToDb(string moduleName, string serviceMethodCall, string errorMessage, int errorCode)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                //save an error log record
                CreditCardErrorLogFactory fact = new CreditCardErrorLogFactory(context);
                CreditCardErrorLog cardErrorLog = fact.CreateObject();
                cardErrorLog.ModuleName = moduleName;
                cardErrorLog.ModuleInArgs = "";
                cardErrorLog.ServiceMethodCall = serviceMethodCall;
                cardErrorLog.DisplayErrorMessage = errorMessage;
                cardErrorLog.ResponseMessage = "";
                cardErrorLog.ErrorMessage = errorMessage;
                cardErrorLog.ErrorCode = errorCode;
                cardErrorLog.StackTrace = "";
                cardErrorLog.LastServiceEndPointName = "";
                cardErrorLog.LastServiceCallUid = Guid.Empty;
                cardErrorLog.UserPRMUid = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid;
                cardErrorLog.RemoteSessionId = Guid.NewGuid().ToString();
                cardErrorLog.SubmitDate = DateTime.Now.Date;
                cardErrorLog.SubmitDateTime = DateTime.Now;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns true only when the reply carries both a non-empty key and a non-empty expiry;
        /// the key itself is not stored here, and only the expiry is logged. The audit entry is
        /// written in both outcomes, and a failure also adds an error log row with code -1.
        /// </summary>
        public bool RenewSessionKey()
        {
            bool result = false;

            using (CreditCardAppServerWrapper ws = new CreditCardAppServerWrapper())
            {
                this.InitializeWorkflowLog(null, "WebWidgetBase.RenewSessionKey", "Credit card widget is renewing session key");

                StringBuilder failureErrorMessage = new StringBuilder();
                // Request daily session key
                GetNewSessionKeyResponseType getNewSessionKeyResponseResult = ws.GetNewSessionKey(PrmApplication.RuntimeContext.CurrentUserGuid);
                if (!string.IsNullOrEmpty(getNewSessionKeyResponseResult.WebWidgetSessionKey) &&
                    !string.IsNullOrEmpty(getNewSessionKeyResponseResult.WebWidgetSessionKeyExpires))
                {
                    this.AddWorkFlowLogStep("Session key was successfully renewed by credit card widget.");
                    this.AddWorkFlowLogStep("New session key was received.");
                    this.AddWorkFlowLogStep(string.Format("Expiration date is : {0}", getNewSessionKeyResponseResult.WebWidgetSessionKeyExpires));
                    result = true;
                }
                else
                {
                    this.AddWorkFlowLogStep("The daily session key could not be renewed.  Please contact Dralano support.");
                    this.LogErrorToDb("WebWidgetOneTimePayment.RenewSessionKey", "WebWidgetOneTimePayment.RenewSessionKey", "The daily session key could not be renewed.Please contact Dralano support.", -1);
                }

                this.WriteWorkflowAuditToDb();
            }

            return result;
        }

        /// <summary>
        /// Values run from -1 for Unknown to 2; the annual consent widget passes AnnualConsent.
        /// </summary>
        public enum WidgetType
        {
            Unknown = -1,
            OneTimePayment = 0,
            AnnualConsent = 1,
            RecurringConsent = 2
        };

        public enum SelectedPaymentMethod
        {
            CANCEL = 0,
            CARDONFILE = 1,
            NEWCREDITCARD = 2
        };
    }

}
