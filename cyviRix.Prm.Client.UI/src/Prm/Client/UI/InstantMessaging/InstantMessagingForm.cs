/*
 * Hosts the instant-messaging window as one shared form, run on its own UI thread, with a contact
 * list beside a tab for each conversation. Init reads the practice settings and either marks IM as
 * disabled or sets up the shared ChatClient with the current user's identity and status,
 * subscribing the static UserListChanged and MessageReceived handlers. Init must succeed before
 * ShowChatForm can open the form; otherwise ShowChatForm reports that the server was not found.
 * The static state (_instance, Initialized, Disabled, _instanceCreatedEvent) is coordinated
 * through _lockObject: Load signals the event that ShowChatForm waits on, and FormClosing and
 * Dispose clear _instance and reset the event. Chat-client callbacks re-post themselves with
 * BeginInvoke before touching controls, and incoming messages open or reuse a tab keyed by the
 * sender's userUid.
 */
namespace Prm.Client.UI.InstantMessaging
{
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    using ApplicationServer.Interfaces;
    using Crownwood.DotNetMagic.Controls;
    using FrameworkBO.InstantMessaging;
    using cyviRix.Framework.Context;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UtilityLibrary;
    using Neo.Core;
    using Neo.Framework;

    public class InstantMessagingForm : PrmForm
    {
        /// <summary>
        /// Serialises Init, the creation path of ShowChatForm and the clearing of _instance in
        /// FormClosing and Dispose.
        /// </summary>
        protected static object _lockObject = new object();

        /// <summary>
        /// The live form that static handlers route to. Either constructor sets it. It is cleared
        /// only when the form being closed or disposed is still the recorded one. Several static
        /// methods read it without taking the lock.
        /// </summary>
        protected static InstantMessagingForm _instance = null;

        /// <summary>
        /// Set once the form has loaded, to signal that the _instance has been created to the static method ShowChatForm
        /// </summary>
        protected static ManualResetEvent _instanceCreatedEvent = new ManualResetEvent(false);

        /// <summary>
        /// Win32 FlashWindowEx flag values. Only FLASHW_ALL and FLASHW_TIMERNOFG are used, combined
        /// as 3 | 12 = 15 in FlashWindowEx(IntPtr).
        /// </summary>
        public const uint FLASHW_STOP = 0;
        public const uint FLASHW_CAPTION = 1;
        public const uint FLASHW_TRAY = 2;
        public const uint FLASHW_ALL = 3;
        public const uint FLASHW_TIMER = 4;
        public const uint FLASHW_TIMERNOFG = 12;

        protected PrmToolStrip _toolStrip;
        /// <summary>
        /// Applied in OnLoad. The parameterless constructor never sets it, so that path loads with
        /// the enum default, Normal.
        /// </summary>
        protected FormWindowState _initialWindowState;

        /// <summary>
        /// Used to re-enter the same method on the form's thread through BeginInvoke.
        /// </summary>
        protected delegate void BringToFrontDelegate(FormWindowState windowState);
        protected delegate void ConversationInvokedDelegate(IPerson contact);

        /// <summary>
        /// Initialized becomes true only after the chat client is set up and its events are hooked.
        /// Disabled is set instead when settings or relay-server mode rule IM out.
        /// </summary>
        public static bool Initialized { get; set; }
        public static bool Disabled { get; set; }

        private System.ComponentModel.IContainer components;
        private PrmTabControl _tabConversations;
        private PrmIMContactControl _contacts;

        /// <summary>
        /// Native import. The public overload taking a window handle builds the structure and calls
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "FlashWindowEx", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern int FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>
        /// Skips the caption suffix in design mode, where the application context is unavailable.
        /// Registers itself as _instance so the static handlers can reach it.
        /// </summary>
        public InstantMessagingForm()
        {
            InitializeComponent();

            if (!Utility.IsDesignMode)
                this.Text += " - " + PrmApplication.ApplicationContext.CurrentUser.FullName;

            _instance = this;
        }

