/*
 * Shows read-only details of an outbound patient referral above an embedded referral editor.
 * InitDOControl looks up the referral view by the entity's uid and appends its values to the
 * designer captions; the cached view then backs the two link-label click handlers. Clicking the
 * patient opens demographics. Clicking the provider gets provider XML from a server sync task,
 * transforms it with the most recently modified "ProviderToHTML" template, turns escaped markup
 * into HTML tags and shows the result in a browser dialog. If the transform fails, an error is
 * logged and the XML is written to a file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Xml;
using System.Xml.Xsl;
using Neo.Core;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPatientReferralPlusRelationship : PrmDOFormEditControl
    {

        #region Member Variables
        /// <summary>
        /// Set by InitDOControl; both click handlers return early while it is still null.
        /// </summary>
        private ViewPatientOutboundReferral viewReferral;
        /// <summary>
        /// False by default; when true, every fetched provider XML is also written to a file before
        /// it is transformed.
        /// </summary>
        private bool saveFiles = false;
        /// <summary>
        /// Passed to LoadTransform, which compiles the template only when the transform it receives
        /// is null.
        /// </summary>
        XslCompiledTransform transformXSL = null;
        #endregion

        #region Constructors

        public ControlPatientReferralPlusRelationship()
        {
            InitializeComponent();
        }
        #endregion

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // The data object's entity must be a PatientReferral, or this cast throws
            // InvalidCastException.
            PatientReferral eo = (PatientReferral)dataObject.EO;
            ViewPatientOutboundReferralFactory prf = new ViewPatientOutboundReferralFactory(eo.Context);
            viewReferral = prf.FindObject(eo.PatientReferralUid);
            // Captions already hold a prefix from the designer, so "Patient Name:  " becomes
            // "Patient Name:  " followed by the patient's name.
            patientLabel.Text += viewReferral.PatientName;
            // With no provider (Guid.Empty) the provider link is hidden, so its click handler
            // cannot ask for details of an empty uid.
            if (viewReferral.ProviderUid != Guid.Empty)
                providerLabel.Text += viewReferral.ReferToProviderName;    
            else
                providerLabel.Visible = false;
            medicalServicesProviderLabel.Text += viewReferral.ReferredToMedicalServicesProviderName;
            roleLabel.Text += viewReferral.ProviderRole;

            // The from and until values are appended to the same label, one after the other, with
            // no separator.
            if (viewReferral.RoleActiveFrom != null)
            {
                roleActiveLabel.Text += viewReferral.RoleActiveFrom.ToString();
            }

            if (viewReferral.RoleActiveUntil != null)
            {
                roleActiveLabel.Text += viewReferral.RoleActiveUntil.ToString();
            }
            specialtyLabel.Text += viewReferral.ReferToSpecialtyName;
            serviceSiteLabel.Text += viewReferral.ServiceSiteName;
            referredByLabel.Text += viewReferral.ReferByProviderName;
        }

        /// <summary>
        /// The control has no name text box or user-defined check box, so both overrides return
        /// null.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            // Need to override this stupid property.
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            // Need to override this stupid property.
            get { return null; }
        }

        private void patientLabel_Click(object sender, EventArgs e)
        {
            if (viewReferral == null)
            {
                return;
            }
            // Opens demographics for the referral's patient, owned by the form hosting this
            // control.
            MainMenu.OpenPatientDemographics(this.ParentForm, viewReferral.PatientUid);
        }

        private void providerLabel_Click(object sender, EventArgs e)
        {
            if (viewReferral == null)
            {
                return;
            }

            //We output their demographic information: credentials, address and contact information.
            string xmltext = (string)Framework.Service.SyncTaskManagerClient.StartSyncTask(((Framework.Context.IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
                typeof(EnglishTextFormatter), new object[] { EnglishTextFormatter.Style.Provider_OutputXml, viewReferral.ProviderUid, PrmApplication.RuntimeContext.CurrentUserGuid });
            // xmltext is the string returned by a synchronous server task that runs
            // EnglishTextFormatter in provider-XML style for the referral's provider and the
            // current user.
            if (saveFiles)
            {
                SaveToFile(xmltext);
            }

            System.IO.StringReader sr1 = new System.IO.StringReader(xmltext);
            // With XmlResolver null the reader resolves no external DTDs or entities.
            XmlReader r1 = new XmlTextReader(sr1) { XmlResolver = null };

            #region set up writer
            // XML output file
            System.IO.StringWriter writer1 = new System.IO.StringWriter();
            // The transform writes HTML through this writer into writer1's StringBuilder, which is
            // read back after a successful transform.
            XmlTextWriter tw1 = new XmlTextWriter(writer1);
            #endregion
            #region set up transformation

            // Empty argument list, so the stylesheet receives no parameters.
            XsltArgumentList xargs1 = new XsltArgumentList();
            #endregion
            #region do transformation

            //We load the Xml template from the database.
            string result = "";
            ListTranslationTemplateFactory ltf = new ListTranslationTemplateFactory(base.Context);
            IEntityObjectList<ListTranslationTemplate> tList = ltf.Find("ExternalID = {0}", new object[] { "ProviderToHTML" });
            // With no template there is nothing to format with, so an ApplicationException is
            // thrown out of the click handler.
            if (tList == null || tList.Count < 1)
            {
                throw new ApplicationException("ListTranslationTemplate ProviderToHTML is missing--unable to format provider information");
            }
            if (tList.Count > 1)
            {
                // Sorting newest first makes tList[0] the most recently modified template when
                // several share the ExternalID.
                tList.Sort("LastModifiedDate", SortDirection.Descending);
            }
            ListTranslationTemplate lt = tList[0];
            System.IO.StringReader srTemplate = new System.IO.StringReader(lt.Document);
            XmlReader rTemplate = new XmlTextReader(srTemplate) { XmlResolver = null };

            // An empty string means the transform succeeded; any other value is an exception
            // message.
            result = LoadTransform(transformXSL, rTemplate, r1, tw1, xargs1);
            #endregion
            if (result.Length == 0)
            {
                // Markup is converted only after the transform, on the complete output text.
                string html = ReplaceMarkups(writer1.GetStringBuilder().ToString());
                r1.Close();
                tw1.Close();
                sr1.Dispose();
                writer1.Dispose();

                // ShowDialog is modal, so the using block disposes the dialog once the user closes
                // it.
                using (PrmFormBrowserClose f = new PrmFormBrowserClose())
                {
                    f.SetCaption("View Provider Information", null);
                    f.Browser.LoadHtml(html, true);
                    f.ShowDialog(ParentForm);
                }
            }
            else
            {
                // On failure no dialog appears, and the raw XML is saved so it can be inspected.
                Framework.Util.Logging.LogError(Framework.Util.Logging.MyAppLogger, "An invalid XML file was written to All Users/Application Data/cyviRix.");
                SaveToFile(xmltext);
            }
        }

        /// <summary>
        /// Compiles templateReader only when transform is null, then transforms reader into writer.
        /// Any exception from Load or Transform is caught and its message returned; "" means
        /// success. The writer may hold partial output after a failure.
        /// </summary>
        private string LoadTransform(XslCompiledTransform transform, XmlReader templateReader, XmlReader reader, XmlWriter writer, XsltArgumentList parameters)
        {
            string strError = "";
            try
            {
                //first get transfrom
                //if parameter transform is null, get from transfromXSL
                if (transform == null)
                {
                    transform = new XslCompiledTransform();
                    transform.Load(templateReader);
                }
                transform.Transform(reader, parameters, writer);
            }
            catch (Exception e)
            {
                strError = e.Message;
            }
            return strError;
        }

        private void SaveToFile(string xmltext)
        {
            // The file name uses only the millisecond part of the current time (0 to 999), e.g.
            // "XmlTextException457.txt", so saves at the same millisecond value share a name.
            Stream lFile = Framework.Util.CommonStorageLib.CreateFile("XmlTextException" + System.DateTime.Now.Millisecond.ToString() + ".txt");
            StreamWriter lSteam = new StreamWriter(lFile);
            if (lSteam != null)
            {
                lSteam.Write(xmltext);
                lSteam.Close();
            }
        }

        /// <summary>
        /// The transform output carries custom tags escaped as entities, and each replace turns one
        /// of them into HTML, e.g. "&amp;lt;bold&amp;gt;Dr&amp;lt;/bold&amp;gt;" becomes
        /// "&lt;b&gt;Dr&lt;/b&gt;". The onclick pair must run together: the first switches the
        /// attribute to single quotes with a literal double quote, and the second closes it, so
        /// onclick="cyviRix.FNC.OpenAttachment(&amp;quot;x&amp;quot;)" becomes
        /// onclick='cyviRix.FNC.OpenAttachment("x")'. The second also rewrites every other
        /// &amp;quot;)" in the text.
        /// </summary>
        private string ReplaceMarkups(string input)
        {
            //Replace the</ bold > with <b>
            string first = input.Replace("&lt;bold&gt;", "<b>");
            string second = first.Replace("&lt;/bold&gt;", "</b>");

            //Replace the</ underline > with <u>
            string third = second.Replace("&lt;underline&gt;", "<u>");
            string fourth = third.Replace("&lt;/underline&gt;", "</u>");

            //Replace the</ strikethru > with <strike>
            string fifth = fourth.Replace("&lt;strikethru&gt;", "<strike>");
            string sixth = fifth.Replace("&lt;/strikethru&gt;", "</strike>");

            //Replace the onfocus =\"cyviRix.FNC.OpenAttachment(&quot; with onfocus='cyviRix.FNC.OpenAttachment("
            string seventh = sixth.Replace("onclick=\"cyviRix.FNC.OpenAttachment(&quot;", "onclick='cyviRix.FNC.OpenAttachment(\"");
            //Replace youtube&quot;)\" with youtube")
            string eighth = seventh.Replace("&quot;)\"", "\")'");

            // Replace Newlines
            string ninth = eighth.Replace("&lt;newline/&gt;", "<br/>");

            // Replace the ones that will be assorted as <pre> for a simple formatting bypass when there are errors.
            string tenth = ninth.Replace("&lt;pre&gt;", "<pre>");
            // Escaped pre tags become real ones so preformatted text is displayed as written.
            string eleventh = tenth.Replace("&lt;/pre&gt;", "</pre>");

            return eleventh;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the two link labels, which were created with
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlPatientReferral1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPatientReferral();
            this.patientLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.providerLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.medicalServicesProviderLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.roleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.roleActiveLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.specialtyLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.serviceSiteLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.referredByLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // controlPatientReferral1
            // 
            this.controlPatientReferral1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPatientReferral1.BackColor = System.Drawing.Color.White;
            this.controlPatientReferral1.Location = new System.Drawing.Point(5, 147);
            this.controlPatientReferral1.Margin = new System.Windows.Forms.Padding(2);
            this.controlPatientReferral1.Name = "controlPatientReferral1";
            this.controlPatientReferral1.Size = new System.Drawing.Size(296, 328);
            this.controlPatientReferral1.TabIndex = 1;
            // 
            // patientLabel
            // 
            this.patientLabel.Location = new System.Drawing.Point(3, 3);
            this.patientLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(278, 16);
            this.patientLabel.TabIndex = 0;
            this.patientLabel.TabStop = true;
            this.patientLabel.Text = "Patient Name:  ";
            this.patientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.patientLabel.Click += new System.EventHandler(this.patientLabel_Click);
            // 
            // providerLabel
            // 
            this.providerLabel.Location = new System.Drawing.Point(3, 21);
            this.providerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.providerLabel.Name = "providerLabel";
            this.providerLabel.Size = new System.Drawing.Size(278, 16);
            this.providerLabel.TabIndex = 2;
            this.providerLabel.TabStop = true;
            this.providerLabel.Text = "Provider:  ";
            this.providerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.providerLabel.Click += new System.EventHandler(this.providerLabel_Click);
            // 
            // medicalServicesProviderLabel
            // 
            this.medicalServicesProviderLabel.Location = new System.Drawing.Point(3, 39);
            this.medicalServicesProviderLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.medicalServicesProviderLabel.Name = "medicalServicesProviderLabel";
            this.medicalServicesProviderLabel.Size = new System.Drawing.Size(278, 16);
            this.medicalServicesProviderLabel.TabIndex = 3;
            this.medicalServicesProviderLabel.Text = "Medical Services Provider:  ";
            this.medicalServicesProviderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roleLabel
            // 
            this.roleLabel.Location = new System.Drawing.Point(3, 57);
            this.roleLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.roleLabel.Name = "roleLabel";
            this.roleLabel.Size = new System.Drawing.Size(278, 16);
            this.roleLabel.TabIndex = 4;
            this.roleLabel.Text = "Provider Role:  ";
            this.roleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roleActiveLabel
            // 
            this.roleActiveLabel.Location = new System.Drawing.Point(3, 75);
            this.roleActiveLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.roleActiveLabel.Name = "roleActiveLabel";
            this.roleActiveLabel.Size = new System.Drawing.Size(278, 16);
            this.roleActiveLabel.TabIndex = 5;
            this.roleActiveLabel.Text = "Role Active: ";
            this.roleActiveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // specialtyLabel
            // 
            this.specialtyLabel.Location = new System.Drawing.Point(3, 93);
            this.specialtyLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.specialtyLabel.Name = "specialtyLabel";
            this.specialtyLabel.Size = new System.Drawing.Size(278, 16);
            this.specialtyLabel.TabIndex = 6;
            this.specialtyLabel.Text = "Specialty: ";
            this.specialtyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // serviceSiteLabel
            // 
            this.serviceSiteLabel.Location = new System.Drawing.Point(3, 110);
            this.serviceSiteLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.serviceSiteLabel.Name = "serviceSiteLabel";
            this.serviceSiteLabel.Size = new System.Drawing.Size(278, 16);
            this.serviceSiteLabel.TabIndex = 7;
            this.serviceSiteLabel.Text = "Service Site: ";
            this.serviceSiteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // referredByLabel
            // 
            this.referredByLabel.Location = new System.Drawing.Point(3, 128);
            this.referredByLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.referredByLabel.Name = "referredByLabel";
            this.referredByLabel.Size = new System.Drawing.Size(278, 16);
            this.referredByLabel.TabIndex = 8;
            this.referredByLabel.Text = "Referred By: ";
            this.referredByLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlPatientReferralPlusRelationship
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.referredByLabel);
            this.Controls.Add(this.serviceSiteLabel);
            this.Controls.Add(this.specialtyLabel);
            this.Controls.Add(this.roleActiveLabel);
            this.Controls.Add(this.roleLabel);
            this.Controls.Add(this.medicalServicesProviderLabel);
            this.Controls.Add(this.providerLabel);
            this.Controls.Add(this.controlPatientReferral1);
            this.Controls.Add(this.patientLabel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlPatientReferralPlusRelationship";
            this.Size = new System.Drawing.Size(305, 462);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The embedded referral editor sits below the eight detail labels, starting at y=147.
        /// </summary>
        private ControlPatientReferral controlPatientReferral1;
        private PrmLinkLabel patientLabel;
        private PrmLinkLabel providerLabel;
        private PrmLabel medicalServicesProviderLabel;
        private PrmLabel roleLabel;
        private PrmLabel roleActiveLabel;
        private PrmLabel specialtyLabel;
        private PrmLabel serviceSiteLabel;
        private PrmLabel referredByLabel;
    }
}
