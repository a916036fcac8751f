/*
 * Lays out, loads and saves, for each user-defined survey message subtype, which user group its
 * messages go to and whether the portal may send them. InitDOControl clears the panel, fetches the
 * subtypes sorted by name, and records each uid and name in _userDefinedMessageSubTypes. For each
 * subtype it builds a label, a finder and a checkbox, all tagged with the subtype uid. Each finder
 * is filled from the matching entry of the RoutePatientMessages property. The checkbox state comes
 * from a marker stored in the entry's name, or else from whether the finder shows a group.
 * SaveData walks the dictionary, finds each row's finder and checkbox by Tag, and then updates,
 * adds or deletes entries in the same property before the base save runs. The designer-built rows
 * only supply sizes, because the panel clear removes them.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Builds one row per user-defined survey message subtype at runtime: a label, a user-group
    /// finder and a portal checkbox. The rows read from and write back to the RoutePatientMessages
    /// property.
    /// </summary>
    public class ControlPatientMessageRouting : PrmDOUserControl
    {
        #region Construction

        public ControlPatientMessageRouting()
        {
            // InitializeComponent has to run first, because the scroll settings below touch the
            // panel that it creates.
            InitializeComponent();

            //Allow scrolling on the main panel when the panel size goes out of the box.
            _panelMessageRouting.AutoScroll = true;
            // Rows are only ever stacked downward, 75 pixels at a time. So only the vertical bar
            // is shown, and with AutoScroll on, the panel scrolls once the rows pass its height.
            _panelMessageRouting.HorizontalScroll.Visible = false;
            _panelMessageRouting.VerticalScroll.Visible = true;
        }

        /// <summary>
        /// Rebuilds every row from scratch on each call, so calling it again does not duplicate
        /// rows. It must run before SaveData, because SaveData only finds rows that are in the
        /// panel under keys that are in the dictionary.
        /// </summary>
        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            // Removes the designer rows and any rows from an earlier call. Controls taken out here
            // are no longer seen by the Tag scans in SaveData and GetCheckboxCheckedState, which
            // look only at the panel's children.
            _panelMessageRouting.Controls.Clear();

            // The fetch runs in the data object's own context. Sorting by Name ascending fixes the
            // top-to-bottom order of the rows and the order of their tab stops.
            Neo.Core.FetchSpecification<ListMessageSubType> fcMessageSubType = new Neo.Core.FetchSpecification<ListMessageSubType>(dataObject.Context);
            fcMessageSubType.SortOrderings = new Neo.Core.PropertyComparer[] { new Neo.Core.PropertyComparer("Name", Neo.Core.SortDirection.Ascending) };
            // Only subtypes of the survey message type are listed, minus the six subtype uids
            // given here. No row is built for those six, so this control never writes an entry for
            // them.
            fcMessageSubType.Qualifier = Neo.Core.Qualifier.Format("MessageTypeUid={0} AND (MessageSubTypeUid != {1} AND MessageSubTypeUid != {2} AND MessageSubTypeUid != {3} AND MessageSubTypeUid != {4} AND MessageSubTypeUid != {5} AND MessageSubTypeUid != {6})",
                                                    SystemGuid.SurveyMessageType, 
                                                    "897562E2-94CD-4A0F-9F8C-2FCFF3FE95FF", 
                                                    "28652A5E-19E3-45EA-A6BA-F546D50E7FE7", 
                                                    "786E319F-01EF-48B8-A5A2-8499334A660D", 
                                                    "0266BE8E-73D2-452C-89FB-E16786EBDD94", 
                                                    "D9A50836-98BB-4157-94FF-10A61C4F8355", 
                                                    "3FF6AB41-02F2-4835-90D0-7093311E7CA0");
            // The result may be null, and the check below treats null the same as an empty list.
            Neo.Core.IEntityObjectList<ListMessageSubType> listMessageSubtype = fcMessageSubType.GetObjects(false);
            // When the fetch returns nothing, the panel is left empty and the dictionary keeps
            // whatever it held before.
            if ((listMessageSubtype != null) && (listMessageSubtype.Count > 0))
            {
                //Build a list of the User Defined MessageSubType strings
                if (_userDefinedMessageSubTypes == null)
                {
                    //Create and initalize the dictionary
                    _userDefinedMessageSubTypes = new System.Collections.Generic.Dictionary<System.Guid, string>();
                }
                else
                {
                    // The same dictionary instance is cleared and reused. This happens only when
                    // the fetch found rows, so keys left over after an empty fetch find no tagged
                    // finder in the cleared panel, and SaveData writes nothing for them.
                    _userDefinedMessageSubTypes.Clear();
                }
                //Define the PatientMessagesToUserGroup class as a container for the data from the dataObject
                PatientMessagesToUserGroup routePatientMessages = dataObject.EO.GetProperty("RoutePatientMessages") as PatientMessagesToUserGroup;
                //Define counterUserGroup
                int iPanelControlUserGroup = 0;
                //Define iPanelTopPosition - the top location for the group box control
                int iPanelTopPosition = 10;
                //Define theControlTopPosition - the top location for each element on group box control
                int iPanelControlTopPosition = 30;
                // Each row is iPanelControlHeight (75) pixels tall. Inside a row the label sits at
                // +0, the finder at +20 and the checkbox at +45. For the third row that gives 160,
                // 180 and 205.
                int iPanelControlCheckboxPosition = 55;
                //Define the control height size 
                int iPanelControlHeight = 75;
                // The counter is bumped before each control. The first row gets 85 (label), 86
                // (finder) and 87 (checkbox), and the second row starts at 88.
                int controlTabIndex = 84;

                // Suspends layout while three controls per row are added and positioned, so the
                // panel does not lay itself out again after each property change.
                _panelMessageRouting.SuspendLayout();
                // Dictionary.Add throws if two fetched subtypes share a uid, which would stop the
                // build with only some rows already in the panel.
                foreach (ListMessageSubType messageSubType in listMessageSubtype)
                {
                    //Add the message sub type name into the dictionary
                    _userDefinedMessageSubTypes.Add(messageSubType.MessageSubTypeUid, messageSubType.Name);
                    // The counter is 1-based and only serves as the suffix of the control names.
                    iPanelControlUserGroup++;
                    //Create the instance of controls
                    FindTextControl theControlUserGroupForUserDefinedMessageSubType = new FindTextControl();
                    PrmLabel theLabelForUserDefinedMessageSubType = new PrmLabel();
                    PrmCheckBox theCheckboxForUserDefinedMessageSubType = new PrmCheckBox();
                    
                    //Update the Designer generated controls
                    ((System.ComponentModel.ISupportInitialize)(theControlUserGroupForUserDefinedMessageSubType)).BeginInit();
                    // Controls are added before their properties are set. Per row, the panel
                    // therefore holds the finder, then the label, then the checkbox, and the later
                    // Tag scans visit them in that order.
                    _panelMessageRouting.Controls.Add(theControlUserGroupForUserDefinedMessageSubType);
                    _panelMessageRouting.Controls.Add(theLabelForUserDefinedMessageSubType);
                    _panelMessageRouting.Controls.Add(theCheckboxForUserDefinedMessageSubType);
                    
                    //Set the tab index
                    controlTabIndex++;
                    //Update the UserGroup control
                    // 
                    // theLabelForUserDefinedMessageSubType
                    // 
                    theLabelForUserDefinedMessageSubType.Location = new System.Drawing.Point(10, iPanelTopPosition); 
                    // The 1-based counter makes names unique within one build. Other code here
                    // finds rows by Tag, never by Name.
                    theLabelForUserDefinedMessageSubType.Name = "lblForUserDefinedMessageSubType_" + iPanelControlUserGroup.ToString();
                    // Takes its size from the designer label, 299 x 20.
                    theLabelForUserDefinedMessageSubType.Size = new System.Drawing.Size(_labelPatientDemographicsMessage.Size.Width, _labelPatientDemographicsMessage.Size.Height); 
                    // Nine system subtypes get fixed captions here. Every other subtype shows its
                    // fetched Name, which is also the value stored in the dictionary.
                    theLabelForUserDefinedMessageSubType.Text = GetLabelForMessageSubType(messageSubType.MessageSubTypeUid, messageSubType.Name);
                    theLabelForUserDefinedMessageSubType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    theLabelForUserDefinedMessageSubType.TabIndex = controlTabIndex;
                    //Set the tab index
                    controlTabIndex++;
                    // 
                    // Update the theControlUserGroupForUserDefinedMessageSubType
                    // 
                    theControlUserGroupForUserDefinedMessageSubType.Tag = messageSubType.MessageSubTypeUid;
                    // Top, Left and Right anchoring lets the finder widen with the panel while the
                    // label and checkbox keep their size.
                    theControlUserGroupForUserDefinedMessageSubType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
                    theControlUserGroupForUserDefinedMessageSubType.BackColor = System.Drawing.SystemColors.Control;
                    theControlUserGroupForUserDefinedMessageSubType.DisplayOrderColumn = null;
                    theControlUserGroupForUserDefinedMessageSubType.FindTableName = "ListUserGroup";
                    theControlUserGroupForUserDefinedMessageSubType.Label = theLabelForUserDefinedMessageSubType;
                    theControlUserGroupForUserDefinedMessageSubType.Location = new System.Drawing.Point(10, iPanelControlTopPosition);
                    theControlUserGroupForUserDefinedMessageSubType.Modified = true;
                    theControlUserGroupForUserDefinedMessageSubType.Name = "fcUserGroupForUserDefinedMessageSubType_" + iPanelControlUserGroup.ToString();
                    // Takes its size from the designer finder, 429 x 20.
                    theControlUserGroupForUserDefinedMessageSubType.Size = new System.Drawing.Size(_findPatientDemographicsMessage.Size.Width, _findPatientDemographicsMessage.Size.Height); 
                    theControlUserGroupForUserDefinedMessageSubType.ToolTipText = "";
                    theControlUserGroupForUserDefinedMessageSubType.FindTableName = "ListUserGroup";
                    // The designer question finders carry "RouteSurveyMessageToUserGroupUid" in
                    // these two fields. The built finders leave both empty.
                    theControlUserGroupForUserDefinedMessageSubType.ColumnName = string.Empty;
                    theControlUserGroupForUserDefinedMessageSubType.ControlContextKey = string.Empty;
                    theControlUserGroupForUserDefinedMessageSubType.TabIndex = controlTabIndex;

                    // The finder is loaded before the checkbox value is worked out, because
                    // GetInitialIsCheckedValue falls back to this finder's SelectedName.
                    LoadPatientMessage(theControlUserGroupForUserDefinedMessageSubType, messageSubType.MessageSubTypeUid, routePatientMessages);

                    //Set the tab index
                    controlTabIndex++;
                    // 
                    // theCheckboxForUserDefinedMessageSubType
                    // 
                    theCheckboxForUserDefinedMessageSubType.Tag = messageSubType.MessageSubTypeUid;
                    theCheckboxForUserDefinedMessageSubType.AutoSize = true;
                    theCheckboxForUserDefinedMessageSubType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                    // The checkbox is at x = 20, indented 10 pixels past the label and finder at x
                    // = 10.
                    theCheckboxForUserDefinedMessageSubType.Location = new System.Drawing.Point(20, iPanelControlCheckboxPosition);
                    theCheckboxForUserDefinedMessageSubType.Name = "cbAllowDemographicsRequestOnPortal_" + iPanelControlUserGroup.ToString();
                    theCheckboxForUserDefinedMessageSubType.Size = new System.Drawing.Size(238, 17);
                    theCheckboxForUserDefinedMessageSubType.TabIndex = controlTabIndex;
                    theCheckboxForUserDefinedMessageSubType.Text = "Allow message to be sent from Portal to PRM";
                    theCheckboxForUserDefinedMessageSubType.UseVisualStyleBackColor = true;
                    // Passes this row's message type, which the fetch qualifier limits to the
                    // survey type. GetAttributeValueString matches on both uids, so this lines up
                    // with the entries SaveData writes under that type.
                    theCheckboxForUserDefinedMessageSubType.Checked = GetInitialIsCheckedValue(theControlUserGroupForUserDefinedMessageSubType, routePatientMessages, messageSubType.MessageTypeUid, messageSubType.MessageSubTypeUid);
                    // Enabled is worked out apart from Checked. The four locked subtypes show a
                    // checked box that cannot be changed, so SaveData writes the TRUE marker for
                    // them whenever a group is selected.
                    theCheckboxForUserDefinedMessageSubType.Enabled = IsCheckboxEnabled(messageSubType.MessageTypeUid, messageSubType.MessageSubTypeUid);

                    ((System.ComponentModel.ISupportInitialize)(theControlUserGroupForUserDefinedMessageSubType)).EndInit();

                    // Row n, counted from zero, has its label at 10 + 75n. The 17-pixel checkbox
                    // at +45 ends at +62, which leaves 13 pixels before the next row's label.
                    iPanelTopPosition = iPanelTopPosition + iPanelControlHeight;
                    iPanelControlTopPosition = iPanelControlTopPosition + iPanelControlHeight;
                    iPanelControlCheckboxPosition = iPanelControlCheckboxPosition + iPanelControlHeight;
                }
                // Layout is resumed without being forced here.
                _panelMessageRouting.ResumeLayout(false);
            }
            // Runs whether or not any rows were built.
            base.InitDOControl(dataObject);

        }




        #endregion

        #region Methods
        /// <summary>
        /// Adds nothing to the base load. The rows are filled and their finders loaded in
        /// InitDOControl.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// Writes every row on each save, whether it changed or not. A row with no group selected
        /// removes its stored entry. Otherwise the portal flag is appended to the name as a marker
        /// that GetInitialIsCheckedValue reads back.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            //Run thru the user defined message subtypes and then find the cooresponding FindTextControl object to save the value.
            //
            //The DataObject is a PROP object
            //Property = RoutePatientMessages
            //<RoutePatientMessages class="PatientMessagesToUserGroup">
            //  <PatientMessage class="PatientMessagesToUserGroup.PatientMessage">
            //    <MessageTypeUid class="Neo.Core.Guid">897562E2-94CD-4A0F-9F8C-2FCFF3FE95FF</MessageTypeUid>
            //    <MessageSubTypeUid class="Neo.Core.Guid">BF707BC0-913B-43B8-A2D8-69FD95960B05</MessageSubTypeUid>
            //    <MessageSubTypeName class="string">Request - Demographics Update</MessageSubTypeName>
            //    <UserGroupUid class="Neo.Core.Guid">657BDB6F-E97D-4AB2-B7D7-960AB8632E98</UserGroupUid>
            //<PatientMessage>

            if (_userDefinedMessageSubTypes != null && _userDefinedMessageSubTypes.Count > 0)
            {
                //Define the PatientMessagesToUserGroup class as a container for the data from the dataObject
                PatientMessagesToUserGroup routePatientMessages = base.GO.GetProperty("RoutePatientMessages") as PatientMessagesToUserGroup;

                // For each subtype, the first finder whose Tag matches is saved, and the scan then
                // stops.
                foreach (System.Collections.Generic.KeyValuePair<System.Guid, string> keyValuePair in _userDefinedMessageSubTypes)
                {
                    // Scans the whole panel again for every dictionary key. Labels and checkboxes
                    // fail the FindTextControl cast and are skipped.
                    foreach (System.Windows.Forms.Control ctrl in _panelMessageRouting.Controls)
                    {
                        FindTextControl theControlUserGroupForUserDefinedMessageSubType = ctrl as FindTextControl;
                        if (theControlUserGroupForUserDefinedMessageSubType != null && theControlUserGroupForUserDefinedMessageSubType.Tag != null)
                        {
                            // Compares upper-cased strings, so a Tag holding the uid matches
                            // whatever case its text form has.
                            if (theControlUserGroupForUserDefinedMessageSubType.Tag.ToString().ToUpper() == keyValuePair.Key.ToString().ToUpper())
                            {
                                // The checkbox is found by the same Tag. A subtype with no
                                // matching checkbox counts as unchecked.
                                bool bCheckboxChecked = GetCheckboxCheckedState(keyValuePair.Key);
                                // Both branches save. They differ only in the marker appended to
                                // the name.
                                if (bCheckboxChecked == true)
                                {
                                    // The marker goes onto the fetched subtype name, not onto the
                                    // stored name, so repeated saves do not stack markers. For
                                    // example, "New Problem" is stored as "New
                                    // Problem[[Allow_From_Portal=TRUE]]". The message type is
                                    // fixed to the survey type, the only type the fetch allows.
                                    // GetAttributeValueString matches on it.
                                    SavePatientMessage(theControlUserGroupForUserDefinedMessageSubType, SystemGuid.SurveyMessageType, keyValuePair.Key, keyValuePair.Value + "[[Allow_From_Portal=TRUE]]", routePatientMessages);
                                    // This break ends only the inner panel scan, and the outer
                                    // loop goes on to the next subtype.
                                    break;
                                }
                                else
                                {
                                    // An unchecked box with a group selected still writes an
                                    // entry, with the FALSE marker, so a later InitDOControl
                                    // restores the box as unchecked instead of falling back to the
                                    // finder.
                                    SavePatientMessage(theControlUserGroupForUserDefinedMessageSubType, SystemGuid.SurveyMessageType, keyValuePair.Key, keyValuePair.Value + "[[Allow_From_Portal=FALSE]]", routePatientMessages);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // The base save runs even when there are no rows. Its result is the only one returned,
            // so the routing updates above do not change the return value.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Returns false when no checkbox in the panel carries this uid.
        /// </summary>
        private bool GetCheckboxCheckedState(System.Guid tagUid)
        {
            // Stays false if the panel holds no checkbox with this uid. One example is a key left
            // in the dictionary after a later fetch came back empty.
            bool result = false;

            foreach (System.Windows.Forms.Control ctrl in _panelMessageRouting.Controls)
            {
                cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkbox = ctrl as BaseControls.PrmCheckBox;
                if (checkbox != null)
                {
                    // Only checkboxes built in InitDOControl have a Tag. The designer checkbox has
                    // none, and it was removed from the panel by the Clear there.
                    if(checkbox.Tag.ToString().ToUpper() == tagUid.ToString().ToUpper())
                    {
                        // Stops at the first checkbox whose Tag matches. Unique subtype uids give
                        // each row exactly one such checkbox.
                        result = checkbox.Checked;
                        break;
                    }
                }
            }

            return result;

        }
        #endregion

        #region Helpers
        /// <summary>
        /// This method will assit with the finding method.
        /// </summary>
        /// <param name="ftcPortalMessage"></param>
        /// <param name="guidMessageSubTypeUid"></param>
        private void LoadPatientMessage(FindTextControl ftcPortalMessage, Guid guidMessageSubTypeUid, PatientMessagesToUserGroup routePatientMessages)
        {
            // Matches on the subtype uid alone, and the first matching entry wins. With no match
            // the finder keeps its current selection.
            if (routePatientMessages != null && routePatientMessages.PatientMessages.Count > 0)
            {
                foreach (PatientMessagesToUserGroup.PatientMessage patientMessage in routePatientMessages.PatientMessages)
                {
                    if (patientMessage.MessageSubTypeUid == guidMessageSubTypeUid)
                    {
                        // Entries written by SavePatientMessage always carry a non-empty group
                        // uid, because it deletes an entry rather than store an empty selection.
                        ftcPortalMessage.LoadData(patientMessage.UserGroupUid);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This method will get both Uid and Name and place it in the "PatientMessagesToUserGroupList".
        /// </summary>
        /// <param name="ftcPortalMessage"></param>
        private void SavePatientMessage(FindTextControl ftcPortalMessage, Guid guidMessageTypeUid, Guid guidMessageSubTypeUid, string sMessageSubTypeName, PatientMessagesToUserGroup routePatientMessages)
        {
            bool bMatchHit = false;
            if (routePatientMessages == null)
            {
                // With no property object there is nothing to update, and none is created, so the
                // selection in this row is not kept.
                return;
            }

            // An empty uid or an empty name both count as "no group selected".
            Guid tempUserGroupUid = ftcPortalMessage.SelectedGuid;
            string tempUserGroupName = ftcPortalMessage.SelectedName;

            if (tempUserGroupUid == Guid.Empty || tempUserGroupName == string.Empty || tempUserGroupName.Length <= 0)
            {
                // Only the first entry with this subtype uid is removed.
                foreach(PatientMessagesToUserGroup.PatientMessage patientMessage in routePatientMessages.PatientMessages)
                {
                    if(patientMessage.MessageSubTypeUid == guidMessageSubTypeUid)
                    {
                          routePatientMessages.DeleteValue(patientMessage);
                          // Stops right after the removal, so the enumeration is not continued
                          // over a changed collection.
                          break;
                    }
                }
                // Returns before the update branch, so clearing a selection never adds an entry.
                return;
            }
            else
            {
                // An existing entry gets a new group and name, but its MessageTypeUid is left as
                // it was.
                foreach (PatientMessagesToUserGroup.PatientMessage patientMessage in routePatientMessages.PatientMessages)
                {
                    // Matches on the subtype uid alone, as LoadPatientMessage does, so both
                    // methods settle on the same entry when there are several.
                    if (patientMessage.MessageSubTypeUid == guidMessageSubTypeUid)
                    {
                        // For example, an entry holding group A becomes group B and gets the
                        // current marker. Its whole name is replaced, so an older marker does not
                        // remain.
                        patientMessage.UserGroupUid = tempUserGroupUid;
                        patientMessage.MessageSubTypeName = sMessageSubTypeName;

                        bMatchHit = true;
                        break;
                    }
                }

                // A new entry is added only when no entry for this subtype exists, which keeps one
                // entry per subtype when the list starts that way.
                if (bMatchHit == false)
                {
                    //Add new PatientMessage into the PatientMessagesToUserGroup object
                    PatientMessagesToUserGroup.PatientMessage patientMessage = routePatientMessages.AddPatientMessage();
                    // New entries take the message type passed in, which SaveData always sets to
                    // the survey type. GetAttributeValueString can therefore find them later.
                    patientMessage.MessageTypeUid = guidMessageTypeUid;
                    patientMessage.MessageSubTypeUid = guidMessageSubTypeUid;
                    patientMessage.MessageSubTypeName = sMessageSubTypeName;
                    patientMessage.UserGroupUid = tempUserGroupUid;
                }
            }


        }

        /// <summary>
        /// Nine system subtypes get fixed captions. Any other subtype shows its fetched Name.
        /// </summary>
        private string GetLabelForMessageSubType(System.Guid messageSubTypeUid, string defaultLabelText)
        {
            string result = defaultLabelText;

            // The nine SystemGuid values are tested in order, and the first match sets the
            // caption. Which of them reach this method depends on the type filter and the excluded
            // uids in InitDOControl's fetch.
            if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientDemographicsSubMessageType)
            {
                result = "Request - Demographics Update";
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientAppointmentRequestSubMessageType)
            {
                result = "Request - Appointments";
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientRxRefillRequestSubMessageType)
            {
                result = "Request - Rx Refill";
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientGeneralQuestionSubMessageType)
            {
                result = "Question - General";
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientAppointmentQuestionSubMessageType)
            {
                result = "Question - Appointments";
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientBillingQuestionSubMessageType)
            {
                result = "Question - Billing";
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientDemographicsQuestionSubMessageType)
            {
                result = "Question - Demographics";
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientRxQuestionSubMessageType)
            {
                result = "Question - Prescription Drugs";
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientSubmitLoginAssistanceType)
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
        /// This method will get the "IsChecked" value based upon what is found in the 
        /// FindTextControl values.  The theory is if a User Group is on the Portal Request/Question
        /// then it should be allowed to communicate from the Portal to PRM.  Otherwise the checkbox
        /// should default to OFF.  In addition we need to also check for a possible "existing" value
        /// in the MessageSubtypeName string.  If so then use this value first base upon the context.
        /// </summary>
        /// <param name="findCtrl"></param>
        /// <param name="routePatientMessages"></param>
        /// <param name="messageTypeUid"></param>
        /// <param name="messageSubTypeUid"></param>
        /// <returns></returns>
        private bool GetInitialIsCheckedValue(FindTextControl findCtrl, PatientMessagesToUserGroup routePatientMessages, System.Guid messageTypeUid, System.Guid messageSubTypeUid)
        {
            // Starts true, but every branch below assigns it, so the value returned is always the
            // one chosen by the branches.
            bool result = true;
            // These four subtypes are the same four that IsCheckboxEnabled disables. The two lists
            // must change together, or a forced-on box could become editable.
            if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientDemographicsSubMessageType)
            {
                result = true;
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientAppointmentRequestSubMessageType)
            {
                result = true;
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientRxRefillRequestSubMessageType)
            {
                result = true;
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientSubmitLoginAssistanceType)
            {
                result = true;
            }
            else
            {
                //Look for the string value within the MessageSubTypeName attribute in the object
                //"<PatientMessage class="PatientMessagesToUserGroup.PatientMessage"><MessageTypeUid class="Neo.Core.Guid">897562E2-94CD-4A0F-9F8C-2FCFF3FE95FF</MessageTypeUid><MessageSubTypeUid class="Neo.Core.Guid">d2bb2078-71e7-417c-8bc8-b543d46bcceb</MessageSubTypeUid><MessageSubTypeName class="string">New Problem[[Allow_From_Portal=TRUE]]</MessageSubTypeName><UserGroupUid class="Neo.Core.Guid">657bdb6f-e97d-4ab2-b7d7-960ab8632e98</UserGroupUid></PatientMessage>
                string sTempValue = GetAttributeValueString(routePatientMessages, messageTypeUid, messageSubTypeUid, "MessageSubTypeName");

                // The check ignores case. IndexOf > 0 needs at least one character before the
                // marker, so a marker at position 0 is not recognised. The saved markers always
                // follow the subtype name. If both markers appear, TRUE is tested first and wins.
                if (sTempValue.ToUpper().IndexOf("[[ALLOW_FROM_PORTAL=TRUE]]", 0) > 0)
                {
                    // For example, "New Problem[[Allow_From_Portal=TRUE]]" upper-cased has the
                    // marker at index 11, which is greater than 0, so the box is checked.
                    result = true;
                }
                else if (sTempValue.ToUpper().IndexOf("[[ALLOW_FROM_PORTAL=FALSE]]", 0) > 0)
                {
                    // A name saved with the FALSE marker keeps the box off even when a group is
                    // selected, so the user's last choice survives a reload.
                    result = false;
                }
                else
                {
                    // With no marker, which is the case when nothing was saved yet, the box is
                    // checked exactly when the finder shows a user group.
                    if (findCtrl.SelectedName != string.Empty)
                    {
                        // SelectedName comes from the finder that LoadPatientMessage has just
                        // loaded. With no stored entry, the finder keeps its current selection,
                        // and that decides the result.
                        result = true;
                    }
                    else
                    {
                        // An entry whose name has neither marker also lands here, for example one
                        // that holds only the plain subtype name.
                        result = false;
                    }
                }

            }

            return result;
        }

        /// <summary>
        /// Returns string.Empty when there are no entries, when no entry matches both uids, or when
        /// the property is null. Callers can call ToUpper on the result without a null check.
        /// </summary>
        private string GetAttributeValueString(PatientMessagesToUserGroup routePatientMessages, Guid messageTypeUid, Guid messageSubTypeUid, string sAttributeName)
        {
            string result = string.Empty;
            // A null property or an empty list skips the scan, and the empty result then leads
            // GetInitialIsCheckedValue to its no-marker branch.
            if (routePatientMessages != null && routePatientMessages.PatientMessages.Count > 0)
            {
                foreach (PatientMessagesToUserGroup.PatientMessage patientMessage in routePatientMessages.PatientMessages)
                {
                    // Unlike LoadPatientMessage, this matches the message type as well as the
                    // subtype.
                    if (patientMessage.MessageTypeUid == messageTypeUid && patientMessage.MessageSubTypeUid == messageSubTypeUid)
                    {
                        // Reads by attribute name through GetProperty, so the string must match a
                        // property name on the entry. The only call here passes
                        // "MessageSubTypeName".
                        object tempObj = patientMessage.GetProperty(sAttributeName);
                        if (tempObj == null)
                        {
                            // A null value stops the scan at the first matching entry rather than
                            // going on to a later one, and the result stays empty.
                            break;
                        }
                        else
                        {
                            result = tempObj.ToString();
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false only for the four subtypes that GetInitialIsCheckedValue always checks.
        /// </summary>
        private bool IsCheckboxEnabled(Guid messageTypeUid, Guid messageSubTypeUid)
        {
            // Defaults to enabled. The branches below only ever turn it off, for the four subtypes
            // whose box GetInitialIsCheckedValue forces on.
            bool result = true;
            if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientDemographicsSubMessageType)
            {
                result = false;
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientAppointmentRequestSubMessageType)
            {
                result = false;
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientRxRefillRequestSubMessageType)
            {
                result = false;
            }
            else if (messageSubTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.PatientSubmitLoginAssistanceType)
            {
                result = false;
            }
            else
            {
                result = true;
            }

            return result;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Built here, so the null branch in InitDOControl is taken only if something else sets the
        /// field to null. SaveData does nothing for routing while the dictionary is empty.
        /// </summary>
        protected System.Collections.Generic.Dictionary<Guid, string> _userDefinedMessageSubTypes = new System.Collections.Generic.Dictionary<Guid, string>();
        
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Created in InitializeComponent and handed to the group box's constructor, so the group
        /// box is tied to this container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the container only on an explicit dispose. The base call runs in both
            // cases.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxPatientMessageRoutingConfig = new PrmGroupBox(this.components);
            this._panelMessageRouting = new System.Windows.Forms.Panel();
            this.cbAllowDemographicsRequestOnPortal = new PrmCheckBox();
            this._labelPatientBottomMargin = new PrmLabel();
            this._findPatientRxQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientRxQuestionMessage = new PrmLabel();
            this._findPatientDemographicsQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientDemographicsQuestionMessage = new PrmLabel();
            this._findPatientBillingQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientBillingQuestionMessage = new PrmLabel();
            this._findPatientAppointmentQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientAppointmentQuestionMessage = new PrmLabel();
            this._findPatientGeneralQuestionMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientGeneralQuestionMessage = new PrmLabel();
            this._findPatientRxRefillRequestMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientRxRefillRequestMessage = new PrmLabel();
            this._findPatientAppointmentRequestMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientAppointmentRequestMessage = new PrmLabel();
            this._findPatientDemographicsMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatientDemographicsMessage = new PrmLabel();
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
            this.groupBoxPatientMessageRoutingConfig.Size = new System.Drawing.Size(657, 272);
            this.groupBoxPatientMessageRoutingConfig.TabIndex = 0;
            this.groupBoxPatientMessageRoutingConfig.TabStop = false;
            this.groupBoxPatientMessageRoutingConfig.Text = "Patient Message Routing";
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
            this._panelMessageRouting.Size = new System.Drawing.Size(647, 249);
            this._panelMessageRouting.TabIndex = 69;
            // 
            // cbAllowDemographicsRequestOnPortal
            // 
            this.cbAllowDemographicsRequestOnPortal.AutoSize = true;
            this.cbAllowDemographicsRequestOnPortal.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbAllowDemographicsRequestOnPortal.Location = new System.Drawing.Point(12, 50);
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
            this._findPatientRxQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientRxQuestionMessage.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientRxQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientRxQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientRxQuestionMessage.DisplayOrderColumn = null;
            this._findPatientRxQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientRxQuestionMessage.Label = this._labelPatientRxQuestionMessage;
            this._findPatientRxQuestionMessage.Location = new System.Drawing.Point(10, 374);
            this._findPatientRxQuestionMessage.Modified = true;
            this._findPatientRxQuestionMessage.Name = "_findPatientRxQuestionMessage";
            this._findPatientRxQuestionMessage.Size = new System.Drawing.Size(429, 20);
            this._findPatientRxQuestionMessage.TabIndex = 84;
            this._findPatientRxQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientRxQuestionMessage
            // 
            this._labelPatientRxQuestionMessage.Location = new System.Drawing.Point(10, 354);
            this._labelPatientRxQuestionMessage.Name = "_labelPatientRxQuestionMessage";
            this._labelPatientRxQuestionMessage.Size = new System.Drawing.Size(299, 20);
            this._labelPatientRxQuestionMessage.TabIndex = 83;
            this._labelPatientRxQuestionMessage.Text = "Question - Prescription Drugs";
            this._labelPatientRxQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientDemographicsQuestionMessage
            // 
            this._findPatientDemographicsQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientDemographicsQuestionMessage.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientDemographicsQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientDemographicsQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientDemographicsQuestionMessage.DisplayOrderColumn = null;
            this._findPatientDemographicsQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientDemographicsQuestionMessage.Label = this._labelPatientDemographicsQuestionMessage;
            this._findPatientDemographicsQuestionMessage.Location = new System.Drawing.Point(10, 331);
            this._findPatientDemographicsQuestionMessage.Modified = true;
            this._findPatientDemographicsQuestionMessage.Name = "_findPatientDemographicsQuestionMessage";
            this._findPatientDemographicsQuestionMessage.Size = new System.Drawing.Size(429, 20);
            this._findPatientDemographicsQuestionMessage.TabIndex = 82;
            this._findPatientDemographicsQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientDemographicsQuestionMessage
            // 
            this._labelPatientDemographicsQuestionMessage.Location = new System.Drawing.Point(10, 311);
            this._labelPatientDemographicsQuestionMessage.Name = "_labelPatientDemographicsQuestionMessage";
            this._labelPatientDemographicsQuestionMessage.Size = new System.Drawing.Size(299, 20);
            this._labelPatientDemographicsQuestionMessage.TabIndex = 81;
            this._labelPatientDemographicsQuestionMessage.Text = "Question - Demographics";
            this._labelPatientDemographicsQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientBillingQuestionMessage
            // 
            this._findPatientBillingQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientBillingQuestionMessage.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientBillingQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientBillingQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientBillingQuestionMessage.DisplayOrderColumn = null;
            this._findPatientBillingQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientBillingQuestionMessage.Label = this._labelPatientBillingQuestionMessage;
            this._findPatientBillingQuestionMessage.Location = new System.Drawing.Point(10, 288);
            this._findPatientBillingQuestionMessage.Modified = true;
            this._findPatientBillingQuestionMessage.Name = "_findPatientBillingQuestionMessage";
            this._findPatientBillingQuestionMessage.Size = new System.Drawing.Size(429, 20);
            this._findPatientBillingQuestionMessage.TabIndex = 80;
            this._findPatientBillingQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientBillingQuestionMessage
            // 
            this._labelPatientBillingQuestionMessage.Location = new System.Drawing.Point(10, 268);
            this._labelPatientBillingQuestionMessage.Name = "_labelPatientBillingQuestionMessage";
            this._labelPatientBillingQuestionMessage.Size = new System.Drawing.Size(299, 20);
            this._labelPatientBillingQuestionMessage.TabIndex = 79;
            this._labelPatientBillingQuestionMessage.Text = "Question - Billing";
            this._labelPatientBillingQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientAppointmentQuestionMessage
            // 
            this._findPatientAppointmentQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientAppointmentQuestionMessage.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientAppointmentQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientAppointmentQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientAppointmentQuestionMessage.DisplayOrderColumn = null;
            this._findPatientAppointmentQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientAppointmentQuestionMessage.Label = this._labelPatientAppointmentQuestionMessage;
            this._findPatientAppointmentQuestionMessage.Location = new System.Drawing.Point(10, 245);
            this._findPatientAppointmentQuestionMessage.Modified = true;
            this._findPatientAppointmentQuestionMessage.Name = "_findPatientAppointmentQuestionMessage";
            this._findPatientAppointmentQuestionMessage.Size = new System.Drawing.Size(429, 20);
            this._findPatientAppointmentQuestionMessage.TabIndex = 78;
            this._findPatientAppointmentQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientAppointmentQuestionMessage
            // 
            this._labelPatientAppointmentQuestionMessage.Location = new System.Drawing.Point(10, 225);
            this._labelPatientAppointmentQuestionMessage.Name = "_labelPatientAppointmentQuestionMessage";
            this._labelPatientAppointmentQuestionMessage.Size = new System.Drawing.Size(299, 20);
            this._labelPatientAppointmentQuestionMessage.TabIndex = 77;
            this._labelPatientAppointmentQuestionMessage.Text = "Question - Appointments";
            this._labelPatientAppointmentQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientGeneralQuestionMessage
            // 
            this._findPatientGeneralQuestionMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientGeneralQuestionMessage.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientGeneralQuestionMessage.ColumnName = "RouteSurveyMessageToUserGroupUid";
            this._findPatientGeneralQuestionMessage.ControlContextKey = "RouteSurveyMessageToUserGroupUid";
            this._findPatientGeneralQuestionMessage.DisplayOrderColumn = null;
            this._findPatientGeneralQuestionMessage.FindTableName = "ListUserGroup";
            this._findPatientGeneralQuestionMessage.Label = this._labelPatientGeneralQuestionMessage;
            this._findPatientGeneralQuestionMessage.Location = new System.Drawing.Point(10, 202);
            this._findPatientGeneralQuestionMessage.Modified = true;
            this._findPatientGeneralQuestionMessage.Name = "_findPatientGeneralQuestionMessage";
            this._findPatientGeneralQuestionMessage.Size = new System.Drawing.Size(429, 20);
            this._findPatientGeneralQuestionMessage.TabIndex = 76;
            this._findPatientGeneralQuestionMessage.ToolTipText = "";
            // 
            // _labelPatientGeneralQuestionMessage
            // 
            this._labelPatientGeneralQuestionMessage.Location = new System.Drawing.Point(10, 182);
            this._labelPatientGeneralQuestionMessage.Name = "_labelPatientGeneralQuestionMessage";
            this._labelPatientGeneralQuestionMessage.Size = new System.Drawing.Size(299, 20);
            this._labelPatientGeneralQuestionMessage.TabIndex = 75;
            this._labelPatientGeneralQuestionMessage.Text = "Question - General";
            this._labelPatientGeneralQuestionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientRxRefillRequestMessage
            // 
            this._findPatientRxRefillRequestMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientRxRefillRequestMessage.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientRxRefillRequestMessage.DisplayOrderColumn = null;
            this._findPatientRxRefillRequestMessage.FindTableName = "ListUserGroup";
            this._findPatientRxRefillRequestMessage.Label = this._labelPatientRxRefillRequestMessage;
            this._findPatientRxRefillRequestMessage.Location = new System.Drawing.Point(10, 159);
            this._findPatientRxRefillRequestMessage.Modified = true;
            this._findPatientRxRefillRequestMessage.Name = "_findPatientRxRefillRequestMessage";
            this._findPatientRxRefillRequestMessage.Size = new System.Drawing.Size(429, 20);
            this._findPatientRxRefillRequestMessage.TabIndex = 74;
            this._findPatientRxRefillRequestMessage.ToolTipText = "";
            // 
            // _labelPatientRxRefillRequestMessage
            // 
            this._labelPatientRxRefillRequestMessage.Location = new System.Drawing.Point(10, 139);
            this._labelPatientRxRefillRequestMessage.Name = "_labelPatientRxRefillRequestMessage";
            this._labelPatientRxRefillRequestMessage.Size = new System.Drawing.Size(299, 20);
            this._labelPatientRxRefillRequestMessage.TabIndex = 73;
            this._labelPatientRxRefillRequestMessage.Text = "Request - Rx Refill";
            this._labelPatientRxRefillRequestMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientAppointmentRequestMessage
            // 
            this._findPatientAppointmentRequestMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientAppointmentRequestMessage.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientAppointmentRequestMessage.DisplayOrderColumn = null;
            this._findPatientAppointmentRequestMessage.FindTableName = "ListUserGroup";
            this._findPatientAppointmentRequestMessage.Label = this._labelPatientAppointmentRequestMessage;
            this._findPatientAppointmentRequestMessage.Location = new System.Drawing.Point(10, 116);
            this._findPatientAppointmentRequestMessage.Modified = true;
            this._findPatientAppointmentRequestMessage.Name = "_findPatientAppointmentRequestMessage";
            this._findPatientAppointmentRequestMessage.Size = new System.Drawing.Size(429, 20);
            this._findPatientAppointmentRequestMessage.TabIndex = 72;
            this._findPatientAppointmentRequestMessage.ToolTipText = "";
            // 
            // _labelPatientAppointmentRequestMessage
            // 
            this._labelPatientAppointmentRequestMessage.Location = new System.Drawing.Point(10, 96);
            this._labelPatientAppointmentRequestMessage.Name = "_labelPatientAppointmentRequestMessage";
            this._labelPatientAppointmentRequestMessage.Size = new System.Drawing.Size(299, 20);
            this._labelPatientAppointmentRequestMessage.TabIndex = 71;
            this._labelPatientAppointmentRequestMessage.Text = "Request - Appointments";
            this._labelPatientAppointmentRequestMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatientDemographicsMessage
            // 
            this._findPatientDemographicsMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatientDemographicsMessage.BackColor = System.Drawing.SystemColors.Control;
            this._findPatientDemographicsMessage.DisplayOrderColumn = null;
            this._findPatientDemographicsMessage.FindTableName = "ListUserGroup";
            this._findPatientDemographicsMessage.Label = this._labelPatientDemographicsMessage;
            this._findPatientDemographicsMessage.Location = new System.Drawing.Point(10, 25);
            this._findPatientDemographicsMessage.Modified = true;
            this._findPatientDemographicsMessage.Name = "_findPatientDemographicsMessage";
            this._findPatientDemographicsMessage.Size = new System.Drawing.Size(429, 20);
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
            // ControlPatientMessageRouting
            // 
            this.Controls.Add(this.groupBoxPatientMessageRoutingConfig);
            this.Name = "ControlPatientMessageRouting";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(665, 280);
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
        #endregion

        #region Control Mappings

        /// <summary>
        /// Fills the whole control and holds the scroll panel, so its caption frames all the
        /// routing rows.
        /// </summary>
        private PrmGroupBox groupBoxPatientMessageRoutingConfig;
        
        /// <summary>
        /// Holds every row. InitDOControl clears and refills it, and the Tag scans in SaveData and
        /// GetCheckboxCheckedState look only at its direct children.
        /// </summary>
        private System.Windows.Forms.Panel _panelMessageRouting;

        private BaseControls.FindTextControl _findPatientRxQuestionMessage;
        private PrmLabel _labelPatientRxQuestionMessage;
        private BaseControls.FindTextControl _findPatientDemographicsQuestionMessage;
        private PrmLabel _labelPatientDemographicsQuestionMessage;
        private BaseControls.FindTextControl _findPatientBillingQuestionMessage;
        private PrmLabel _labelPatientBillingQuestionMessage;
        private BaseControls.FindTextControl _findPatientAppointmentQuestionMessage;
        private PrmLabel _labelPatientAppointmentQuestionMessage;
        private BaseControls.FindTextControl _findPatientGeneralQuestionMessage;
        private PrmLabel _labelPatientGeneralQuestionMessage;
        private BaseControls.FindTextControl _findPatientRxRefillRequestMessage;
        private PrmLabel _labelPatientRxRefillRequestMessage;
        private BaseControls.FindTextControl _findPatientAppointmentRequestMessage;
        private PrmLabel _labelPatientAppointmentRequestMessage;
        /// <summary>
        /// Together with _labelPatientDemographicsMessage, this is the only designer row still read
        /// after the panel is cleared: the two give the built rows their finder and label sizes.
        /// </summary>
        private BaseControls.FindTextControl _findPatientDemographicsMessage;
        private PrmLabel _labelPatientDemographicsMessage;
        private PrmLabel _labelPatientBottomMargin;
        private PrmCheckBox cbAllowDemographicsRequestOnPortal;

        #endregion

    }
}