        /// <summary>
        /// ShowChatForm uses this constructor through StartThreadedForm, passing the state in an
        /// object array. Unlike the parameterless constructor, it always appends the user's name.
        /// </summary>
        public InstantMessagingForm(FormWindowState windowState)
        {
            _initialWindowState = windowState;

            InitializeComponent();
            this.Text += " - " + PrmApplication.ApplicationContext.CurrentUser.FullName;

            _instance = this;
        }

        public static string ChatUserName(IPerson user)
        {
            return user.name;
        }

        /// <summary>
        /// Runs its body at most once under the lock. Once Initialized is true, later calls return
        /// immediately. A disabled outcome leaves Initialized false, so ShowChatForm relies on
        /// checking Disabled first. The user's status text falls back to "Unknown" when no status
        /// row matches.
        /// </summary>
        public static void Init()
        {
            lock (_lockObject)
            {
                if (Initialized)
                    return;

                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    PracticeSettings settings = PracticeSettings.GetPracticeSettings(context, true);
                    // A null settings row does not disable IM on its own. Either the DisableIM
                    // setting or relay-server mode is enough to disable it.
                    if ((settings != null && settings.DisableIM) || PrmApplication.RuntimeContext.UseRelayServer)
                    {
                        Disabled = true;
                        return;
                    }

                    // An existing shared client is reused rather than replaced.
                    if (ChatClient.Instance == null)
                        ChatClient.Instance = new ChatClient(); 

                    IPerson self = new IPerson();
                    self.userUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    self.name = PrmApplication.ApplicationContext.CurrentUser.FullName;
                    ListInstantMessageStatusFactory fact = new ListInstantMessageStatusFactory(context);
                    ListInstantMessageStatus myStatus = fact.FindFirst("InstantMessageStatusUid = {0}", PrmApplication.ApplicationContext.CurrentUser.InstantMessageStatusUid);
                    self.status = string.Format("{0}",
                        myStatus == null ? "Unknown" : myStatus.Name);

                    // Add the canned 'hidden' status to the contact list control
                    ListInstantMessageStatus hiddenStatus = fact.FindFirst("InstantMessageStatusUid = {0}", SystemGuid.ListInstantMessageStatusHidden);
                    // Assigned to a static member, so the hidden-status name is shared by all
                    // contact controls.
                    PrmIMContactControl.hiddenStatus = hiddenStatus.Name;

                    // Connects using the master server URI, the PRM database connection string and
                    // the relay flag.
                    ChatClient.Instance.Init(self, ClientRuntimeContext.CurrentRuntimeContext.MasterServer.GetURI, PrmApplication.RuntimeContext.Server.PrmDatabase.ConnectString, PrmApplication.RuntimeContext.UseRelayServer);

                    // Because Initialized gates re-entry, these handlers are attached only once
                    // per successful Init.
                    if (ChatClient.Instance != null)
                    {
                        ChatClient.Instance.UserListChangedEvent += new ChatClient.UserListChangedDelegate(UserListChanged);
                        ChatClient.Instance.MessageReceived += new ChatClient.MessageReceivedDelegate(MessageReceived);
                        Initialized = true;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the shared client but leaves ChatClient.Instance and Initialized as they are.
        /// </summary>
        public static void TearDown()
        {
            if (ChatClient.Instance != null)
                ChatClient.Instance.Dispose();
        }

        /// <summary>
        /// Checks run in this order: Disabled, then a fast path when a form exists, then under the
        /// lock the Initialized check and creation. Example with no form: _instance is null,
        /// WaitOne(10) times out, so a new form is started on its own thread and the caller blocks
        /// until that form's Load signals. If another form signals within 10 ms, that form is
        /// brought forward instead.
        /// </summary>
        public static void ShowChatForm(FormWindowState windowState)
        {
            if (Disabled)
            {
                MessageBox.Show("Instant Messaging has been disabled by the administrator.");
                return;
            }

            if (_instance == null)
            {
                lock (_lockObject)   // only want one thread
                {
                    if (!Initialized)
                    {
                        MessageBox.Show("The Instant Messaging server was not found.", "Error");
                        return;
                    }

                    // don't know what causes the instance not to be null.... but it happens
                    if (_instance == null && !_instanceCreatedEvent.WaitOne(10, false))
                    {
                        // What happens here is, all the conversation windows are instantiated on the UI thread,
                        // and you get a modal dialog box that must happen on the main UI thread, which would hang all the other forms.
                        // So instead create a separate thread for IM.
                        // We will call "FlashWindow" on this form to pop it on top when a new chat occurs.
                        StartThreadedForm("Prm.Client.UI.InstantMessaging.InstantMessagingForm", new object[] { windowState });
                        // Blocks until Load runs on the IM thread. Since the constructor sets
                        // _instance before Load, the form is registered once this returns.
                        _instanceCreatedEvent.WaitOne();
                    }
                    else
                        BringIMToFront(windowState);
                }
            }
            else
                BringIMToFront(windowState);
        }

        /// <summary>
        /// Searches the tabs linearly, comparing the userUid of the IPerson that
        /// CreateConversationTab stored in each tab's Tag. Returns null when no tab matches.
        /// </summary>
        protected PrmTabPage FindConversationTab(Guid contact)
        {
            PrmTabPage conversation = null;

            foreach (PrmTabPage control in _tabConversations.TabPages)
            {
                if (((IPerson)control.Tag).userUid == contact)
                {
                    conversation = control;
                    break;
                }
            }

            return conversation;
        }

        /// <summary>
        /// When called from another thread, it posts itself to the form's thread and returns at
        /// once. With no form it hands off to ShowChatForm, which creates one. A hidden form is
        /// shown in the requested state, and an unfocused form is flashed.
        /// </summary>
        protected static void BringIMToFront(FormWindowState windowState)
        {
            if (_instance == null)
            {
                ShowChatForm(windowState);
                return;
            }

            if (_instance.InvokeRequired)
            {
                _instance.BeginInvoke(new BringToFrontDelegate(BringIMToFront), windowState);
                return;
            }

            if (_instance.Visible == false)
            {
                _instance.WindowState = windowState;
                _instance.Visible = true;
            }

            if (_instance.Focused == false)
                FlashWindowEx(_instance.Handle);
        }

        /// <summary>
        /// Fills FLASHWINFO with its marshalled size and flags 15, meaning caption plus tray
        /// flashing until the window comes to the foreground. uCount is uint.MaxValue and dwTimeout
        /// is 0, which uses the default blink rate. Returns true when the native call returns zero.
        /// </summary>
        public static bool FlashWindowEx(IntPtr hWnd)
        {
            FLASHWINFO fInfo = new FLASHWINFO();

            fInfo.cbSize = Convert.ToUInt32(System.Runtime.InteropServices.Marshal.SizeOf(fInfo));
            fInfo.hwnd = hWnd;
            fInfo.dwFlags = FLASHW_ALL | FLASHW_TIMERNOFG;
            fInfo.uCount = uint.MaxValue;
            fInfo.dwTimeout = 0;

            return (FlashWindowEx(ref fInfo) == 0);
        }

        /// <summary>
        /// Appends a CRLF, then "name [short time]: text" to the existing text. Example: old text
        /// "" and message "hi" from a user named A at 10:05 gives "\r\nA [10:05]: hi", which starts
        /// with the line break.
        /// </summary>
        protected static string FormatMessage(string messageOldPart, string messageNewPart, IPerson user)
        {
            string newMessage = string.Format("{0}\r\n{1} [{2}]: {3}", messageOldPart, ChatUserName(user), DateTime.Now.ToShortTimeString(), messageNewPart);
            return newMessage;
        }

        /// <summary>
        /// Ignores changes until both a form exists and Init has completed. Added and Updated both
        /// upsert the contact in the tree; any other change type is ignored.
        /// </summary>
        public static void UserListChanged(IPerson user, UserChangeType op)
        {
            if (_instance != null && Initialized)
            {
                if (_instance.InvokeRequired)
                {
                    _instance.BeginInvoke(new ChatClient.UserListChangedDelegate(UserListChanged), user, op);
                    return;
                }

                switch (op)
                {
                    // if user was added or updated
                    case UserChangeType.Added:
                    case UserChangeType.Updated:
                        _instance._contacts.AddORUpdateContactInTree(user, false);
                        break;

                    case UserChangeType.Deleted:
                        _instance._contacts.RemoveContactFromTree(user);
                        break;
                }

            }
        }

        /// <summary>
        /// Marshals to the form's thread first. It reuses a tab for the same userUid; otherwise it
        /// adds a tab titled with the contact's name and tagged with the contact, holding a docked
        /// conversation control wired to MessageEntered. Either way, the tab ends up selected.
        /// </summary>
        public void CreateConversationTab(IPerson contact)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ConversationInvokedDelegate(CreateConversationTab), contact);
                return;
            }

            PrmTabPage conversation = FindConversationTab(contact.userUid);
            if (conversation == null)
            {
                conversation = new PrmTabPage(ChatUserName(contact));
                conversation.Tag = contact;
                _tabConversations.TabPages.Add(conversation);

                PrmIMConversationControl convControl = new PrmIMConversationControl(contact);
                convControl.Dock = System.Windows.Forms.DockStyle.Fill;
                convControl.MessageEntered += new PrmIMConversationControl.MessageEnteredDelegate(MessageEntered);
                conversation.Controls.Add(convControl);
            }

            _tabConversations.SelectTab(conversation);
        }

