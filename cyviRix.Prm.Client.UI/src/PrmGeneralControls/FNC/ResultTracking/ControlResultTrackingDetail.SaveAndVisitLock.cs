using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using Neo;
using Neo.Core;   //SER-23890 ObjectContext
using Neo.Framework;

using FarPoint.Win.Spread;


using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

using Prm.Client.UtilityLibrary;
using Message = cyviRix.Prm.BusinessObject.Message;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
    {
    /// <summary>
    /// Summary description for ControlResultTrackingDetail.
    /// </summary>
    public partial class ControlResultTrackingDetail : PrmUserControl
        {

        //Control must be aware of changes occuring on the database if the data has
        // been saved, but new info available.
        #region PUBMETHODS
        //* PUBLIC METHODS *
        //*****************************************
        private void mInitializeControl()
            {
            // In the designer nothing is set up, so layout is not changed at design time.
            if (!DesignMode)
                {              
                lblOrderedText.Text="";
                lblCollectedTxt.Text="";
                lblReceivedText.Text="";
                lblPerformedText.Text="";
                lblResultedText.Text="";

                spdMain.HorizontalScrollBarPolicy=FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                spdMain.VerticalScrollBarPolicy=FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;

                //Set the default column count
                spdMain.ActiveSheet.ColumnCount=24;
                // The hidden columns carry the uids, status, approval and sort data that the save
                // reads back cell by cell.
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.ISEDITED].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.OBSERVATIONITEMUID].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.OBSERVATIONVALUEUID].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.NOTES].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.RESULTSTATUSID].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.APPROVEPROVIDERUID].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.APPROVEDATE].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.DISPLAYSORT].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.LAB].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.ABNORMAL].Visible=false;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.CRITICAL].Visible=false;

                //Lock the unchangeable columns
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.ROW_SELECTOR].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.ANALYTE_NAME].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.RECOMMENDED_RANGE_LOW_TXT].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.RECOMMENDED_RANGE_HIGH_TXT].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.UNITS].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.RESULT_STATUS].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.RESULT_DATE].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.ISEDITED].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.OBSERVATIONITEMUID].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.OBSERVATIONVALUEUID].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.NOTES].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.RESULTSTATUSID].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.APPROVEPROVIDERUID].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.APPROVEDATE].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.DISPLAYSORT].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.LAB].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.ABNORMAL].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.CRITICAL].Locked=true;
                spdMain.ActiveSheet.Columns[(int)FNCDefinition.COLUMN.COLLECTION_TIME_LOCAL].Locked=true;

                findLab.BackColor=Color.DarkBlue;
                findTemplate.BackColor=Color.DarkBlue;

                // Focus is attempted only when the control can take it, for example once it is
                // visible and enabled.
                if (findTemplate.CanFocus)
                    {
                    findTemplate.Focus();
                    }
                }
            }

        private void cmdClearResult_Click(object sender, EventArgs e)
            {
            rbResultCritical.Checked=false;
            rbResultAbnormal.Checked=false;
            rbResultNormal.Checked=false;
            rbResultAlert.Checked=false;
            }

        private void cmdClearResultStatus_Click(object sender, EventArgs e)
            {
            rbResultStatusPreliminary.Checked=false;
            rbResultStatusFinal.Checked=false;
            rbResultStatusCorrected.Checked=false;
            }

        /// <summary>
        /// Clearing the approving provider undoes approval: the provider, the approved flag and the
        /// date are cleared, and the result status is recomputed.
        /// </summary>
        private void findApproveProvider_SelectionChanged(object sender, EventArgs e)
            {
            hasModifications=true;
            //Is the findProvider SelectedGuid empty
            if (findApproveProvider.Text.Length<=0)
                {
                findApproveProvider.SelectedItems.Clear();
                this.mobjApproveProviderUid=Guid.Empty;
                lblApprovedBy.Checked=false;             
                findApproveDate.SelectedText="";
                findApproveDate.Text="";

                //reset the resultstatusid
                findResultStatusID.SelectedItems.Clear();
                // The status is reset before it is recomputed, so an Approved status does not stay
                // without an approver.
                SetResultStatusID();
                return;
                }

            this.mobjApproveProviderUid=findApproveProvider.SelectedGuid;

            //set Provider
            findApproveProvider.LoadData(this.mobjApproveProviderUid);

            //check the approval checkbox
            ckApproved.Checked=true;

            //set todays date
            findApproveDate.Text=DateTime.Today.ToShortDateString();
            // Choosing a provider approves today, clears Reviewed, and marks every row as
            // approved.
            findApproveDate.DateTimeValue=DateTime.Today;

            //check the required lable
            lblApprovedBy.Checked=true;
            lblReviewed.Checked=false;

            mApproveAllValues();
            }

        /// <summary>
        /// Save the data in this control
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
            {
            String currentOrder = "";
            // With no patient, saving is treated as a success with nothing to do, so the caller is
            // not blocked.
            if (mobjPatientUid.Equals(Guid.Empty))
                {
                //Not ready to save data.
                return true;
                }
            //Do Template and Laboratory and attachment type checking against its required flag.
            if (findTemplate.Required || findLab.Required || findAttachmentType.Required)
                {
                // If any one of template, lab or attachment type is marked required, all three
                // must be chosen.
                if (mobjObservationUid.Equals(Guid.Empty))
                    {
                    MessageBox.Show("Please select a template.", "Select Template",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                    }
                if (mobjLaboratoryUid.Equals(Guid.Empty))
                    {
                    MessageBox.Show("Please select a laboratory.", "Select Laboratory",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                    }
                if (mobjAttachmentTypeUid.Equals(Guid.Empty))
                    {
                    MessageBox.Show("Please select an attachment type.", "Select Attachment Type",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                    }
                }



            // If only the deleteResult checkbox checked, don't use selectedResultStatusID
            short? selectedResultStatusID = _isDelete
                                                ? (short?)ObservationOrder.ResultStatusEnum.CANCELLED
                                                : ObservationOrder.GetResultStatusID(findResultStatusID.SelectedGuid, mobjContext);


            // If reviewed status is selected, check to make sure the REVIEW checkbox is selected.
            if (selectedResultStatusID == (int)ObservationOrder.ResultStatusEnum.REVIEWED && !lblReviewed.Checked)
                {
                // Reviewed status is accepted only when the Reviewed box is checked.
                MessageBox.Show("An Order Status of Reviewed requires the lab to be selected as Reviewed.",
                                "Order Status",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                return false;
                }

            // If approved status is selected, check to make sure the APPROVED checkbox is selected.
            if (selectedResultStatusID == (int)ObservationOrder.ResultStatusEnum.APPROVED && !lblApprovedBy.Checked)
                {
                // Approved status likewise needs the Approved box.
                MessageBox.Show("An Order Status of Approved requires the lab to be selected as Approved.",
                                "Order Status",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                return false;
                }

            // A checked Approved box without a provider is refused whatever status is chosen.
            if (lblApprovedBy.Checked && findApproveProvider.SelectedGuid == Guid.Empty)
                {
                MessageBox.Show("Approved status requires the name of the Approving Provider.",
                                "Order Status",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                return false;
                }

            // set the tag prior to commiting because the row/object may be removed (deleted)
            ParentForm.Tag = "";

            // The parent form's tag was cleared above, so a return before it is set again leaves
            // it empty.
            ObservationOrderFactory moFactoryObservationOrder = new ObservationOrderFactory(mobjContext);
            ObservationOrder objObservationOrder = moFactoryObservationOrder.FindObject(mobjObservationOrderUid);
            //  If nothing is in this Observation Order, no need to save.
            if (objObservationOrder == null)
                {
                return true;
                }

            // set the tag now, the only place this ID is used it the Lab Tracking list control when the form detail form closes
            ParentForm.Tag = objObservationOrder.ObservationOrderUid.ToString();

            // The order is written first, because each value copies its ObservationOrderUid and
            // VisitUid from it.
            mSaveObservationOrder(objObservationOrder);
            mSaveObservationValue(ref objObservationOrder);
            if (objObservationOrder.VisitProcedure != null && objObservationOrder.VisitProcedure.Procedure != null)
                {
                // currentOrder starts empty here and only this one procedure code is appended, so
                // the CPT text holds a single code.
                if (currentOrder.Length > 0)
                    {
                    currentOrder += ",";
                    }
                currentOrder += objObservationOrder.VisitProcedure.Procedure.Code;
                }
            if (prmCheckCreateReviewMessage.Checked)
                {
                // Only save review message if we're saving new messages
                // In other word: if observation order already exist in OO-Message list,
                // just assume that the review message is also exist in DB.
                bool messageSaveRequired = false;
                // An existing relation between this order and the review message means the message
                // is already linked. UpdateApprovalMessage runs only when no such relation is
                // found.
                foreach (RelMessageHL7ObservationOrder messageHL7ObservationOrder in ApproveReviewMessage.MessageHL7Message.RelMessageHL7ObservationOrderMessage)
                    {
                    if (messageHL7ObservationOrder.ObservationOrderUid == objObservationOrder.ObservationOrderUid)
                        {
                        messageSaveRequired = true;
                        }
                    }
                if (!messageSaveRequired)
                    {
                    UpdateApprovalMessage();
                    }
                this.ApproveReviewMessage.LastModifiedDate=DateTime.Now;
                this.ApproveReviewMessage.LastReadByUid=Guid.Empty;
                this.ApproveReviewMessage.MessageHL7Message.ReviewNotes=controlMessageApprove1.Note;
                // A failed message save returns false. By then the order and its values have
                // already been changed in mobjContext.
                bool success = this.controlMessageApprove1.SaveData(false);
                if (!success)
                    {
                    return false;
                    }
                // The pattern match skips the cleanup when there is no data object or it is not a
                // Message.
                if (controlMessageApprove1.DataObject?.GO is Message message)
                    {
                    message.MessageHL7Message.CleanObservationOrderRelations();
                    }
                }
            else
                {
                // Only a message that was actually created is deleted when the review box is
                // unchecked.
                if (ApproveReviewMessage != null && ApproveReviewMessage.IsCreated)
                    {
                    ApproveReviewMessage.Delete();
                    }
                // Once the review option is off, the message control is no longer required.
                controlMessageApprove1.MarkAsRequired(false);
                }

            if (objObservationOrder != null)
                {
                mobjOrgObservationOrderUid=objObservationOrder.ObservationOrderUid;
                string orderStatus = ObservationOrder.GetResultStatusName(objObservationOrder.ObservationOrderResultStatusUid, mobjContext);
                // The audit text reads like: Update lab: ordered on '<ordered text>' resulted on
                // '<resulted text>' (CPT: 80053) status: Final. The date parts are left out when
                // their fields are empty.
                mobjContext.ExtendedProperties["AuditDescription"] =
                    (objObservationOrder.Row.RowState == DataRowState.Added ? "Insert " : "Update ")
                    + "lab: "
                    + (findOrderedDate.Text.Length > 0 ? "ordered on '" + findOrderedDate.Text + "' " : "")
                    + (findResultedDate.Text.Length > 0 ? "resulted on '" + findResultedDate.Text + "' " : "")
                    + "(CPT: " + currentOrder + ") status: " + orderStatus;
                mobjContext.ExtendedProperties["AuditPatientUid"] = this.mobjPatientUid;
                mobjContext.ExtendedProperties["AuditReads"] = false;
                //send HL7 OBR message if observation order status changed to cancelled
                if (miInitResultStatusId != -1 && selectedResultStatusID == -1)
                    {
                    SendCancelledServiceOrderMessage(objObservationOrder);
                    }
                }
            return true;
            }

        private void mSaveObservationValue(ref ObservationOrder objObservationOrder)
            {
            ObservationValueFactory moFactoryObservationValue;
            ObservationValue objObservationValue;
            Guid objObservationValueUid = Guid.Empty;
            Guid objObservationItemUid = Guid.Empty;
            Guid objLaboratoryUid = Guid.Empty;

            //If no Observervation Order then there is no need to process this sub.
            if (objObservationOrder == null)
                {
                return;
                }

            moFactoryObservationValue = new ObservationValueFactory(mobjContext);

            //Now we need to update the observation values
            //Go through the list of labs and check if there is a row value.
            //If so create an object.

            for (int iCounter = 0; iCounter < spdMain.ActiveSheet.RowCount; iCounter++)
                {
                objObservationValueUid =
                    CreateGuid(spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.OBSERVATIONVALUEUID].Text);
                objObservationItemUid =
                    CreateGuid(spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.OBSERVATIONITEMUID].Text);
                objLaboratoryUid =
                    CreateGuid(spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.LAB].Text);

                // A row with no value uid gets a new object. Its uid is written back into the
                // hidden cell, so a second save updates that object instead of creating another.
                if (objObservationValueUid.Equals(Guid.Empty))
                {
                    objObservationValue = moFactoryObservationValue.CreateObject();
                    spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.OBSERVATIONVALUEUID].Text = objObservationValue.ObservationValueUid.ToString();
                }
                else
                {
                    objObservationValue = moFactoryObservationValue.FindObject(objObservationValueUid);
                }

                // If nothing is in this Observation Value, don't save.
                if (objObservationValue != null)
                {
                    //If so, set up the ObservationValue for saving:

                    //Set the ObservationOrderUid
                    objObservationValue.ObservationOrderUid = objObservationOrder.ObservationOrderUid;
                    //Set the VisitUid
                    objObservationValue.VisitUid = objObservationOrder.VisitUid;

                    //Set the LaboratoryUid
                    objObservationValue.LaboratoryUid = objLaboratoryUid;

                    //Set the ObservationItemUid
                    objObservationValue.ObservationItemUid = objObservationItemUid;

                    //Set the Name
                    if (spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.ANALYTE_NAME].CellType is PrmHyperLinkCellType)
                    {
                        objObservationValue.Name =
                            ((PrmHyperLinkCellType)this.spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.ANALYTE_NAME].CellType).Text;
                    }
                    else
                    {
                        objObservationValue.Name =
                            spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.ANALYTE_NAME].Text;
                    }
                    //Set the ObservationValue
                    objObservationValue.ObservationValue =
                        spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.PT_VALUE].Text;
                    //also add the StringValue here as well(Callback 9195)
                    objObservationValue.StringValue =
                        spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.PT_VALUE].Text;

                    //Set the StringMin
                    objObservationValue.StringMin =
                        spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.RECOMMENDED_RANGE_LOW_TXT].Text;

                    //Set the StringMax
                    objObservationValue.StringMax =
                        spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.RECOMMENDED_RANGE_HIGH_TXT].Text;

                    //Set the MeasurementUnits
                    objObservationValue.MeasurementUnits =
                        spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.UNITS].Text;

                    // Typed fields are filled from the text only when the item declares a data
                    // type. Text that fails to parse leaves the typed field unchanged, and the
                    // string value is still saved.
                    if (objObservationValue.ObservationItemUid != Guid.Empty)
                    {
                        if (objObservationValue.ObservationItem.DataTypeIDNull.HasValue)
                        {
                            if (objObservationValue.ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.IntegerValue)
                            {
                                int result;
                                if (int.TryParse(objObservationValue.StringValue, out result))
                                {
                                    objObservationValue.IntegerValue = result;
                                }
                            }
                            else if (objObservationValue.ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.FloatValue)
                            {
                                float result;
                                if (float.TryParse(objObservationValue.StringValue, out result))
                                {
                                    objObservationValue.FloatValue = result;
                                }
                            }
                            else if (objObservationValue.ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.DateTimeValue)
                            {
                                DateTime result;
                                if (DateTime.TryParse(objObservationValue.StringValue, out result))
                                {
                                    objObservationValue.DateTimeValue = result;
                                }
                            }
                            else if (objObservationValue.ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.MetricValue)
                            {
                                decimal result;
                                if (decimal.TryParse(objObservationValue.StringValue, out result))
                                {
                                    objObservationValue.MetricValue1 =
                                    result;
                                }
                            }
                        }
                    }

                    //Set the DisplayOrder
                    if (spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.DISPLAYSORT].Text.Length > 0)
                        {
                        // Convert.ToInt32 throws a FormatException on non-numeric sort text.
                        objObservationValue.DisplayOrder =
                            Convert.ToInt32(spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.DISPLAYSORT].Text);
                        }

                    //Set the AbnormalFlagCode
                    if (spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.ABNORMALFLAGCODE].Text.Length>0)
                    {
                        // Only the first character is kept, so "HH" is stored as "H".
                        objObservationValue.AbnormalFlagCode =
                            spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.ABNORMALFLAGCODE].Text.Substring(0, 1);
                    }
                    else
                    {
                        objObservationValue.AbnormalFlagCode="";
                        }

                    //Set the Notes
                    objObservationValue.Notes =
                        spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.COMMENTS].Text;

                    //Set the ResultStatusID
                    if (spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.RESULTSTATUSID].Text.Length > 0)
                        {
                        // Non-numeric status text is skipped and the value keeps its previous
                        // ResultStatusID.
                        if (FNCDefinition.IsNumeric(spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.RESULTSTATUSID].Text))
                            {
                            objObservationValue.ResultStatusID = Convert.ToInt16(spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.RESULTSTATUSID].Text);
                            }
                        }
                    //Set the ApproveProviderUid
                    if (spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.APPROVEPROVIDERUID].Text.Length > 0)
                        {
                        objObservationValue.ApproveProviderUid=
                            this.CreateGuid(spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.APPROVEPROVIDERUID].Text);
                        }
                    //Set the ApproveDate
                    if (spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.APPROVEDATE].Text.Length > 0)
                        {
                        // Convert.ToDateTime throws on text it cannot parse.
                        objObservationValue.ApproveDate =
                            Convert.ToDateTime(spdMain.ActiveSheet.Cells[iCounter, (int)FNCDefinition.COLUMN.APPROVEDATE].Text);
                        }
                    }
                }
            }

        /// <summary>
        /// Blank or whitespace text gives Guid.Empty. Any other text must be a valid Guid or the
        /// constructor throws a FormatException. Null text throws on Trim.
        /// </summary>
        private Guid CreateGuid(String strGuid)
            {
            if (strGuid.Trim().Length > 0)
                {
                return new Guid(strGuid);
                }
            else
                {
                return Guid.Empty;
                }
            }

        /// <summary>
        /// An empty ordering-provider text clears the stored uid instead of keeping the last
        /// selection.
        /// </summary>
        private void findOrderingProvider_SelectionChanged(object sender, System.EventArgs e)
            {
            hasModifications=true;
            //Is the findProvider SelectedGuid empty
            if (findOrderingProvider.Text.Length<=0)
                {
                findOrderingProvider.SelectedItems.Clear();
                this.mobjOrderProviderUid=Guid.Empty;
                return;
                }

            this.mobjOrderProviderUid=findOrderingProvider.SelectedGuid;

            //set Provider
            findOrderingProvider.LoadData(this.mobjOrderProviderUid);
            }

        /// <summary>
        /// Remove UnusedObservationOrder.
        /// NOTE: this function is being too specific.
        /// Consider moving this function to a static utility class.
        /// </summary>
        /// <param name="ooUid"></param>
        private void RemoveUnusedObservationOrder(Guid ooUid)
            {

            ObservationOrder oo = mobjContext.GetObjectFromTable<ObservationOrder>(ooUid, Neo.Core.ObjectContext.LoadRules.Preferred);
            if (oo != null)
                {
                oo.Remove(false);
                }
            }

        /// <summary>
        /// As an async void event handler, any exception after the await reaches the UI
        /// synchronization context rather than a caller. The finally block still resets the
        /// re-entry flag.
        /// </summary>
        private async void findOrderMapping_SelectionChanged(object sender, System.EventArgs e)
            {
            hasModifications=true;
            // Setting findOrderMapping.SelectedGuid inside this handler can raise SelectionChanged
            // again. The flag turns such nested calls into no-ops. It stays set across the await
            // below until the finally block clears it.
            if (inOrderMapping_SelectionChanged)
                {
                return;
                }

            // Picking the order that is already shown does nothing, so no lock, message or phase
            // work runs again.
            if (mobjObservationOrderUid==this.findOrderMapping.SelectedGuid)
                {
                return;
                }

            this.inOrderMapping_SelectionChanged=true;

            try
                {
                if (this.findOrderMapping.SelectedGuid!=Guid.Empty)
                    {
                    using (ObjectContext tempObjectContext=this.mobjContext.CreateSiblingContext())
                        {
                        //Lock Check in the new visit if any tabs are modified
                        Guid previousObservationOrderUid = this.mobjObservationOrderUid;

                        //lock the new visit associated with this order
                        ObservationOrder orderMappingObservationOrder = new ObservationOrderFactory(tempObjectContext).FindObject(this.findOrderMapping.SelectedGuid);

                        //save the old visit in case it fail to update
                        Visit oldVisit=this.mobjVisit;

                        //change the visit
                        this.mobjVisit=mobjContext.GetObjectFromTable<Visit>(orderMappingObservationOrder.VisitUid, Neo.Core.ObjectContext.LoadRules.Preferred);

                        // UpdateVisitLock on failure has already cleared the mapping, nulled
                        // mobjVisit and refilled an empty order. This block then puts back the
                        // previous order uid and visit, so the panel returns to the order it
                        // showed before the switch.
                        if (!(await UpdateVisitLock()))
                            {
                            this.findOrderMapping.SelectedGuid=previousObservationOrderUid;
                            mobjObservationOrderUid=previousObservationOrderUid;
                            this.mobjVisit=oldVisit;
                            return;
                            }
                        }
                    }

                //If the object is a blank new object remove it from the object context
                RemoveUnusedObservationOrder(this.mobjObservationOrderUid);

                //Here we can do some checking to see if the mapping combo was to
                //create a new Observation.
                this.mobjObservationOrderUid=this.findOrderMapping.SelectedGuid;

                // An empty selection means "new order". A fresh ObservationOrder is created and
                // its uid becomes current.
                if (this.mobjObservationOrderUid==Guid.Empty)
                    {
                    //create a new Observation
                    this.mobjObservationOrderUid=this.CreateObservationOrder().ObservationOrderUid;
                    }

                //Retrieve the correct observation order
                var objFactoryObservationOrder = new ObservationOrderFactory(mobjContext);
                var objObservationOrder = objFactoryObservationOrder.FindObject(this.mobjObservationOrderUid);

                //Set the reference to the mobjVisit for this class.
                this.mobjVisit=objObservationOrder.Visit;

                //Update the message assocaited with this observation order
                UpdateApprovalMessage();

                //Set value for date time display on order tab
                if (this.mobjVisit != null && this.mobjVisit.PatientCase != null)
                    {
                    //Update the case field
                    findCase.LoadData(mobjVisit.PatientCase.PatientCaseUid);

                    //Update the phase field

                    //Determine if the phase value is no longer valid for the new case.
                    findPhase.Enabled = true;
                    // Limits the phase lookup to phases of the new case's case type.
                    findPhase.ControlContext.Add("CaseTypeUid", mobjVisit.PatientCase.CaseTypeUid);

                    //CaseTypePhase/VisitPhase
                    ListCaseTypePhaseFactory objListCaseTypeFactory =
                            new ListCaseTypePhaseFactory(mobjContext);

                    ListCaseTypePhase objListCaseTypePhase =
                        objListCaseTypeFactory.FindObject(findPhase.SelectedGuid);

                    //If the phase is no longer valid clear it.
                    if (objListCaseTypePhase != null)
                        {
                        // A phase belonging to a different case type is cleared. A phase that is
                        // not found is left as it is.
                        if (!objListCaseTypePhase.CaseTypeUid.Equals(mobjVisit.PatientCase.CaseTypeUid))
                            {
                            findPhase.SelectedItems.Clear();
                            findPhase.Text = "";
                            }
                        }
                    }

                //Set up the Ordering Provider Control
                mobjOrderProviderUid =objObservationOrder.OrderProviderUid;
                this.findOrderingProvider.LoadData(this.mobjOrderProviderUid);

                //Set up the Observation Order Date Time
                if (objObservationOrder.OrderDateTime.HasValue)
                    {
                    // Text and DateTimeValue are set together so the displayed text and the typed
                    // value agree.
                    findOrderedDate.Text=StripTimeZero(objObservationOrder.OrderDateTime);
                    findOrderedDate.DateTimeValue=(DateTime)objObservationOrder.OrderDateTime;
                    }
                }
            finally
                {
                this.inOrderMapping_SelectionChanged=false;
                }
            }

        /// <summary>
        /// Check if visit locking override product parameter is set
        /// </summary>
        /// <returns></returns>
        public bool OverrideVisitLock()
            {
            // A fresh default context is opened on each call, so the parameter is read again every
            // time. A missing parameter counts as false.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                // If product parameter set lock the visit
                bool visitLock = ListProductParameter.GetBoolValueWithDefault(objectContext, visitLockingOverrideProductParameter, false);
                return visitLock;
                }
            }

        /// <summary>
        /// Check if visit locking override product parameter is set, and if not sets a lock to a new visit (unlocks old visit).
        /// If new visit can't be locked, current edit is cancelled.
        /// </summary>
        /// <returns>false if locked failed and update visit lock can't be done/it changed while locking</returns>
        public async Task<bool> UpdateVisitLock()
            {
            // When the override product parameter is true, no lock is taken or released at all and
            // every switch succeeds.
            if (OverrideVisitLock())
                {
                return true;
                }
            if (mobjVisit != null)
                {
                // The visit already being edited is locked, so nothing changes.
                if (_currentEditingVisitUid.HasValue && mobjVisit.VisitUid == _currentEditingVisitUid.Value)
                    {
                    //visit lock is unchanged, update not needed
                    return true;
                    }
                if (visitNote != null)
                    {
                    //if visitNote exists, then check if we are modifing an existing visit, if same, return (visit lock is unchanged)
                    if (visitNote.Visit != null && visitNote.Visit.VisitUid != mobjVisit.VisitUid)
                        {
                        // Need to unlock visit before trying to lock new visit; update current editing visit uid
                        visitNote.UnlockVisit();
                        visitNote = null;
                        if (readOnlyContext != null)
                            {
                            readOnlyContext.Dispose();
                            readOnlyContext = null;
                            }
                        }
                    }
                // CreateVisitNote is expected to set visitNote. A null visitNote afterwards counts
                // the same as a lock refused by another user.
                await CreateVisitNote(mobjVisit);
                if (visitNote == null || !visitNote.LockVisit(this.ParentForm))
                    {
                    //failed to change visit lock. Roll back visit to previous and quite function execution
                    MessageBox.Show("The visit containing " + this.findOrderMapping.Text + " is locked by another user and cannot be modified at this time.");
                    // On failure the panel is reset to no order and no visit, and the method
                    // reports false so the caller can roll back.
                    this.findOrderMapping.Clear();
                    mobjVisit=null;
                    mobjObservationOrderUid=Guid.Empty;
                    mFillObservationOrder();
                    //return false, visit lock update not done
                    return false;

                    }
                }
            else
                {
                //current object doesn't have a visit associated with it (new observation object). Unlock previous visit if there is one
                if (visitNote != null)
                    {
                    // A new order has no visit, so any lock held on the previous visit is released
                    // here.
                    if (visitNote.Visit != null)
                        {
                        visitNote.UnlockVisit();
                        visitNote = null;
                        if (readOnlyContext != null)
                            {
                            readOnlyContext.Dispose();
                            readOnlyContext = null;
                            }
                        }
                    }
                }
            //visit lock change was done (or not required)
            return true;
            }

        #endregion
        }
    }
