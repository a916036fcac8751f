/*
 * Shows clinical decision support results for a visit's patient in an embedded browser panel and,
 * when configured, lets the user place an INR order. InitParams must run first to store the visit
 * note. InitDOControl then picks a default catalog from the visit's providers and hooks the parent
 * form's closing, and LoadData checks credentials and licence before showing the newest stored
 * response. The request button resolves a catalog code and has it checked once per code. It then
 * raises SaveFNCForCDS, asks the server to evaluate the patient and, on success, reloads the
 * newest result with its SNOMED codes mapped to procedure codes. Each shown response is written to
 * temp XML files with a stylesheet reference, and these are deleted when the parent form closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

using cyviRix;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;

using FrameworkBO.Util.DiagnosisOne;

using Crownwood.DotNetMagic.Docking;

using cyviRix.Framework.Util;
using cyviRix.Framework.Service;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Members read visitNote, cred and cdsCatalogFact without null checks. So InitParams must set
    /// the note before InitDOControl builds the factory, and cred is only filled by CheckActive
    /// during LoadData.
    /// </summary>
    public class ControlCDS : PrmDOUserControl, IFNCControl, IFNCSlider, IFNCSliderReadOnly
    {
        /// <summary>
        /// Handed to ApplicationIdleProcessor in InitParams as its interval argument; nothing else
        /// in this class reads it.
        /// </summary>
        const int refreshInterval = 20000;
        /// <summary>
        /// Visit note whose patient, visit, providers and object context drive every lookup here;
        /// set by InitParams and read without null checks.
        /// </summary>
        private IVisitNote visitNote;
        /// <summary>
        /// Stored by InitParams and cleared in Dispose; no other member of this class reads it.
        /// </summary>
        private ObjectContextCache readOnlyContext;

        /// <summary>
        /// Credentials loaded by CheckActive; null until LoadData has run, and also null when none
        /// are stored for the context.
        /// </summary>
        private Credentials cred;
        /// <summary>
        /// True means CDS requests are off. CheckActive sets it true and clears it only when URL,
        /// username and password are all present and the credentials are not flagged inactive.
        /// </summary>
        private bool cdsInactive;
        /// <summary>
        /// Same pattern for INR ordering: CheckActive sets it true and clears it only when all five
        /// INR settings are filled and the credentials are not flagged INR-inactive.
        /// </summary>
        private bool inrInactive;
        /// <summary>
        /// Checks a catalog code with the service through RetrieveCatalog before any evaluation
        /// request.
        /// </summary>
        private CDSCatalogUtil cdsCatalogUtil;

        /// <summary>
        /// Remembers the last catalog code that RetrieveCatalog accepted, so requestButton_Click
        /// asks again only when the code changes or the previous check failed. Valid stays false
        /// until the first successful check.
        /// </summary>
        private class CatalogStatus
        {
            public bool Valid
            {
                get ;
                set ;
            }   // public bool Valid
            public string CatalogCode
            {
                get;
                set;
            }   // public string CatalogCode

            public CatalogStatus()
            {
            }   // public CatalogStatus()
        }   // private class CatalogStatus

        /// <summary>
        /// Path of the last response written by ShowResults, stylesheet reference included;
        /// backButton_Click and the Shift-click view both depend on it being set.
        /// </summary>
        private string responseFilename;
        /// <summary>
        /// Copy of the same response with the stylesheet reference stripped out, opened by
        /// Shift-click as raw XML.
        /// </summary>
        private string responseNoXSLRefFilename;

        /// <summary>
        /// Created once in the constructor and kept for the control's lifetime, so a validated code
        /// carries over between clicks.
        /// </summary>
        private CatalogStatus catalogStatus;

        /// <summary>
        /// Last catalog fetched by CurrentCatalogCode from the finder's selection.
        /// </summary>
        private CDSCatalog cdsCat;
        /// <summary>
        /// Built at the end of InitDOControl on the visit note's context; CurrentCatalogCode needs
        /// it, so requests only work after that call.
        /// </summary>
        private CDSCatalogFactory cdsCatalogFact;

        /// <summary>
        /// Created in InitParams around BuildText; Something_Changed restarts it.
        /// </summary>
        private ApplicationIdleProcessor idler;

        private System.ComponentModel.IContainer components;
        private PrmButton requestButton;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser browser;
        private PrmLabel errorLabel;
        private FindTextControl findTextControl1;
        private PrmButton prmButtonINR;
        private PrmButton backButton;

        /// <summary>
        /// Raised by OnSaveFNCForCDS just before an evaluation request goes to the server, so any
        /// subscriber runs before that call.
        /// </summary>
        public event EventHandler SaveFNCForCDS;

        /// <summary>
        /// Builds the designer controls, then the catalog helper and an empty CatalogStatus, which
        /// requestButton_Click uses without null checks.
        /// </summary>
        public ControlCDS()
        {
            InitializeComponent();

            cdsCatalogUtil = new CDSCatalogUtil();
            catalogStatus = new CatalogStatus();
        }
        
        /// <summary>
        /// Hooks the parent form's FormClosing so temp response files are removed, then loads a
        /// default catalog into the finder. The cast to Form throws if ParentDOForm is not a Form,
        /// and visitNote must already be set by InitParams.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            ((Form)base.ParentDOForm).FormClosing += this.ParentDOForm_FormClosing;

            // Stays Guid.Empty when neither provider supplies a catalog, and that value is what
            // the finder is then loaded with.
            Guid cdsCatalogUid = new Guid();

            // The rendering provider wins when its CatalogCode is non-empty, and its CDSCatalogUid
            // is used. Otherwise the billing provider's CDSCatalogUid is used if it is not empty.
            // Example: both providers set up → the rendering provider's uid is loaded.
            if(visitNote.Visit.RenderingProvider != null && !string.IsNullOrEmpty(visitNote.Visit.RenderingProvider.CatalogCode))
            {
                cdsCatalogUid = visitNote.Visit.RenderingProvider.CDSCatalogUid;

            } // if(visitNote.Visit.RenderingProvider != null && !string.IsNullOrEmpty(visitNote.Visit.RenderingProvider.CatalogCode))
            else if (visitNote.Visit.Provider.CDSCatalogUid != System.Guid.Empty)
            {
                cdsCatalogUid = visitNote.Visit.Provider.CDSCatalogUid;

            } // else if (visitNote.Visit.Provider.CDSCatalogUid != System.Guid.Empty)

            // The cdsCatalogUid chosen above is passed to LoadData here.
            findTextControl1.LoadData(cdsCatalogUid);
            findTextControl1.ShowSelectedItems();
                                                   
            cdsCatalogFact = new CDSCatalogFactory(visitNote.ObjectContext);
        }   // public override void InitDOControl(PrmDataObject dataObject)

        /// <summary>
        /// Runs DeleteTempFiles when the hosting form closes; Dispose does not remove these files.
        /// </summary>
        private void ParentDOForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DeleteTempFiles();
            
        }   // private void ParentDOForm_FormClosing(object sender, FormClosingEventArgs e)

        /// <summary>
        /// The base load runs first, then FeatureValidated refreshes credentials and flags. With
        /// CDS licensed and active, the newest stored result is shown through the visit note's
        /// context without annotating codes. Otherwise the panel is disabled and the configuration
        /// message is shown.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            if (this.FeatureValidated())
            {
                this.LoadCDSThisPatient(false);
            } // if (this.FeatureValidated())
            else
            {
                this.DisableCDS();
            } // else

        } // public override void LoadData()

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        } // public override void SaveData(bool bBypassRequiredCheck)

        /// <summary>
        /// Write-only: shows and enables the INR button only when value is true and the stored
        /// credentials are not INR-inactive. It reads cred directly, so it relies on CheckActive
        /// having loaded credentials.
        /// </summary>
        public bool INRSOAddedStatus
        {
            set
            {
                this.prmButtonINR.Enabled = value && !this.cred.INRInactive;
                this.prmButtonINR.Visible = value && !this.cred.INRInactive;
            }
        }   // public bool INRSOAddedStatus

        /// <summary>
        /// Returns the flag from the last CheckActive; before any check it is false, the field's
        /// default.
        /// </summary>
        public bool INRInactive
        {
            get
            {
                return inrInactive;
            }
        }   // public bool INRInactive

        /// <summary>
        /// Delegates to the four-argument overload with no data XML; that overload creates the idle
        /// processor and makes the control visible.
        /// </summary>
        public void InitParams(IVisitNote inVisitNote, ObjectContextCache p_ReadOnlyContext, IFNCParent fncParent)
        {
            this.InitParams(inVisitNote, p_ReadOnlyContext, fncParent, null);

            //these should get assigned in the new Initparams method, we'll just keep 
            //them for now in case something else is using them
            this.visitNote = inVisitNote;
            this.readOnlyContext = p_ReadOnlyContext;
        }

        /// <summary>
        /// Sets up the idle processor around BuildText with refreshInterval, stores the note and
        /// read-only context, and makes the control visible.
        /// </summary>
        public void InitParams(IVisitNote inVisitNote, ObjectContextCache p_ReadOnlyContext,
            IFNCParent fncParent, XmlElement dataXml)
        {
            idler = new ApplicationIdleProcessor(new ApplicationIdleProcessor.ApplicationIdleMethod(BuildText), refreshInterval, true);

            this.visitNote = inVisitNote;
            this.readOnlyContext = p_ReadOnlyContext;

            this.Visible = true;
        } // public void InitParams(IVisitNote inVisitNote, ObjectContextCache p_ReadOnlyContext)

        /// <summary>
        /// Restarts the idle processor, which in turn calls BuildText; does nothing until
        /// InitParams has created it.
        /// </summary>
        private void Something_Changed(object sender, EntityObjectEventArgs e)
        {
            if (idler != null)
            {
                idler.Start(null);
            }
        }


        public void Reload()
        {

        }   // public void Reload()

        public void SaveConfiguration( string name )
        {

        }   // public void SaveConfiguration( string name )

        public int ImageIndex
        {
            get { return 160; }
        }   // public int ImageIndex

        public Crownwood.DotNetMagic.Docking.State State
        {

            get { return Crownwood.DotNetMagic.Docking.State.DockRight; }
        }   // public Crownwood.DotNetMagic.Docking.State State

        /// <summary>
        /// Explicit IFNCControl member that returns the WinForms control name.
        /// </summary>
        string IFNCControl.Name
        {
            get { return base.Name; }
        }   // string IFNCControl.Name

        /// <summary>
        /// CheckActive runs first so that cdsInactive reflects the current credentials. The result
        /// is true only when the licence check passes and CDS is active. Example: valid licence but
        /// empty password → cdsInactive stays true → false.
        /// </summary>
        private bool FeatureValidated()
        {
            bool isValid = false;

            this.CheckActive();

            isValid = PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("PEM", (IWin32Window)base.Parent,
                "Alere Clinical Decision Support", "your reseller", false) && !this.cdsInactive;

            return isValid;
        } // private bool FeatureValidated()

        /// <summary>
        /// Shows the configuration message and disables the catalog finder, Back and request
        /// buttons; the INR button is left as it is.
        /// </summary>
        private void DisableCDS()
        {
            this.errorLabel.Text = "Clinical Decision Support section in Practice Settings requires a URL, " +
                "Username, Password & must be an active feature. Contact Dralano Support!";

            this.findTextControl1.Enabled = false;
            this.backButton.Enabled = false;
            this.requestButton.Enabled = false;
        } // private void DisableCDS()

        /// <summary>
        /// Recomputes both feature flags from the stored credentials. Both default to inactive, so
        /// a missing credential record disables both features.
        /// </summary>
        private void CheckActive()
        {
            this.cdsInactive = true;
            this.inrInactive = true;

            // Credentials come from the data object's context and are kept in cred for
            // INRSOAddedStatus.
            this.cred = Credentials.GetCredentials(this.DataObject.Context);

            if (this.cred != null)
            {
                if (!string.IsNullOrEmpty(this.cred.Url)
                    && !string.IsNullOrEmpty(this.cred.Password)
                    && !string.IsNullOrEmpty(this.cred.Username)
                    && !this.cred.CDSInactive)
                {
                    // Active if the Url, username and password are not empty.
                    this.cdsInactive = false;

                } // if(!string.IsNullOrEmpty(this.cred.Url)

                // INR needs its own order URL and two username/password pairs, independent of the
                // CDS settings. For example, CDS can be active while INR stays inactive if the
                // token generator password is empty.
                if (!this.cred.INRInactive
                    && !string.IsNullOrEmpty(this.cred.BaseINROrderUrl)
                    && !string.IsNullOrEmpty(this.cred.TokenGeneratorPassword)
                    && !string.IsNullOrEmpty(this.cred.TokenGeneratorUsername)
                    && !string.IsNullOrEmpty(this.cred.INROrderPassword)
                    && !string.IsNullOrEmpty(this.cred.INROrderUsername))
                {
                    this.inrInactive = false;
                }   // if (!string.IsNullOrEmpty(this.cred.BaseINROrderUrl) && ...
            } // if (this.cred != null)

        } // private void CheckActive()

        /// <summary>
        /// Interprets the server's EvaluatePatient result, expected as exactly three items: two
        /// integers and a message. Returns false for null or any other length. It also returns
        /// false when both integers are 0 and the message is non-empty, after rendering that
        /// message as HTML in the browser. Anything else returns true and lets the caller reload.
        /// </summary>
        private bool NoErrorsFound(object[] resarray)
        {
            bool res = false;

            if ((null != resarray) && (3 ==  resarray.Length))
            {
                Int32 val1 = -1;
                Int32 val2 = -1;
                string message = null;

                // Items of the wrong type keep the defaults -1, -1 and null, which leads to the
                // true branch.
                if (resarray[0] is Int32)
                    val1 = (int)resarray[0];
                if (resarray[1] is Int32)
                    val2 = (int)resarray[1];
                if (resarray[2] is String)
                    message = (String)resarray[2];

                // Example: {0, 0, "<p>text</p>"} shows the message and returns false; {0, 1, "x"}
                // or {0, 0, ""} returns true.
                if ((val1 == val2) && (0 == val1) && (null != message) && (0 < message.Length))
                {
                    this.browser.LoadHtml( message, true);
                }
                else
                {
                    res = true;
                }
            }   // if( null != resarray )

            return res;
        } // private bool NoErrorsFound( object[] resarray )

        /// <summary>
        /// This method adds a Custom Node to CODES in the Response document that finds the corresponding Dralano procedure for the given
        /// SNOMED - the reason this isn't Dralano's CPT is that SNOMED is contained in the Code node itself and Dralano maps a CPT code 
        /// as an attribute of the Code node - probably there is a better way that I haven't thought of yet because this seems ugly and 
        /// we have to do this twice just to get the output XSL to work correctly.
        /// </summary>
        /// <param name="objContext"></param>
        /// <param name="xmlData"></param>
        /// <returns></returns>
        private XmlDocument UpdateSNOMEDs(ObjectContext objContext, string xmlData)
        {
            // LoadXml throws XmlException if the stored response is not well-formed XML.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xmlData);

            // The prefix n1 exists only for the XPath. It matches elements in the HL7 v3 namespace
            // whatever prefix the document itself uses; code elements outside that namespace are
            // not found.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);

            nsmgr.AddNamespace("n1", "urn:hl7-org:v3");

            XmlElement root = xmlDoc.DocumentElement;

            // Selects every code element at any depth below the root whose codeSystemName is
            // exactly 'SNOMED CT'.
            string xpath = "descendant::n1:code[@codeSystemName='SNOMED CT']";
            XmlNodeList codeList = root.SelectNodes(xpath, nsmgr);

            
            foreach (XmlNode code in codeList)
            {
                // Codes without a code attribute, or with no matching procedure, are left
                // unchanged.
                if (null != code.Attributes["code"])
                {
                    string snomedCode = code.Attributes["code"].Value;
                    string proccode = this.GetRelatedProcedureForSNOMED(objContext, snomedCode);
                    
                    if( null != proccode )
                    {
                        // Adds PRMproccode when absent and overwrites it when present, so running
                        // this twice leaves one attribute. Example: code="123" mapped to procedure
                        // "ABC" gains PRMproccode="ABC".
                        if (null == code.Attributes["PRMproccode"])
                        {
                            XmlAttribute prmProcCode = xmlDoc.CreateAttribute("PRMproccode");
                            prmProcCode.Value = proccode;
                            code.Attributes.Append(prmProcCode);
                        }
                        else
                        {
                            code.Attributes["PRMproccode"].Value = proccode;
                        }
                    } // if (null != procid)
                } // if (null != bc.Attributes["code"])
            } // foreach( XmlNode code in codeList)

            return xmlDoc;
        } // XmlDocument UpdateSNOMEDs( ObjectContext objContext, string inXMLData )

        /// <summary>
        /// This method gets the Procedure Code (as in the Procedure definition) given a SNOMED code.
        /// </summary>
        /// <param name="snomedCode"></param>
        /// <returns></returns>
        private string GetRelatedProcedureForSNOMED(ObjectContext objContext, string snomedCode)
        {
            // Two lookups: first a SNOMED description whose ExternalID equals the code, then the
            // first procedure whose SnomedConceptID equals that ExternalID. Null is returned when
            // either lookup finds nothing.
            ViewFindSnomedDescriptionFactory vfsdFact = new ViewFindSnomedDescriptionFactory(objContext);

            ViewFindSnomedDescription vfsd = vfsdFact.FindFirst("ExternalID={0}", snomedCode);

            if( null != vfsd )
            {
                ListProcedureFactory lpFact = new ListProcedureFactory(objContext);

                ListProcedure procedure = lpFact.FindFirst("SnomedConceptID={0}", vfsd.ExternalID);

                if( null != procedure )
                {
                    return procedure.Code;
                }
            } // if (null != vfsd)

            return null;
        } // private string GetRelatedProcedureForSNOMED( ObjectContext objContext, string inSNOMEDCode )

        private void LoadCDSThisPatient(bool refresh)
        {
            // The wait cursor covers the whole lookup and is disposed on every exit, including the
            // early return.
            using (PrmCursor pc = new PrmCursor(this))
            {

                // With refresh, a new default object context reads results the server has just
                // stored, instead of the visit note's context. The response has its SNOMED codes
                // annotated before display, and the method returns without running the non-refresh
                // path.
                if (refresh)
                {
                    using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        FetchSpecification<ClinicalDecisionSupportResults> fetch = new FetchSpecification<ClinicalDecisionSupportResults>(oc);
                        DynamicQualifier dQualifier = new DynamicQualifier();

                        dQualifier.AppendCondition("PatientUid", this.visitNote.PatientUid);
                        fetch.Qualifier = dQualifier.Qualifer;
                        
                        // Sorting by RequestGeneratedDateTime descending makes item 0 the newest
                        // evaluation.
                        fetch.SortOrderings = new PropertyComparer[] { new PropertyComparer("RequestGeneratedDateTime", SortDirection.Descending) };
                        
                        IEntityObjectList<ClinicalDecisionSupportResults> cdsList = fetch.GetObjects(false);

                        // With no stored result nothing is shown, and the browser keeps whatever
                        // it had.
                        if ((null != cdsList) && (0 < cdsList.Count))
                        {
                            ClinicalDecisionSupportResults cdsLast = cdsList[0];
                            XmlDocument newXML = this.UpdateSNOMEDs( oc, cdsLast.Response);
                            this.ShowResults("<?xml-stylesheet type=\"text/xsl\" href=\"AlereEvaluationTransform.xsl\"?>", newXML.OuterXml);
                            this.EnableINRButton(newXML.OuterXml);
                        } // if( (null != cdsList)

                        return;
                    }
                }

                // Without refresh, results are read through the visit note's context and the
                // stored response is shown as is, without PRMproccode attributes.
                FetchSpecification<ClinicalDecisionSupportResults> fetch2 = new FetchSpecification<ClinicalDecisionSupportResults>(this.visitNote.ObjectContext);
                DynamicQualifier dQualifier2 = new DynamicQualifier();

                dQualifier2.AppendCondition("PatientUid", this.visitNote.PatientUid);
                fetch2.Qualifier = dQualifier2.Qualifer;
                
                fetch2.SortOrderings = new PropertyComparer[] { new PropertyComparer("RequestGeneratedDateTime", SortDirection.Descending) };
                
                IEntityObjectList<ClinicalDecisionSupportResults> cdsList2 = fetch2.GetObjects(false);

                if ((null != cdsList2) && (0 < cdsList2.Count))
                {
                    ClinicalDecisionSupportResults cdsLast = cdsList2[0];

                    this.ShowResults("<?xml-stylesheet type=\"text/xsl\" href=\"AlereEvaluationTransform.xsl\"?>", cdsLast.Response);
                    this.EnableINRButton(cdsLast.Response);
                } // if( (null != cdsList)
            }

        } // private void LoadCDSThisPatient(bool refresh)

        private void LoadProcedures()
        {
            if (null != this.visitNote.Visit)
            {
                // Pushes every procedure on the visit into the loaded page through AddService; the
                // cast to VisitBase throws if the visit is of another type.
                foreach (VisitProcedure vp in ((VisitBase)this.visitNote.Visit).VisitProcedureVisit)
                {
                    this.AddService(vp);
                }
            }

        } // private void LoadProcedures()

        /// <summary>
        /// Acts only when there is a response and INR is active. The button is then shown and
        /// enabled only if the response text contains the eligibility marker and the visit has an
        /// unperformed INR procedure; otherwise it is hidden.
        /// </summary>
        private void EnableINRButton(string response)
        {
            if (!string.IsNullOrEmpty(response))
            {
                // Only enable or disable if the INR feature is for them.
                if(!this.inrInactive)
                {
                    bool inrSOPresent = response.Contains("INR_Home_Monitoring_Device_Eligibility") && this.INRSO();

                    this.prmButtonINR.Enabled = inrSOPresent;
                    this.prmButtonINR.Visible = inrSOPresent;
                } // if(!this.inrInactive)
            } // if (!string.IsNullOrEmpty(response))
        } // private void EnableINRButton(string response)

        /// <summary>
        /// Builds &lt;INROrder&gt; with PatientUid, ProviderUid, OrderID and OrderDate children,
        /// then loads it through an XmlReader into an XmlDocument. OrderDate uses
        /// ToShortDateString, so its format follows the current culture.
        /// </summary>
        private XmlDocument GenerateINRorderXml(string orderID, Guid patientUid, Guid providerUid, DateTime orderDate)
        {
            System.Xml.Linq.XDocument xDoc = new System.Xml.Linq.XDocument(
                new System.Xml.Linq.XElement("INROrder", 
                    new System.Xml.Linq.XElement("PatientUid", patientUid.ToString()),
                    new System.Xml.Linq.XElement("ProviderUid", providerUid.ToString()),
                    new System.Xml.Linq.XElement("OrderID", orderID),
                    new System.Xml.Linq.XElement("OrderDate", orderDate.ToShortDateString())
                    )
                );
            
            XmlDocument xmlDoc = new XmlDocument();
            using (var xmlReader = xDoc.CreateReader())
            {
                xmlDoc.Load(xmlReader);
            }
            return xmlDoc;
        } // private XmlDocument GenerateINRorderXml(string orderID, Guid patientUid, Guid providerUid, DateTime orderDate)

        /// <summary>
        /// Calls the page script CDSAddService with procedure code, performed flag, negation reason
        /// name and visit procedure uid, in that order, which must match the script's parameters.
        /// The reason is empty when no negation reason is set, and nothing is sent when the browser
        /// holds no document.
        /// </summary>
        public void AddService(VisitProcedure vp)
        {
            string reason = string.Empty;
            if (vp.NegationReasonUid != Guid.Empty)
            {
                reason = vp.NegationReason.Name;
            }
            if( browser.axWebBrowser.Document != null )
                this.browser.axWebBrowser.Document.InvokeScript("CDSAddService", new object[] { vp.Procedure.Code, vp.IsPerformed, reason, vp.VisitProcedureUid.ToString() });
        } // public void AddService(VisitProcedure vp)

        /// <summary>
        /// Same pattern for CDSRemoveService, with code, performed flag and uid.
        /// </summary>
        public void RemoveService(string code, bool isPerformed, Guid vpUid)
        {
            if (this.browser.axWebBrowser.Document != null)
                this.browser.axWebBrowser.Document.InvokeScript("CDSRemoveService", new object[] { code, isPerformed, vpUid.ToString() });
        }   // public void RemoveService(string code, bool isPerformed, Guid vpUid)

        /// <summary>
        /// Sends the current negation reason to CDSServiceNegationReason; an empty reason is sent
        /// when NegationReasonUid is Guid.Empty, and nothing is sent without a loaded document.
        /// </summary>
        public void ServiceNegationReason(VisitProcedure vp)
        {
            string reason = string.Empty;
            if (vp.NegationReasonUid != Guid.Empty)
            {
                reason = vp.NegationReason.Name;
            }
            if (this.browser.axWebBrowser.Document != null)
                this.browser.axWebBrowser.Document.InvokeScript("CDSServiceNegationReason", new object[] { vp.Procedure.Code, reason, vp.VisitProcedureUid.ToString() });
        }   // public void ServiceNegationReason(VisitProcedure vp)

        /// <summary>
        /// The server builds the order URL, and LaunchINROrderURL shows it modally and decides
        /// completion. The order id from the URL and today's date then go into XML stored on the
        /// visit procedure. Returns the completion result, true even when no matching visit
        /// procedure is found, and false without doing anything when INR is inactive.
        /// </summary>
        public bool SubmitINROrder(IWin32Window parent, Visit visit, Guid procedureUid)
        {
            bool bINROrderUpdated = false;

            if (!this.INRInactive)
            {
                string url = this.GenerateINRWebFormUrl(visit.VisitUid);

                if(!string.IsNullOrEmpty(url))
                {
                    bINROrderUpdated = this.LaunchINROrderURL(parent, url);

                    // Update the Order in the Order Set Visit Procedure - this should only happen if the order
                    // was submitted.
                    if (bINROrderUpdated)
                    {
                        // The order id is parsed from the launch URL, not from the address where
                        // the browser ended up.
                        string orderID = this.GetOrderIDFromUrl(url);

                        VisitProcedure inrVisitProcedure = null;

                        // A given procedure uid selects that visit procedure. Guid.Empty, as the
                        // INR button passes, falls back to the first visit procedure with the INR
                        // code.
                        if (procedureUid != Guid.Empty)
                        {
                            inrVisitProcedure = this.GetVisitProcedure(procedureUid);
                        } // if (procedureUid != Guid.Empty)
                        else
                        {
                            inrVisitProcedure = this.GetINRVisitProcedure();
                        } // else

                        if (null != inrVisitProcedure)
                        {
                            XmlDocument orderDoc = this.GenerateINRorderXml(orderID, this.visitNote.PatientUid, this.visitNote.Visit.ProviderUid, DateTime.Today.Date);
                            if (null != orderDoc)
                            {
                                // OrderAQNData is set on the visit procedure object only; no save
                                // happens here.
                                inrVisitProcedure.OrderAQNData = orderDoc.InnerXml;

                                this.prmButtonINR.Visible = true;
                                this.prmButtonINR.Enabled = true;
                            } // if (null != orderDoc)
                        } // if (null != inrVisitProcedure)


                    } // if (bINROrderUpdated)
                } // if(!string.IsNullOrEmpty(url))
                else
                {
                    this.LogIt("SubmitINROrder: Error generating INR Order URL - Check CDS configuration parameters!");
                } // else
            } // if (!this.INRInactive)

            return bINROrderUpdated;
        } // public bool SubmitINROrder(IWin32Window parent, Visit visit)

        /// <summary>
        /// Finds the first procedure on the visit whose Procedure.Code is G0249; null when there is
        /// none.
        /// </summary>
        private VisitProcedure GetINRVisitProcedure()
        {
            VisitProcedure inrVisitProcedure = this.visitNote.Visit.VisitProcedureVisit.FindFirst("Procedure.Code={0}", "G0249");

            return inrVisitProcedure;
        } // private VisitProcedure GetINRVisitProcedure()

        private VisitProcedure GetVisitProcedure(Guid procedureUid)
        {
            VisitProcedure inrVisitProcedure = this.visitNote.Visit.VisitProcedureVisit.FindFirst("ProcedureUid={0}", procedureUid);

            return inrVisitProcedure;
        } // private VisitProcedure GetVisitProcedure(Guid procedureUid)

        /// <summary>
        /// Splits on '&amp;' and takes the first piece that contains 'orderId' (case-sensitive),
        /// dropping the 8 characters of 'orderID=' before the value. Example:
        /// "a=1&amp;orderId=42&amp;b=2" gives "42". Returns empty when the URL is empty or has no
        /// such piece.
        /// </summary>
        private string GetOrderIDFromUrl(string url)
        {
            string orderID = string.Empty;

            if (!string.IsNullOrEmpty(url))
            {
                // Break apart the Url and find the order id parameter
                string[] urlSplits = url.Split('&');

                foreach (string split in urlSplits)
                {
                    if (split.Contains("orderId"))
                    {
                        orderID = split.Remove(0, "orderID".Length + 1);
                        break;
                    }
                }
            } // if(!string.IsNullOrEmpty(url))

            return orderID;
        } // private string GetOrderIDFromUrl(string url)

        /// <summary>
        /// Opens the URL in a modal browser dialog and, once it is closed, judges completion by
        /// where the browser ended. An address containing Error.aspx, or one still equal to the
        /// launch URL, means not completed; any other address counts as completed. An empty URL
        /// returns false without opening anything.
        /// </summary>
        public bool LaunchINROrderURL(IWin32Window parent, string url)
        {
            bool bOrderCompleted = false;

            if (!string.IsNullOrEmpty(url))
            {
                using (PrmFormBrowserClose orderForm = new PrmFormBrowserClose())
                {
                    orderForm.SetCaption("INR Order", null);

                    orderForm.Browser.NavigateToUrl(url, null, true, null);

                    orderForm.ShowDialog(parent);

                    if (orderForm.Browser.axWebBrowser.Url.ToString().Contains("Error.aspx")
                        || orderForm.Browser.axWebBrowser.Url.Equals(url))
                    {
                        bOrderCompleted = false;
                    } // if(orderForm.Browser.axWebBrowser.Url.ToString().Contains("Error.aspx")
                    else
                    {
                        bOrderCompleted = true;
                    }
                } // using (PrmForm orderForm = new PrmForm())
            } // if(!string.IsNullOrEmpty(url))

            return bOrderCompleted;
        } // LaunchURL

        /// <summary>
        /// Runs GenerateINROrderURL on the server synchronously for the visit; SubmitINROrder
        /// treats a null or empty result as a configuration error.
        /// </summary>
        private string GenerateINRWebFormUrl(Guid visitUid)
        {
            string clientString = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(PrmApplication.RuntimeContext.Server,
                typeof(PatientEvaluationRequester), "GenerateINROrderURL",
                    new object[] { visitUid });

            return clientString;
        } // private string GenerateINRWebFormUrl(Guid visitUid)

        /// <summary>
        /// True when the visit has at least one procedure with Code G0249 that is not yet
        /// performed; EnableINRButton combines this with the response marker.
        /// </summary>
        private bool INRSO()
        {
            IEntityObjectList<VisitProcedure> vpList = this.visitNote.Visit.VisitProcedureVisit.Find("Code={0} AND IsPerformed={1}", "G0249", false);

            if ((null != vpList) && (0 < vpList.Count))
            {
                return true;
            } // if((null != vpList) && (0 < vpList.Count))

            return false;
        } // private bool INRSO()

        /// <summary>
        /// This method is a dummy and is called from the Application Idle event handler - it's got to be there to mimic a non-blocking call
        /// and it probably won't be used or modified at all.
        /// </summary>
        /// <param name="nullObject"></param>
        private void BuildText(object nullObject)
        {
            // Do Nothing - This is theater!
        } // private void BuildText(object nullObject)

        /// <summary>
        /// Writes the response into the temp folder so the browser can apply the stylesheet. The
        /// script file and the stylesheet are copied beside it, the XSL processing instruction is
        /// prefixed to the XML, and the browser navigates to the file. A second _Raw copy with the
        /// instruction removed is kept for Shift-click viewing.
        /// </summary>
        private void ShowResults(string XSLRef, string results)
        {
            string scriptname = "cyviRix.js";
            
            string tempFilePath = ShellAttachment.GetTempFilePath();
            ShellAttachment.CreateTempFileDirectory();

            // The script is copied from the Web folder under the current working directory and
            // overwrites any earlier copy; File.Copy throws if the source is missing.
            File.Copy(Directory.GetCurrentDirectory() + @"\Web\" + scriptname, tempFilePath + scriptname, true);

            this.responseFilename = string.Format("{0}AlereEvaluationResponse{1}.Xml",
                tempFilePath, DateTime.Now.Millisecond);
            
            // Both names share a suffix of the current millisecond (0–999). Example: suffix 417
            // gives names ending 417.xml and 417_Raw.xml.
            string baseFinalDocumentName = string.Format("{0}AlereEvaluationResponse{1}", tempFilePath, DateTime.Now.Millisecond);
            this.responseFilename = baseFinalDocumentName + ".xml";
            this.responseNoXSLRefFilename = baseFinalDocumentName + "_Raw.xml";

            // FileMode.Create truncates any existing file of that name, so the seek to the end
            // starts at position 0.
            FileStream fs = new FileStream(this.responseFilename, FileMode.Create, FileAccess.Write);
            
            StreamWriter sw = new StreamWriter(fs);
            sw.BaseStream.Seek(0, SeekOrigin.End);
            sw.Write(XSLRef + results);
            sw.Flush();
            sw.Close();
            fs.Close();

            // The stylesheet is read from the working directory by a relative name and overwrites
            // any earlier copy in the temp folder.
            FileInfo fi = new FileInfo("AlereEvaluationTransform.xsl");
            fi.CopyTo(string.Format("{0}\\AlereEvaluationTransform.xsl", tempFilePath), true);
            
            browser.NavigateToUrl(this.responseFilename, null, true, null);

            File.Copy(this.responseFilename, this.responseNoXSLRefFilename);

            string newStr = File.ReadAllText(this.responseNoXSLRefFilename);

            // Removing the exact XSLRef text leaves the bare response XML.
            newStr = newStr.Replace(XSLRef, "");

            File.WriteAllText(this.responseNoXSLRefFilename, newStr);
        } // private void ShowResults(string XSLRef, string results)

        /// <summary>
        /// Call this to delete the temporary AlereEvaluationResponse XML & XSL files.
        /// </summary>
        public void DeleteTempFiles()
        {
            // Uses the same temp path that ShowResults writes to.
            string tempFilePath = ShellAttachment.GetTempFilePath();

            DirectoryInfo dir = new DirectoryInfo(tempFilePath);

            if (Directory.Exists(dir.ToString()))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir.ToString());
                // Every file in the shared temp folder whose name contains "AlereEvaluation" is
                // deleted. That includes the copied stylesheet and files left by other instances.
                // The copied "cyviRix.js" is kept.
                foreach (FileInfo fileInfo in dirInfo.GetFiles())
                {
                    if (fileInfo.Name.Contains("AlereEvaluation"))
                    {
                        fileInfo.Delete();
                    } // if (fileInfo.Name.Contains("AlereEvaluation"
                } // foreach (FileInfo fileInfo in dirInfo.GetFiles())
            } // if (Directory.Exists(dir.ToString()))
        } // public void DeleteTempFiles()

        /// <summary>
        /// Returns the CatalogCode of the catalog selected in the finder and caches that catalog in
        /// cdsCat. Returns empty when nothing is selected or the uid is not found.
        /// </summary>
        private string CurrentCatalogCode()
        {
            if (this.findTextControl1.SelectedGuid != Guid.Empty)
            {
                this.cdsCat = this.cdsCatalogFact.FindObject(this.findTextControl1.SelectedGuid);

                if (null != this.cdsCat)
                    return this.cdsCat.CatalogCode;
            }

            return string.Empty;
        }   // private string CurrentCatalogCode()

        /// <summary>
        /// Requests CDS results for the currently selected services.
        /// </summary>
        private void requestButton_Click(object sender, EventArgs e)
        {
            // A catalog chosen in the finder takes priority over the providers' codes.
            string catalogCode = this.CurrentCatalogCode();

            if (string.IsNullOrEmpty(catalogCode))
            {
                // Check for the code on the RenderingProvider first. If that doesn't have a CatalogCode
                // then check the billing Provider.
                if(this.visitNote.Visit.RenderingProvider != null 
                    && !string.IsNullOrEmpty(this.visitNote.Visit.RenderingProvider.CatalogCode))
                {
                    catalogCode = this.visitNote.Visit.RenderingProvider.CatalogCode;

                } // if(visitNote.Visit.RenderingProvider != null && !string.IsNullOrEmpty(visitNote.Visit.RenderingProvider.CatalogCode))
                else if (this.visitNote.Visit.Provider != null && !string.IsNullOrEmpty(this.visitNote.Visit.Provider.CatalogCode))
                {
                    catalogCode = this.visitNote.Visit.Provider.CatalogCode;
                } // else if (visitNote.Visit.Provider.CatalogUid != System.Guid.Empty)
            }


            if (null != catalogCode)
            {
                // RetrieveCatalog is called only when the code differs from the last accepted one
                // or the last check failed. Example: code A accepted, then A again → no call; then
                // B → call.
                if ((this.catalogStatus.CatalogCode != catalogCode) || (!this.catalogStatus.Valid))
                {
                    PESResponse response = this.cdsCatalogUtil.RetrieveCatalog(catalogCode);

                    if (response.HasError)
                    {
                        // One specific acknowledgement code gets an 'unpublished' message naming
                        // the finder's text; other errors show the service's description. Either
                        // way the status is marked invalid, so the next click checks again.
                        if (response.PESRespAck.CODE == "D1PES-CM-RPC-AE-103")
                        {
                            MessageBox.Show("The catalog, \"" + this.findTextControl1.Text + "\", is unpublished!", "Catalog Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(response.PESRespAck.DESCRIPTION, "Catalog Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        this.catalogStatus.Valid = false;
                    } // if(response.HasError)
                    else
                    {
                        this.catalogStatus.Valid = true;
                        this.catalogStatus.CatalogCode = catalogCode;
                    } // else
                } // if(this.catalogStatus.CatalogCode != catalogCode)

                if (this.catalogStatus.Valid)
                {
                    // The save event is raised before the server call so that subscribers run
                    // first.
                    this.OnSaveFNCForCDS();

                    CDSPatient cdsPatient = new CDSPatient();
                    cdsPatient.PatientUid = this.visitNote.PatientUid;
                    cdsPatient.CatalogCode = catalogCode;
                    // VisitUid is left empty, so the request carries only the patient and the
                    // catalog code.
                    cdsPatient.VisitUid = Guid.Empty;

                    object[] resArray = SyncTaskManagerClient.StartSyncTaskWithMethod<object[]>(PrmApplication.RuntimeContext.Server,
                        typeof(PatientEvaluationRequester), "EvaluatePatient",
                            new object[] { cdsPatient });

                    // On success the newest stored result is re-read through a fresh context; on
                    // failure, NoErrorsFound may already have shown the server's message.
                    if (this.NoErrorsFound(resArray))
                    {
                        this.LoadCDSThisPatient(true);
                    }
                } // if(this.catalogStatus.Valid)
            } // if (catalogCode != null) => continue to retrieve results
            else
            {
                MessageBox.Show("The provider requires a CDS Catalog Code be defined!", "Unspecified Catalog Code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }   // private void requestButton_Click( object sender, EventArgs e )

        /// <summary>
        /// Returns the browser to the last written response; does nothing until ShowResults has
        /// run.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            if (this.responseFilename != null && this.responseFilename.Length > 0)
            {
                this.browser.NavigateToUrl(this.responseFilename, null, true, null);
            }
        }   // private void backButton_Click(object sender, EventArgs e)

        /// <summary>
        /// The browser is the control that receives initial focus.
        /// </summary>
        public Control InitalFocusControl
        {
            get
            {
                return this.browser;
            }
        }

        /// <summary>
        /// Raises SaveFNCForCDS only when it has subscribers.
        /// </summary>
        public void OnSaveFNCForCDS()
        {
            if (null != this.SaveFNCForCDS)
            {
                this.SaveFNCForCDS(this, EventArgs.Empty);
            }
        }   // public void OnSaveFNCForCDS()

        /// <summary>
        /// Submits with no procedure uid; the return value is not used.
        /// </summary>
        private void prmButtonINR_Click(object sender, EventArgs e)
        {
            this.SubmitINROrder(this.Parent, this.visitNote.Visit, Guid.Empty);
        }

        /// <summary>
        /// Writes the message through the shared log4net logger, gated on the logger's error level.
        /// </summary>
        private void LogIt(string msg)
        {
            log4net.ILog appLogger = Logging.MyLogger;
            if (appLogger.IsErrorEnabled)
            {
                appLogger.Debug(msg);
            }
        }

        /// <summary>
        /// A left-click with Ctrl runs FormGenerateFromTemplate for this patient, and a left-click
        /// with Shift opens the raw response copy. Ctrl is checked first, so Ctrl+Shift generates.
        /// </summary>
        private void ControlCDS_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    FormGenerateFromTemplate.GenerateFromTemplate(
                        this.visitNote.ObjectContext,
                        new List<Guid> { SystemGuid.CdaSectionCcda },
                        "Patient",
                        new List<Guid> { this.visitNote.PatientUid },
                        SystemGuid.AttachmentType_CCDCDataExchangExport,
                        Guid.Empty,
                        Guid.Empty,
                        null);
                }
                else if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    // Opens only after a response was written; the dialog shows the _Raw copy
                    // without the stylesheet.
                    if (!String.IsNullOrEmpty(this.responseFilename))
                    {
                        using (PrmFormBrowserClose orderForm = new PrmFormBrowserClose())
                        {
                            orderForm.SetCaption("CDS Response XML", null);
                            orderForm.Browser.NavigateToUrl(this.responseNoXSLRefFilename, null, true, null);
                            orderForm.ShowDialog(this.Parent);
                        }
                    }
                }
            }
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, while the read-only
            // context reference is dropped in both cases. Temp files are removed by the
            // form-closing handler, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            this.readOnlyContext = null;
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.requestButton = new PrmButton(this.components);
            this.browser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.errorLabel = new PrmLabel();
            this.findTextControl1 = new FindTextControl();
            this.prmButtonINR = new PrmButton(this.components);
            this.backButton = new PrmButton(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // requestButton
            // 
            this.requestButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.requestButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.requestButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.requestButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.requestButton.Image = null;
            this.requestButton.Location = new System.Drawing.Point(327, 6);
            this.requestButton.Margin = new System.Windows.Forms.Padding(4);
            this.requestButton.Name = "requestButton";
            this.requestButton.Size = new System.Drawing.Size(207, 27);
            this.requestButton.TabIndex = 0;
            this.requestButton.Text = "Retrieve Recommendations";
            this.requestButton.UseVisualStyleBackColor = true;
            this.requestButton.Click += new System.EventHandler(this.requestButton_Click);
            // 
            // browser
            // 
            this.browser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.browser.Location = new System.Drawing.Point(5, 73);
            this.browser.Margin = new System.Windows.Forms.Padding(4);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(785, 273);
            this.browser.TabIndex = 2;
            // 
            // errorLabel
            // 
            this.errorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.errorLabel.Location = new System.Drawing.Point(4, 36);
            this.errorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(787, 25);
            this.errorLabel.TabIndex = 3;
            this.errorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControl1
            // 
            this.findTextControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControl1.BackColor = System.Drawing.Color.White;
            this.findTextControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControl1.FindTableName = "CDSCatalog";
            this.findTextControl1.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextControl1.LabelText = "Catalog";
            this.findTextControl1.LeftSideOffset = 64;
            this.findTextControl1.Location = new System.Drawing.Point(41, 6);
            this.findTextControl1.Margin = new System.Windows.Forms.Padding(4);
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.Size = new System.Drawing.Size(277, 27);
            this.findTextControl1.TabIndex = 5;
            this.findTextControl1.ToolTipText = "";
            // 
            // prmButtonINR
            // 
            this.prmButtonINR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonINR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonINR.Enabled = false;
            this.prmButtonINR.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonINR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonINR.Image = null;
            this.prmButtonINR.Location = new System.Drawing.Point(668, 6);
            this.prmButtonINR.Margin = new System.Windows.Forms.Padding(4);
            this.prmButtonINR.Name = "prmButtonINR";
            this.prmButtonINR.Size = new System.Drawing.Size(123, 27);
            this.prmButtonINR.TabIndex = 6;
            this.prmButtonINR.Text = "INR Order Form";
            this.prmButtonINR.UseVisualStyleBackColor = true;
            this.prmButtonINR.Visible = false;
            this.prmButtonINR.Click += new System.EventHandler(this.prmButtonINR_Click);
            // 
            // backButton
            // 
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backButton.Enabled = false;
            this.backButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.backButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backButton.Image = null;
            this.backButton.Location = new System.Drawing.Point(541, 6);
            this.backButton.Margin = new System.Windows.Forms.Padding(4);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(100, 27);
            this.backButton.TabIndex = 4;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Visible = false;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // ControlCDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmButtonINR);
            this.Controls.Add(this.findTextControl1);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.errorLabel);
            this.Controls.Add(this.browser);
            this.Controls.Add(this.requestButton);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCDS";
            this.Size = new System.Drawing.Size(795, 352);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlCDS_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

	}
}