        /// <summary>
        /// With no form yet, it opens one minimized (blocking until loaded) and rereads _instance.
        /// It gives up if the form is still null, as when IM is disabled or uninitialised. The
        /// local copy keeps one form in use even if _instance changes meanwhile.
        /// </summary>
        public static void MessageReceived(IPerson sendToUser, IPerson sendFromUser, string message)
        {
            InstantMessagingForm instance = _instance;
            if (instance == null)
            {
                ShowChatForm(FormWindowState.Minimized);
                instance = _instance;
                if (instance == null)
                    return;
            }

            if (instance.InvokeRequired)
            {
                instance.BeginInvoke(new ChatClient.MessageReceivedDelegate(MessageReceived), sendToUser, sendFromUser, message);
                return;
            }

            // We don't know if chat window was opened by current user, or not. If not we need to create it.
            instance.CreateConversationTab(sendFromUser);

            // Keeps the current window state while flashing or reshowing the form.
            if (!instance.Focused)
                BringIMToFront(instance.WindowState);

            // Get the conversation tab, and update the right text box.
            PrmTabPage tabControl = instance.FindConversationTab(sendFromUser.userUid);
            if (tabControl != null)
            {
                // The conversation control is expected to be the tab's first child, as added by
                // CreateConversationTab.
                PrmIMConversationControl convControl = (PrmIMConversationControl)tabControl.Controls[0];
                convControl.OutputText = FormatMessage(convControl.OutputText, message, sendFromUser);

                // Flashes the tab's own handle when the message lands in a tab that is not
                // selected.
                if (tabControl != instance._tabConversations.SelectedTab)
                    FlashWindowEx(tabControl.Handle);
            }
        }

