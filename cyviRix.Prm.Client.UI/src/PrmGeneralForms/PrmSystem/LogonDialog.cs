/*
 * Runs the sign-in dialog. It preselects a connection and credentials from a connection name
 * passed in, from Login.xml, or from the per-user DatabaseConnection.xml settings, and it does the
 * real login work in OnClosing when the dialog closes with OK. OnClosing builds the runtime
 * context, optionally resolving a relay through a web lookup, saves the choice and calls
 * CheckUserLogin. CheckUserLogin authenticates, checks versions, clock, replication and license,
 * then hands off to LoadUserFromDB, which picks the user, checks permission, gathers a signature
 * and records a session. A failure cancels the close and clears DialogResult so the user can
 * retry.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security;
using System.Data;
using System.Net;
using log4net;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System.ServiceModel;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;

using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Util;
using cyviRix.Framework.Net;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using FrameworkBO.Util;
using cyviRix.Prm.WebBrowser;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.PrmSystem
{
	/// <summary>
	/// Summary description for LogonDialog.
	/// </summary>
    public partial class LogonDialog : BaseControls.PrmForm
    {
        /// <summary>
        /// One log shared by every instance. Login denials, version and license problems are
        /// written here, and several failure paths open the log folder when Ctrl is held.
        /// </summary>
        protected static readonly ILog logger = Logging.MyLogger;
        /// <summary>
        /// Built at the end of CheckUserLogin from the selected connection text, a dash, and the
        /// chosen user's name. It is exposed read-only through DesktopTitle.
        /// </summary>
        private string desktopTitle;

        /// <summary>
        /// Works both ways. A name set before load is tried first by LoadLastSettings. After a
        /// successful OK close it holds the display text of the connection that was used.
        /// </summary>
        public string DBConnectName { get; set; }

        public bool EnabledPrmClientCommunication
        {
            get { return enabledPrmClientCommunication; }
            set { enabledPrmClientCommunication = value; }
        }

        /// <summary>
        /// CheckVersions accepts the database version only when it is a substring of this value.
        /// For example 18.4.0, 18.4 and 8.4 all pass, while 18.5 and the fallback none fail. The
        /// mismatch message also spells out this value in its own text.
        /// </summary>
        private const string expectedDBVersion = "18.4.0";

        /// <summary>
        /// These are the connection settings handed to InitRuntimeContext. ProcessLoginXml fills
        /// them. Otherwise OnClosing replaces them with the selected connection's context, and the
        /// relay lookup may then rewrite them. The Windows version check reads their application
        /// server entry.
        /// </summary>
        private NameObjectCollection nameValues;
        /// <summary>
        /// This is the Windows account found at load. It is restored into the text boxes whenever
        /// Use Windows login user is checked.
        /// </summary>
        private string loggedOnUser;
        private string loggedOnDomain;
        protected bool enabledPrmClientCommunication;
        /// <summary>
        /// Set once Login.xml has been read. OnClosing then initializes straight from nameValues
        /// and skips the database list, the relay lookup and the settings save.
        /// </summary>
        private bool useLoginXml;

        #region Constructors

        /// <summary>
        /// DPI values are applied, and copied into VisitComment, before InitializeComponent builds
        /// the controls.
        /// </summary>
        public LogonDialog()
        {
            PrmApplication.SetDpi(this);
            VisitComment.XDPI = PrmApplication.XDPI;
            VisitComment.YDPI = PrmApplication.YDPI;
            InitializeComponent();

            ShowStatusBar = false;
            buttonOK.BringToFront();
            buttonAdvanced.BringToFront();
            LinkChangePassword.Visible = true;
        }

		#endregion


        #region Public method


        /// <summary>Called when the component is loading.</summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The form stays hidden while the saved settings, logo and texts are applied. It is
            // shown again near the end of OnLoad, after the database panel has been collapsed.
            CenterToScreen();
            Hide();
            pictureBoxLogo.Image = PrmApplication._ProductMainLogo;
            ClientVersion.Text = "Client Build: " + PrmApplication.ClientVersion;

            base.OnLoad(e);

            textPassword.DisableAutoComplete();
            Text = string.Format("{0} - Login", PrmApplication._ProductNameShort);

            labelCopyright.Text = PrmApplication._Copyright;

            // get the logged on user and domain
            UI.PrmGeneralControls.Find.ControlFindDatabase.GetLoggedOnUser(out loggedOnUser, out loggedOnDomain);
            // These are only starting values. LoadLastSettings replaces them with saved ones when
            // the saved settings say not to use the Windows user.
            textUsername.Text = loggedOnUser;
            prmTextBoxDomain.Text = loggedOnDomain;
            // This may change the Windows-user check box, which fires
            // checkCurrentUser_CheckedChanged and enables or disables the credential boxes. The
            // focus choice just below depends on the result.
            LoadLastSettings(DBConnectName);

            // With the Windows user there is nothing to type, so focus goes to OK. Otherwise it
            // goes to the password box.
            if (checkCurrentUser.Checked)
            {
                buttonOK.Select();
            }
            else
            {
                textPassword.Select();
            }

            // heightDelta is only captured here, after LoadLastSettings has run, so any
            // SetAdvanced call made inside that method changed the height by zero. The panel is
            // then collapsed regardless, and the form shrinks by the panel height, for example 34
            // pixels with the designer layout.
            heightDelta = panelDatabase.Height;
            Height = Height - heightDelta;
            panelDatabase.Visible = false;

            //Force the loading of addin to be preloaded
            Type addInType = typeof(BusinessObject.ListAgeGroup);

            // Registers Neo's default entity map factory during load, before the object contexts
            // that the login path creates.
            Neo.Core.Util.DefaultEntityMapFactory.Register();
            Show();

            // No connection ended up selected, so clicking Advanced opens the database panel for
            // the user to pick one.
            if (string.IsNullOrEmpty(findDatabase.Text))
            {
                buttonAdvanced.PerformClick();
            }
        }


        /// <summary>
        /// Loads in the settings from last login
        /// </summary>
        private void LoadLastSettings(string dbconnectionname)
        {
            // Order of preference: a connection named on the command line, then the credentials
            // and default database saved in DatabaseConnection.xml. If Login.xml exists it
            // overrides the saved database. If nothing is selected in the end, the database panel
            // is opened.
            string database = string.Empty;
            // The AppStarting cursor stays until the background check posts SetArrowCursor, or
            // until MergeServerDatabaseXml resets it.
            Cursor = Cursors.AppStarting;
            // The ClickOnce probe runs on its own STA thread while loading carries on. It reaches
            // the form only through BeginInvoke, and only if the handle already exists. Otherwise
            // its result is dropped.
            System.Threading.Thread thread = new System.Threading.Thread(CheckForClickOnceXml);
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            
            // Use the command line connection if one was passed in.
            if (!string.IsNullOrEmpty(dbconnectionname))
            {
                // The named connection is used with the Windows user. If the name matches no
                // entry, SelectedName stays empty and the saved defaults below are tried instead.
                SetAdvanced(false);
                checkCurrentUser.Checked = true;
                findDatabase.LoadData(null, dbconnectionname);

                if (!string.IsNullOrEmpty(findDatabase.SelectedName))
                    return;
            }

            // Load the defaults from xml settings if a connection was not passed in from the command line.
            try
            {
                string useCurrentUser = string.Empty;
                string username = string.Empty;
                string domain = string.Empty;

                // The settings under the Guid.Empty key are the defaults OnClosing wrote after the
                // last successful connect. Copies for each connection sit under that connection's
                // GUID.
                XmlDoc xmlDoc = PersonalStorageLib.OpenXml("DatabaseConnection.xml");
                database = xmlDoc.GetSetting(Guid.Empty.ToString(), "database");            
                useCurrentUser = xmlDoc.GetSetting(Guid.Empty.ToString(), "UseCurrentUser");
                username = xmlDoc.GetSetting(Guid.Empty.ToString(), "Username");
                domain = xmlDoc.GetSetting(Guid.Empty.ToString(), "Domain");
                              

                // A stored UseCurrentUser value decides the check box, and the saved username and
                // domain are restored only when it is false. With no stored value, as on a first
                // run, the Windows user is used.
                if (!Uty.IsStringEmpty(useCurrentUser))
                {
                    // A stored value other than True or False makes Convert.ToBoolean throw, which
                    // lands in the catch below.
                    checkCurrentUser.Checked = Convert.ToBoolean(useCurrentUser);
                    if (!checkCurrentUser.Checked)
                    {
                        textUsername.Text = username;
                        prmTextBoxDomain.Text = domain;
                    }
                }
                else
                {
                    checkCurrentUser.Checked = true;
                }            
            }
            catch (Exception e)
            {
                // A settings file that cannot be read or parsed is logged and deleted, so the next
                // start begins from defaults.
                logger.Error("Error loading DatabaseConnection xml file", e);
                PersonalStorageLib.Delete("DatabaseConnection.xml");
            }

            // Login.xml, when present, replaces the database list. So the Advanced button is
            // hidden and the saved database is not loaded.
            if (ProcessLoginXml())
            {
                buttonAdvanced.Visible = false;
                return;
            }
            // The stored value must parse as a GUID. new Guid throws otherwise, and this call sits
            // outside the try above.
            if (!Uty.IsStringEmpty(database))
            {
                SetAdvanced(false);
                findDatabase.LoadData(new Guid(database));
            }

            // Still nothing selected, either because nothing was saved or because the saved GUID
            // is not in the list, so the database panel is opened.
            if (string.IsNullOrEmpty(findDatabase.SelectedName))
            {
                SetAdvanced(true);
            }           
        }

        private bool ProcessLoginXml()
        {
            // Copies the root attributes of Login.xml into the same keys a selected connection
            // would supply. A missing file returns false and leaves nameValues and useLoginXml as
            // they were.
            System.Xml.Linq.XDocument xdoc = CommonStorageLib.OpenXDocument("Login.xml");
            if (xdoc == null)
                return false;

            nameValues = new NameObjectCollection();
            nameValues.Add("application server", cyviRix.Framework.Xml.XUtil.GetAttributeValue(xdoc.Root, "applicationserver"));
            // The integer port attributes fall back to 0 when absent, and the local flag falls
            // back to false.
            nameValues.Add("remoteport", cyviRix.Framework.Xml.XUtil.GetAttributeValue<int>(xdoc.Root, "applicationserverport", 0));
            nameValues.Add("database server", cyviRix.Framework.Xml.XUtil.GetAttributeValue(xdoc.Root, "sqlserver"));
            nameValues.Add("serverDB", cyviRix.Framework.Xml.XUtil.GetAttributeValue(xdoc.Root, "serverdatabase"));
            nameValues.Add("localDB", cyviRix.Framework.Xml.XUtil.GetAttributeValue(xdoc.Root, "localdatabase"));
            nameValues.Add("localport", cyviRix.Framework.Xml.XUtil.GetAttributeValue<int>(xdoc.Root, "applicationlocalport", 0));
            nameValues.Add("isCached", cyviRix.Framework.Xml.XUtil.GetAttributeValue<bool>(xdoc.Root, "local", false));
            nameValues.Add("localAppServer", cyviRix.Framework.Xml.XUtil.GetAttributeValue(xdoc.Root, "localAppServer"));
            nameValues.Add("localDBServer", cyviRix.Framework.Xml.XUtil.GetAttributeValue(xdoc.Root, "localDBServer"));

            // The two optional GUIDs are added only when their parsed value is not Guid.Empty.
            // Otherwise the key is left out of the collection.
            Guid printSetUid = cyviRix.Framework.Xml.XUtil.GetAttributeValue<Guid>(xdoc.Root, "PrintSetUid");
            if (printSetUid != Guid.Empty)
            {
                nameValues.Add("PrintSetUid", printSetUid);
            }
            Guid userSettingUid = cyviRix.Framework.Xml.XUtil.GetAttributeValue<Guid>(xdoc.Root, "UserSettingUid");
            if (userSettingUid != Guid.Empty)
            {
                nameValues.Add("UserSettingUid", userSettingUid);
            }

            useLoginXml = true;

            return true;
        }

        /// <summary>
        /// True only while LinkChangePassword_LinkClicked drives OnClosing. OnClosing then runs the
        /// login path without an OK result, and CheckUserLogin skips the normal login and opens the
        /// change-password dialog.
        /// </summary>
        private bool ChangePasswordDialogCalled { get; set; }
        


        #endregion


        #region Protected Methods

        /// <summary>
        /// Called when closing the dialog
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            using (new BaseControls.PrmCursor(this))
            {
                // The base handler runs first, and the login work below then decides e.Cancel
                // itself.
                base.OnClosing(e);

                // Only an OK close or a change-password request starts the login. A Cancel close
                // or the window's close box skips all of this and lets the dialog close.
                if (DialogResult == DialogResult.OK || ChangePasswordDialogCalled)
                {
                    ((BaseControls.PrmButton)AcceptButton).Select();

                    XmlElement selectedDatabaseScheme = null;
                    // On the Login.xml path the context comes straight from nameValues, and
                    // selectedDatabaseScheme stays null.
                    if (useLoginXml)
                    {
                        PrmApplication.ApplicationContext.InitRuntimeContext(nameValues);
                    }
                    else if (findDatabase.SelectedItems.Count > 0)
                    {
                        // The list item carries the connection's XML as either an XmlElement or an
                        // XElement. The XElement case is read into a new XmlDocument, so the code
                        // below only deals with XmlElement.
                        selectedDatabaseScheme = findDatabase.SelectedItems[0].OtherObject as XmlElement;
                        if (selectedDatabaseScheme == null)
                        {
                            //Convert XElement to XmlElement
                            //This is used to support upgrading xml dlls.
                            System.Xml.Linq.XElement xe = findDatabase.SelectedItems[0].OtherObject as System.Xml.Linq.XElement;
                            System.Xml.XmlDocument doc = new XmlDocument();
                            selectedDatabaseScheme = doc.ReadNode(xe.CreateReader()) as XmlElement;
                        }

                        // Copy the context collection from the database connection selected
                        // and add the username and password.
                        nameValues = UI.PrmGeneralControls.Find.ControlFindDatabase.GetContextArray(selectedDatabaseScheme);

                        try
                        {
                            // Relay use starts switched off. It is switched on only when the
                            // lookup below reports the client as active.
                            Framework.Interfaces.RelayServerSettings relaySettings = new Framework.Interfaces.RelayServerSettings { ServiceBusHostEnabled = false };

                            //lets get the database information if we are in the relay
                            string useRelay = Framework.Xml.XmlUtil.GetAttributeValue<string>(selectedDatabaseScheme, "userelay");
                            // Only the exact lowercase text true in the userelay attribute
                            // triggers the lookup.
                            if (useRelay == "true")
                            {
                                // The trimmed client id becomes the {0} argument of the lookup URL
                                // and appears in any refusal message.
                                string clientKey =  Framework.Xml.XmlUtil.GetAttributeValue<string>(selectedDatabaseScheme, "clientid").Trim();
                                string disableReason = "";

                                string gatewayURL = System.Configuration.ConfigurationManager.AppSettings["DralanoGatewayURL"];
                                // A non-empty app setting replaces the built-in URL. Either one is
                                // a format string that receives the client id.
                                string url = string.Format(string.IsNullOrEmpty(gatewayURL) ? "https://gateway.example/api/appserviceconfig/{0}": gatewayURL, clientKey);

                                // The handler lets the response arrive gzip- or
                                // deflate-compressed.
                                var handler = new System.Net.Http.HttpClientHandler()
                                {
                                    AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate
                                };

                                using (var client = new System.Net.Http.HttpClient(handler))
                                {
                                    
                                    client.DefaultRequestHeaders.Add("ApiKey", string.Format("{0}", "YOUR_API_KEY"));

                                    // The request and the body read both block with .Result on the
                                    // UI thread, so the dialog does not respond until the lookup
                                    // finishes or throws.
                                    using (var response = client.GetAsync(url).Result)
                                    {
                                        if (response.IsSuccessStatusCode)
                                        {
                                            string responseText = response.Content.ReadAsStringAsync().Result;
                                            var json = Newtonsoft.Json.Linq.JObject.Parse(responseText);
                                            bool active = (bool)json["Active"];
                                            bool gatewayServerActive = false;

                                            // For an active client, the response replaces the
                                            // database server and the database name from the saved
                                            // connection. The app server host and port are
                                            // replaced only when AppServerUrl is non-empty.
                                            if (active)
                                            {
                                                nameValues["database server"] = (string)json["DatabaseServerName"];
                                                nameValues["serverDB"] = (string)json["DatabaseName"];

                                                string appServerURL = (string)json["AppServerUrl"];
                                                if (!string.IsNullOrEmpty(appServerURL))
                                                {
                                                    Uri appServerUri = new Uri(appServerURL);
                                                    nameValues["application server"] = appServerUri.Host;
                                                    // A URL without an explicit port takes Uri's default
                                                    // port, 443 for https, so remoteport becomes 441.
                                                    nameValues["remoteport"] = appServerUri.Port - 2; //gateway appserver port is +2. 21 > 19 & 31 > 29
                                                }

                                                if (!gatewayServerActive)
                                                {
                                                    string gatewayURI = (string)json["AzureRelayAppServerUrl"];

                                                    relaySettings.RelayHostUrl = gatewayURI.Replace("https://", "").TrimEnd('/');
                                                    relaySettings.RelayAuthIssuerName = (string)json["AzureAccessKeyIssuer"];
                                                    relaySettings.RelayAuthIssuerSecret = (string)json["AzureAccessKey"];
                                                    relaySettings.ServiceBusHostEnabled = true;
                                                }
                                            }
                                            else
                                            {
                                                // For an inactive client the message shows the last
                                                // renew date in local time when it parses, and the
                                                // raw text otherwise.
                                                string renewDateString = (string)json["LastRenewDate"];
                                                DateTime lastRenew;
                                                if (DateTime.TryParse(renewDateString, out lastRenew))
                                                {
                                                    renewDateString = lastRenew.ToLocalTime().ToString(); //2017-07-28T18:56:55." is what comes back with the DatTime
                                                }
                                                disableReason = string.Format("ClientId {0} has not been active since {1}", clientKey, renewDateString);
                                            }
                                        }
                                        else
                                        {
                                            disableReason = string.Format("ClientId {0} is not available - error: {1}", clientKey, response.StatusCode.ToString());
                                        }
                                    }
                                }

                                // Either kind of reason, an inactive client or a failed HTTP
                                // status, is shown in a message and the close is cancelled, so the
                                // user can choose again.
                                if (!string.IsNullOrEmpty(disableReason))
                                {
                                    MessageBox.Show(this, disableReason, "Server is not available");
                                    e.Cancel = true;
                                    return;
                                }
                            }

                            // This runs for both relay and direct connections. Relay settings are
                            // attached after the context exists, and UseRelayServer is true only
                            // when the lookup filled them.
                            PrmApplication.ApplicationContext.InitRuntimeContext(nameValues);
                            PrmApplication.RuntimeContext.UseRelayServer = relaySettings.ServiceBusHostEnabled;
                            PrmApplication.RuntimeContext.Server.RelayServer = relaySettings;
                        }
                        catch (Exception ex)
                        {
                            // A failure in context setup or in the lookup is logged and rethrown
                            // out of OnClosing. It does not become a cancelled close.
                            logger.Error("UseRelay client connection error: " + ex.Message);
                            throw;
                        }

                        #region Saving Settings

                        // After successfully initiating an application context,
                        // save the selected database connection or update the 
                        // default connection option to the DatabaseConnection xml.
                        XmlDoc xmlDoc = PersonalStorageLib.OpenXml("DatabaseConnection.xml");
                        // Two copies are written: the Guid.Empty defaults read by
                        // LoadLastSettings, and a copy under the connection's GUID read by
                        // findDatabase_SelectionChanged. This happens before the login is
                        // verified, so a failed login still leaves the choice saved. The password
                        // is not written.
                        string guidName = findDatabase.SelectedGuid.ToString();
                        // Save the Database as the default.
                        xmlDoc.SetSetting(Guid.Empty.ToString(), "database", guidName);
                        xmlDoc.SetSetting(Guid.Empty.ToString(), "UseCurrentUser", checkCurrentUser.Checked.ToString());
                        xmlDoc.SetSetting(Guid.Empty.ToString(), "Username", textUsername.Text);
                        xmlDoc.SetSetting(Guid.Empty.ToString(), "Domain", prmTextBoxDomain.Text);

                        // Save the database connection for the selected database,
                        // so that it is remembered and loaded for advanced dropdown.
                        xmlDoc.SetSetting(guidName, "database", findDatabase.SelectedGuid.ToString());
                        xmlDoc.SetSetting(guidName, "UseCurrentUser", checkCurrentUser.Checked.ToString());
                        xmlDoc.SetSetting(guidName, "Username", textUsername.Text);
                        xmlDoc.SetSetting(guidName, "Domain", prmTextBoxDomain.Text);

                        PersonalStorageLib.SaveXml("DatabaseConnection.xml", xmlDoc);

                        #endregion

                    }
                    else
                    {
                        // No connection is selected, so the close is cancelled, the Advanced click
                        // toggles the database panel, and the list gets focus.
                        MessageBox.Show(this, "Please select a database connection.", "Database Required");
                        e.Cancel = true;
                        buttonAdvanced.PerformClick();
                        findDatabase.Select();
                        return;
                    }

                    //Check if the client is running Windows XP.
                    //IP Addresses are not supported on Server 2003 and XP due to the silently changed
                    //SSLl Implementation made in Feb. 2010 by Microsoft. This update 979917 does no work
                    //on 2003 or XP machines. IP Software changed protocols to this secure version of SSL.
                    var  servicePack = Environment.OSVersion;
                    // Versions below 6.2 are tested. For example 6.1 (major 6, minor 1) and 5.1
                    // are tested, while 6.2 and 10.0 skip the test. On a tested version, an
                    // application server given as a literal IP address stops the login.
                    if (servicePack.Version.Major < 6 ||
                       (servicePack.Version.Major == 6 && servicePack.Version.Minor < 2)) // Pack 6.2 is Windows 8.
                    {
                        IPAddress ip;
                        if (IPAddress.TryParse(nameValues["application server"].ToString(), out ip))
                        {
                            string message = 
                                "This version of Windows cannot use the IP address " + Environment.NewLine +
                                "for the Application Server value in the Database Connection. " + Environment.NewLine +
                                "Please use the server name for the Application Server value." + Environment.NewLine +
                                "Application Server value is: " + nameValues["application server"].ToString() + Environment.NewLine +
                                "Windows version is: " + servicePack.VersionString + " ";
                            MessageBox.Show(
                                message,
                                System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            Logging.LogMessage(logger, "## " + message + " stop.");
                            // The context is cleared and DialogResult set to None, so the dialog
                            // stays open for another attempt.
                            PrmApplication.ApplicationContext.InitRuntimeContext(null);
                            e.Cancel = true;
                            DialogResult = DialogResult.None;
                            return;
                        }
                    }

                    //Verify the user's login in and check the versions.
                    //error will return true if the login failed as well.
                    bool error = false;
                    // A false result with error false means the login was simply not granted: no
                    // mapped user, a cancelled association, an unresolved license, and so on.
                    // Those get the generic failure message here. With error true the message is
                    // skipped.
                    if (!CheckUserLogin(selectedDatabaseScheme, out  error))
                    {
                        //Just couldn't login in the user.
                        if (!error)
                        {
                            logger.Error("The user \"" + textUsername.Text + "\" was denied access to the database \"" + findDatabase.Text + "\".");
                            MessageBox.Show(this, this.Text + " Failure", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if(UtilityLibrary.Utility.IsKeyPressed(Keys.ControlKey))
                                System.Diagnostics.Process.Start(Logging.LogFolder);
                        }

                        // Cached WCF connections are closed and the runtime context cleared,
                        // undoing what this attempt set up before the dialog stays open.
                        WCFConnectionCache.Close();

                        //To prevent errors later clear the nameValue collection
                        PrmApplication.ApplicationContext.InitRuntimeContext(null);
                        e.Cancel = true;
                        DialogResult = DialogResult.None;
                        return;
                    }

                    // This is reached only after every check has passed, so it names the
                    // connection actually used.
                    DBConnectName = findDatabase.Text;
                } // if dialogresult
            }
        }

        /// <summary>
        /// Steps run in this order: authentication or password change, connection check, version
        /// and clock checks, replication state, the ink runtime probe, the license loop, then
        /// LoadUserFromDB. Only a loaded user returns true. error tells OnClosing whether to skip
        /// its own failure message.
        /// </summary>
        protected bool CheckUserLogin(XmlElement selectedDatabaseScheme, out bool error)
        {
            string sid = string.Empty;
            error = false;

            var servercontext = PrmApplication.RuntimeContext.Server;

            //Service authenticate
            try
            {
                // The object starts with just the typed name. In change-password mode no login
                // call is made, so sid stays empty until the change dialog returns credentials.
                Framework.Interfaces.UserCredentials credentials = new Framework.Interfaces.UserCredentials(textUsername.Text);
                //If Change flag is set then the process change password, code continues to logon in...
                if (!ChangePasswordDialogCalled)
                {
                    // Whether the Windows account or the typed user, password and domain are used
                    // depends on the check box. A thrown rejection is caught below and becomes a
                    // failure message with error true.
                    credentials = PrmApplication.ApplicationContext.Login(checkCurrentUser.Checked, textUsername.Text, textPassword.Text, prmTextBoxDomain.Text, true, false);
                    sid = credentials.SID;
                    logger.Info(string.Format("The user {0} with SID{1} was authenticated.", credentials.UserName, sid));
                }

                if (credentials.ForceChangePassword || ChangePasswordDialogCalled)
                {
                    // A cached connection cannot change passwords, so this returns false with
                    // error true.
                    if (PrmApplication.RuntimeContext.IsCached)//Cannot change the password from a client replication database
                    {
                        MessageBox.Show(this, "The password cannot be changed from a replication client.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        error = true;
                        return false;
                    }

                    using (ChangePassword changePassword = new ChangePassword())
                    {
                        // The dialog is seeded with the typed name, password and domain. On OK its
                        // credentials, including the SID, replace the login result and the login
                        // carries on. A cancel fails with error true.
                        changePassword.Credentials = new Framework.Interfaces.UserCredentials(textUsername.Text, textPassword.Text, prmTextBoxDomain.Text, null);
                        changePassword.Credentials.ForceChangePassword = true;
                        if (changePassword.ShowDialog(this) == DialogResult.OK)
                        {
                            credentials = changePassword.Credentials;
                            sid = credentials.SID;
                            logger.Info(string.Format("Password was changed for User: {0} SID: {1}", credentials.UserName, sid));
                            MessageBox.Show(this, "The password was changed.  Press OK to logon.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); 
                            
                        }
                        else
                        {
                            error = true;
                            return false;
                        }
                    }
                }

                // A failure in the password-age check is shown only when Ctrl is held. Otherwise
                // any non-negative expiry count, 0 included, triggers the warning.
                if (!string.IsNullOrEmpty(credentials.PasswordExpirationException))
                {
                    if (ModifierKeys.HasFlag(Keys.Control))
                    {
                        MessageBox.Show(this, "An exception occurred validating the password age. " + credentials.PasswordExpirationException);
                    }
                }
                else if (credentials.PasswordExpirationInDays >= 0)
                {
                    MessageBox.Show(this, "Your password is set to expire in " + credentials.PasswordExpirationInDays + " days.  You need to change the password before it expires.");
                }

                //Note should check per query, but this should work for now.
                if (!PrmApplication.RuntimeContext.IsDatabaseConnected(true))
                {
                    // If the database cannot be reached after authentication, the method fails
                    // with error true.
                    error = true;
                    return false;
                }
            }
            catch (Exception e)
            {
                // Security negotiation failures, missing endpoints and any other exception are
                // logged and reported in the same way. All of them end with error true.
                if (e is System.ServiceModel.Security.SecurityNegotiationException)
                {
                    logger.Error("The user: " + textUsername.Text + " on the domain:" + prmTextBoxDomain.Text + " was not authenticated.", e);
                    MessageBox.Show(this, this.Text + " Failure", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (e is EndpointNotFoundException)
                {
                    logger.Error("The user: " + textUsername.Text + " on the domain:" + prmTextBoxDomain.Text + " was not authenticated.", e);
                    MessageBox.Show(this, this.Text + " Failure", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    logger.Error("The user: " + textUsername.Text + " on the domain:" + prmTextBoxDomain.Text + " was not authenticated.", e);
                    MessageBox.Show(this, this.Text + " Failure", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Holding Ctrl at this point opens the log folder.
                if (UtilityLibrary.Utility.IsKeyPressed(Keys.ControlKey))
                    System.Diagnostics.Process.Start(Logging.LogFolder);

                error = true;
                return false;
            }

            // load the xml spread file so the version can be retrieved and shown upon logon.
            PrmApplication.ApplicationContext.LoadSpreadXml();

            int timeDifference = 0;
            // The allowed clock drift is in seconds: 600 for a cached connection and 3540
            // otherwise. For example, a 4000-second difference exceeds both and is reported as 66
            // minutes, because the division by 60 is integer.
            int timeVeriance = ((IPRMServerPairContext)(PrmApplication.RuntimeContext)).IsCached ? 600 : 3540;     //10 minutes for replication, 59min and 1000 ms for direct connect
            string versions;
            // A version mismatch is only reported. The login continues past this block whatever
            // the result.
            if (!CheckVersions(selectedDatabaseScheme, out versions, out timeDifference))
            {
                string message = "The following version mismatches were found:\n" + versions + "\n\nPlease contact Dralano support to correct this issue. \nPress OK to continue.";
                if (((IPRMServerPairContext)(PrmApplication.RuntimeContext)).IsCached)
                    message += "\n\nReplication will be halted until the versions match.";

                timeDifference = Math.Abs(timeDifference);
                if (timeDifference > timeVeriance)
                    message += "\n\nThe time on this system does not match the time on the server (" + (timeDifference / 60).ToString() + " minutes difference). Please adjust the time accordingly.";

                // The mismatch text is kept in ExceptionUI.versionMismatch even when Shift+Enter
                // has suppressed the message box.
                BaseControls.ExceptionUI.versionMismatch = versions;
                if (!enableMsgOverride)
                {
                    MessageBox.Show(this, message, "Product Version Check", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }
            else if (Math.Abs(timeDifference) > timeVeriance)
                MessageBox.Show(this, "\n\nThe time on this system does not match the time on the server (" + (timeDifference / 60).ToString() + " minutes difference). Please adjust the time accordingly.");

            // On a cached connection the login stops with error true until the server reports that
            // global replication is done.
            if (((IPRMServerPairContext)(PrmApplication.RuntimeContext)).IsCached)
            {
                using (PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    bool isGlobalReplicationDone = (bool)SyncTaskManagerClient.StartSyncTask(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(Framework.Replication.IsGlobalReplicationDone));

                    if (!isGlobalReplicationDone)
                    {
                        MessageBox.Show("Replication has not completed yet.\nPlease verify that replication has been configured for this machine.", "Product Error");
                        error = true;
                        return false;
                    }
                }
            }

            try
            {
                // Creating and disposing an InkPicture and an InkOverlay tests whether the tablet
                // ink runtime loads. Any exception is taken to mean it is missing.
                using (Microsoft.Ink.InkPicture inkPicture = new Microsoft.Ink.InkPicture())
                {
                    inkPicture.Enabled = false;
                }
                using (Microsoft.Ink.InkOverlay inkOverlay = new Microsoft.Ink.InkOverlay())
                {
                    inkOverlay.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // OK ends this login attempt with error true. Cancel continues, and the failure is
                // appended to the mismatch text and written to the log.
                if (MessageBox.Show(this, "This application requires the installation of the TabletPCRuntime package.\nPlease press OK to exit the application and contact your local support,\nor Cancel to continue.", "Installation Error", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    error = true;
                    return false;
                }
                string message = string.Format("## TabletPCRuntime installation test failed: {0}", ex.Message);
                BaseControls.ExceptionUI.versionMismatch += message;
                Logging.LogMessage(logger, message);
            }

            try
            {
                // The loop repeats until ValidateDatabase returns an empty string. Each non-empty
                // result is shown as HTML in a browser dialog. The loop goes round again only when
                // the Fix License link has set the state to Fixed; otherwise the login fails.
                while (true)
                {
                    // Reset on every pass, so a Fixed state from the previous pass cannot carry
                    // over.
                    fixedLicense = FixLicenseState.None;
                   
                    string license = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(global::FrameworkBO.Util.LicenseVerification), "ValidateDatabase", false);
                    if (string.IsNullOrEmpty(license))
                        break;

                    
                    // Marker prefixes choose the state and are cut off before display: the 13
                    // characters of the no-license marker or the 10 characters of the test marker.
                    if (license.StartsWith("<nolicense />"))
                    {
                        fixedLicense = FixLicenseState.NoLicense;
                        license = license.Substring(13);
                    }
                    else if (license.StartsWith("<RCTest />"))
                    {
                        fixedLicense = FixLicenseState.NoFixLicense;
                        license = license.Substring(10);
                    }
                    else if (PrmApplication.RuntimeContext.IsReplicationDatabase)
                    {
                        // A replication database with any other license text only gets a warning.
                        // The state becomes Fixed and the login carries on.
                        MessageBox.Show(this, "The replication database has a license problem, please contact your adminsitrator but you can still log in and work." + Environment.NewLine + license);
                        fixedLicense = FixLicenseState.Fixed;
                        break;
                    }

                    using (PrmFormBrowserClose formBrowser = new PrmFormBrowserClose())
                    {
                        string html = string.Format("<html><head></head><body>{0}</body></html>", license);
                        // In the NoFixLicense state no link is added, so closing the browser
                        // leaves the state unfixed and the login fails.
                        if (fixedLicense != FixLicenseState.NoFixLicense)
                        {
                            html = html + string.Format("<br><br><a href='about:blank'>Fix License</a>", cyviRix.Prm.WebBrowser.Protocol.PortMapper.AllocatePort(formBrowser.Browser));
                        }
                        formBrowser.Browser.LoadHtml(html, true);
                        // f_HyperlinkClick sets Fixed and closes the browser. After ShowDialog
                        // returns, the state decides between revalidating and failing.
                        formBrowser.HyperlinkClick += new PrmFormBrowserClose.HyperlinkClickEventHandler(f_HyperlinkClick);
                        formBrowser.ShowDialog(this);
                        if (fixedLicense != FixLicenseState.Fixed)
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any license exception is displayed and fails the login with error false, so
                // OnClosing adds its generic message.
                BaseControls.ExceptionUI.DisplayException(ex);
                return false;
            }

            string usernameTitle;
            // LoadUserFromDB's error value is passed straight back to OnClosing.
            bool loggedIn = LoadUserFromDB(sid, out usernameTitle, out error);

            desktopTitle = findDatabase.Text + " - " + usernameTitle;
            return loggedIn;
        }

        /// <summary>
        /// For NoLicense the database is registered first. If registration fails, a message is
        /// shown and the browser stays open with the state unresolved, so the login fails once it
        /// is closed. Otherwise validation runs again with its flag true, the state becomes Fixed
        /// and the browser closes.
        /// </summary>
        private void f_HyperlinkClick(object sender, cyviRix.Prm.WebBrowser.HyperlinkClickEventArgs e)
        {
            try
            {
                if (fixedLicense == FixLicenseState.NoLicense)
                {
                    if (!SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(global::FrameworkBO.Util.LicenseVerification), "RegisterDatabase"))
                    {
                        MessageBox.Show("The registration of this database has failed.  Please try using Installation Manager to register it.");
                        return;
                    }
                }
                string license = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(global::FrameworkBO.Util.LicenseVerification), "ValidateDatabase", true);
                fixedLicense = FixLicenseState.Fixed;
                e.CloseDialog = true;
            }
            catch (Exception ex)
            {
                // An exception leaves the state unchanged, so closing the browser afterwards fails
                // the login.
                BaseControls.ExceptionUI.DisplayException(ex);
            }
        }



        /// <summary>
        /// Loads the PRM User Profile
        /// </summary>
        /// <param name="sid"></param>
        /// <returns></returns>
        protected bool LoadUserFromDB(string sid, out string usernameTitle, out bool error)
        {
            // Asks the server's ValidateUserTask for the rows matching the login and associates a
            // person if none is mapped. When several rows match, the user chooses one. The method
            // then checks logon permission, gathers a signature when the signature type needs one,
            // and stores the user on the runtime context.
            usernameTitle = null;
            error = false;


            try
            {
                using (ObjectContext objectContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {

                    Neo.Core.IEntityObjectList<ValidateUser> validateUsers = null;
                    ValidateUser validateUser = null;

                    Guid validateUserUid = Guid.Empty;
                    objectContext.UnMarkAsLoaded(typeof(Prm.BusinessObject.ValidateUser));
                    using (var pdss = SyncTaskManagerClient.StartSyncTaskPDSS(PrmApplication.RuntimeContext.Server, typeof(Framework.Security.ValidateUserTask)))
                    {
                        validateUsers = (Neo.Core.IEntityObjectList<ValidateUser>)pdss.LoadIntoObjectStore(objectContext, false, false);
                    }

                    // An empty result throws. Because that exception has no SqlException inside,
                    // the catch at the end rethrows it to OnClosing.
                    if (validateUsers.Count == 0)
                    {
                        throw new ApplicationException("Developer: ValidateUser should ALWAYS return a row");
                    }

                    validateUser = validateUsers[0];

                    // A missing PersonUid means the account is not mapped. When application users
                    // already exist (UserPRMCount above 0), the login is refused quietly with
                    // error false. On a cached database it stops with a message. Otherwise the
                    // user may associate the account, after which the rows are fetched again.
                    if (validateUser.IsDBNullValue("PersonUid"))
                    {
                        if (validateUser.UserPRMCount > 0)
                        {
                            logger.Error("There are no application users mapped to the Directory user: " + textUsername.Text + "\n SID: " + sid);
                            return false;
                        }

                        if (((IPRMServerPairContext)PrmApplication.RuntimeContext).IsCached)
                        {
                            MessageBox.Show("There are no users in the local database.\nPlease verify that replication has been configured for this machine.", "Product Error");
                            error = true;
                            return false;
                        }
                        // A successful association fills validateUserUid, which keeps the
                        // PersonUid fallback below from replacing it.
                        if (CreateLoginAsUser(objectContext, sid, out validateUserUid, out usernameTitle))
                        {
                            //Once the person has been associated with a user reload the user
                            using (var pdss = SyncTaskManagerClient.StartSyncTaskPDSS(PrmApplication.RuntimeContext.Server, typeof(Framework.Security.ValidateUserTask)))
                            using (var dataSet = pdss.LoadIntoNewDataSet())
                            {
                                validateUsers = (Neo.Core.IEntityObjectList<ValidateUser>)objectContext.FetchEntityList(dataSet, true, true);
                                validateUser = validateUsers[0];
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }

                    Guid todaySignature = Guid.Empty;
                    Guid permSignature = Guid.Empty;

                    //If more than one user was found, allow the user to select one of the returned PRM users.
                    if (validateUser != null && validateUsers.Count > 1)
                    {
                        LogonOptions logonOptions = new LogonOptions(objectContext);
                        using (FormEdit dialog = new FormEdit("Select Login User", Guid.Empty, logonOptions))
                        {
                            dialog.IsNew = true;
                            logonOptions.Init(textUsername.Text, validateUsers);
                            if (dialog.ShowDialog(this) == DialogResult.Cancel)
                            {
                                error = true;
                                return false;
                            }

                            validateUserUid = logonOptions.UserUid;
                            validateUser = (ValidateUser)objectContext.GetObjectFromTable(typeof(ValidateUser), validateUserUid);
                        }
                    }
                    else if (validateUserUid == Guid.Empty)
                    {
                        validateUserUid = validateUser.PersonUid;
                    }

                    if (validateUser != null)
                    {
                        usernameTitle = validateUser.InternalName;
                    }

                    // Denied logon permission logs the denial, shows a failure message and sets
                    // error true, so OnClosing does not add its own message.
                    if (!LoadAccessControl(validateUserUid))
                    {
                        logger.Error("The user \"" + textUsername.Text + "\" was denied access to the database \"" + findDatabase.Text + "\".");
                        MessageBox.Show(this, this.Text + "  Failure", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        error = true;
                        return false;
                    }

                    // This value is passed to MobileSetup and later stored as
                    // IsReplicationDatabase on the runtime context.
                    bool isReplicationDatabase = validateUser?.IsReplicationDatabaseNull ?? false;
                    MobileSetup.Setup(this, validateUserUid, isReplicationDatabase);
                   

                    // Signature Pad captures.
                    if (validateUser == null)
                    {
                        // Where the signature comes from, by type: None reuses today's signature;
                        // Permanent uses the stored permanent signature and asks only if there is
                        // none; OncePerLogin always asks; OncePerDay asks only when there is no
                        // signature for today; any other type reuses today's. A failed capture
                        // returns false with error false.
                        todaySignature = Guid.Empty;
                    }
                    else if (validateUser.SignatureTypeID == ProviderBase.SignatureTypeIds.None)
                    {
                        todaySignature = validateUser.TodayProviderSignatureUid;
                    }
                    else if (validateUser.SignatureTypeID == ProviderBase.SignatureTypeIds.Permanent)
                    {
                        todaySignature = validateUser.PermanentProviderSignatureUid;
                        if (todaySignature == Guid.Empty)
                        {
                            if (!SolicitSignature(objectContext, validateUser, out todaySignature))
                                return false;
                        }
                    }
                    else if (validateUser.SignatureTypeID == ProviderBase.SignatureTypeIds.OncePerLogin ||
                            (validateUser.SignatureTypeID == ProviderBase.SignatureTypeIds.OncePerDay &&
                             validateUser.TodayProviderSignatureUid == Guid.Empty))
                    {
                        if (!SolicitSignature(objectContext, validateUser, out todaySignature))
                            return false;
                    }
                    else
                    {
                        todaySignature = validateUser.TodayProviderSignatureUid;
                    }

                    // ReplicationContext, when present, is XML. Its Servers element carries the
                    // SiteToSite flag, and its MasterServer child gives the app server name, port,
                    // database server and database for the site master context.
                    if (!string.IsNullOrEmpty(validateUser.ReplicationContext))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(validateUser.ReplicationContext);
                        XmlElement servers = (XmlElement)doc.SelectSingleNode("//Servers");
                        PrmApplication.RuntimeContext.IsSiteToSite = Framework.Xml.XmlUtil.GetAttributeValue<bool>(servers, "SiteToSite", false);
                        XmlElement masterServer = (XmlElement)doc.SelectSingleNode("//Servers/MasterServer");
                        PrmApplication.RuntimeContext.SiteMasterServer =
                            new Framework.Context.PRMServerContext(
                                Framework.Xml.XmlUtil.GetAttributeValue<string>(masterServer, "appServerName"),
                                Framework.Xml.XmlUtil.GetAttributeValue<int>(masterServer, "Port"),
                                Framework.Xml.XmlUtil.GetAttributeValue<string>(masterServer, "dbServerName"),
                                Framework.Xml.XmlUtil.GetAttributeValue<string>(masterServer, "serverDBName"), false);
                    }

                    // This stores the chosen uid, provider flag, clinic, both signature uids, the
                    // login and the cache-user flag on the runtime context.
                    PrmApplication.RuntimeContext.SetUser(validateUserUid, validateUser != null && validateUser.IsProviderUser, validateUser.ClinicCenterUid, todaySignature, permSignature, validateUser.Login, validateUser.UserIsCacheUser);
                    PrmApplication.RuntimeContext.IsReplicationDatabase = isReplicationDatabase;

                    #region LoginAudit

                    try
                    {
                        // The audit uses its own context, apart from objectContext. The first
                        // session row for the user is reused, or a new one is created. It is
                        // stamped with the machine name, the start time, and an XML summary of the
                        // Windows account, user name, OS, .NET version, app server host:port and
                        // client build.
                        using (ObjectContext sessionContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                        {
                            BusinessObject.UserSessionFactory userSessionFactory = new BusinessObject.UserSessionFactory(sessionContext);
                            BusinessObject.UserSession userSession = userSessionFactory.FindFirst("UserUid={0}", validateUserUid);
                            if (userSession == null)
                            {
                                userSession = userSessionFactory.CreateObject();
                                userSession.UserUid = validateUserUid;
                            }
                            userSession.ComputerName = Environment.MachineName;
                            userSession.SessionStartDate = DateTime.Now;

                            XmlDocument doc = new XmlDocument();
                            XmlElement root = doc.CreateElement("Root");
                            doc.AppendChild(root);

                            XmlElement login = doc.CreateElement("Login");
                            root.AppendChild(login);
                            login.InnerText = Environment.UserName + "@" + Environment.UserDomainName;

                            login = doc.CreateElement("User");
                            root.AppendChild(login);
                            login.InnerText = validateUser.InternalName;

                            login = doc.CreateElement("OS");
                            root.AppendChild(login);
                            login.InnerText = Environment.OSVersion.ToString();

                            login = doc.CreateElement("NET");
                            root.AppendChild(login);
                            login.InnerText = Environment.Version.ToString();

                            login = doc.CreateElement("Appserver");
                            root.AppendChild(login);
                            login.InnerText = PrmApplication.RuntimeContext.Server.Server + ":" +
                                              PrmApplication.RuntimeContext.Server.Port.ToString();

                            login = doc.CreateElement("Version");
                            root.AppendChild(login);
                            login.InnerText = PrmApplication.ClientVersion;

                            userSession.SessionInfo = doc.OuterXml;
                            sessionContext.SaveChanges(true, 30);
                        }
                        SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(PrmApplication.RuntimeContext.Server, typeof(global::FrameworkBO.Util.LicenseVerification), "RegisterAppserver");
                    }
                    catch (Exception exception)
                    {
                        // A failure in the audit or in the app server registration is only logged
                        // and does not fail the login.
                        Logging.LogException(logger, "ClientPCList", exception);
                    }

                    #endregion
                    return true;
                }// end using objectcontext
            }
            catch (Exception exception)
            {
                //use inner excetpion to determine the error responses.
                error = true;
                // Only a wrapped SqlException turns into a message box, with error true and a
                // false result. Any other exception, including the empty-result one above, is
                // rethrown to OnClosing.
                if (exception.InnerException is System.Data.SqlClient.SqlException)
                {
                    MessageBox.Show(this, "Error trying to connect to the database server: " + exception.InnerException.Message);
                }
                else
                    throw;
            }
            return false;
        }

        /// <summary>
        /// Reads the pad model from the user's Settings XML at Settings/Desktop/SignaturePadModel
        /// and lowercases it. A named model goes to the signature pad add-in. No model, or the pad
        /// failing to initialize, falls back to the CaptureSignature dialog. Returns false only
        /// when a required signature was not given.
        /// </summary>
        private bool SolicitSignature(ObjectContext objectContext, ValidateUser validateUser, out Guid signatureUid)
        {
            signatureUid = Guid.Empty;

            FetchSpecification<UserPRM> fetchSpecification = new FetchSpecification<UserPRM>();
            fetchSpecification.Qualifier = Qualifier.Format("PersonUid={0}", validateUser.PersonUid);
            fetchSpecification.IncludeLargeProperties = new string[] { "Settings" };
            UserPRM userPRM = objectContext.GetObject<UserPRM>(fetchSpecification);

            string model = null;
            if (userPRM != null && userPRM.Settings != null && userPRM.Settings.Length > 0)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(userPRM.Settings);

                XmlNode node = doc.SelectSingleNode("Settings/Desktop/SignaturePadModel");
                if (node != null)
                    model = node.InnerXml.ToLower();
            }

            // For example, a model of Default Pad becomes default pad and uses the dialog, while
            // any other named model uses the pad add-in.
            if (model != null && !model.StartsWith("default") && !model.StartsWith("use tablet"))
            {
                ListAddIn listAddIn = new ListAddInFactory(objectContext).FindObject(SystemGuid.AddIn_TopazSignature); // standard model for signature.
                using (cyviRix.Prm.Client.Interfaces.IAddInSignatureCapture signatureCapturekAddin = (cyviRix.Prm.Client.Interfaces.IAddInSignatureCapture)global::Framework.Activation.TypeResolver.CreateInstance(listAddIn.AcquirerAssemblyQualifiedName))
                {
                    signatureCapturekAddin.Init(null, this);
                    if (signatureCapturekAddin.InitializePad(model, "A signature is required to continue."))
                    {
                        // An accepted pad signature is saved as a GIF in a new ProviderSignature,
                        // and its uid is returned. A refusal is allowed only when the type is not
                        // OncePerLogin and a signature for today already exists; that signature is
                        // then reused.
                        DialogResult result = signatureCapturekAddin.SignatureAccepted();
                        if (result == DialogResult.OK)
                        {
                            System.Drawing.Bitmap bitmap = signatureCapturekAddin.GetSignature();

                            ProviderSignatureFactory providerSignatureFactory = new ProviderSignatureFactory(objectContext);
                            ProviderSignature providerSignature = providerSignatureFactory.CreateObject();
                            providerSignature.ProviderUid = validateUser.PersonUid;
                            providerSignature.IsPermanentSignature = signatureCapturekAddin.IsPermanentSignature;
                            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                            bitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Gif);
                            providerSignature.Signature = memoryStream.ToArray();
                            providerSignature.IsImage = true;
                            objectContext.SaveChanges(true, 30);
                            signatureUid = providerSignature.ProviderSignatureUid;
                        }
                        else
                        {
                            if (validateUser.SignatureTypeID == ProviderBase.SignatureTypeIds.OncePerLogin ||
                                validateUser.TodayProviderSignatureUid == Guid.Empty)
                            {
                                MessageBox.Show("A signature is required to continue.", "Signature Error");
                                return false;
                            }
                            signatureUid = validateUser.TodayProviderSignatureUid;
                        }
                    }
                    else if (!CaptureSignatureDialog(objectContext, validateUser, out signatureUid))
                    {
                        return false;
                    }
                }
            }
            else if (!CaptureSignatureDialog(objectContext, validateUser, out signatureUid))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The dialog is marked as required under the same rule the pad uses: OncePerLogin, or no
        /// signature yet today. A cancel under that rule fails; any other cancel reuses today's
        /// signature. Changes are saved only on the two outcomes that succeed.
        /// </summary>
        private bool CaptureSignatureDialog(ObjectContext objectContext, ValidateUser validateUser, out Guid signatureUid)
        {
            using (CaptureSignature captureSignature = new CaptureSignature(true))
            {
                captureSignature.SignatureRequired = (validateUser.SignatureTypeID == ProviderBase.SignatureTypeIds.OncePerLogin ||
                                    validateUser.TodayProviderSignatureUid == Guid.Empty);

                DialogResult result = captureSignature.ShowDialog(this);
                if (result == DialogResult.Cancel)
                {
                    if (validateUser.SignatureTypeID == ProviderBase.SignatureTypeIds.OncePerLogin ||
                       validateUser.TodayProviderSignatureUid == Guid.Empty)
                    {
                        MessageBox.Show("A signature is required to continue.", "Signature Error");
                        signatureUid = Guid.Empty;
                        return false;
                    }
                    signatureUid = validateUser.TodayProviderSignatureUid;
                }
                else
                {
                    signatureUid = captureSignature.Save(objectContext, validateUser.PersonUid);
                }
                objectContext.SaveChanges(true, 30);
            }
            return true;
        }

        /// <summary>
        /// Checks the database, application server and library versions.
        /// </summary>
        /// <returns></returns>
        protected bool CheckVersions(XmlElement selectedDatabaseScheme, out string versionmessage, out int timeDifference)
        {
            // Reads version rows from the server's VersionInformation task into the application
            // context. It then compares the schema version and the app server's client version,
            // and the two DLL versions only if those agree. versionmessage collects one line per
            // mismatch; timeDifference comes from the DLL comparison.
            versionmessage = "";
            timeDifference = 0;
            Int32 seq;
            string prmVersion;
            string prmBuild;
            string message;
            string loginMessage;

            try
            {
            
                // A cached connection whose master server cannot be reached skips every check and
                // returns true, with timeDifference left at 0.
                if (PrmApplication.RuntimeContext.IsCached && !PrmApplication.RuntimeContext.IsMasterServerConnected(false))
                {
                    return true;
                }

                using (var pdss = SyncTaskManagerClient.StartSyncTaskPDSS(PrmApplication.RuntimeContext.Server,
                  typeof(VersionInformation),
                            VersionInformation.VersionInformationAction.GetDataServerInfo))
                using (var ds = pdss.LoadIntoNewDataSet())
                {
                    // Tables are read by position. Table 0 holds version, sequence, build,
                    // release, vendor, status and license message. Tables 1 and 2 hold the SQL
                    // version string and number, and 3 the login message. Table 4 shows change
                    // tracking, 5 the customer number, and 6 the common database pair.
                    DataTable dtable = ds.Tables[0];
                    DataRow dr = dtable.Rows[0];

                    // load data from the databse.
                    prmVersion = DBUtility.GetRowValue(dr, "PRMVersion", "none");
                    seq = DBUtility.GetRowValue(dr, "PRMSeq", 0);
                    // Version and sequence are joined with a dot, so 18.4.0 with sequence 12 gives
                    // 18.4.0.12.
                    PrmApplication.ApplicationContext.DBVersion = prmVersion + "." + seq.ToString();

                    prmBuild = DBUtility.GetRowValue(dr, "PRMBuild", "none");

                    string release = DBUtility.GetRowValue(dr, "ReleaseName", "none");
                    PrmApplication.ApplicationContext.ReleaseName = release;

                    string vendor = DBUtility.GetRowValue(dr, "Vendor", "none");
                    PrmApplication.ApplicationContext.ExtraVersion = string.Format("PRM Build: {0} - Vendor: {1}", prmBuild, vendor);

                    int status = DBUtility.GetRowValue(dr, "Status", 0);
                    message = DBUtility.GetRowValue(dr, "Message", "");

                    dtable = ds.Tables[1];
                    PrmApplication.ApplicationContext.SQLVersion = DBUtility.GetRowValue(dtable.Rows[0], "SQL Version String", "none");

                    dtable = ds.Tables[2];
                    PrmApplication.ApplicationContext.SQLVersionNumber = DBUtility.GetRowValue(dtable.Rows[0], "SQL Version Number", "none");

                    dtable = ds.Tables[3];
                    loginMessage = DBUtility.GetRowValue(dtable.Rows[0], "LoginMessage", "");

                    // A connection with usecache above 0 needs table 4 with at least one row.
                    // Otherwise the method returns here, before the license and login messages
                    // below are shown.
                    int useCache = Framework.Xml.XmlUtil.GetAttributeValue<int>(selectedDatabaseScheme, "usecache", 0);
                    if ((ds.Tables.Count < 5 || ds.Tables[4].Rows.Count == 0) && useCache > 0)
                    {
                        versionmessage = "Change Tracking is not enabled on the database";
                        return false;
                    }                    

                    // Tables 5 and 6 are optional. Their values are set only when the table is
                    // present with rows.
                    if (ds.Tables.Count >= 6 && ds.Tables[5].Rows.Count == 1)
                    {
                        PrmApplication.RuntimeContext.CustomerNumber = (string)ds.Tables[5].Rows[0][0];
                    }
                    if (ds.Tables.Count >= 7 && ds.Tables[6].Rows.Count >= 1)
                    {
                        PrmApplication.ApplicationContext.CommonDatabaseString = string.Format("{0} - {1}", ds.Tables[6].Rows[0][0].ToString(), ds.Tables[6].Rows[0][1].ToString());
                    }

                    PrmApplication.RuntimeContext.SetDatabaseVersion(prmVersion, seq);
                }
            }
            catch (Exception e)
            {
                logger.Error("VersionInfo Exception", e);
                // Any failure while reading the version data returns false, with a message naming
                // the master server.
                versionmessage = "Unable to validate the Database Version on the Server: " + PrmApplication.RuntimeContext.MasterServer.Server + "\n" +
                                 "Please check your Database Connection Settings, \nand verify the PRM_Common database.\n" +
                                 "EXEC VersionInfo on the Dralano database to find the problem.";
                return false;
            }

            cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.AppserverVersions = VersionInformation.GetServerVersions(PrmApplication.RuntimeContext.Server);

            StringBuilder sb = new StringBuilder("");
            bool results = true;

            //Verify the sequence number is at least equal to the upgrade script.
            int index = expectedDBVersion.IndexOf(prmVersion);

            // -1 means prmVersion is not a substring of expectedDBVersion.
            if (-1 == index)
            {
                sb.Append("Database schema versions differ between this machine and the Server.\n  Expected Version is 18.4.0 and Database Version is " + prmVersion + "\n");
                results = false;
            }

            // The client version reported by the app server must match this client's build
            // according to VersionCheck.CompareVersions.
            string serverClientVersion = VersionInformation.GetAppserverVersion(PrmApplication.RuntimeContext.Server);
            if (!VersionCheck.CompareVersions(serverClientVersion, cyviRix.Prm.Client.Data.PrmApplication.ClientVersion, false, false))
            {
                sb.Append("The Dralano Client version differs between this machine and\nthe Dralano Appserver it is connecting to.\nThe Dralano Client version is " + cyviRix.Prm.Client.Data.PrmApplication.ClientVersion + "\nThe Dralano Appserver version is " + serverClientVersion + "\n");
                results = false;
            }

            // The DLL comparisons run only when the first two checks passed. Their out values
            // reuse serverClientVersion and prmVersion for the local and remote DLL versions. The
            // second call's time difference overwrites the first.
            if (results)
            {
                //Compare the DLLs
                if (!Framework.Util.VersionCheck.CompareVersion("cyviRix.Prm.BusinessObject.dll", PrmApplication.RuntimeContext.Server, out serverClientVersion, out prmVersion, out timeDifference))
                {
                    sb.Append("BusinessObject DLL versions differ between this machine and the Server.\n  Local Version is " + serverClientVersion + " and Remote Version is " + prmVersion + "\n");
                    results = false;
                }

                if (!Framework.Util.VersionCheck.CompareVersion("Framework.dll", PrmApplication.RuntimeContext.Server, out serverClientVersion, out prmVersion, out timeDifference))
                {
                    sb.Append("Framework DLL versions differ between this machine and the Server.\n  Local Version is " + serverClientVersion + " and Remote Version is " + prmVersion + "\n");
                    results = false;
                }
            }

            // The license and login messages are shown whether or not the versions matched.
            if (!string.IsNullOrEmpty(message))
            {
                string msg = "Licensing Information:\n" + message;
                MessageBox.Show(this, msg, "Product License Check", MessageBoxButtons.OK);
                Logging.LogMessage(logger, msg);
            }

            if (!string.IsNullOrEmpty(loginMessage))
            {
                MessageBox.Show(this, loginMessage, "Login Message", MessageBoxButtons.OK);
            }

            versionmessage = sb.ToString();
            return results;
        }

        /// <summary>
        /// Loads the user's access control into the application context and returns the Allow flag
        /// of its logon permission. A denial logs the permission mask.
        /// </summary>
        protected bool LoadAccessControl(Guid userUid)
        {
            
            PrmApplication.ApplicationContext.LoadAccessControl(userUid);
            bool allowed = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission("logon").Allow;

            if (!allowed)
                logger.Error("Security access control permission denied for uid " +
                             userUid.ToString() + ".  The permission was " +
                             PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission("logon").Mask + ".");

            return allowed;
        }


        /// <summary>
        /// Null until a login attempt reaches the end of CheckUserLogin.
        /// </summary>
        public string DesktopTitle
        {
            get { return desktopTitle; }
        }

        /// <summary>
        /// Shows the association dialog for the typed user name and SID. Its out values are the
        /// chosen person uid and display name. A cancel returns false, and LoadUserFromDB then
        /// fails without a message.
        /// </summary>
        protected bool CreateLoginAsUser(ObjectContext objectContext, string sid, out Guid userUid, out string usernameTitle)
        {
            using (AssociateSIDUser associateSIDUser = new AssociateSIDUser(objectContext))
            {
                if (associateSIDUser.ShowDialog(this, textUsername.Text, sid, out userUid, out usernameTitle) == DialogResult.Cancel)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shift together with Enter turns on enableMsgOverride, which keeps CheckUserLogin from
        /// showing the version mismatch box. Nothing in this class turns it off again.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.Shift) == Keys.Shift &&
                (keyData & Keys.Enter) == Keys.Enter)
            {
                enableMsgOverride = true;
            }
            return base.ProcessDialogKey(keyData);
        }
        private bool enableMsgOverride;

        #endregion

        #region Private Methods




        /// <summary>
        /// Switches between the Windows login user and entered credentials.
        /// </summary>
        private void checkCurrentUser_CheckedChanged(object sender, EventArgs e)
        {
            // Checking restores the Windows account found at load and clears the password.
            // Unchecking only enables the boxes and keeps whatever they already hold.
            if (checkCurrentUser.Checked)
            {
                textUsername.Text = loggedOnUser;
                textPassword.Text = "";
                prmTextBoxDomain.Text = loggedOnDomain;

                textUsername.Enabled = false;
                textPassword.Enabled = false;
                prmTextBoxDomain.Enabled = false;
            }
            else
            {
                textUsername.Enabled = true;
                textPassword.Enabled = true;
                prmTextBoxDomain.Enabled = true;
            }
        }





        /// <summary>
        /// Height of the database panel, captured in OnLoad. SetAdvanced adds it to or removes it
        /// from the form height.
        /// </summary>
        protected int heightDelta;

        /// <summary>
        /// Returns early only when asked to hide a database list that is already not visible. In
        /// every other case it flips the panel from its current state, relabels the button, and
        /// grows or shrinks the form by heightDelta.
        /// </summary>
        private void SetAdvanced(bool showAdvanced)
        {
            if (showAdvanced==false && findDatabase.Visible==false)
            {
                return;
            }
            if (findDatabase.Visible)
            {
                buttonAdvanced.Text = "Advanced >>";
                panelDatabase.Visible = false;
                Height = Height - heightDelta;
            }
            else
            {
                buttonAdvanced.Text = "<< Advanced";
                panelDatabase.Visible = true;
                Height = Height + heightDelta;
            }
        }

        /// <summary>
        /// Passes the opposite of the panel's visibility, so each click toggles the panel.
        /// </summary>
        private void buttonAdvanced_Click(object sender, EventArgs e)
        {
            SetAdvanced(!panelDatabase.Visible);
        }

        /// <summary>
        /// Holding Ctrl opens the log folder. The close is posted through BeginInvoke, and
        /// OnClosing then skips the login because DialogResult is Cancel.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (UtilityLibrary.Utility.IsKeyPressed(Keys.ControlKey))
                System.Diagnostics.Process.Start(Logging.LogFolder);
            BeginInvoke(new MethodInvoker(Close));
        }

        /// <summary>
        /// Close is posted through BeginInvoke, so OnClosing runs after this click handler has
        /// returned.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A logon that failed has cancelled the close and cleared DialogResult: the dialog
            // stays open for another attempt.
            if (DialogResult == DialogResult.OK)
                BeginInvoke(new MethodInvoker(Close));
        }

        #endregion

        #region Database Schema Updating Code

        /// <summary>
        /// Checks for a Database.xml file in the network ClickOnce directory. 
        /// If the file is found, invokes another method as a delegate on the 
        /// main user interface thread to check the file's contents and to update
        /// the Database.xml file in the local user application data directory 
        /// accordingly.
        /// </summary>
        protected void CheckForClickOnceXml()
        {
            // If the application is not network deployed, or if Database.xml cannot be loaded, the
            // cursor is reset and nothing is merged.
            try
            {
                //First, check to see if the application is deployed using ClickOnce (i.e., 
                //if this is the first time running the application, or if it's being run 
                //from a network deployment) or if it is running from a local source
                if (!System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    logger.Debug("The application is not network deployed");
                    if (IsHandleCreated)
                    {
                        BeginInvoke(new MethodInvoker(SetArrowCursor));
                    }
                    return;
                }

                //If the application has been deployed using ClickOnce, use ApplicationDeployment.UpdateLocation to 
                //determine the URL from which the current instance of the application was deployed
                System.Deployment.Application.ApplicationDeployment d 
                    = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                string databaseXmlUri = "";
                // The last path segment of the update location is replaced. For example,
                // .../deploy/App.application becomes .../deploy/Database.xml. Either slash kind
                // counts as the separator.
                string updateLocation = d.UpdateLocation.AbsoluteUri;
                if (!string.IsNullOrEmpty(updateLocation))
                {
                    databaseXmlUri = updateLocation.Substring(0, updateLocation.LastIndexOfAny(new char[] { '\\', '/' }))
                                                + "/Database.xml";
                }
                logger.Debug("Checking for file: " + databaseXmlUri);

                //Get and parse the Database.xml file in the ClickOnce deployment
                XmlDocument serverDatabaseXml = new XmlDocument();
                try
                {
                    serverDatabaseXml.Load(databaseXmlUri);
                }
                catch (Exception ex)
                {
                    logger.Debug(databaseXmlUri + " cannot be loaded. Error: " + ex.Message);
                    if (IsHandleCreated)
                    {
                        BeginInvoke(new MethodInvoker(SetArrowCursor));
                    }
                    return;
                }

                //Control elements on the forms in our application are only updated from the main UI thread. 
                //So, here, we invoke another method as a delegate on the main UI thread
                //to do the actual update of the Database.xml file in the local user application directory.
                logger.Debug("Invoking the merge of the server and local Database.xml files");
                // The merge is posted to the UI thread only when the form handle exists. Otherwise
                // the loaded file is dropped, and no call in this method resets the cursor.
                if (IsHandleCreated)
                {
                    BeginInvoke(new MergeServerDatabaseXmlDelegate(MergeServerDatabaseXml), new object[] { serverDatabaseXml });
                }                
            }
            catch (Exception e)
            {
                // Unexpected errors are shown and logged from the background thread, and the
                // cursor reset is posted back.
                ExceptionUI.DisplayException(e);
                logger.Error("Error occurred while trying to access the server configuration file", e);
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(SetArrowCursor));
                }                
                return;
            }
            
        }

        protected void SetArrowCursor()
        {
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Delegate representing the MergeServerDatabaseXml method
        /// </summary>
        public delegate void MergeServerDatabaseXmlDelegate(XmlDocument serverDatabaseXml);

        /// <summary>
        /// Merge the Database.xml file from the Server with the local version used by the client. 
        /// Reload the drop down with any new database connection entries that were added.
        /// </summary>
        /// <param name="serverDatabaseXml">The Server-side Database.xml file</param>
        protected void MergeServerDatabaseXml(XmlDocument serverDatabaseXml)
        {
            // Runs on the UI thread through BeginInvoke. When the merge reports changes, the list
            // is reloaded, and a new connection uid, if one came back, is selected. The arrow
            // cursor is restored even if the merge throws.
            try
            {
                Cursor = Cursors.WaitCursor;

                Guid newDbUid;
                if (ControlDatabaseUpdate.MergeServerDatabaseXml(serverDatabaseXml, null, out newDbUid))
                {
                    //Reload the drop down 
                    ((UI.PrmGeneralControls.Find.ControlFindDatabaseDBAccess)findDatabase.FindDBAccess).ReloadDatabases();
                    if (newDbUid != Guid.Empty)
                    {
                        findDatabase.LoadData(newDbUid);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        #endregion Database Schema Updating Code
        
        /// <summary>
        /// Applies the settings saved under the selected connection's GUID, with the same rules as
        /// LoadLastSettings. When no GUID is selected nothing changes, and a settings file that
        /// fails to read is deleted.
        /// </summary>
        private void findDatabase_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (findDatabase.SelectedGuid != Guid.Empty)
                {
                    string guidnamequery = findDatabase.SelectedGuid.ToString();
                    string useCurrentUser = string.Empty;
                    string username = string.Empty;
                    string domain = string.Empty;

                    XmlDoc xmlDoc = PersonalStorageLib.OpenXml("DatabaseConnection.xml");
                    useCurrentUser = xmlDoc.GetSetting(guidnamequery, "UseCurrentUser");
                    username = xmlDoc.GetSetting(guidnamequery, "Username");
                    domain = xmlDoc.GetSetting(guidnamequery, "Domain");

                    if (!Uty.IsStringEmpty(useCurrentUser))
                    {
                        checkCurrentUser.Checked = Convert.ToBoolean(useCurrentUser);
                        if (!checkCurrentUser.Checked)
                        {
                            textUsername.Text = username;
                            prmTextBoxDomain.Text = domain;
                        }
                    }
                    else
                    {
                        checkCurrentUser.Checked = true;
                    }
                }
            }
            catch (Exception exp)
            {
                logger.Error("Error loading DatabaseConnection xml file", exp);
                PersonalStorageLib.Delete("DatabaseConnection.xml");
            }
        }

        /// <summary>
        /// Double-clicking the Database label opens the schema update editor. The connection list
        /// is reloaded after the editor closes, whatever its result.
        /// </summary>
        private void labelDatabase_DoubleClick(object sender, EventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                using (BaseControls.FormEdit dialog = new BaseControls.FormEdit("Database Schema Update", Guid.Empty, new ControlDatabaseUpdate()))
                {
                    dialog.ShowDialog(this);
                    ((UI.PrmGeneralControls.Find.ControlFindDatabaseDBAccess)findDatabase.FindDBAccess).ReloadDatabases();
                }
            }
        }



        /// <summary>
        /// State of the license loop in CheckUserLogin. None is set at the start of each pass,
        /// NoLicense means the database must be registered before it can be fixed, NoFixLicense
        /// means no fix link is offered, and Fixed means a fix succeeded or a replication warning
        /// was accepted.
        /// </summary>
        private enum FixLicenseState
        {
            None,
            NoLicense,
            InvalidDatabase,
            Fixed,
            NoFixLicense
        }

        /// <summary>
        /// Shared between the license loop and f_HyperlinkClick, which runs while the browser
        /// dialog is open.
        /// </summary>
        private FixLicenseState fixedLicense;


        /// <summary>
        /// Username and domain must both be non-empty. OnClosing is then called directly with the
        /// flag set, running the connection and login path without closing the form; the
        /// CancelEventArgs it receives is never read afterwards. The flag is cleared again when
        /// OnClosing returns.
        /// </summary>
        private void LinkChangePassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(string.IsNullOrEmpty(textUsername.Text) || string.IsNullOrEmpty(prmTextBoxDomain.Text))
            {
                MessageBox.Show(this, "A Username and Domain are required when changing the password.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ChangePasswordDialogCalled = true;
            OnClosing(new CancelEventArgs());
            ChangePasswordDialogCalled = false;
        }
    }
}
