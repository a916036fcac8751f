/*
 * Lets an editor choose, for each message sub type of the survey message type, which user group
 * receives it and whether it may be sent in from the portal. InitDOControl removes the fixed
 * designer rows, fetches the sub types sorted by name, and builds one row per sub type: a label, a
 * user group finder and a checkbox, with the finder and checkbox tagged with the sub type uid. It
 * fills each finder and checkbox from the RoutePatientMessages property and records each uid and
 * name in _userDefinedMessageSubTypes. SaveData walks that dictionary, pairs each entry with its
 * finder and checkbox through the Tag, and adds, updates or deletes the routing entry, storing the
 * checkbox as a marker appended to the sub type name. InitDOControl has to run before SaveData,
 * because the save depends on the generated controls and on the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Configures which user group receives each patient portal message sub type.
    /// </summary>
    public class ControlPatientPortalMessageRoutingConfiguration : PrmDOUserControl
    {
        #region Control Instance Variables
        /// <summary>
        /// Designer container for components created with it, such as the group box; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The fixed designer rows below are removed from the panel by InitDOControl; afterwards
        /// only _labelPatientDemographicsMessage and _findPatientDemographicsMessage are still
        /// read, as size templates for the generated labels and finders.
        /// </summary>
        private PrmGroupBox groupBoxPatientMessageRoutingConfig;
        private Panel _panelMessageRouting;
        private FindTextControl _findPatientRxQuestionMessage;
        private PrmLabel _labelPatientRxQuestionMessage;
        private FindTextControl _findPatientDemographicsQuestionMessage;
        private PrmLabel _labelPatientDemographicsQuestionMessage;
        private FindTextControl _findPatientBillingQuestionMessage;
        private PrmLabel _labelPatientBillingQuestionMessage;
        private FindTextControl _findPatientAppointmentQuestionMessage;
        private PrmLabel _labelPatientAppointmentQuestionMessage;
        private FindTextControl _findPatientGeneralQuestionMessage;
        private PrmLabel _labelPatientGeneralQuestionMessage;
        private FindTextControl _findPatientRxRefillRequestMessage;
        private PrmLabel _labelPatientRxRefillRequestMessage;
        private FindTextControl _findPatientAppointmentRequestMessage;
        private PrmLabel _labelPatientAppointmentRequestMessage;
        private FindTextControl _findPatientDemographicsMessage;
        private PrmLabel _labelPatientDemographicsMessage;
        private PrmLabel _labelPatientBottomMargin;
        private PrmCheckBox cbAllowDemographicsRequestOnPortal;

        /// <summary>
        /// Maps each fetched sub type uid to its fetched name; InitDOControl fills it and SaveData
        /// iterates it to decide which rows to write back.
        /// </summary>
        protected Dictionary<Guid, string> _userDefinedMessageSubTypes = new Dictionary<Guid, string>();

        /// <summary>
        /// Holds controls taken out of the panel, because removing them from Controls does not
        /// dispose them; Dispose releases them.
        /// </summary>
        private List<Control> clearedControls = new List<Control>();

        #endregion Control Instance Variables

        #region Constructors
        /// <summary>
        /// The panel scrolls vertically because each generated row is 75 pixels tall, so eight rows
        /// already need 600 pixels against a 427 pixel panel.
        /// </summary>
        public ControlPatientPortalMessageRoutingConfiguration()
        {
            InitializeComponent();

            this._panelMessageRouting.AutoScroll = true;
            this._panelMessageRouting.HorizontalScroll.Visible = false;
            this._panelMessageRouting.VerticalScroll.Visible = true;
        }
        #endregion Constructors

        #region Event Processing

        #endregion Event Processing

        #region Override Method
        /// <summary>
        /// Rebuilds the routing rows from the current sub type list each time it is called, then
        /// hands the data object to the base class.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Blow away existing controls on the tab
            // C# FxCop suggestion - use IDisposable to clear control
            foreach (var verticalTabPage in _panelMessageRouting.Controls)
            {
                clearedControls.Add(verticalTabPage as Control);
            }   
            // Clearing only detaches the controls; they stay alive in clearedControls until
            // Dispose.
            _panelMessageRouting.Controls.Clear();

            FetchSpecification<ListMessageSubType> fetchMessageSubTypes = new 
                FetchSpecification<ListMessageSubType>(dataObject.Context);

            PropertyComparer pc = new PropertyComparer("Name", SortDirection.Ascending);
            fetchMessageSubTypes.SortOrderings = new PropertyComparer[] { pc };

            // Limits the fetch to sub types of the survey message type and leaves out the five sub
            // types listed by uid, so those never get a row.
            fetchMessageSubTypes.Qualifier = Qualifier.Format(
                "MessageTypeUid={0} AND (MessageSubTypeUid != {1} AND MessageSubTypeUid != {2} AND MessageSubTypeUid != {3} AND MessageSubTypeUid != {4} AND MessageSubTypeUid != {5})",
                SystemGuid.SurveyMessageType,
                "897562E2-94CD-4A0F-9F8C-2FCFF3FE95FF",
                "28652A5E-19E3-45EA-A6BA-F546D50E7FE7",
                "786E319F-01EF-48B8-A5A2-8499334A660D",
                "D9A50836-98BB-4157-94FF-10A61C4F8355",
                "3FF6AB41-02F2-4835-90D0-7093311E7CA0"
                );
            
            IEntityObjectList<ListMessageSubType> listMessageSubType = fetchMessageSubTypes.GetObjects(false);
            
            // With no sub types fetched, no rows are built and the panel stays empty.
            if (listMessageSubType != null && listMessageSubType.Count > 0)
            {
                if (_userDefinedMessageSubTypes == null)
                {
                    _userDefinedMessageSubTypes = new Dictionary<Guid, string>();
                }
                else
                {
                    _userDefinedMessageSubTypes.Clear();
                }

                // The stored routing list is read once here and passed to every row, both to load
                // the finder and to derive the checkbox state.
                PatientMessagesToUserGroup patientRouting = dataObject.EO.GetProperty("RoutePatientMessages") as PatientMessagesToUserGroup;
                int counter1 = 0;
                // Row layout: label at lblTop, finder at findTop, checkbox at cbTop, each moved
                // down by topOffset after every row; the second row therefore puts its label at
                // 85, finder at 105 and checkbox at 130.
                int lblTop = 10;
                int findTop = 30;
                int cbTop = 55;
                int topOffset = 75;
                // Tab order starts after the designer's indexes and is incremented before each
                // control, so row one gets 85, 86, 87 and row two 88, 89, 90.
                int index = 84;
                this._panelMessageRouting.SuspendLayout();

                foreach (ListMessageSubType messageSubType in listMessageSubType)
                {
                    // Dictionary.Add throws if the fetch returns the same sub type uid twice.
                    _userDefinedMessageSubTypes.Add(messageSubType.MessageSubTypeUid, messageSubType.Name);

                    counter1 = counter1 + 1;
                    FindTextControl ftc = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
                    PrmLabel lbl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
                    PrmCheckBox cb = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
                    ((System.ComponentModel.ISupportInitialize)(ftc)).BeginInit();
                    
                    this._panelMessageRouting.Controls.Add(ftc);
                    this._panelMessageRouting.Controls.Add(lbl);
                    this._panelMessageRouting.Controls.Add(cb);

                    // counter1 makes each generated control name unique per row, for example the
                    // first row's names end in "_1".
                    index = index + 1;
                    // 
                    // lblPatientMessage
                    // 
                    lbl.Location = new System.Drawing.Point(10, lblTop);
                    lbl.Name = "lblForUserDefinedMessageSubType_" + counter1.ToString();
                    // The label and finder copy their sizes from the designer template controls,
                    // 299 by 20 and 429 by 23.
                    lbl.Size = new System.Drawing.Size(_labelPatientDemographicsMessage.Size.Width, _labelPatientDemographicsMessage.Size.Height);
                    lbl.Text = GetLabelForMessageSubType(messageSubType.MessageSubTypeUid, messageSubType.Name);
                    lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbl.TabIndex = index;

                    index += 1;
                        // 
                        // _ftcPatientMessage
                        // 
                        ftc.Tag = messageSubType.MessageSubTypeUid;
                        ftc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                                | System.Windows.Forms.AnchorStyles.Right;
                        ftc.BackColor = System.Drawing.SystemColors.Control;
                        ftc.DisplayOrderColumn = null;
                        ftc.FindTableName = "ListUserGroup";
                        ftc.Label = lbl;
                        ftc.Location = new System.Drawing.Point(10, findTop);
                        ftc.Modified = true;
                        ftc.Name = "fcUserGroupForUserDefinedMessageSubType_" + counter1.ToString();
                        ftc.Size = new System.Drawing.Size(_findPatientDemographicsMessage.Size.Width, _findPatientDemographicsMessage.Size.Height);
                        ftc.ToolTipText = "";
                        ftc.FindTableName = "ListUserGroup";
                        // Column name and context key are left empty; the finder's value is loaded
                        // and saved only by LoadPatientMessage and SavePatientMessage.
                        ftc.ColumnName = string.Empty;
                        ftc.ControlContextKey = string.Empty;
                        ftc.TabIndex = index;                    

                    // This must come before GetInitialIsCheckedValue, whose fallback reads the
                    // finder's selected name.
                    LoadPatientMessage(
                        ftc,
                        messageSubType.MessageSubTypeUid,
                        patientRouting
                        );

                    index += 1;

                    // Both the finder and the checkbox carry the sub type uid in Tag; SaveData and
                    // GetCheckboxCheckedState find a row's controls by matching that Tag.
                    cb.Tag = messageSubType.MessageSubTypeUid;
                    cb.AutoSize = true;
                    cb.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                    cb.Location = new System.Drawing.Point(20, cbTop);
                    cb.Name = "cbAllowDemographicsRequestOnPortal_" + counter1.ToString();
                    cb.Size = new System.Drawing.Size(238, 17);
                    cb.TabIndex = index;
                    cb.Text = "Allow message to be sent from Portal to PRM";
                    cb.UseVisualStyleBackColor = true;
                    // The initial value is set before CheckedChanged is hooked up, so loading the
                    // row does not enable the OK button.
                    cb.Checked = GetInitialIsCheckedValue(
                                    ftc,
                                    patientRouting,
                                    messageSubType.MessageTypeUid,
                                    messageSubType.MessageSubTypeUid
                                    );

                    // Built-in sub types get a disabled checkbox so their always-true value cannot
                    // be changed.
                    cb.Enabled = IsCheckboxEnabled(
                                    messageSubType.MessageTypeUid,
                                    messageSubType.MessageSubTypeUid
                                    );
                    // event handlers                    
                    cb.CheckedChanged += new System.EventHandler(this.item_Changed);
                  
                    ((System.ComponentModel.ISupportInitialize)(ftc)).EndInit();
                    // Each row occupies 75 pixels: label, finder 20 below it, checkbox 25 below
                    // the finder.
                    findTop = findTop + topOffset;
                    lblTop = lblTop + topOffset;
                    cbTop = cbTop + topOffset;
                }
                // Passing false skips an immediate layout pass after all rows are added.
                this._panelMessageRouting.ResumeLayout(false);
            }

            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Adds nothing to the base load; the rows get their values while InitDOControl builds
        /// them.
        /// </summary>
        public override void LoadData()
        {

            base.LoadData();
        }

        /// <summary>
        /// Writes each row's selected group and portal flag into the routing list before letting
        /// the base class save.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            //Save User Defined properties
            if (_userDefinedMessageSubTypes != null && _userDefinedMessageSubTypes.Count > 0)
            {
                // The routing list is read through GO here, whereas InitDOControl read it through
                // the data object's EO.
                PatientMessagesToUserGroup routePatientMessages = this.GO.GetProperty("RoutePatientMessages") as PatientMessagesToUserGroup;

                foreach (KeyValuePair<Guid, string> item in _userDefinedMessageSubTypes)
                {
                    // Labels and checkboxes fall out through the "as" cast; only a finder with a
                    // matching Tag is saved.
                    foreach (var ctrl in _panelMessageRouting.Controls)
                    {
                        FindTextControl ctrlTemp = ctrl as FindTextControl;
                        if (ctrlTemp != null && ctrlTemp.Tag != null)
                        {
                            // Both sides are compared as upper-cased strings, so the match does
                            // not depend on letter case.
                            if (ctrlTemp.Tag.ToString().ToUpper() == item.Key.ToString().ToUpper())
                            {
                                // Retrieve if the item is enabled by the administrator
                                bool bIsEnabled = GetCheckboxCheckedState(item.Key);
                                if (bIsEnabled)
                                {
                                    // The portal flag travels inside the name, for example a
                                    // checked "Billing" row is saved as
                                    // "Billing[[Allow_From_Portal=TRUE]]"; the break stops at the
                                    // first matching finder.
                                    SavePatientMessage(ctrlTemp, SystemGuid.SurveyMessageType, item.Key, item.Value + "[[Allow_From_Portal=TRUE]]", routePatientMessages);
                                    break;
                                }
                                else
                                {
                                    SavePatientMessage(ctrlTemp, SystemGuid.SurveyMessageType, item.Key, item.Value + "[[Allow_From_Portal=FALSE]]", routePatientMessages);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // The base save runs whether or not any rows were written.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Returns the Checked state of the first checkbox whose Tag matches the uid, or false if
        /// none matches; after InitDOControl the panel holds only generated checkboxes, each
        /// tagged.
        /// </summary>
        private bool GetCheckboxCheckedState(Guid tagUid)
        {
            bool result = false;
            foreach (var ctrl in _panelMessageRouting.Controls)
            {
                PrmCheckBox ctrlTemp = ctrl as PrmCheckBox;
                if (ctrlTemp != null && ctrlTemp.Tag.ToString().ToUpper() == tagUid.ToString().ToUpper())
                {
                    result = ctrlTemp.Checked;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the user group of the first routing entry for the sub type into the finder; with
        /// no match the finder keeps no selection.
        /// </summary>
        private void LoadPatientMessage(FindTextControl ftcPortalMessage, Guid guidMessageSubTypeUid, PatientMessagesToUserGroup routePatientMessages)
        {
            if (routePatientMessages.PatientMessages.Count > 0)
            {
                foreach (PatientMessagesToUserGroup.PatientMessage patientMessage in routePatientMessages.PatientMessages)
                {
                    if (patientMessage.MessageSubTypeUid == guidMessageSubTypeUid)
                    {
                        ftcPortalMessage.LoadData(patientMessage.UserGroupUid);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies one finder's selection to the routing list: an empty selection removes the sub
        /// type's entry, otherwise the first matching entry is updated or a new one is added.
        /// </summary>
        private void SavePatientMessage(FindTextControl ftcPortalMessage, Guid guidMessageTypeUid, Guid guidMessageSubTypeUid, string sMessageSubTypeName, PatientMessagesToUserGroup routePatientMessages)
        {
            bool bPatientMessageExists = false;
            Guid guidUserGroup = ftcPortalMessage.SelectedGuid;
            string sUserGroup = ftcPortalMessage.SelectedName;

            // No group chosen counts as clearing the routing, so the existing entry for the sub
            // type is deleted and nothing is added.
            if (guidUserGroup == Guid.Empty || sUserGroup == string.Empty || sUserGroup.Length <= 0)
            {
                foreach (PatientMessagesToUserGroup.PatientMessage routePatientMessage in routePatientMessages.PatientMessages)
                {
                    if (routePatientMessage.MessageSubTypeUid == guidMessageSubTypeUid)
                    {
                        // The loop stops right after the deletion so it does not continue over the
                        // changed list.
                        routePatientMessages.DeleteValue(routePatientMessage);
                        break;
                    }
                }

                return;
            }

            // Only the group and name are updated on an existing entry; its message type uid stays
            // as stored.
            foreach (PatientMessagesToUserGroup.PatientMessage routePatientMessage in routePatientMessages.PatientMessages)
            {
                if (routePatientMessage.MessageSubTypeUid == guidMessageSubTypeUid)
                {
                    routePatientMessage.UserGroupUid = guidUserGroup;
                    routePatientMessage.MessageSubTypeName = sMessageSubTypeName;
                    bPatientMessageExists = true;
                    break;
                }
            }

            // A new entry gets all four values, including the message type passed in by SaveData.
            if (!bPatientMessageExists)
            {
                PatientMessagesToUserGroup.PatientMessage patientMessage = routePatientMessages.AddPatientMessage();
                patientMessage.MessageTypeUid = guidMessageTypeUid;
                patientMessage.MessageSubTypeUid = guidMessageSubTypeUid;
                patientMessage.MessageSubTypeName = sMessageSubTypeName;
                patientMessage.UserGroupUid = guidUserGroup;
            }
        }

        /// <summary>
        /// Known built-in sub types get a fixed display text; any other sub type shows its fetched
        /// name.
        /// </summary>
        private string GetLabelForMessageSubType(Guid messageSubTypeUid, string defaultLabelText)
        {
            string result = defaultLabelText;

            if (messageSubTypeUid == SystemGuid.PatientDemographicsSubMessageType)
            {
                result = "Request - Demographics Update";
            }
            else if (messageSubTypeUid == SystemGuid.PatientAppointmentRequestSubMessageType)
            {
                result = "Request - Appointments";
            }
            else if (messageSubTypeUid == SystemGuid.PatientRxRefillRequestSubMessageType)
            {
                result = "Request - Rx Refill";
            }
            else if (messageSubTypeUid == SystemGuid.PatientGeneralQuestionSubMessageType)
            {
                result = "Question - General";
            }
            else if (messageSubTypeUid == SystemGuid.PatientAppointmentQuestionSubMessageType)
            {
                result = "Question - Appointments";
            }
            else if (messageSubTypeUid == SystemGuid.PatientBillingQuestionSubMessageType)
            {
                result = "Question - Billing";
            }
            else if (messageSubTypeUid == SystemGuid.PatientDemographicsQuestionSubMessageType)
            {
                result = "Question - Demographics";
            }
            else if (messageSubTypeUid == SystemGuid.PatientRxQuestionSubMessageType)
            {
                result = "Question - Prescription Drugs";
            }
            else if (messageSubTypeUid == SystemGuid.PatientSubmitLoginAssistanceType)
            {
                result = "Question - Login Assistance";
            }
            else
            {
                result = defaultLabelText;
            }


            return result;
        }

        /// <summary>
        /// Built-in sub types are always checked; for others, the marker that SaveData appended to
        /// the stored name decides, and without a marker the row is checked only if a group is
        /// already selected.
        /// </summary>
        private bool GetInitialIsCheckedValue(FindTextControl findCtrl, PatientMessagesToUserGroup routePatientMessages, Guid messageTypeUid, Guid messageSubTypeUid)
        {
            bool result = true;

            if (messageSubTypeUid == SystemGuid.PatientDemographicsSubMessageType)
            {
                // Always built-in
                result = true;
            }
            else if (messageSubTypeUid == SystemGuid.PatientAppointmentRequestSubMessageType)
            {
                // Always built-in
                result = true;
            }
            else if (messageSubTypeUid == SystemGuid.PatientRxRefillRequestSubMessageType)
            {
                // Always built-in
                result = true;
            }
            else if (messageSubTypeUid == SystemGuid.PatientSubmitLoginAssistanceType)
            {
                // Always built-in
                result = true;
            }
            else if (messageSubTypeUid == SystemGuid.PatientSurveySubMessageType)
            {
                // Always built-in
                result = true;
            }
            else 
            {
                // Is this Patient out to Portal (screening) message type configured as allowed from portal?
                // Format msg type name as "Msg[[Allow_From_Portal=TRUE]]" or "Msg[[Allow_From_Portal=FALSE]]"
                // Case-insensitive checking
                string sMessageSubTypeName = GetAttributeValueString(routePatientMessages, messageTypeUid, messageSubTypeUid, "MessageSubTypeName");
                // IndexOf must be greater than zero, so the marker counts only after at least one
                // name character: "Billing[[ALLOW_FROM_PORTAL=TRUE]]" gives 7 and checks the box,
                // while a name that is only the marker gives 0 and falls through.
                if (sMessageSubTypeName.ToUpper().IndexOf("[[ALLOW_FROM_PORTAL=TRUE]]", 0) > 0)
                {
                    result = true;
                }
                else if (sMessageSubTypeName.ToUpper().IndexOf("[[ALLOW_FROM_PORTAL=FALSE]]", 0) > 0)
                {
                    result = false;
                }
                else if (findCtrl.SelectedName != string.Empty)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the named property of the first routing entry matching both message type and sub
        /// type as a string, or an empty string when there is no match or the value is null.
        /// </summary>
        private string GetAttributeValueString(PatientMessagesToUserGroup routePatientMessages, Guid messageTypeUid, Guid messageSubTypeUid, string sAttributeName)
        {
            string result = string.Empty;

            if (routePatientMessages.PatientMessages.Count > 0)
            {
                foreach (PatientMessagesToUserGroup.PatientMessage patientMessage in routePatientMessages.PatientMessages)
                {
                    if (patientMessage.MessageTypeUid == messageTypeUid && patientMessage.MessageSubTypeUid == messageSubTypeUid)
                    {
                        object obj = patientMessage.GetProperty(sAttributeName);
                        // A null property value leaves the result empty, so callers can call
                        // string methods on it without a null check.
                        if (obj == null)
                        {
                            break;
                        }
                        result = obj.ToString();
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns false for the built-in sub types, whose checkbox stays fixed, and true for all
        /// others.
        /// </summary>
        private bool IsCheckboxEnabled(Guid messageTypeUid, Guid messageSubTypeUid)
        {
            bool result = true;

            if (messageSubTypeUid == SystemGuid.PatientDemographicsSubMessageType)
            {
                // always built-in - disabled
                result = false;
            }
            else if (messageSubTypeUid == SystemGuid.PatientAppointmentRequestSubMessageType)
            {
                // always built-in - disabled
                result = false;
            }
            else if (messageSubTypeUid == SystemGuid.PatientRxRefillRequestSubMessageType)
            {
                // always built-in - disabled
                result = false;
            }
            else if (messageSubTypeUid == SystemGuid.PatientSubmitLoginAssistanceType)
            {
                // always built-in - disabled
                result = false;
            }
            else if (messageSubTypeUid == SystemGuid.PatientSurveySubMessageType)
            {
                // always built-in - disabled
                result = false;
            }
            else
            {
                // can be moved from portal to PRM
                // always enabled
                result = true;
            }

            return result;
        }
        #endregion Override Method

        #region Event Handlers

        /// <summary>
        /// Any checkbox toggle marks the edit as changed by enabling the parent form's OK button;
        /// without a parent edit form nothing happens.
        /// </summary>
        private void item_Changed(System.Object sender, System.EventArgs e)
        {
            var parentfrm = ParentFormEdit;

            if (parentfrm != null)
            {
                parentfrm.OKButton.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer container and the base control, then the rows removed by
        /// InitDOControl that are not yet disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // C# FxCop - clear controls
            foreach (Control control in this.clearedControls)
            {
                if (control != null && !control.IsDisposed)
                    control.Dispose();
            }
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBoxPatientMessageRoutingConfig = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._panelMessageRouting = new System.Windows.Forms.Panel();
            this.cbAllowDemographicsRequestOnPortal = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelPatientBottomMargin = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientRxQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientRxQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientDemographicsQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientDemographicsQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientBillingQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientBillingQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientAppointmentQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientAppointmentQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientGeneralQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientGeneralQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientRxRefillRequestMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientRxRefillRequestMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientAppointmentRequestMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientAppointmentRequestMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPatientDemographicsMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientDemographicsMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupBoxPatientMessageRoutingConfig.SuspendLayout();
            this._panelMessageRouting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientRxQuestionMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientDemographicsQuestionMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientBillingQuestionMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientAppointmentQuestionMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientGeneralQuestionMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientRxRefillRequestMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientAppointmentRequestMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientDemographicsMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPatientMessageRoutingConfig
            // 
            this.groupBoxPatientMessageRoutingConfig.Controls.Add(this._panelMessageRouting);
            this.groupBoxPatientMessageRoutingConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPatientMessageRoutingConfig.Location = new System.Drawing.Point(4, 4);
            this.groupBoxPatientMessageRoutingConfig.Name = "groupBoxPatientMessageRoutingConfig";
            this.groupBoxPatientMessageRoutingConfig.Padding = new System.Windows.Forms.Padding(5);
            this.groupBoxPatientMessageRoutingConfig.Size = new System.Drawing.Size(657, 450);
            this.groupBoxPatientMessageRoutingConfig.TabIndex = 0;
            this.groupBoxPatientMessageRoutingConfig.TabStop = false;
            this.groupBoxPatientMessageRoutingConfig.Text = "Message Routing";
            // 
            // _panelMessageRouting
            // 
            this._panelMessageRouting.AutoScroll = true;
            this._panelMessageRouting.Controls.Add(this.cbAllowDemographicsRequestOnPortal);
            this._panelMessageRouting.Controls.Add(this._labelPatientBottomMargin);
            this._panelMessageRouting.Controls.Add(this._findPatientRxQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._labelPatientRxQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._findPatientDemographicsQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._labelPatientDemographicsQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._findPatientBillingQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._labelPatientBillingQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._findPatientAppointmentQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._labelPatientAppointmentQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._findPatientGeneralQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._labelPatientGeneralQuestionMessage);
            this._panelMessageRouting.Controls.Add(this._findPatientRxRefillRequestMessage);
            this._panelMessageRouting.Controls.Add(this._labelPatientRxRefillRequestMessage);
            this._panelMessageRouting.Controls.Add(this._findPatientAppointmentRequestMessage);
            this._panelMessageRouting.Controls.Add(this._labelPatientAppointmentRequestMessage);
            this._panelMessageRouting.Controls.Add(this._findPatientDemographicsMessage);
            this._panelMessageRouting.Controls.Add(this._labelPatientDemographicsMessage);
            this._panelMessageRouting.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelMessageRouting.Location = new System.Drawing.Point(5, 18);
            this._panelMessageRouting.Name = "_panelMessageRouting";
            this._panelMessageRouting.Size = new System.Drawing.Size(647, 427);
            this._panelMessageRouting.TabIndex = 69;
            // 
            // cbAllowDemographicsRequestOnPortal
            // 
            this.cbAllowDemographicsRequestOnPortal.Actions = null;
            this.cbAllowDemographicsRequestOnPortal.AutoSize = true;
            this.cbAllowDemographicsRequestOnPortal.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbAllowDemographicsRequestOnPortal.Location = new System.Drawing.Point(12, 51);
            this.cbAllowDemographicsRequestOnPortal.Name = "cbAllowDemographicsRequestOnPortal";
            this.cbAllowDemographicsRequestOnPortal.Size = new System.Drawing.Size(238, 17);
            this.cbAllowDemographicsRequestOnPortal.TabIndex = 88;
            this.cbAllowDemographicsRequestOnPortal.Text = "Allow message to be sent from Portal to PRM";
            this.cbAllowDemographicsRequestOnPortal.UseVisualStyleBackColor = true;
            // 
            // _labelPatientBottomMargin
            // 
            this._labelPatientBottomMargin.Location = new System.Drawing.Point(14, 351);
            this._labelPatientBottomMargin.Name = "_labelPatientBottomMargin";
            this._labelPatientBottomMargin.Size = new System.Drawing.Size(299, 10);
            this._labelPatientBottomMargin.TabIndex = 87;
            this._labelPatientBottomMargin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientRxQuestionMessage
            // 
            this._findPatientRxQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientRxQuestionMessage.BackColor = System.Drawing.Color.White;
            this._findPatientRxQuestionMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientRxQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientRxQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientRxQuestionMessage.DisplayOrderColumn = null;
            this._findPatientRxQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientRxQuestionMessage.Label = this._labelPatientRxQuestionMessage;
            this._findPatientRxQuestionMessage.Location = new System.Drawing.Point(10, 392);
            this._findPatientRxQuestionMessage.Modified = true;
            this._findPatientRxQuestionMessage.Name = "_findPatientRxQuestionMessage";
            this._findPatientRxQuestionMessage.Size = new System.Drawing.Size(429, 23);
            this._findPatientRxQuestionMessage.TabIndex = 84;
            this._findPatientRxQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientRxQuestionMessage
            // 
            this._labelPatientRxQuestionMessage.AutoSize = true;
            this._labelPatientRxQuestionMessage.Location = new System.Drawing.Point(10, 372);
            this._labelPatientRxQuestionMessage.Name = "_labelPatientRxQuestionMessage";
            this._labelPatientRxQuestionMessage.Size = new System.Drawing.Size(144, 13);
            this._labelPatientRxQuestionMessage.TabIndex = 83;
            this._labelPatientRxQuestionMessage.Text = "Question - Prescription Drugs";
            this._labelPatientRxQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientDemographicsQuestionMessage
            // 
            this._findPatientDemographicsQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientDemographicsQuestionMessage.BackColor = System.Drawing.Color.White;
            this._findPatientDemographicsQuestionMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientDemographicsQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientDemographicsQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientDemographicsQuestionMessage.DisplayOrderColumn = null;
            this._findPatientDemographicsQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientDemographicsQuestionMessage.Label = this._labelPatientDemographicsQuestionMessage;
            this._findPatientDemographicsQuestionMessage.Location = new System.Drawing.Point(10, 342);
            this._findPatientDemographicsQuestionMessage.Modified = true;
            this._findPatientDemographicsQuestionMessage.Name = "_findPatientDemographicsQuestionMessage";
            this._findPatientDemographicsQuestionMessage.Size = new System.Drawing.Size(429, 23);
            this._findPatientDemographicsQuestionMessage.TabIndex = 82;
            this._findPatientDemographicsQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientDemographicsQuestionMessage
            // 
            this._labelPatientDemographicsQuestionMessage.AutoSize = true;
            this._labelPatientDemographicsQuestionMessage.Location = new System.Drawing.Point(10, 321);
            this._labelPatientDemographicsQuestionMessage.Name = "_labelPatientDemographicsQuestionMessage";
            this._labelPatientDemographicsQuestionMessage.Size = new System.Drawing.Size(126, 13);
            this._labelPatientDemographicsQuestionMessage.TabIndex = 81;
            this._labelPatientDemographicsQuestionMessage.Text = "Question - Demographics";
            this._labelPatientDemographicsQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientBillingQuestionMessage
            // 
            this._findPatientBillingQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientBillingQuestionMessage.BackColor = System.Drawing.Color.White;
            this._findPatientBillingQuestionMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientBillingQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientBillingQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientBillingQuestionMessage.DisplayOrderColumn = null;
            this._findPatientBillingQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientBillingQuestionMessage.Label = this._labelPatientBillingQuestionMessage;
            this._findPatientBillingQuestionMessage.Location = new System.Drawing.Point(10, 296);
            this._findPatientBillingQuestionMessage.Modified = true;
            this._findPatientBillingQuestionMessage.Name = "_findPatientBillingQuestionMessage";
            this._findPatientBillingQuestionMessage.Size = new System.Drawing.Size(429, 23);
            this._findPatientBillingQuestionMessage.TabIndex = 80;
            this._findPatientBillingQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientBillingQuestionMessage
            // 
            this._labelPatientBillingQuestionMessage.AutoSize = true;
            this._labelPatientBillingQuestionMessage.Location = new System.Drawing.Point(10, 278);
            this._labelPatientBillingQuestionMessage.Name = "_labelPatientBillingQuestionMessage";
            this._labelPatientBillingQuestionMessage.Size = new System.Drawing.Size(85, 13);
            this._labelPatientBillingQuestionMessage.TabIndex = 79;
            this._labelPatientBillingQuestionMessage.Text = "Question - Billing";
            this._labelPatientBillingQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientAppointmentQuestionMessage
            // 
            this._findPatientAppointmentQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientAppointmentQuestionMessage.BackColor = System.Drawing.Color.White;
            this._findPatientAppointmentQuestionMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientAppointmentQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientAppointmentQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientAppointmentQuestionMessage.DisplayOrderColumn = null;
            this._findPatientAppointmentQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientAppointmentQuestionMessage.Label = this._labelPatientAppointmentQuestionMessage;
            this._findPatientAppointmentQuestionMessage.Location = new System.Drawing.Point(10, 251);
            this._findPatientAppointmentQuestionMessage.Modified = true;
            this._findPatientAppointmentQuestionMessage.Name = "_findPatientAppointmentQuestionMessage";
            this._findPatientAppointmentQuestionMessage.Size = new System.Drawing.Size(429, 23);
            this._findPatientAppointmentQuestionMessage.TabIndex = 78;
            this._findPatientAppointmentQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientAppointmentQuestionMessage
            // 
            this._labelPatientAppointmentQuestionMessage.AutoSize = true;
            this._labelPatientAppointmentQuestionMessage.Location = new System.Drawing.Point(10, 231);
            this._labelPatientAppointmentQuestionMessage.Name = "_labelPatientAppointmentQuestionMessage";
            this._labelPatientAppointmentQuestionMessage.Size = new System.Drawing.Size(122, 13);
            this._labelPatientAppointmentQuestionMessage.TabIndex = 77;
            this._labelPatientAppointmentQuestionMessage.Text = "Question - Appointments";
            this._labelPatientAppointmentQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientGeneralQuestionMessage
            // 
            this._findPatientGeneralQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientGeneralQuestionMessage.BackColor = System.Drawing.Color.White;
            this._findPatientGeneralQuestionMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientGeneralQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientGeneralQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientGeneralQuestionMessage.DisplayOrderColumn = null;
            this._findPatientGeneralQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientGeneralQuestionMessage.Label = this._labelPatientGeneralQuestionMessage;
            this._findPatientGeneralQuestionMessage.Location = new System.Drawing.Point(10, 206);
            this._findPatientGeneralQuestionMessage.Modified = true;
            this._findPatientGeneralQuestionMessage.Name = "_findPatientGeneralQuestionMessage";
            this._findPatientGeneralQuestionMessage.Size = new System.Drawing.Size(429, 23);
            this._findPatientGeneralQuestionMessage.TabIndex = 76;
            this._findPatientGeneralQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientGeneralQuestionMessage
            // 
            this._labelPatientGeneralQuestionMessage.AutoSize = true;
            this._labelPatientGeneralQuestionMessage.Location = new System.Drawing.Point(10, 186);
            this._labelPatientGeneralQuestionMessage.Name = "_labelPatientGeneralQuestionMessage";
            this._labelPatientGeneralQuestionMessage.Size = new System.Drawing.Size(95, 13);
            this._labelPatientGeneralQuestionMessage.TabIndex = 75;
            this._labelPatientGeneralQuestionMessage.Text = "Question - General";
            this._labelPatientGeneralQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientRxRefillRequestMessage
            // 
            this._findPatientRxRefillRequestMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientRxRefillRequestMessage.BackColor = System.Drawing.Color.White;
            this._findPatientRxRefillRequestMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientRxRefillRequestMessage.DisplayOrderColumn = null;
            this._findPatientRxRefillRequestMessage.FindTableName = "ListUserGroup";
            this._findPatientRxRefillRequestMessage.Label = this._labelPatientRxRefillRequestMessage;
            this._findPatientRxRefillRequestMessage.Location = new System.Drawing.Point(10, 161);
            this._findPatientRxRefillRequestMessage.Modified = true;
            this._findPatientRxRefillRequestMessage.Name = "_findPatientRxRefillRequestMessage";
            this._findPatientRxRefillRequestMessage.Size = new System.Drawing.Size(429, 23);
            this._findPatientRxRefillRequestMessage.TabIndex = 74;
            this._findPatientRxRefillRequestMessage.ToolTipText = "";
            // 
            // _labelPatientRxRefillRequestMessage
            // 
            this._labelPatientRxRefillRequestMessage.AutoSize = true;
            this._labelPatientRxRefillRequestMessage.Location = new System.Drawing.Point(10, 141);
            this._labelPatientRxRefillRequestMessage.Name = "_labelPatientRxRefillRequestMessage";
            this._labelPatientRxRefillRequestMessage.Size = new System.Drawing.Size(95, 13);
            this._labelPatientRxRefillRequestMessage.TabIndex = 73;
            this._labelPatientRxRefillRequestMessage.Text = "Request - Rx Refill";
            this._labelPatientRxRefillRequestMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientAppointmentRequestMessage
            // 
            this._findPatientAppointmentRequestMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientAppointmentRequestMessage.BackColor = System.Drawing.Color.White;
            this._findPatientAppointmentRequestMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientAppointmentRequestMessage.DisplayOrderColumn = null;
            this._findPatientAppointmentRequestMessage.FindTableName = "ListUserGroup";
            this._findPatientAppointmentRequestMessage.Label = this._labelPatientAppointmentRequestMessage;
            this._findPatientAppointmentRequestMessage.Location = new System.Drawing.Point(10, 116);
            this._findPatientAppointmentRequestMessage.Modified = true;
            this._findPatientAppointmentRequestMessage.Name = "_findPatientAppointmentRequestMessage";
            this._findPatientAppointmentRequestMessage.Size = new System.Drawing.Size(429, 23);
            this._findPatientAppointmentRequestMessage.TabIndex = 72;
            this._findPatientAppointmentRequestMessage.ToolTipText = "";
            // 
            // _labelPatientAppointmentRequestMessage
            // 
            this._labelPatientAppointmentRequestMessage.AutoSize = true;
            this._labelPatientAppointmentRequestMessage.Location = new System.Drawing.Point(10, 96);
            this._labelPatientAppointmentRequestMessage.Name = "_labelPatientAppointmentRequestMessage";
            this._labelPatientAppointmentRequestMessage.Size = new System.Drawing.Size(120, 13);
            this._labelPatientAppointmentRequestMessage.TabIndex = 71;
            this._labelPatientAppointmentRequestMessage.Text = "Request - Appointments";
            this._labelPatientAppointmentRequestMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientDemographicsMessage
            // 
            this._findPatientDemographicsMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientDemographicsMessage.BackColor = System.Drawing.Color.White;
            this._findPatientDemographicsMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientDemographicsMessage.DisplayOrderColumn = null;
            this._findPatientDemographicsMessage.FindTableName = "ListUserGroup";
            this._findPatientDemographicsMessage.Label = this._labelPatientDemographicsMessage;
            this._findPatientDemographicsMessage.Location = new System.Drawing.Point(10, 25);
            this._findPatientDemographicsMessage.Modified = true;
            this._findPatientDemographicsMessage.Name = "_findPatientDemographicsMessage";
            this._findPatientDemographicsMessage.Size = new System.Drawing.Size(429, 23);
            this._findPatientDemographicsMessage.TabIndex = 70;
            this._findPatientDemographicsMessage.ToolTipText = "";
            // 
            // _labelPatientDemographicsMessage
            // 
            this._labelPatientDemographicsMessage.Location = new System.Drawing.Point(10, 5);
            this._labelPatientDemographicsMessage.Name = "_labelPatientDemographicsMessage";
            this._labelPatientDemographicsMessage.Size = new System.Drawing.Size(299, 20);
            this._labelPatientDemographicsMessage.TabIndex = 69;
            this._labelPatientDemographicsMessage.Text = "Request - Demographics Update";
            this._labelPatientDemographicsMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlPatientPortalMessageRoutingConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBoxPatientMessageRoutingConfig);
            this.Name = "ControlPatientPortalMessageRoutingConfiguration";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(665, 458);
            this.groupBoxPatientMessageRoutingConfig.ResumeLayout(false);
            this._panelMessageRouting.ResumeLayout(false);
            this._panelMessageRouting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientRxQuestionMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientDemographicsQuestionMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientBillingQuestionMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientAppointmentQuestionMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientGeneralQuestionMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientRxRefillRequestMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientAppointmentRequestMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientDemographicsMessage)).EndInit();
            this.ResumeLayout(false);

    }

        #endregion Event Handlers

    }
}