        /// <summary>
        /// Echoes the typed text into the local transcript as the current user, then sends the same
        /// input text to the tab's contact.
        /// </summary>
        public void MessageEntered(PrmIMConversationControl convControl)
        {
            convControl.OutputText = FormatMessage(convControl.OutputText, convControl.InputText, ChatClient.Instance.mySelf);
            ChatClient.Instance.SendMessage(convControl._contact, convControl.InputText);
        }

        /// <summary>
        /// The tab strip's close button acts like the Discard toolbar button on the selected tab.
        /// </summary>
        private void _tabConversations_ClosePressed(object sender, EventArgs e)
        {
            Discard(new object(), EventArgs.Empty);
        }

        /// <summary>
        /// Suspends layout across the base load and the state change. The initial state is applied
        /// here rather than in the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            SuspendLayout();

            base.OnLoad(e);

            // Apply the initial window state only on load.
            WindowState = _initialWindowState;
            ResumeLayout();
        }

        /// <summary>
        /// Releases a ShowChatForm caller blocked waiting for this form.
        /// </summary>
        private void InstantMessagingForm_Load(object sender, EventArgs e)
        {
            _instanceCreatedEvent.Set();
        }

        /// <summary>
        /// Prompts once if any tab is Dirty, and Cancel keeps the form open. Otherwise it
        /// unregisters this form so the next ShowChatForm creates a new one. Resetting the event
        /// makes that call wait for the new form's Load.
        /// </summary>
        private void InstantMessagingForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            bool dirty = false;
            foreach (PrmTabPage tab in _tabConversations.TabPages)
            {
                PrmIMConversationControl convControl = tab.Controls[0] as PrmIMConversationControl;
                if (convControl.Dirty)
                {
                    dirty = true;
                    break;
                }
            }

