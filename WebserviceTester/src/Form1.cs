/*
 * Drives a desktop tester for a web service: each user action opens a lookup dialog or calls a
 * WebServiceAPIClient, and the returned XML is shown in the result box. Lookups for patient,
 * document type, approval recipients, urgency, visit and order are stored as XmlNode fields, and
 * UpdateAttachmentTarget and EnableControls turn them into an AttachmentTarget kept in
 * textAttachmentTarget.Tag. Attach builds one Document XML per chosen file and uploads it, passing
 * the group id returned by each successful upload into the next. Test Multi starts background
 * threads whose results are marshalled back through CallUpdateResult to the UI thread. GetService
 * builds every client from the host combo and the DOMAIN\USER credentials.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml;
using WebserviceTester.Document;

namespace WebserviceTester
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Patient node from the Find Patient dialog; its FullName fills the patient and target
        /// boxes, and its PatientUid becomes the Patient target and scopes the Visit and Order
        /// searches.
        /// </summary>
        protected XmlNode       selectedPatient = null;
        /// <summary>
        /// Document type node; only its Name (for display) and AttachmentTypeUid (sent in each
        /// upload) are read.
        /// </summary>
        protected XmlNode       selectedDocType = null;
        /// <summary>
        /// Recipients node; every descendant UserPRM with a UserUid becomes a ReviewerUid in the
        /// upload, and while it is null the urgency controls stay disabled.
        /// </summary>
        protected XmlNode       selectedApprovalRecipients = null;
        protected XmlNode       selectedMessageUrgency = null;
        /// <summary>
        /// Visit and order selections are cleared together when the target type changes, and
        /// picking one in buttonFindAttachmentTarget_Click clears the other, so at most one is set
        /// after a pick.
        /// </summary>
        protected XmlNode       selectedVisit = null;
        protected XmlNode       selectedOrder = null;
        /// <summary>
        /// Running count of results shown by UpdateResult; reset to zero by each Test Multi click
        /// so numbering restarts at 1.
        /// </summary>
        protected int         testCount = 0;

        public Form1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts one test run on its own thread and returns at once; only the first file in
        /// filesandnames, if any, is passed along, otherwise an empty string.
        /// </summary>
        private void Test()
        {
            string  url;
            if (CheckWebService(out url) == false) return;
            string file = "";
            if (filesandnames.Count > 0) file = filesandnames.Keys.First();
            var     loginTester = new LoginTester(this, url, file);

            var     thrd = new System.Threading.Thread(loginTester.Go);
            thrd.Start();
        }

        /// <summary>
        /// BeginInvoke queues UpdateResult on the form's UI thread and returns without waiting,
        /// which lets this be called from the worker threads started by Test.
        /// </summary>
        public void CallUpdateResult(string test)
        {
            EventArgs   e = new LoginTestEventArgs(test);
            object[]    arg_values = new object[] { this, e };
            BeginInvoke(new MyProgressEventsHandler(this.UpdateResult), arg_values);
        }

        /// <summary>
        /// Prepends the newest message so the latest result sits at the top; after two results the
        /// box reads "2. second", a blank line, then "1. first".
        /// </summary>
        private void UpdateResult(object sender, LoginTestEventArgs e)
        {
            testCount += 1;
            textResult.Text = testCount.ToString() + ". " + e.Msg + "\n" + "\n" + textResult.Text;
        }

        /// <summary>
        /// Returns false with url left empty when the host combo is blank, after telling the user;
        /// every web call in this form checks this first.
        /// </summary>
        public bool CheckWebService(out string url)
        {
            url = "";
            if (string.IsNullOrEmpty(comboWebServiceHost.Text))
            {
                MessageBox.Show("You must select a web service before attempting this operation");
                return false;
            }

            url = comboWebServiceHost.Text;
            return true;
        }

        /// <summary>
        /// Each pass calls Test, which checks the host and starts a thread, so cnt threads run at
        /// once; numCallCount allows 1 to 99999.
        /// </summary>
        private void buttonTestMulti_Click(object sender, EventArgs e)
        {
            testCount = 0;
            int cnt = (int)numCallCount.Value;

            // This is all we do, we'll fire and forget here
            for (int n = 0; n < cnt; n++)
            {
                Test();
            }
        }

        /// <summary>
        /// Key is the full path (the same string shown in listFiles), value is the bare file name;
        /// the add and remove handlers keep both collections in step.
        /// </summary>
        private Dictionary<string, string> filesandnames = new Dictionary<string, string>();

        /// <summary>
        /// Returns null after a message when credentials are missing or malformed, so callers must
        /// check for null before using the client.
        /// </summary>
        public WebServiceAPIClient GetService(string url)
        {
            var service = new WebServiceAPIClient("IWebServiceAPI", url);

            var username = this.textUsername.Text;
            var password = this.textPassword.Text;
            var domain = "";
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                MessageBox.Show("Please provide a username and password", "Error");
                return null;
            }

            var loc = username.IndexOf('\\');
            if (loc < 0)
            {
                MessageBox.Show("Username should be in format of DOMAIN\\USER", "Error");
                return null;
            }
            domain = username.Substring(0, loc);
            username = username.Substring(loc + 1);
            service.ChannelFactory.Credentials.Windows.ClientCredential = new System.Net.NetworkCredential(username, password, domain);

            return service;
        }

        /// <summary>
        /// Shows the message, a blank line, then the pretty-printed XML; node must be well-formed
        /// XML or empty, since XmlToString loads it.
        /// </summary>
        protected void DisplayResult(string msg, string node)
        {
            string      result = msg + Environment.NewLine + Environment.NewLine;
            result += XmlToString(node);

            DisplayResult(result);
        }

        protected void DisplayResult(XmlNode node)
        {
            DisplayResult(XmlToString(node));
        }

        protected void DisplayResult(string result)
        {
            this.textResult.Text = result;
        }

        /// <summary>
        /// Reparses the node's OuterXml into a fresh document and pretty-prints it with four-space
        /// indentation; a null node gives an empty string.
        /// </summary>
        static public string XmlToString(XmlNode node)
        {
            string result = "";
            if (node == null) return result;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(node.OuterXml);
            return XmlToString(doc);
        }

        /// <summary>
        /// An empty or null string gives an empty string; any other text must be well-formed XML,
        /// since LoadXml throws XmlException otherwise.
        /// </summary>
        static public string XmlToString(string node)
        {
            string result = "";
            if (String.IsNullOrEmpty(node)) return result;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(node);
            return XmlToString(doc);
        }

        static public string XmlToString(XmlDocument doc)
        {
            StringWriter    sw = new StringWriter();
            XmlTextWriter   xw = new XmlTextWriter(sw);

            xw.Formatting = Formatting.Indented;
            xw.Indentation = 4;
            doc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// On OK with a null node the previous patient is kept, but the display and target are
        /// still refreshed; cancel changes nothing.
        /// </summary>
        private void buttonFindPatient_Click(object sender, EventArgs e)
        {
            FindPatient     findPatient = new FindPatient();
            XmlNode node;
            if (findPatient.ShowDialog(this, out node) == DialogResult.OK)
            {
                if (node != null)
                {
                    DisplayResult(node);
                    this.selectedPatient = node;
                }
                UpdatePatientDisplay();
                UpdateAttachmentTarget();
            }
        }

        /// <summary>
        /// Does not clear the box when no patient is selected, so the old text stays.
        /// </summary>
        protected void UpdatePatientDisplay()
        {
            if (this.selectedPatient != null)
            {
                textPatient.Text = GetPatientName(this.selectedPatient);
            }
        }

        /// <summary>
        /// Clears the target first so a stale value never survives; without a patient, or when the
        /// combo text matches no case, it stays empty.
        /// </summary>
        protected void UpdateAttachmentTarget()
        {
            textAttachmentTarget.Text = "";
            textAttachmentTarget.Tag = null;
            if (this.selectedPatient != null)
            {
                switch (comboAttachmentTargetType.Text)
                {
                    case "Patient":
                        textAttachmentTarget.Text = GetPatientName(this.selectedPatient);
                        textAttachmentTarget.Tag = GetAttachmentTarget(AttachmentTarget.AttachmentTargetType.Patient, this.selectedPatient);
                        break;
                    case "Visit":
                        // For Visit and Order the Tag stays null until a visit or order is picked,
                        // which makes buttonAttach_Click refuse to upload.
                        textAttachmentTarget.Text = GetVisitInfo(this.selectedVisit);
                        textAttachmentTarget.Tag = this.selectedVisit == null ? null : GetAttachmentTarget(AttachmentTarget.AttachmentTargetType.Visit, this.selectedVisit);
                        break;
                    case "Order":
                        textAttachmentTarget.Text = GetOrderInfo(this.selectedOrder);
                        textAttachmentTarget.Tag = this.selectedOrder == null ? null : GetAttachmentTarget(AttachmentTarget.AttachmentTargetType.Order, this.selectedOrder);
                        break;
                }
            }
        }

        protected string GetVisitInfo(XmlNode selectedVisit)
        {
            if (selectedVisit == null) return "";

            return "Selected Visit = " + XmlHelper.GetXmlAttributeData(selectedVisit, "VisitDate");
        }

        protected string GetOrderInfo(XmlNode selectedOrder)
        {
            if (selectedOrder == null) return "";

            return "Selected Order = " + XmlHelper.GetXmlAttributeData(selectedOrder, "OrderDescription");
        }

        protected string GetPatientName(XmlNode selectedPatient)
        {
            return XmlHelper.GetXmlAttributeData(selectedPatient, "FullName");
        }

        /// <summary>
        /// Returns Guid.Empty when the attribute is absent or empty; text that is not a GUID makes
        /// new Guid throw FormatException.
        /// </summary>
        protected Guid GetVisitUid(XmlNode selected)
        {
            Guid    result = Guid.Empty;

            var uid = XmlHelper.GetXmlAttributeData(selected, "VisitUid");
            if (string.IsNullOrEmpty(uid) == false)
            {
                result = new Guid(uid);
            }

            return result;
        }

        protected Guid GetOrderUid(XmlNode selected)
        {
            Guid result = Guid.Empty;

            var uid = XmlHelper.GetXmlAttributeData(selected, "OrderUid");
            if (string.IsNullOrEmpty(uid) == false)
            {
                result = new Guid(uid);
            }

            return result;
        }

        /// <summary>
        /// Same as the visit and order versions, except that a missing PatientUid also shows an
        /// error before returning Guid.Empty.
        /// </summary>
        protected Guid GetPatientUid(XmlNode selectedPatient)
        {
            Guid    result = Guid.Empty;

            var uid = XmlHelper.GetXmlAttributeData(selectedPatient, "PatientUid");
            if (string.IsNullOrEmpty(uid) == false)
            {
                result = new Guid(uid);
            }
            else
            {
                MessageBox.Show("Error, no PatientUid found for selected Patient");
            }

            return result;
        }

        /// <summary>
        /// Same flow as the patient lookup: a null node on OK keeps the previous document type.
        /// </summary>
        private void buttonFindDocType_Click(object sender, EventArgs e)
        {
            var     findDocType = new FindDocumentType();
            XmlNode node;
            if (findDocType.ShowDialog(this, out node) == DialogResult.OK)
            {
                if (node != null)
                {
                    DisplayResult(node);
                    this.selectedDocType = node;
                }
                UpdateDocTypeDisplay();
            }
        }

        protected void UpdateDocTypeDisplay()
        {
            if (this.selectedDocType != null)
            {
                textDocType.Text = GetDocTypeName(this.selectedDocType);
            }
        }

        /// <summary>
        /// Joins the FullName of every descendant UserPRM with "; ", skipping missing or empty
        /// names, so two users give "A; B"; clears the box when nothing is selected.
        /// </summary>
        protected void UpdateSelectedApprovalRecipientsDisplay()
        {
            if (this.selectedApprovalRecipients == null)
            {
                this.textApprovalRecipients.Text = "";
                return;
            }

            var     userPRMList = this.selectedApprovalRecipients.SelectNodes("descendant::UserPRM");
            var     sb = "";
            foreach (XmlNode userPRM in userPRMList)
            {
                var fullname = "";
                if (userPRM.Attributes["FullName"] != null)
                {
                    fullname = userPRM.Attributes["FullName"].InnerText;
                }
                if (string.IsNullOrEmpty(fullname) == false)
                {
                    if (string.IsNullOrEmpty(sb) == false)
                    {
                        sb += "; ";
                    }
                    sb += fullname;
                }
            }
            this.textApprovalRecipients.Text = sb;
        }

        protected string GetDocTypeName(XmlNode selectedDocType)
        {
            return XmlHelper.GetXmlAttributeData(selectedDocType, "Name");
        }

        protected string GetMessageUrgencyName(XmlNode selectedMessageUrgency)
        {
            return XmlHelper.GetXmlAttributeData(selectedMessageUrgency, "Name");
        }

        /// <summary>
        /// This attribute value is sent as AttachmentTypeUid in each upload built by AttachFile.
        /// </summary>
        protected string GetDocTypeUid(XmlNode selectedDocType)
        {
            return XmlHelper.GetXmlAttributeData(selectedDocType, "AttachmentTypeUid");
        }

        private void textPatient_DoubleClick(object sender, EventArgs e)
        {
            DisplayResult(this.selectedPatient);
        }

        private void textDocType_DoubleClick(object sender, EventArgs e)
        {
            DisplayResult(this.selectedDocType);
        }

        /// <summary>
        /// Selects the first entry so CheckWebService passes without the user typing a host.
        /// </summary>
        private void InitDefaultWebServiceHosts()
        {
            comboWebServiceHost.Items.Add("http://localhost:2522/WebService");
            if (comboWebServiceHost.Items.Count > 0) comboWebServiceHost.SelectedIndex = 0;
        }

        /// <summary>
        /// These strings must match the case labels in UpdateAttachmentTarget, EnableControls and
        /// buttonFindAttachmentTarget_Click; setting SelectedIndex raises SelectedIndexChanged,
        /// which builds the target and sets the buttons.
        /// </summary>
        private void InitAttachmentTargetTypeList()
        {
            comboAttachmentTargetType.Items.Add("Patient");
            comboAttachmentTargetType.Items.Add("Visit");
            comboAttachmentTargetType.Items.Add("Order");
            if (comboAttachmentTargetType.Items.Count > 0) comboAttachmentTargetType.SelectedIndex = 0;
        }

        /// <summary>
        /// Patient targets come straight from the selected patient, so their Find button is always
        /// disabled; Visit and Order need their own pick, so it is enabled.
        /// </summary>
        private void EnableControls()
        {
            // First, handle the attachment target buttons
            switch (comboAttachmentTargetType.Text)
            {
                case "Patient":
                    if (string.IsNullOrEmpty(textPatient.Text) == false
                    &&  this.selectedPatient != null)
                    {
                        // Because we have a Patient, just set the Target here
                        textAttachmentTarget.Text = textPatient.Text;
                        textAttachmentTarget.Tag = GetAttachmentTarget(AttachmentTarget.AttachmentTargetType.Patient, this.selectedPatient);
                        buttonFindAttachmentTarget.Enabled = false;
                    }
                    else
                    {
                        textAttachmentTarget.Text = "";
                        textAttachmentTarget.Tag = null;
                        buttonFindAttachmentTarget.Enabled = false;
                    }
                    break;
                case "Visit":
                    buttonFindAttachmentTarget.Enabled = true;
                    break;
                case "Order":
                    buttonFindAttachmentTarget.Enabled = true;
                    break;
            }

            // Now, handle urgency buttons
            if (selectedApprovalRecipients == null)
            {
                this.checkUrgent.Enabled = false;
                this.buttonFindMessageUrgency.Enabled = false;
            }
            else
            {
                this.checkUrgent.Enabled = true;
                this.buttonFindMessageUrgency.Enabled = true;
            }
        }

        /// <summary>
        /// Order matters: the credential boxes are filled first, then the host list, and the target
        /// type list, whose selection event already updates the target, before controls are
        /// enabled.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.SetDefaults();
            this.InitDefaultWebServiceHosts();
            this.InitAttachmentTargetTypeList();
            this.EnableControls();
        }

        /// <summary>
        /// Puts a name in DOMAIN\USER form and a password in the login boxes so GetService's checks
        /// pass without typing; edit these to test another account.
        /// </summary>
        private void SetDefaults()
        {
            // These are being set as defaults only so I don't have to keep typing
            // them in when testing.
            this.textUsername.Text = "exampledomain\\testuser";
            this.textPassword.Text = "<password>";
        }

        /// <summary>
        /// Starts on the jpg filter but allows any file and several at once.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            var     ofd = new OpenFileDialog();

            ofd.Filter = "jpg files (*.jpg)|*.jpg|All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.Multiselect = true;
            ofd.Title = "Choose files to import";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // now add the files to our list and the display
                for (int i = 0; i < ofd.FileNames.Count(); i++ )
                {
                    var     fullname = ofd.FileNames[i];
                    var     filename = ofd.SafeFileNames[i];
                    // Skipping paths already listed also keeps the dictionary Add from throwing on
                    // a repeated key.
                    if (listFiles.Items.Contains(fullname) == false)
                    {
                        listFiles.Items.Add(fullname);
                        this.filesandnames.Add(fullname, filename);
                    }
                }   // End: for each file to add
            }   // End: if ok
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Does nothing without a selection; the dictionary entry is removed by the same
            // full-path string the list shows.
            if (listFiles.SelectedIndex >= 0)
            {
                var     file = (string)listFiles.SelectedItem;
                this.filesandnames.Remove(file);
                listFiles.Items.RemoveAt(listFiles.SelectedIndex);
            }
        }

        private void buttonRemoveAll_Click(object sender, EventArgs e)
        {
            // An empty list returns without prompting.
            if (listFiles.Items.Count < 1) return;

            if (MessageBox.Show(this, "Are you sure you want to remove all selected files?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                listFiles.Items.Clear();
                this.filesandnames.Clear();
            }
        }

        /// <summary>
        /// Visit and order picks belong to the previous target type, so both are dropped before the
        /// target and buttons are rebuilt.
        /// </summary>
        private void comboAttachmentTargetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedVisit = null;
            this.selectedOrder = null;

            UpdateAttachmentTarget();
            EnableControls();
        }

        /// <summary>
        /// Checks run from cheapest to costliest: target, document type, files, host, then
        /// credentials, and the first failure stops the upload with a message.
        /// </summary>
        private void buttonAttach_Click(object sender, EventArgs e)
        {
            if (textAttachmentTarget.Tag == null
                ||  (textAttachmentTarget.Tag is AttachmentTarget) == false)
            {
                MessageBox.Show("Please choose an attachment target (Patient, Visit, or Order)");
                return;
            }
            if (this.selectedDocType == null)
            {
                MessageBox.Show("Please choose a document type");
                return;
            }
            if (listFiles.Items.Count < 1)
            {
                MessageBox.Show("Please select one or more files to attach");
                return;
            }

            string  url;
            if (CheckWebService(out url) == false) return;

            var     client = GetService(url);
            if (client == null) return;

            // Collect configuration variables
            AttachmentTarget    target = null;
            if (textAttachmentTarget.Tag is AttachmentTarget) target = (AttachmentTarget)textAttachmentTarget.Tag;

            // An Unknown target type would leave TargetUid and AttachmentTargetType empty in the
            // upload, so it stops here.
            if (target == null || target.targetType == AttachmentTarget.AttachmentTargetType.Unknown) return;

            // The first upload goes without a GroupUid; each later one carries the id returned by
            // the previous call, so with three files the second and third share the first's group,
            // while a failed upload returns Guid.Empty and the next file starts a new group.
            Guid        groupid = Guid.Empty;
            foreach (var file in this.filesandnames)
            {
                groupid = AttachFile(client, file, groupid);
            }
        }

        /// <summary>
        /// Splits at the last dot and keeps the dot in the extension: "scan.page1.jpg" gives
        /// "scan.page1" and ".jpg"; "notes" gives "notes" and ""; ".cfg" gives "" and ".cfg".
        /// </summary>
        private void ParseFilename(string filename, out string name, out string extension)
        {
            name = "";
            extension = "";

            var     index = filename.LastIndexOf('.');
            if (index < 0)
            {
                name = filename;
                return;
            }
            name = filename.Substring(0, index);
            extension = filename.Substring(index);
        }

        /// <summary>
        /// Builds the Document metadata XML for one file, sends it with the file's bytes, and
        /// returns the GroupUid from a successful response or Guid.Empty on failure.
        /// </summary>
        private Guid AttachFile(WebServiceAPIClient client, KeyValuePair<string, string> file, Guid incomingGroupUid)
        {
            var     fullname = file.Key;
            var     filename = file.Value;
            var     targetName = "";
            var     fileType = "";

            var target = (AttachmentTarget)textAttachmentTarget.Tag;

            ParseFilename(filename, out targetName, out fileType);
            // Reads the whole file into memory before building the request, so a missing or locked
            // file throws here and stops the loop in buttonAttach_Click.
            var     bytes = File.ReadAllBytes(fullname);

            XmlDocument xmldoc = new XmlDocument();

            XmlElement      docRoot = xmldoc.CreateElement("Document");

            XmlElement      nameElement = xmldoc.CreateElement("Filename");
            nameElement.InnerText = targetName;

            XmlElement      typenElement = xmldoc.CreateElement("Filetype");
            typenElement.InnerText = fileType;

            // This can be Patient, Visit, or Order.  You must specify the
            // targetUid value in the next element
            XmlElement      targetTypeElement = xmldoc.CreateElement("AttachmentTargetType");
            XmlElement      targetUidElement = xmldoc.CreateElement("TargetUid");
            switch (target.targetType)
            {
                case AttachmentTarget.AttachmentTargetType.Patient:
                    targetUidElement.InnerText = target.patientUid.ToString();
                    targetTypeElement.InnerText = "Patient";
                    break;
                case AttachmentTarget.AttachmentTargetType.Visit:
                    targetUidElement.InnerText = target.visitUid.ToString();
                    targetTypeElement.InnerText = "Visit";
                    break;
                case AttachmentTarget.AttachmentTargetType.Order:
                    targetUidElement.InnerText = target.orderUid.ToString();
                    targetTypeElement.InnerText = "Order";
                    break;
            }


            // This is a GUID that tells cyviRix what document type we want and
            // is associated with a specific GUID on the account
            XmlElement      typeUidElement = xmldoc.CreateElement("AttachmentTypeUid");
            typeUidElement.InnerText = GetDocTypeUid(this.selectedDocType);

            // Reviewers are appended first, then urgency, then the file and target elements, so
            // that is the child order the service receives.
            AddReviewers(ref xmldoc, ref docRoot);

            // Check flag.  If false, Urgency selected may be attached
            if (checkUrgent.Checked == true)
            {
                XmlElement  urgentElement = xmldoc.CreateElement("UrgentMessageFlag");
                urgentElement.InnerText = "TRUE";
                docRoot.AppendChild(urgentElement);
            }
            else if (this.selectedMessageUrgency != null)
            {
                XmlElement  urgencyElement = xmldoc.CreateElement("MessageUrgencyUid");
                urgencyElement.InnerText = this.selectedMessageUrgency.Attributes["MessageUrgencyUid"].Value;
                docRoot.AppendChild(urgencyElement);
            }

            docRoot.AppendChild(nameElement);
            docRoot.AppendChild(typenElement);
            docRoot.AppendChild(targetUidElement);
            docRoot.AppendChild(targetTypeElement);
            docRoot.AppendChild(typeUidElement);
            // GroupUid is added only for the second and later files of one Attach click.
            if (incomingGroupUid != Guid.Empty)
            {
                XmlElement    groupUidElement = xmldoc.CreateElement("GroupUid");
                groupUidElement.InnerText = incomingGroupUid.ToString();
                docRoot.AppendChild(groupUidElement);
            }

            xmldoc.AppendChild(docRoot);

            // Prepare the result, assume failure
            Guid g = Guid.Empty;

            // Now make the call, test the result to see what we get
            var result = client.DocumentUpload(xmldoc.FirstChild.OuterXml, bytes);
            if (TestResult(result))
            {
                DisplayResult(result);

                // A successful response must carry a GroupUid in GUID form, since new Guid throws
                // on any other text.
                var     groupUidStr = XmlHelper.GetXmlNodeData(result, "GroupUid");
                g = new Guid(groupUidStr);
            }
            else
            {
                // Non-XML replies are shown as they are, since only text starting with "<" is sent
                // through the pretty-printer.
                DisplayResult("DocumentUpload failed\n" + (string.IsNullOrEmpty(result) || result.StartsWith("<") == false ? result : XmlToString(result)));
            }

            // Only return our result if the call was successful
            return g;
        }

        /// <summary>
        /// Adds one ReviewerUid element per descendant UserPRM that has a non-empty UserUid;
        /// nothing is added when no recipients are selected.
        /// </summary>
        private void AddReviewers(ref XmlDocument metaData, ref XmlElement docRoot)
        {
            if (this.selectedApprovalRecipients == null) return;

            var     userPRMList = this.selectedApprovalRecipients.SelectNodes("descendant::UserPRM");
            foreach (XmlNode userPRM in userPRMList)
            {
                // If no userUid, then it isn't a valid User node
                var     useruid = userPRM.Attributes["UserUid"] != null ? userPRM.Attributes["UserUid"].InnerText : "";
                if (string.IsNullOrEmpty(useruid) == false)
                {
                    XmlElement  node = metaData.CreateElement("ReviewerUid");
                    node.InnerText = useruid;
                    docRoot.AppendChild(node);
                }
            }
        }

        /// <summary>
        /// For Visit and Order the uid is read from this.selectedVisit or this.selectedOrder rather
        /// than targetInfo; current callers pass those same fields, so the results match.
        /// </summary>
        private AttachmentTarget GetAttachmentTarget(AttachmentTarget.AttachmentTargetType targetType, XmlNode targetInfo)
        {
            var result = new AttachmentTarget();
            result.targetType = targetType;
            switch (targetType)
            {
                case AttachmentTarget.AttachmentTargetType.Patient:
                    result.patientUid = GetPatientUid(targetInfo);
                    break;
                case AttachmentTarget.AttachmentTargetType.Visit:
                    result.visitUid = GetVisitUid(this.selectedVisit);
                    break;
                case AttachmentTarget.AttachmentTargetType.Order:
                    result.orderUid = GetOrderUid(this.selectedOrder);
                    break;
            }
            return result;
        }

        /// <summary>
        /// On OK with no result the recipients are cleared and urgency reset, since urgency needs
        /// recipients; cancel keeps the old choice, and EnableControls runs in both cases.
        /// </summary>
        private void buttonFindApprovalRecipients_Click(object sender, EventArgs e)
        {
            var     approvalForm = new FindApprovalRecipients();
            XmlNode node;
            if (approvalForm.ShowDialog(this, out node) == DialogResult.OK)
            {
                if (node != null)
                {
                    DisplayResult(node);
                }
                else
                {
                    DisplayResult("No result or empty result returned");
                    checkUrgent.Checked = false;
                    this.selectedMessageUrgency = null;
                    UpdateMessageUrgencyDisplay();
                }
                this.selectedApprovalRecipients = node;
                UpdateSelectedApprovalRecipientsDisplay();
            }

            EnableControls();
        }

        /// <summary>
        /// Checking Urgent drops any chosen urgency, so unchecking later shows an empty urgency
        /// until one is picked again.
        /// </summary>
        private void checkUrgent_CheckedChanged(object sender, EventArgs e)
        {
            if (checkUrgent.Checked == true)
            {
                this.buttonFindMessageUrgency.Enabled = false;
                this.selectedMessageUrgency = null;
            }
            else
            {
                this.buttonFindMessageUrgency.Enabled = true;
            }
            UpdateMessageUrgencyDisplay();
        }

        /// <summary>
        /// Urgent flag first, then the chosen urgency's Name, else empty, the same priority
        /// AttachFile uses when building the request.
        /// </summary>
        private void UpdateMessageUrgencyDisplay()
        {
            if (checkUrgent.Checked == true)
            {
                this.textMessageUrgency.Text = "*** Forcing UrgentMessageFlag = TRUE to simulate scanner's checkbox ***";
            }
            else if (this.selectedMessageUrgency != null)
            {
                this.textMessageUrgency.Text = GetMessageUrgencyName(this.selectedMessageUrgency);
            }
            else
            {
                this.textMessageUrgency.Text = "";
            }
        }

        private void buttonFindMessageUrgency_Click(object sender, EventArgs e)
        {
            var     messageUrgency = new FindMessageUrgency();
            XmlNode node;
            if (messageUrgency.ShowDialog(this, out node) == DialogResult.OK)
            {
                if (node != null)
                {
                    DisplayResult(node);
                    this.selectedMessageUrgency = node;
                }
                UpdateMessageUrgencyDisplay();
            }
        }

        /// <summary>
        /// Visit and Order searches are scoped by the selected patient's uid; picking one clears
        /// the other so only one target node is live, and the target is rebuilt whether or not
        /// anything was picked.
        /// </summary>
        private void buttonFindAttachmentTarget_Click(object sender, EventArgs e)
        {
            XmlNode node = null;

            switch (comboAttachmentTargetType.Text)
            {
                case "Patient":
                    MessageBox.Show("Please select a patient using the Find Patient field above");
                    break;
                case "Visit":
                    var findVisit = new FindVisit();
                    if (findVisit.ShowDialog(GetPatientUid(this.selectedPatient), this, out node) == DialogResult.OK && node != null)
                    {
                        DisplayResult(node);
                        this.selectedVisit = node;
                        this.selectedOrder = null;
                    }
                    break;
                case "Order":
                    var findOrder = new FindOrder();
                    if (findOrder.ShowDialog(GetPatientUid(this.selectedPatient), this, out node) == DialogResult.OK && node != null)
                    {
                        DisplayResult(node);
                        this.selectedOrder = node;
                        this.selectedVisit = null;
                    }
                    break;
            }
            UpdateAttachmentTarget();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            this.textResult.Text = "";
        }

        /// <summary>
        /// Asks the service where it writes its log and shows that path, or a placeholder when none
        /// comes back.
        /// </summary>
        private void buttonLogInfo_Click(object sender, EventArgs e)
        {
            string url;
            if (this.CheckWebService(out url) == false) return;
            var client = this.GetService(url);
            if (client == null) return;
            var loglocation = client.GetLogLocation();
            if (string.IsNullOrEmpty(loglocation))
            {
                loglocation = "NO LOG LOCATION RETURNED";
            }
            MessageBox.Show("Log is located at: " + loglocation);
        }

        /// <summary>
        /// Any exception from the login or its client setup is caught and shown instead of ending
        /// the program.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate the service
                string url;
                if (this.CheckWebService(out url) == false) return;

                // Setup to try the service
                var client = GetService(url);

                // Try it!
                var login = client.Login();
                if (TestResult(login))
                {
                    this.DisplayResult(login);
                }
                else
                {
                    this.DisplayResult("Login call failed.", login);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Caught exception not handled by web service:\n\n" + ex.Message);
            }
        }

        /// <summary>
        /// A reply counts as success only when it is non-empty, starts with "&lt;", and its root
        /// element is not named "exception"; text starting with "&lt;" that is not well-formed
        /// makes LoadXml throw.
        /// </summary>
        public static bool TestResult(string result)
        {
            if (string.IsNullOrEmpty(result)) return false;
            if (result.StartsWith("<") == false) return false;

            var     xmldoc = new XmlDocument();
            xmldoc.LoadXml(result);
            if (xmldoc.DocumentElement.Name == "exception") return false;

            return true;
        }
    }
}
