/*
 * Hosts one EDI message in an editor built from three plugin objects (parser, display and updates)
 * whose assembly-qualified type names come from the partner's transmission configuration, with
 * built-in HL7 types used when none matches. LoadData wires the host form and the error filter,
 * then loads the first message through the same handler that later answers next/previous
 * navigation. Each load recreates the plugins in Init, feeds the message to the display and its
 * overrides to the updates panel, then fills the text fields. Edits, selections and overrides from
 * the plugins raise a shared unsaved-changes flag that drives the Apply button and the prompt
 * before navigating away. Apply and an OK close save through the display, and splitter positions
 * and window bounds are stored per user under a name prefix.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using log4net;
using System.Xml.Serialization;
using System.Xml.Linq;

using Framework.Activation;
using Framework.Util;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using ApplicationServer.Interfaces;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.EDI
{
    /// <summary>
    /// Besides the EDI editing, this class implements IControlConfiguration through
    /// LoadConfiguration and SaveConfiguration, which store layout under keys built from a
    /// caller-supplied prefix.
    /// </summary>
    public class ControlEDIMessage : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, IControlConfiguration
    {
        /// <summary>
        /// Set by plugin edits, field selections, link updates and real overrides, and cleared
        /// after Init, Apply, an OK close or navigation; the next and previous buttons read it to
        /// decide whether to ask before discarding changes.
        /// </summary>
        private bool updatesDetected;
        /// <summary>
        /// LoadData subscribes to this filter's LoadAnotherMessage event and passes it as the
        /// sender of the first load.
        /// </summary>
        private ControlEDIErrorFilter parent;
        /// <summary>
        /// Assigned in LoadData; SetUpdateDetected writes through it, so Init cannot run before
        /// LoadData has set it.
        /// </summary>
        private FormEdit parentForm;
        /// <summary>
        /// The message currently shown, compared with Equals against each newly selected message so
        /// a repeated selection is skipped.
        /// </summary>
        private object  ediMessage;
        private object  tmpMessage;
        /// <summary>
        /// Chooses the transmission configuration in GetAqnStrings; each accepted
        /// LoadAnotherMessage event replaces it before Init runs.
        /// </summary>
        private Guid partnerUid;
        /// <summary>
        /// Gate for LoadAnotherMessage; set just before a load this control requests and cleared
        /// once that load finishes.
        /// </summary>
        private bool processNewMessage;

        #region Private Members

        /// <summary>
        /// Recreated by Init on every accepted message, so nothing stored on a previous display
        /// instance survives navigation.
        /// </summary>
        protected IEDIDisplay display;
        /// <summary>
        /// Its GetAttributes result is passed to the display on view changes, refreshes and
        /// highlights, so both plugins must belong to the same load.
        /// </summary>
        protected IEDIUpdate updates;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the partner empty and no pending message, so a later first load has no message to
        /// show and the load handler skips it.
        /// </summary>
        public ControlEDIMessage()
        {
            InitializeComponent();
            partnerUid = Guid.Empty;
            processNewMessage = false;

            buttonSaveMessage.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.save.png", "cyviRix.Prm.Client.Data", true);
            buttonSaveMessage.ToolTipText = "Save Raw Message to file";
        }

        /// <summary>
        /// The message is held in tmpMessage until LoadData, and ediMessage stays null so the first
        /// load is never skipped as a duplicate.
        /// </summary>
        public ControlEDIMessage(object Sender, object message, Guid partnerUid) : this()
        {
            this.partnerUid = partnerUid;
            tmpMessage = message;
            ediMessage = null;

            if (Sender is ControlEDIErrorFilter)
            {
                parent = (ControlEDIErrorFilter)Sender;
            }
        }
        #endregion

        #region Clean up

        /// <summary>
        /// Detaches the handlers that LoadData attached so the buttons and radio buttons no longer
        /// call into this control after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
           
            display = null;
            updates = null;

            
            
            // Removing with a freshly built delegate works because delegates compare equal when
            // they share the same target and method.
            buttonNext.Click -= new System.EventHandler(this.buttonNext_Click);
            buttonPrevious.Click -= new System.EventHandler(this.buttonPrevious_Click);

            radioButtonXmlMessage.CheckedChanged -= new System.EventHandler(this.radioButtonXmlMessage_CheckedChanged);
            radioButtonRawMessage.CheckedChanged -= new System.EventHandler(this.radioButtonRawMessage_CheckedChanged);
            
            this.buttonSaveMessage.Click -= new System.EventHandler(this.buttonSaveRawMessage_Click);

            // Designer components are released only on explicit disposal, not when called with
            // disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Initialization

        /// <summary>
        /// Returns false when no transmission configuration matches the partner, falling back to
        /// the built-in HL7 plugin types. Any type name that is empty or cannot be resolved throws,
        /// so Init never receives an unusable name.
        /// </summary>
        private bool GetAqnStrings(Guid partnerUid, out string display, out string update, out string parser)
        {
            // Stays true unless the fallback branch below is taken.
            bool found = true;

            // The object context lives only for this lookup; the three strings are copied out
            // before it is disposed.
            using (Neo.Core.ObjectContext objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ViewTransmissionConfigurationFactory viewTransFactory = new ViewTransmissionConfigurationFactory(objContext);
                // Takes the first configuration row whose Uid equals the partner id, or null when
                // there is none.
                ViewTransmissionConfiguration viewTrans = viewTransFactory.FindFirst("[Uid] = {0}", partnerUid);

                // With no configuration the built-in HL7 plugin types are used and the caller is
                // told so through the return value.
                if (null == viewTrans)
                {
                    //for testing
                    display = "cyviRix.Prm.Client.UI.EDI.HL7.ControlHL7Display,cyviRix.Prm.Client.UI";
                    update = "cyviRix.Prm.Client.UI.EDI.HL7.ControlHL7Updates,cyviRix.Prm.Client.UI";
                    parser = "cyviRix.Prm.Client.UI.EDI.HL7.HL7Parser,cyviRix.Prm.Client.UI";
                    found = false;
                }
                else
                {
                    // These columns may be empty or name a type that cannot be loaded; the checks
                    // below reject both cases.
                    display = viewTrans.MessageDisplayAQN;
                    update = viewTrans.MessageUpdatesAQN;
                    parser = viewTrans.MessageParserAQN;
                }

                // Type.GetType returns null rather than throwing when the assembly-qualified name
                // cannot be resolved, which is why null is tested here.
                if ((String.IsNullOrEmpty(display)) || (Type.GetType(display) == null))
                {
                    throw new ApplicationException("Message Display AQN is null or invalid");
                }
                if ((String.IsNullOrEmpty(update)) || (Type.GetType(update) == null))
                {
                    throw new ApplicationException("Message Update AQN is null or invalid");
                }
                if ((String.IsNullOrEmpty(parser)) || (Type.GetType(parser) == null))
                {
                    throw new ApplicationException("Message Parser AQN is null or invalid");
                }

            }
            // False tells Init to disable the updates panel.
            return found;
        }

        /// <summary>
        /// The parser is created first because the display is constructed with it. Without a
        /// partner configuration the update panel is disabled, so overrides cannot be edited.
        /// </summary>
        public void Init()
        {
            IEDIParser parser;
            string displayAqn, parserAqn, updateAqn;


            // If this throws, display and updates keep whatever instances they held before,
            // because they are only reassigned afterwards.
            bool found = GetAqnStrings(partnerUid, out displayAqn, out updateAqn, out parserAqn);

            parser = CreateParser(parserAqn);

            display = CreateDisplay(displayAqn, parser);
            // The updates plugin is created without the parser; it exchanges data with the display
            // only through the attribute and override strings this control passes between them.
            updates = CreateUpdates(updateAqn);


            // Enable lets the user edit overrides; Disable is used for the fallback types, which
            // have no saved configuration behind them.
            if (found)
                updates.Enable();
            else
                updates.Disable();

            // Fresh plugins start unchanged, so the flag and the Apply button are reset together.
            SetUpdateDetected(false);
        }

        /// <summary>
        /// The handlers are attached only after the radio buttons are set, because display is still
        /// null here and a CheckedChanged raised now would dereference it.
        /// </summary>
        public override void LoadData()
        {
            // The base class runs first because ParentDOForm, read on the next line, is expected
            // to be available only after it.
            base.LoadData();

            // A direct cast, so a host form that is not a FormEdit throws InvalidCastException
            // here.
            parentForm = (FormEdit)base.ParentDOForm;
            // The same prefix must reach SaveConfiguration for the stored splitter and window
            // layout to be found again next time.
            LoadConfiguration("ControlEDIMessage");
            // The host is made resizable with minimize and maximize boxes, so the bounds just
            // restored can still be changed by the user.
            parentForm.MaximizeBox = true;
            parentForm.MinimizeBox = true;
            parentForm.FormBorderStyle = FormBorderStyle.Sizable;

            
            // The button is shown here, but whether it is enabled is left to SetUpdateDetected.
            parentForm.ShowApplyButton = true;
            
            processNewMessage = true;

            radioButtonRawMessage.Checked = true;
            radioButtonXmlMessage.Checked = false;

            // Both the OK close and the Apply button end in display.Save, so each route persists
            // the plugin's changes the same way.
            parentForm.ClosingBeforeSave += new System.ComponentModel.CancelEventHandler(parentForm_ClosingBeforeSave);
            parentForm.ApplyButtonClick += new FormEdit.ApplyButtonClickHandler(parentForm_ApplyButtonClick);

            
            // parent is set only when the constructor's sender was a ControlEDIErrorFilter; any
            // other sender leaves it null and this line throws.
            parent.LoadAnotherMessage += new System.EventHandler<SelectedMessageChangeEventArgs>(ControlEDIErrorFilter_LoadAnotherMessage);

            // The button handlers are attached in LoadData rather than the constructor, and
            // Dispose removes them.
            buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);

            buttonSaveMessage.Click += new System.EventHandler(this.buttonSaveRawMessage_Click);

            radioButtonXmlMessage.CheckedChanged += new System.EventHandler(this.radioButtonXmlMessage_CheckedChanged);
            radioButtonRawMessage.CheckedChanged += new System.EventHandler(this.radioButtonRawMessage_CheckedChanged);

            // The first message is loaded through the same handler used for navigation, so both
            // paths share one set-up sequence.
            processNewMessage = true;
            ControlEDIErrorFilter_LoadAnotherMessage(parent, new SelectedMessageChangeEventArgs(tmpMessage, partnerUid, true));

        }

        /// <summary>
        /// Does nothing here; derived controls may override it.
        /// </summary>
        public virtual void CheckUpdateControl(string type, object control)
        {
            
        }

        private void ClearControls()
        {
            txtMessage.Clear();
            txtPartner.Clear();
            txtLoggedTime.Clear();
            txtMessageType.Clear();
        }

        /// <summary>
        /// The handlers are called directly because assigning Checked a value it already holds
        /// raises no CheckedChanged, which would leave the message text and label stale.
        /// </summary>
        private void InitControls()
        {
            // Layout is suspended while the fields change so the control lays out once at
            // ResumeLayout(true).
            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();

            string rawMessage = display.Message;
            // A view whose representation the display cannot produce is disabled so the user
            // cannot switch to it.
            radioButtonRawMessage.Enabled = display.RawMessageAvailable;
            radioButtonXmlMessage.Enabled = display.XmlMessageAvailable;

            //sets the view from the display type
            radioButtonRawMessage.Checked = (display.DisplayType == EDIDisplayType.RAW);
            radioButtonXmlMessage.Checked = (display.DisplayType == EDIDisplayType.XML);

            // The error text is copied into the tooltip so a long message can still be read when
            // the single-line box cuts it off.
            txtError.Text = display.GetAttribute("error");
            txtError.ToolTipText = txtError.Text;

            txtPartner.Text = display.GetAttribute("partnername");
            // The logged time is shown in the general date/time format of the current culture; an
            // unparseable value throws from Convert.ToDateTime.
            if (display.EdiMessage != null && !String.IsNullOrEmpty(display.GetAttribute("lastmodifieddate")))
            {
                txtLoggedTime.Text = Convert.ToDateTime(display.GetAttribute("lastmodifieddate")).ToString("G");
            }

            // Cleared here and refilled by whichever CheckedChanged handler runs next, through
            // SetMessageText.
            txtMessage.Text = String.Empty;

            if (radioButtonRawMessage.Checked)
                radioButtonRawMessage_CheckedChanged(this, EventArgs.Empty);
            else if (radioButtonXmlMessage.Checked)
                radioButtonXmlMessage_CheckedChanged(this, EventArgs.Empty);


            // The plugin controls are put into their panels only after the fields are filled,
            // within the same suspended layout.
            panelDisplay.SetControl((Control)display);
            panelUpdates.SetControl((Control)updates);



            this.ResumeLayout(true);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps the Apply button and the unsaved-changes flag in step; every path that changes one
        /// goes through here.
        /// </summary>
        private void SetUpdateDetected(bool state)
        {
            // Written before the flag so the button state is never behind the flag.
            parentForm.EnableApplyButton = state;
            updatesDetected = state;
        }
        #endregion

        #region Plugin routines

        private IEDIDisplay CreateDisplay(string displayAqn, IEDIParser parser)
        {
            panelDisplay.Dock = DockStyle.Fill;
            // CreateInstance receives the parser together with the type name; a type that does not
            // implement IEDIDisplay fails at this cast with InvalidCastException.
            IEDIDisplay display = (IEDIDisplay)TypeResolver.CreateInstance(displayAqn, parser);
            ((Control)display).Dock = DockStyle.Fill;
            // Edits in the display reach display_FieldEdited, and field selections highlight the
            // matching range in the raw text box.
            display.FieldEdited += new EventHandler(display_FieldEdited);
            display.FieldSelected += new System.EventHandler<HighlightEventArgs>(display_FieldSelected);

            return display;
        }

        private IEDIParser CreateParser(string parserAqn)
        {
            
            IEDIParser parser = (IEDIParser)TypeResolver.CreateInstance(parserAqn);

            return parser;
        }

        private IEDIUpdate CreateUpdates(string updatesAqn)
        {
            panelUpdates.Dock = DockStyle.Fill;
            // As with the display, the cast throws if the resolved type does not implement
            // IEDIUpdate.
            IEDIUpdate updates = (IEDIUpdate)TypeResolver.CreateInstance(updatesAqn);
            ((Control)updates).Dock = DockStyle.Fill;
            // Overrides may mark the message changed; highlights only restyle the display.
            updates.OverrideChanged += new System.EventHandler<MessageEventArgs>(updates_OverrideChanged);
            updates.HighlightChanged += new System.EventHandler<MessageEventArgs>(updates_HighlightChanged);
            
            return updates;
        }
        #endregion
        #region File Open/Save

        /// <summary>
        /// Returns null when the dialog is cancelled; an empty file returns an empty string after
        /// an error box is shown.
        /// </summary>
        private string ReadTextFile()
        {
            string fileContent = null;
            string errorMsg = "";
            using (PrmOpenFileDialog ofd = new PrmOpenFileDialog())
            {
                // Both filter choices open the same reader; the filter only narrows what the
                // dialog lists.
                ofd.Filter = "HL7 files (*.dat)|*.dat|All files (*.*)|*.*";

                DialogResult dr = ofd.ShowDialog(this);

                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // StreamReader detects the encoding from a byte-order mark and otherwise
                        // reads the file as UTF-8.
                        using (StreamReader sr = new StreamReader(ofd.FileName))
                        {
                            fileContent = sr.ReadToEnd();
                            if (fileContent.Length == 0)
                            {
                                errorMsg = "HL7 file is empty";
                            }
                        }
                    }
                    catch (System.IO.IOException iex)
                    {
                        errorMsg = iex.Message;
                    }
                }
            }

            // The error box is shown after the dialog has been disposed, with this control as
            // owner.
            if (errorMsg.Length > 0)
            {
                MessageBox.Show(this, errorMsg, "Unable to import");
            }

            return fileContent;
        }

        /// <summary>
        /// Writes the display's current message, raw or XML depending on the selected view. The
        /// return value reflects only the dialog result, not whether the write succeeded.
        /// </summary>
        private bool SaveTextFile()
        {
            DialogResult result;
            string errorMsg = "";
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "EDI files (*.dat)|*.dat|All files (*.*)|*.*";

                // Unlike the open dialog, this one is shown without an owner window.
                result = sfd.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        
                        // StreamWriter with only a path overwrites an existing file and writes
                        // UTF-8 without a byte-order mark.
                        using (StreamWriter sw = new StreamWriter(sfd.FileName))
                        {
                            // Writes display.Message rather than the text box, so the full message
                            // is saved even while the box shows only the large-message notice.
                            sw.Write(display.Message);
                        }
                    }
                    catch (System.IO.IOException iox)
                    {
                        errorMsg = iox.Message;
                    }
                    catch (UnauthorizedAccessException uax)
                    {
                        errorMsg = uax.Message;
                    }
                }
            }

            if (errorMsg.Length > 0)
            {
                MessageBox.Show(this, errorMsg, "Unable to export");
            }

            return (result == System.Windows.Forms.DialogResult.OK);
        }
        #endregion

        #region Control/GUI utility routines
        /// <summary>
        /// Refreshes the message text and then blanks the error and identifier fields while layout
        /// is suspended.
        /// </summary>
        private void SetControlsForImport()
        {

            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();

            SetMessageText();

            txtError.Text = string.Empty;
            txtError.ToolTipText = txtError.Text;

            txtPartner.Text = string.Empty;
            txtLoggedTime.Text = string.Empty;
            txtMessageType.Text = string.Empty;

            this.Cursor = Cursors.Default;
            this.ResumeLayout(true);
        }


        /// <summary>
        /// Returns true only when the user accepts losing changes, after raising CancelUpdates so
        /// listeners can discard them.
        /// </summary>
        private bool OkToCancel()
        {
            bool result = false;

            // Cancel leaves the pending changes and the unsaved-changes flag untouched, so the
            // caller stays on the current message.
            DialogResult dr = MessageBox.Show(
                "Continuing will cause changes to be lost. Click CANCEL then click APPLY to save this message's changes.",
                "Save Changes", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (dr == DialogResult.OK)
            {
                OnCancelUpdates(EventArgs.Empty);
                result = true;
            }

            return result;
        }
        #endregion

        #region interface event handlers
        /// <summary>
        /// Selecting a field also enables Apply, so a selection alone counts as a change.
        /// </summary>
        private void display_FieldSelected(object sender, HighlightEventArgs e)
        {
            int selStart = e.SelectionStart;
            int selLen = e.SelectionLength;

            // HideSelection is false in the designer, so this range stays visible while focus
            // remains in the display plugin.
            txtMessage.SelectionLength = selLen;
            txtMessage.SelectionStart = selStart;

            SetUpdateDetected(true);
        }

        private void display_FieldEdited(object sender, EventArgs e)
        {
            // The display first folds the edit into its parsed data, then the change is recorded.
            display.UpdateParsedData(e);
            SetUpdateDetected(true);
        }

        /// <summary>
        /// Updates the raw message to specify which text should be displayed as a link
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void display_XmlLinkUpdate(object sender, MessageEventArgs e)
        {
            // convert args to XML
            XDocument doc = XDocument.Parse(e.Args);

            // get the update flag
            // the returned element being EMPTY is bad, need to check for NULL explicitly
            bool update = false;

            if (doc.Root.Element("update") != null)
            {
                // Only the exact text "1" counts; a value such as "true" or " 1" leaves update
                // false.
                update = doc.Root.Element("update").Value == "1";
            }

            // highlight the message
            int start;
            int len;
            // Start and length come from the display, worked out from the same argument string.
            display.GetHighlightInfo(e.Args, out start, out len);

            txtMessage.SelectionStart = start;
            txtMessage.SelectionLength = len;

            // set update flag
            if (update)
                SetUpdateDetected(true);
        }

        /// <summary>
        /// Name.ToString() includes any namespace in braces, so a namespaced root never matches a
        /// bare name.
        /// </summary>
        public static bool DocRootFound(XDocument doc, string rootName)
        {
            return (doc.Root != null) && (doc.Root.Name.ToString().Equals(rootName));
        }

        /// <summary>
        /// XDocument.Parse throws on malformed arguments. Only an "override" root with children
        /// marks the message as changed.
        /// </summary>
        private void updates_OverrideChanged(object sender, MessageEventArgs e)
        {
            // determine if this is an override
            XDocument doc = XDocument.Parse(e.Args);

            if (ControlEDIMessage.DocRootFound(doc, "override") &&
                EDISupport.NodeHasChildren(doc.Root))
            {
                // set updates detected flag
                SetUpdateDetected(true);

                // update parsed and normalized data
                display.OverrideChanged(e.Args);
            }
        }

        /// <summary>
        /// Sets the raw message displayed in the text box.  If the message is above a certain length,
        /// Displayed message will just be a link to display the message
        /// </summary>
        private void SetMessageText()
        {
            // A null message yields a null length, so the comparison is false and the else branch
            // shows an empty box. Above 51200 characters the whole label becomes a link and the
            // text box shows only a notice with the length, such as 60000, until the link is
            // clicked.
            if (display.Message?.Length > 51200)
            {
                // The link area spans the whole label text, so clicking anywhere on the label
                // loads the full message.
                labelMessage.LinkArea = new LinkArea(0, labelMessage.Text.Length);
                // With a 60000-character message this reads "...to display 60000".
                txtMessage.Text = "The raw message is very large so have to refresh to display " + display.Message.Length.ToString();
            }
            else
            {
                // A default LinkArea has zero length, so no part of the label acts as a link.
                labelMessage.LinkArea = new LinkArea();
                txtMessage.Text = display.Message != null?display.Message : string.Empty ;
            }
        }

        /// <summary>
        /// Loads the full message on demand and clears the link area so the label stops acting as a
        /// link.
        /// </summary>
        private void LabelMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The cursor object is held only while the potentially large text is assigned.
            using (PrmCursor waiting = new PrmCursor(this))
            {
                txtMessage.Text = display.Message;
                labelMessage.LinkArea = new LinkArea();
            }
        }

        /// <summary>
        /// Highlights are passed to the display together with the current update attributes; they
        /// do not mark the message as changed.
        /// </summary>
        private void updates_HighlightChanged(object sender, MessageEventArgs e)
        {
            // determine if this is a highlight
            XDocument doc = XDocument.Parse(e.Args);

            if (ControlEDIMessage.DocRootFound(doc, "highlight") &&
                EDISupport.NodeHasChildren(doc.Root))
            {
                // get start, end and color
                string attrs = updates.GetAttributes();

                // output to display
                display.HighlightChanged(e.Args, attrs);
            }
        }
        #endregion

        #region parent form

        /// <summary>
        /// Saves only when the form is closing with OK; a cancelled close discards plugin changes
        /// without saving.
        /// </summary>
        void parentForm_ClosingBeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The result is read from the containing form, which by then holds the button the user
            // closed with.
            if (this.ParentForm.DialogResult == DialogResult.OK)
            {
                display.Save();
                SetUpdateDetected(false);
            }

        }

        /// <summary>
        /// Save must precede the refresh so the display rebuilds from the saved data; RowUpdated
        /// then lets listeners reload the row.
        /// </summary>
        void parentForm_ApplyButtonClick(object sender, EventArgs e)
        {
            display.Save();
            // The refresh uses the updates panel's current attributes, then SetMessageText puts
            // the rebuilt message into the text box.
            display.RefreshDisplay(null, updates.GetAttributes());
            SetMessageText();
            SetUpdateDetected(false);

            //signal update
            OnRowUpdated(EventArgs.Empty);

        }
        #endregion


        private bool EnableButtonSaveMessage()
        {
            return (radioButtonRawMessage.Checked || radioButtonXmlMessage.Enabled);
        }

        /// <summary>
        /// Runs only while processNewMessage is set, which LoadData and the next/previous raisers
        /// do. Because the flag is cleared after a load, a LoadAnotherMessage event this control
        /// did not request is ignored.
        /// </summary>
        void ControlEDIErrorFilter_LoadAnotherMessage(object sender, SelectedMessageChangeEventArgs e)
        {
            if (processNewMessage && e.IsMessageChanged && (e.NewMessage != null))
            {
                // Reselecting the message already shown does not rebuild the plugins or discard
                // their state.
                if (ediMessage == null || !ediMessage.Equals(e.NewMessage))
                {
                    using (PrmCursor waiting = new PrmCursor(this))
                    {
                        // The partner id is rebuilt from its string form, so a value whose text is
                        // not a GUID throws FormatException here.
                        partnerUid = new System.Guid(e.PartnerUid.ToString());
                        ediMessage = e.NewMessage;
                        // Init must run first because it recreates display and updates; the
                        // display must hold the message before its overrides can be given to the
                        // updates panel.
                        Init();
                        display.Init(e.NewMessage);
                        updates.Init(display.GetOverrides());

                        // The save button state is set before InitControls, whose CheckedChanged
                        // call sets it again for the chosen view.
                        this.buttonSaveMessage.Enabled = EnableButtonSaveMessage();
                        InitControls();
                        this.processNewMessage = false;
                    }
                }
            }
        }

        private void buttonSaveRawMessage_Click(object sender, EventArgs e)
        {
            // The boolean result is not used; any write failure has already been shown by
            // SaveTextFile.
            SaveTextFile();
        }

        /// <summary>
        /// The display is switched only when its type differs, avoiding a reconversion when this
        /// runs from InitControls with the view already matching.
        /// </summary>
        private void radioButtonRawMessage_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRawMessage.Checked)
            {
                // from xml to raw
                if (display.DisplayType != EDIDisplayType.RAW)
                    display.ChangeDisplayType(EDIDisplayType.RAW, updates.GetAttributes());

                this.labelMessage.Text = "RAW Message";
                this.buttonSaveMessage.Enabled = EnableButtonSaveMessage();
                // Navigation is enabled only once a view is chosen, which happens on the first
                // load.
                buttonNext.Enabled = true;
                buttonPrevious.Enabled = true;
                SetMessageText();
            }
        }

        private void radioButtonXmlMessage_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonXmlMessage.Checked)
            {
                // Mirrors the raw branch: the display converts only when it is not already showing
                // XML.
                if (display.DisplayType != EDIDisplayType.XML)
                    display.ChangeDisplayType(EDIDisplayType.XML, updates.GetAttributes());

                this.labelMessage.Text = "XML Message";
                this.buttonSaveMessage.Enabled = EnableButtonSaveMessage();
                buttonNext.Enabled = true;
                buttonPrevious.Enabled = true;
                SetMessageText();
            }
        }

        /// <summary>
        /// After navigating, the flag is cleared because pending edits were either absent or
        /// explicitly abandoned.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (updatesDetected)
                if (!OkToCancel())
                    return;

            // The flag is cleared after the event has been raised, so the load it triggers starts
            // from an unchanged state.
            OnSelectNextMessageEventHandler(EventArgs.Empty);
            SetUpdateDetected(false);
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            if (updatesDetected)
                if (!OkToCancel())
                    return;

            // Same sequence as the next button, raising SelectPreviousMessage instead.
            OnSelectPreviousMessage(EventArgs.Empty);
            SetUpdateDetected(false);
        }

        #region EventHandler

        public event EventHandler SelectNextMessage;
        /// <summary>
        /// The flag is set before raising the event so the LoadAnotherMessage that the listener
        /// triggers is accepted.
        /// </summary>
        protected virtual void OnSelectNextMessageEventHandler(EventArgs e)
        {
            processNewMessage = true;

            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot leave it null.
            EventHandler handler = SelectNextMessage;
            if (handler != null)
                handler(this, e);
        }

        public event EventHandler SelectPreviousMessage;
        protected virtual void OnSelectPreviousMessage(EventArgs e)
        {
            // Sets the gate for the same reason as OnSelectNextMessageEventHandler.
            processNewMessage = true;

            EventHandler handler = SelectPreviousMessage;
            if (handler != null)
                handler(this, e);
        }

        public event EventHandler RowUpdated;
        protected virtual void OnRowUpdated(EventArgs e)
        {
            // Raised only after Apply has saved and refreshed the display.
            EventHandler handler = RowUpdated;
            if (handler != null)
                handler(this, e);
        }

        public event EventHandler CancelUpdates;
        protected virtual void OnCancelUpdates(EventArgs e)
        {
            // Raised only when the user confirms discarding changes in OkToCancel.
            EventHandler handler = CancelUpdates;
            if (handler != null)
                handler(this, e);
        }

        #endregion

        private void LoadFormPosition(string name)
        {
            if (parentForm != null)
            {
                // The stored value is a Rectangle.ToString() string such as
                // "{X=10,Y=20,Width=800,Height=600}"; the outer braces are stripped, then each
                // comma-separated "Name=value" pair is split on '=' and its value read by
                // position. The current bounds are the default, so a user with no saved setting
                // keeps the present layout.
                string size = PrmApplication.ApplicationContext.CurrentUser.GetSetting<String>(name, "Form", parentForm.DesktopBounds.ToString());
                size = size.Substring(1, size.Length - 2);
                // Convert.ToInt16 limits each value to -32768..32767; a larger stored value throws
                // OverflowException and a malformed one throws FormatException.
                int x = Convert.ToInt16(size.Split(',')[0].Split('=')[1]);
                int y = Convert.ToInt16(size.Split(',')[1].Split('=')[1]);
                int w = Convert.ToInt16(size.Split(',')[2].Split('=')[1]);
                int h = Convert.ToInt16(size.Split(',')[3].Split('=')[1]);
                System.Drawing.Rectangle xy = new System.Drawing.Rectangle(x, y, w, h);
                // The parsed values replace the host form's bounds in desktop coordinates.
                parentForm.DesktopBounds = xy;
            }
                  
        }
        private void SaveFormPosition(string name)
        {
            // Stored as a Rectangle; with bounds at 10,20 and size 800x600 LoadFormPosition later
            // reads back "{X=10,Y=20,Width=800,Height=600}".
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(name, "Form", parentForm.DesktopBounds);
        }

        /// <summary>
        /// The key suffixes must match those in SaveConfiguration exactly, including case, or saved
        /// splitter positions are never found again.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            LoadFormPosition(name);
            // With the prefix used by LoadData this key is "ControlEDIMessage_splitcontainermain".
            splitContainerMain.LoadConfiguration(name + "_splitcontainermain");
            splitContainerLeft.LoadConfiguration(name + "_splitContainerleft");
            splitContainerDisplay.LoadConfiguration(name + "_splitContainerDisplay");
            splitContainerRight.LoadConfiguration(name + "_splitContainerRight");
        }

        public void SaveConfiguration(string name)
        {
            // Splitters are stored first and the window bounds last; LoadConfiguration restores
            // the bounds first so the splitters are applied to the restored size.
            splitContainerMain.SaveConfiguration(name + "_splitcontainermain");
            splitContainerLeft.SaveConfiguration(name + "_splitContainerleft");
            splitContainerDisplay.SaveConfiguration(name + "_splitContainerDisplay");
            splitContainerRight.SaveConfiguration(name + "_splitContainerRight");


            SaveFormPosition(name);
        }





        /// <summary>
        /// The error is HTML-encoded so markup characters in it appear literally inside the
        /// preformatted block.
        /// </summary>
        private void txtError_DoubleClick(object sender, EventArgs e)
        {
            // Both the error label and the error text box route their double-clicks here, as wired
            // in InitializeComponent.
            if (!String.IsNullOrEmpty(txtError.Text))
            {
                // For example an error containing "a<b" is written as "a&lt;b" inside the code
                // block.
                string error = "<pre><code>" + System.Web.HttpUtility.HtmlEncode(txtError.Text) + "</code></pre>";               
                QuestionnaireWebBrowser qwb = new QuestionnaireWebBrowser(error,false);
                // Shown modeless with this control as owner, so the message editor stays usable
                // while it is open.
                qwb.Show(this);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Holds the designer-created components that take it in their constructors; Dispose
        /// releases it only on explicit disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl prmPanelUserControl1;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitContainerMain;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitContainerLeft;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelError;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtError;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitContainerDisplay;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitContainerRight;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel labelMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelBottomRight;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonNext;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonPrevious;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxViewMsg;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonXmlMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonRawMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxMessageIds;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPartner;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtPartner;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtLoggedTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtMessageType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMessageType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelLoggedTime;
        /// <summary>
        /// Receives the display plugin control for each loaded message.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl panelDisplay;
        /// <summary>
        /// Receives the updates plugin control for each loaded message.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl panelUpdates;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonSaveMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;

        /// <summary>
        /// Builds the fixed layout, with the raw view checked by default; the label's LinkClicked
        /// and the error DoubleClick handlers are attached here once and stay for the life of the
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanelUserControl1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.splitContainerMain = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.splitContainerRight = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.txtMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel();
            this.panelBottomRight = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.groupBoxViewMsg = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonXmlMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonRawMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxMessageIds = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtLoggedTime = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtMessageType = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelMessageType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLoggedTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.buttonPrevious = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonSaveMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonNext = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.splitContainerLeft = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.labelError = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtError = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.splitContainerDisplay = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.panelDisplay = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.panelUpdates = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.prmPanelUserControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRight)).BeginInit();
            this.splitContainerRight.Panel1.SuspendLayout();
            this.splitContainerRight.Panel2.SuspendLayout();
            this.splitContainerRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            this.panelBottomRight.SuspendLayout();
            this.groupBoxViewMsg.SuspendLayout();
            this.groupBoxMessageIds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoggedTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageType)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).BeginInit();
            this.splitContainerLeft.Panel1.SuspendLayout();
            this.splitContainerLeft.Panel2.SuspendLayout();
            this.splitContainerLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDisplay)).BeginInit();
            this.splitContainerDisplay.Panel1.SuspendLayout();
            this.splitContainerDisplay.Panel2.SuspendLayout();
            this.splitContainerDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmPanelUserControl1
            // 
            this.prmPanelUserControl1.Controls.Add(this.splitContainerMain);
            this.prmPanelUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelUserControl1.Location = new System.Drawing.Point(0, 0);
            this.prmPanelUserControl1.Name = "prmPanelUserControl1";
            this.prmPanelUserControl1.Size = new System.Drawing.Size(830, 572);
            this.prmPanelUserControl1.TabIndex = 0;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.AnimationDelay = 20;
            this.splitContainerMain.AnimationStep = 20;
            this.splitContainerMain.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainerMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.ExpandParentForm = false;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerRight);
            this.splitContainerMain.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerMain.Panel1MinSize = 0;
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerLeft);
            this.splitContainerMain.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerMain.Panel2MinSize = 0;
            this.splitContainerMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerMain.Size = new System.Drawing.Size(830, 572);
            this.splitContainerMain.SplitterDistance = 318;
            this.splitContainerMain.SplitterWidth = 5;
            this.splitContainerMain.TabIndex = 0;
            this.splitContainerMain.UseAnimations = false;
            this.splitContainerMain.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
            // 
            // splitContainerRight
            // 
            this.splitContainerRight.AnimationDelay = 20;
            this.splitContainerRight.AnimationStep = 20;
            this.splitContainerRight.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainerRight.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRight.ExpandParentForm = false;
            this.splitContainerRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerRight.Location = new System.Drawing.Point(0, 0);
            this.splitContainerRight.Name = "splitContainerRight";
            this.splitContainerRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerRight.Panel1
            // 
            this.splitContainerRight.Panel1.Controls.Add(this.txtMessage);
            this.splitContainerRight.Panel1.Controls.Add(this.labelMessage);
            this.splitContainerRight.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerRight.Panel1MinSize = 55;
            // 
            // splitContainerRight.Panel2
            // 
            this.splitContainerRight.Panel2.Controls.Add(this.panelBottomRight);
            this.splitContainerRight.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerRight.Panel2MinSize = 55;
            this.splitContainerRight.Size = new System.Drawing.Size(318, 572);
            this.splitContainerRight.SplitterDistance = 377;
            this.splitContainerRight.SplitterWidth = 2;
            this.splitContainerRight.TabIndex = 68;
            this.splitContainerRight.UseAnimations = false;
            this.splitContainerRight.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
            // 
            // txtMessage
            // 
            this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessage.ColumnName = "RawMessage";
            this.txtMessage.ControlContextKey = "RawMessage";
            this.txtMessage.HideSelection = false;
            this.txtMessage.Location = new System.Drawing.Point(4, 23);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(311, 351);
            this.txtMessage.TabIndex = 67;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(1, 4);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(80, 16);
            this.labelMessage.TabIndex = 66;
            this.labelMessage.Text = "Raw Message:";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelMessage_LinkClicked);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.groupBoxViewMsg);
            this.panelBottomRight.Controls.Add(this.groupBoxMessageIds);
            this.panelBottomRight.Controls.Add(this.prmGroupBox1);
            this.panelBottomRight.Location = new System.Drawing.Point(4, 3);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelBottomRight.Size = new System.Drawing.Size(313, 187);
            this.panelBottomRight.TabIndex = 73;
            // 
            // groupBoxViewMsg
            // 
            this.groupBoxViewMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxViewMsg.Controls.Add(this.radioButtonXmlMessage);
            this.groupBoxViewMsg.Controls.Add(this.radioButtonRawMessage);
            this.groupBoxViewMsg.Location = new System.Drawing.Point(5, 108);
            this.groupBoxViewMsg.Name = "groupBoxViewMsg";
            this.groupBoxViewMsg.Size = new System.Drawing.Size(301, 40);
            this.groupBoxViewMsg.TabIndex = 78;
            this.groupBoxViewMsg.TabStop = false;
            this.groupBoxViewMsg.Text = "View Parsed";
            // 
            // radioButtonXmlMessage
            // 
            this.radioButtonXmlMessage.AllowModifiedEvent = false;
            this.radioButtonXmlMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonXmlMessage.AutoSize = true;
            this.radioButtonXmlMessage.AutoUseParentDataObject = false;
            this.radioButtonXmlMessage.Location = new System.Drawing.Point(136, 16);
            this.radioButtonXmlMessage.Name = "radioButtonXmlMessage";
            this.radioButtonXmlMessage.Size = new System.Drawing.Size(99, 18);
            this.radioButtonXmlMessage.TabIndex = 1;
            this.radioButtonXmlMessage.Text = "XML Message";
            this.radioButtonXmlMessage.UseVisualStyleBackColor = true;
            // 
            // radioButtonRawMessage
            // 
            this.radioButtonRawMessage.AllowModifiedEvent = false;
            this.radioButtonRawMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonRawMessage.AutoSize = true;
            this.radioButtonRawMessage.AutoUseParentDataObject = false;
            this.radioButtonRawMessage.Checked = true;
            this.radioButtonRawMessage.Location = new System.Drawing.Point(10, 16);
            this.radioButtonRawMessage.Name = "radioButtonRawMessage";
            this.radioButtonRawMessage.Size = new System.Drawing.Size(99, 18);
            this.radioButtonRawMessage.TabIndex = 0;
            this.radioButtonRawMessage.TabStop = true;
            this.radioButtonRawMessage.Text = "Raw Message";
            this.radioButtonRawMessage.UseVisualStyleBackColor = true;
            // 
            // groupBoxMessageIds
            // 
            this.groupBoxMessageIds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMessageIds.Controls.Add(this.labelPartner);
            this.groupBoxMessageIds.Controls.Add(this.txtPartner);
            this.groupBoxMessageIds.Controls.Add(this.txtLoggedTime);
            this.groupBoxMessageIds.Controls.Add(this.txtMessageType);
            this.groupBoxMessageIds.Controls.Add(this.labelMessageType);
            this.groupBoxMessageIds.Controls.Add(this.labelLoggedTime);
            this.groupBoxMessageIds.Location = new System.Drawing.Point(5, 6);
            this.groupBoxMessageIds.Name = "groupBoxMessageIds";
            this.groupBoxMessageIds.Size = new System.Drawing.Size(301, 101);
            this.groupBoxMessageIds.TabIndex = 77;
            this.groupBoxMessageIds.TabStop = false;
            this.groupBoxMessageIds.Text = "Message Identifiers";
            // 
            // labelPartner
            // 
            this.labelPartner.Location = new System.Drawing.Point(10, 24);
            this.labelPartner.Name = "labelPartner";
            this.labelPartner.Size = new System.Drawing.Size(72, 13);
            this.labelPartner.TabIndex = 75;
            this.labelPartner.Text = "Partner:";
            this.labelPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPartner
            // 
            this.txtPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartner.ColumnName = null;
            this.txtPartner.ControlContextKey = null;
            this.txtPartner.Location = new System.Drawing.Point(97, 20);
            this.txtPartner.Mask = null;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.OnEnterValue = null;
            this.txtPartner.ReadOnly = true;
            this.txtPartner.Size = new System.Drawing.Size(191, 20);
            this.txtPartner.TabIndex = 73;
            // 
            // txtLoggedTime
            // 
            this.txtLoggedTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoggedTime.ColumnName = null;
            this.txtLoggedTime.ControlContextKey = null;
            this.txtLoggedTime.Location = new System.Drawing.Point(97, 47);
            this.txtLoggedTime.Mask = null;
            this.txtLoggedTime.Name = "txtLoggedTime";
            this.txtLoggedTime.OnEnterValue = null;
            this.txtLoggedTime.ReadOnly = true;
            this.txtLoggedTime.Size = new System.Drawing.Size(191, 20);
            this.txtLoggedTime.TabIndex = 72;
            // 
            // txtMessageType
            // 
            this.txtMessageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessageType.ColumnName = null;
            this.txtMessageType.ControlContextKey = null;
            this.txtMessageType.Location = new System.Drawing.Point(97, 74);
            this.txtMessageType.Mask = null;
            this.txtMessageType.Name = "txtMessageType";
            this.txtMessageType.OnEnterValue = null;
            this.txtMessageType.ReadOnly = true;
            this.txtMessageType.Size = new System.Drawing.Size(191, 20);
            this.txtMessageType.TabIndex = 71;
            // 
            // labelMessageType
            // 
            this.labelMessageType.Location = new System.Drawing.Point(6, 74);
            this.labelMessageType.Name = "labelMessageType";
            this.labelMessageType.Size = new System.Drawing.Size(94, 20);
            this.labelMessageType.TabIndex = 68;
            this.labelMessageType.Text = "Type and Event:";
            this.labelMessageType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLoggedTime
            // 
            this.labelLoggedTime.Location = new System.Drawing.Point(10, 49);
            this.labelLoggedTime.Name = "labelLoggedTime";
            this.labelLoggedTime.Size = new System.Drawing.Size(80, 16);
            this.labelLoggedTime.TabIndex = 64;
            this.labelLoggedTime.Text = "Logged Time:";
            this.labelLoggedTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.buttonPrevious);
            this.prmGroupBox1.Controls.Add(this.buttonSaveMessage);
            this.prmGroupBox1.Controls.Add(this.buttonNext);
            this.prmGroupBox1.Location = new System.Drawing.Point(14, 154);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(165, 27);
            this.prmGroupBox1.TabIndex = 82;
            this.prmGroupBox1.TabStop = false;
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.Location = new System.Drawing.Point(4, 2);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(63, 22);
            this.buttonPrevious.TabIndex = 80;
            this.buttonPrevious.Text = "<<Previous";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            // 
            // buttonSaveMessage
            // 
            this.buttonSaveMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveMessage.Location = new System.Drawing.Point(73, 2);
            this.buttonSaveMessage.Name = "buttonSaveMessage";
            this.buttonSaveMessage.Size = new System.Drawing.Size(23, 22);
            this.buttonSaveMessage.TabIndex = 49;
            this.buttonSaveMessage.UseVisualStyleBackColor = true;
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(102, 2);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(63, 22);
            this.buttonNext.TabIndex = 81;
            this.buttonNext.Text = "Next >>";
            this.buttonNext.UseVisualStyleBackColor = true;
            // 
            // splitContainerLeft
            // 
            this.splitContainerLeft.AnimationDelay = 20;
            this.splitContainerLeft.AnimationStep = 20;
            this.splitContainerLeft.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainerLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLeft.ExpandParentForm = false;
            this.splitContainerLeft.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerLeft.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLeft.MinimumSize = new System.Drawing.Size(0, 300);
            this.splitContainerLeft.Name = "splitContainerLeft";
            this.splitContainerLeft.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerLeft.Panel1
            // 
            this.splitContainerLeft.Panel1.Controls.Add(this.labelError);
            this.splitContainerLeft.Panel1.Controls.Add(this.txtError);
            this.splitContainerLeft.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerLeft.Panel1MinSize = 55;
            // 
            // splitContainerLeft.Panel2
            // 
            this.splitContainerLeft.Panel2.Controls.Add(this.splitContainerDisplay);
            this.splitContainerLeft.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerLeft.Panel2MinSize = 0;
            this.splitContainerLeft.Size = new System.Drawing.Size(507, 572);
            this.splitContainerLeft.SplitterDistance = 55;
            this.splitContainerLeft.SplitterWidth = 2;
            this.splitContainerLeft.TabIndex = 61;
            this.splitContainerLeft.UseAnimations = false;
            this.splitContainerLeft.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
            // 
            // labelError
            // 
            this.labelError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelError.Location = new System.Drawing.Point(0, 0);
            this.labelError.Name = "labelError";
            this.labelError.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelError.Size = new System.Drawing.Size(105, 16);
            this.labelError.TabIndex = 63;
            this.labelError.Text = "Error:";
            this.labelError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelError.DoubleClick += new System.EventHandler(this.txtError_DoubleClick);
            // 
            // txtError
            // 
            this.txtError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtError.Location = new System.Drawing.Point(3, 19);
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtError.Size = new System.Drawing.Size(501, 23);
            this.txtError.TabIndex = 0;
            this.txtError.DoubleClick += new System.EventHandler(this.txtError_DoubleClick);
            // 
            // splitContainerDisplay
            // 
            this.splitContainerDisplay.AnimationDelay = 20;
            this.splitContainerDisplay.AnimationStep = 20;
            this.splitContainerDisplay.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainerDisplay.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDisplay.ExpandParentForm = false;
            this.splitContainerDisplay.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerDisplay.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDisplay.Name = "splitContainerDisplay";
            this.splitContainerDisplay.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDisplay.Panel1
            // 
            this.splitContainerDisplay.Panel1.Controls.Add(this.panelDisplay);
            this.splitContainerDisplay.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerDisplay.Panel1MinSize = 0;
            // 
            // splitContainerDisplay.Panel2
            // 
            this.splitContainerDisplay.Panel2.Controls.Add(this.panelUpdates);
            this.splitContainerDisplay.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerDisplay.Panel2MinSize = 0;
            this.splitContainerDisplay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerDisplay.Size = new System.Drawing.Size(507, 515);
            this.splitContainerDisplay.SplitterDistance = 341;
            this.splitContainerDisplay.SplitterWidth = 8;
            this.splitContainerDisplay.TabIndex = 1;
            this.splitContainerDisplay.UseAnimations = false;
            this.splitContainerDisplay.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
            // 
            // panelDisplay
            // 
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplay.Location = new System.Drawing.Point(0, 0);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelDisplay.Size = new System.Drawing.Size(507, 341);
            this.panelDisplay.TabIndex = 0;
            // 
            // panelUpdates
            // 
            this.panelUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUpdates.Location = new System.Drawing.Point(0, 0);
            this.panelUpdates.Name = "panelUpdates";
            this.panelUpdates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelUpdates.Size = new System.Drawing.Size(507, 166);
            this.panelUpdates.TabIndex = 0;
            // 
            // ControlEDIMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelUserControl1);
            this.Name = "ControlEDIMessage";
            this.Size = new System.Drawing.Size(830, 572);
            this.prmPanelUserControl1.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerRight.Panel1.ResumeLayout(false);
            this.splitContainerRight.Panel1.PerformLayout();
            this.splitContainerRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRight)).EndInit();
            this.splitContainerRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            this.panelBottomRight.ResumeLayout(false);
            this.groupBoxViewMsg.ResumeLayout(false);
            this.groupBoxViewMsg.PerformLayout();
            this.groupBoxMessageIds.ResumeLayout(false);
            this.groupBoxMessageIds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoggedTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageType)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.splitContainerLeft.Panel1.ResumeLayout(false);
            this.splitContainerLeft.Panel1.PerformLayout();
            this.splitContainerLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).EndInit();
            this.splitContainerLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtError)).EndInit();
            this.splitContainerDisplay.Panel1.ResumeLayout(false);
            this.splitContainerDisplay.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDisplay)).EndInit();
            this.splitContainerDisplay.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