            if (dirty && MessageBox.Show("Unsaved conversations will be discarded, continue?", "Discard chat", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }

            lock (_lockObject)  // only want one thread
            {
                if (_instance != null && _instance == this)
                {
                    _instance = null;
                    _instanceCreatedEvent.Reset();
                }
            }
        }

        /// <summary>
        /// Fills the contact list from the server's list for the current user. Invoking a contact
        /// opens or selects its conversation tab.
        /// </summary>
        private void InstantMessagingForm_CreateSliders(object sender, EventArgs e)
        {
            _instance._contacts.InitList(ChatClient.Instance.GetUserList(ChatClient.Instance.mySelf));

            _contacts.ConversationInvoked += new PrmIMContactControl.ConversationInvokedDelegate(CreateConversationTab);
        }

        /// <summary>
        /// Adds the Refresh, Save, Review Past Chats and Discard buttons, in that order, to a
        /// toolbar owned by this form.
        /// </summary>
        private void InstantMessagingForm_CreateToolStrips(object sender, EventArgs e)
        {
            _toolStrip = new PrmToolStrip();
            // add all our custom toolbar buttons to the top toolstrip/toolbar

            ToolStripItem aItem;

            aItem = _toolStrip.Items.Add("Refresh");
            aItem.Click += new EventHandler(RefreshList);

            aItem = _toolStrip.Items.Add("Save");
            aItem.Click += new EventHandler(Save);

            aItem = _toolStrip.Items.Add("Review Past Chats");
            aItem.Click += new EventHandler(Review);

            aItem = _toolStrip.Items.Add("Discard");
            aItem.Click += new EventHandler(Discard);            

            this.ToolStripContainer.AddToolStrip(_toolStrip);
        }

        /// <summary>
        /// Reloads the whole contact list rather than applying incremental changes.
        /// </summary>
        private void RefreshList(object sender, EventArgs e)
        {
            _instance._contacts.InitList(ChatClient.Instance.GetUserList(ChatClient.Instance.mySelf));
        }

        /// <summary>
        /// Acts only on the selected tab. It builds an InstantMessage between the current user and
        /// the tab's contact, with each "\n" in the transcript replaced by "\r\n" and a name such
        /// as "self &lt;-&gt; contact, short date". The tab's Dirty flag is cleared only when the
        /// dialog returns OK.
        /// </summary>
        private void Save(object sender, EventArgs e)
        {
            if (_tabConversations.SelectedTab != null)
            {
                PrmTabPage tabControl = _tabConversations.SelectedTab as PrmTabPage;
                PrmIMConversationControl convControl = tabControl.Controls[0] as PrmIMConversationControl;

                using (PrmIMSaveControl saveControl = new PrmIMSaveControl())
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    InstantMessageFactory factory = new InstantMessageFactory(objectContext);
                    InstantMessage newInstance = (InstantMessage)factory.CreateObject();

                    newInstance.UserPrmUid1 = ClientRuntimeContext.CurrentRuntimeContext.CurrentUserGuid;
                    newInstance.UserPrmUid2 = convControl._contact.userUid;
                    newInstance.Conversation = convControl.OutputText.Replace("\n", "\r\n");
                    newInstance.Name = string.Format("{0} <-> {1}, {2}", ChatUserName(ChatClient.Instance.mySelf), ChatUserName(convControl._contact), DateTime.Now.ToShortDateString());

                    using (FormEdit dialog = new FormEdit("Save Conversation", new PrmDataObject(newInstance), saveControl))
                    {
                        dialog.IsNew = true;
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // this is here because the "Dirty" knows about all tabs open
                            // so it would prompt you twice if you tried to close the whole chat window afterwards
                            convControl.Dirty = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing without a selected tab. It asks for confirmation only when the conversation
        /// is Dirty, and removes the tab unless the user cancels.
        /// </summary>
        private void Discard(object sender, EventArgs e)
        {
            if (_tabConversations.SelectedTab != null)
            {
                PrmTabPage tabControl = _tabConversations.SelectedTab as PrmTabPage;
                PrmIMConversationControl convControl = tabControl.Controls[0] as PrmIMConversationControl;

                // If the conversation has unsaved entries, ask before removing it
                bool canRemove = true;
                if (convControl.Dirty)
                {
                    // the current conversation will be discarded. continue?
                    DialogResult result = MessageBox.Show("The current conversation will be discarded. Continue?", "Discard chat", MessageBoxButtons.OKCancel);
                    canRemove = result == DialogResult.OK;
                }

                if (canRemove)
                    _tabConversations.TabPages.Remove(tabControl);
            }
        }

        /// <summary>
        /// Opens a search over "InstantMessage" records. On OK with a non-empty selection, it opens
        /// that record in the modify dialog.
        /// </summary>
        private void Review(object sender, EventArgs e)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                using (cyviRix.Prm.Client.UI.BaseControls.FormFind dlgFind = new cyviRix.Prm.Client.UI.BaseControls.FormFind(objectContext, "InstantMessage"))
                {
                    if (dlgFind.ShowDialog() != DialogResult.OK)
                        return;

                    if (dlgFind.ControlFind.SelectedGuid != Guid.Empty)
                    {
                        Guid guid = dlgFind.ControlFind.SelectedGuid;
                        dlgFind.ControlFind.ControlFindBase.ModifyDialog(ref guid);
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the unregistering done in FormClosing, so a form disposed without closing does
        /// not stay recorded as _instance, and only when it is still the recorded form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

            lock (_lockObject)  // only want one thread
            {
                if (_instance != null && _instance == this)
                {
                    _instance = null;
                    _instanceCreatedEvent.Reset();
                }
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._tabConversations = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._contacts = new Prm.Client.UI.InstantMessaging.PrmIMContactControl();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabConversations)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this._contacts);
            this.toolStripContainer.ContentPanel.Controls.Add(this._tabConversations);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(617, 458);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(617, 516);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _tabConversations
            // 
            this._tabConversations.AllowDragReorder = false;
            this._tabConversations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._tabConversations.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabConversations.IDE2005HeaderBorder = true;
            this._tabConversations.Location = new System.Drawing.Point(225, 3);
            this._tabConversations.Name = "_tabConversations";
            this._tabConversations.OfficeDockSides = false;
            this._tabConversations.ShowClose = false;
            this._tabConversations.ShowDropSelect = false;
            this._tabConversations.Size = new System.Drawing.Size(392, 455);
            this._tabConversations.TabIndex = 0;
            this._tabConversations.TextTips = true;
            this._tabConversations.ClosePressed += new System.EventHandler(this._tabConversations_ClosePressed);
            // 
            // _contacts
            // 
            this._contacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._contacts.Location = new System.Drawing.Point(3, 3);
            this._contacts.Margin = new System.Windows.Forms.Padding(4);
            this._contacts.Name = "_contacts";
            this._contacts.Size = new System.Drawing.Size(215, 455);
            this._contacts.TabIndex = 1;
            // 
            // InstantMessagingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(617, 516);
            this.Name = "InstantMessagingForm";
            this.Text = "Instant Messaging";
            this.CreateToolStrips += new System.EventHandler(this.InstantMessagingForm_CreateToolStrips);
            this.CreateSliders += new System.EventHandler(this.InstantMessagingForm_CreateSliders);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstantMessagingForm_FormClosing);
            this.Load += new System.EventHandler(this.InstantMessagingForm_Load);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabConversations)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
