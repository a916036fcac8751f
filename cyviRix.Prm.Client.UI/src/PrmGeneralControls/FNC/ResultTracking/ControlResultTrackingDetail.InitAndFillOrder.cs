/*
 * Sets up a result-tracking detail control for one observation order and fills its fields from the
 * stored order. The public Init overloads lead into one private async Init. It stores the visit,
 * patient and object context, takes a visit lock when editable, and gives the lookup controls
 * their context. It then loads the order through mFillObservationOrder and applies defaults,
 * read-only state and audit properties on the shared context. OnLoad hooks the parent form's apply
 * button, and SetupApplyButton turns it into a strikeout action for a pending, unresulted order or
 * greys out an order already struck out. ApplyButton_Clicked asks for a reason, strikes the order
 * out, appends a signed addendum to the comment and triggers the form's accept button.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

// Add's
using Neo;
using FarPoint.Win.Spread;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking;

using Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.UI.Messaging;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    public partial class ControlResultTrackingDetail : cyviRix.Prm.Client.UI.BaseControls.PrmUserControl
    {
        /// <summary>
        /// Editable entry point: it passes blnReadOnly as false, so the private Init will try to
        /// take the visit lock and close the parent form if that fails.
        /// </summary>
        public void Init(Visit objVisit, Guid PatientUid, Neo.Core.ObjectContext objObjectContext, Guid ObservationOrderUid, bool bShowMessageLink, PatientCase objPatientCase, Guid? currentEditingVisitUid = null)
        {
            Init(objVisit, PatientUid, objObjectContext, ObservationOrderUid, false, bShowMessageLink, objPatientCase, currentEditingVisitUid);
        }

        /// <summary>
        /// Entry point with no patient case or editing visit, both passed as null; when blnReadOnly
        /// is true the visit lock is skipped.
        /// </summary>
        public void Init(Visit objVisit, Guid PatientUid, Neo.Core.ObjectContext objObjectContext, Guid ObservationOrderUid, bool blnReadOnly, bool bShowMessageLink)
        {
            Init(objVisit, PatientUid, objObjectContext, ObservationOrderUid, blnReadOnly, bShowMessageLink, null, null);
        }

        /// <summary>
        /// The two public overloads funnel into this one, so every caller shares one setup order.
        /// It is async void: execution returns to the caller at the first await (the visit lock),
        /// and everything after that await runs later on the UI thread. A failed lock closes the
        /// parent form and returns, so the rest of the setup does not run.
        /// </summary>
        private async void Init(Visit objVisit, Guid PatientUid, Neo.Core.ObjectContext objObjectContext, Guid ObservationOrderUid, bool blnReadOnly, bool bShowMessageLink, PatientCase objPatientCase, Guid? currentEditingVisitUid = null)
        {
            // The cursor object is disposed when this block exits, including through the early
            // returns below; the statements after the block run outside it.
            using (new cyviRix.Prm.Client.UI.BaseControls.PrmCursor(this))
            {
                // Stored before any early return, so the editing visit is kept even when setup
                // stops at a parameter check.
                _currentEditingVisitUid = currentEditingVisitUid;
                ObservationOrder objObservationOrder = null;

                //add image to header icon
                spdMain_Sheet1.ColumnHeader.Cells.Get(0, 12).CellType = new FarPoint.Win.Spread.CellType.ImageCellType();
                // Column 12 of the header row becomes an image cell holding the info icon, loaded
                // from the BaseControls assembly's embedded resources.
                spdMain_Sheet1.ColumnHeader.Cells.Get(0, 12).Value = ResourceLoader.GetEmbeddedResourceImage(@"cyviRix.Prm.Client.UI.BaseControls.Icons.InfoButton.png", "cyviRix.Prm.Client.UI.BaseControls", true);


                // Order and Context
                mobjVisit = objVisit;
                mobjPatientUid = PatientUid;
                mobjPatientCase = objPatientCase;


                // verify parameters for patient uid
                if (mobjVisit == null && mobjPatientUid == Guid.Empty)
                {
                    // With neither a visit nor a patient uid there is nothing to load; returning
                    // here also skips the steps after the cursor block, so no new order is
                    // created.
                    return;
                }

                mobjContext = objObjectContext;
                if (mobjContext == null)
                {
                    // Every later lookup and factory uses mobjContext, so without a context the
                    // method stops before touching any data.
                    return;
                }

                mobjObservationOrderUid = ObservationOrderUid;
                // The original uid is kept separately because mobjObservationOrderUid is replaced
                // at the end when a new order is created; for a new order the original stays
                // Guid.Empty.
                mobjOrgObservationOrderUid = ObservationOrderUid;
                mblnReadOnly = blnReadOnly;
                if (!blnReadOnly)
                {
                    // Control returns to the caller here; the rest of the setup runs when the lock
                    // task completes. Read-only callers never take the lock.
                    bool success = await UpdateVisitLock();
                    if (!success)
                    {
                        // A failed lock closes the hosting form, so the detail is never shown in
                        // an editable state without the lock.
                        ParentForm.Close();
                        return;
                    }
                }

                // Context Setting

                // Decide Context.

                if (findTemplate.ControlContext.Count > 0)
                    findTemplate.ControlContext.Clear();
                // Clearing before adding lets Init run again on the same control without leaving
                // old keys behind in these lookups.
                findTemplate.ControlContext.Add("Visit", objVisit);
                if (findOrderMapping.ControlContext.Count > 0)
                    findOrderMapping.ControlContext.Clear();
                // findPhase is only cleared here; its CaseTypeUid is added later by
                // mFillObservationOrder once a patient case is known.
                if (findPhase.ControlContext.Count > 0)
                    findPhase.ControlContext.Clear();
                // findOrderMapping gets the patient and the shared context now;
                // mFillObservationOrder may add a PatientCaseUid to it later.
                findOrderMapping.ControlContext.Add("PatientUid", mobjPatientUid);
                findOrderMapping.ControlContext.Add("ObjectContext", mobjContext);
                findAttachmentType.ControlContext.Add("DisplayTypeID", cyviRix.Prm.BusinessObject.ListAttachmentTypeBase.DisplayTypeIDs.eRESULTS);
                findCase.ControlContext.Add("PatientUid", mobjPatientUid);

                // Original Patient Name
                PatientFactory objPatientFac = new PatientFactory(mobjContext);
                // The patient name is added to the case lookup only when the patient is found in
                // the current context.
                Patient objPatient = objPatientFac.FindObject(mobjPatientUid);
                if (objPatient != null)
                    findCase.ControlContext.Add("PatientName", objPatient.Person.FullName);

                if (ObservationOrderUid != Guid.Empty)
                {
                    // Only an existing order is loaded; for a new order objObservationOrder stays
                    // null, which later skips the audit text and disables the order-status link.
                    objObservationOrder = mFillObservationOrder();
                }

                SetupApprovalMessage(bShowMessageLink);

                // mFillObservationOrder sets mobjLaboratoryUid when the order names a laboratory,
                // so the default lab is applied only when none was found.
                if (mobjLaboratoryUid == Guid.Empty)
                {
                    mSetDefaultLab();
                }

                mSetDefaultResultedDate();     // Set ResultedDate to today's

                // if hospitalist but not the assigned physician.. then disable the datepickers
                if (mblnReadOnly)
                {
                    mDisableDataEntry();
                }
                else if (mblnElectronicResult)
                {
                    mDisableElectronicDataEntry();
                }

                ListObservationOrderResultStatusFactory listObservationOrderResultStatusFactory = new ListObservationOrderResultStatusFactory(mobjContext);
                IEntityObjectList<ListObservationOrderResultStatus> lstObservationOrderResultStatus = listObservationOrderResultStatusFactory.FindAllObjects();

                if (objObservationOrder != null)
                {
                    // Used when the order has no result status uid in the database.
                    string strAuditResultStatusText = "(unknown)";
                    if (!objObservationOrder.IsDBNullValue("ObservationOrderResultStatusUid"))
                    { strAuditResultStatusText = ObservationOrder.GetResultStatusName(objObservationOrder.ObservationOrderResultStatusUid, mobjContext); }

                    // Built from the date and mapping text that mFillObservationOrder has just
                    // filled, so it must come after that call. With an empty resulted date and no
                    // status uid it reads "lab: ordered on '<ordered text>' (CPT: <mapping text>)
                    // status: (unknown)".
                    mobjContext.ExtendedProperties["AuditDescription"] =
                        "lab: " +
                        (this.findOrderedDate.Text.Length > 0 ? "ordered on '" + this.findOrderedDate.Text + "' " : "") +
                        (this.findResultedDate.Text.Length > 0 ? "resulted on '" + this.findResultedDate.Text + "' " : "") +
                        "(CPT: " + this.findOrderMapping.Text + ") " +
                        "status: " + strAuditResultStatusText;
                    // The patient uid and the reads flag sit beside the description in the
                    // extended properties of the object context shared by this control.
                    mobjContext.ExtendedProperties["AuditPatientUid"] = mobjPatientUid;
                    mobjContext.ExtendedProperties["AuditReads"] = true;

                    // miInitResultStatusId keeps -987 when ResultStatusID is DB null; otherwise it
                    // holds the stored status.
                    miInitResultStatusId = -987;
                    if (!objObservationOrder.IsDBNullValue("ResultStatusID")) miInitResultStatusId = objObservationOrder.ResultStatusID;
                    // The urgency is selected only when the order has one stored; otherwise the
                    // lookup keeps its current selection.
                    if (!objObservationOrder.IsDBNullValue("MessageUrgencyUid")) _findUrgency.SetSelectedItem(objObservationOrder.MessageUrgencyUid);

                    // WISPCHG-35, Add the down arrow and comment to the result detail
                    txtComment.Text = GetVisitProcedureNameComment() + this.GetComment();
                }
                else
                {
                    // A new order has no status to show, so the order-status link is disabled.
                    this.DisableLinkLabelControl(this._linkLabelOrderStatus);
                }

                // Runs for both new and existing orders; objObservationOrder is null for a new
                // one.
                InitResultStatusID(objObservationOrder);
            }

            // Reset only after all the programmatic filling above, so loading values into the
            // controls does not count as an edit.
            hasModifications = false;
            // These required-state updates run after the fill, so they see the loaded lab,
            // template, attachment type and result status.
            mSetTemplateLaboratoryAttachmentTypeRequiredState();
            SetFindDateRequiredPropertyBasedOnResultStatusID();

            if (mobjObservationOrderUid == Guid.Empty)
            {
                // When no order uid was passed, a new order is created and its uid replaces the
                // empty one, while mobjOrgObservationOrderUid stays Guid.Empty.
                mobjObservationOrderUid = CreateObservationOrder().ObservationOrderUid;
            }
        }

        /// <summary>
        /// The apply-button hook is attached only at run time and only when the host is a
        /// FormResultTrackingDetail. SetupApplyButton reads mobjContext and
        /// mobjObservationOrderUid, which Init stores.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.DesignMode == false)
            {
                FormResultTrackingDetail form = this.ParentForm as FormResultTrackingDetail;
                if (form != null)
                {
                    form.ApplyButton_OnClicked += new System.EventHandler(ApplyButton_Clicked);
                }
                this.SetupApplyButton();
            }
        }

        // WISPCHG-80, Strikeout Result capability for outstanding tests
        private void SetupApplyButton()
        {
            // The order is read again from the context by its current uid, so a newly created
            // order is found as well.
            ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(mobjContext);
            ObservationOrder observationOrder = observationOrderFactory.FindObject(this.mobjObservationOrderUid);

            FormResultTrackingDetail form = this.ParentForm as FormResultTrackingDetail;
            if (form != null && observationOrder != null)
            {
                // ResultStatus is Pending(=7) AND its ResultingVisitUid must be empty
                if (!observationOrder.IsDelete && observationOrder.ResultStatusIDNull == 7 &&
                    observationOrder.ResultingVisitUid == Guid.Empty)
                {
                    // The form's apply button is turned into a Strikeout button with an Alt+S
                    // mnemonic.
                    form.HasApplyButton = true;
                    form.ApplyButton.Text = "&Strikeout";
                    form.ApplyButton.Enabled = true;
                }
                else
                {
                    // Orders that are already resulted, struck out or not pending get no strikeout
                    // button.
                    form.HasApplyButton = false;
                    form.ApplyButton.Enabled = false;
                    //ISO-3061 - showed strikeout icon
                    if (observationOrder.IsDelete) //Feature_417_HL7ProcessingLog
                    {
                        // A struck-out order can no longer be accepted. Each direct child control
                        // except the comment box and its button is disabled and drawn with
                        // strikeout text, so the comment can still be read and added to.
                        form.AcceptButton.Enabled = false;
                        foreach (Control control in this.Controls)
                        {
                            if (control != this.txtComment && control != this.prmButtonComment)
                            {
                                control.Enabled = false;
                                // The new font copies the control's current font with only the
                                // style changed.
                                if (control.Font != null)
                                    control.Font = new Font(control.Font, FontStyle.Strikeout);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the order and does nothing for a foreign host, a missing order or an order
        /// already struck out.
        /// </summary>
        private void ApplyButton_Clicked(object sender, EventArgs e)
        {
            ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(mobjContext);
            ObservationOrder observationOrder = observationOrderFactory.FindObject(this.mobjObservationOrderUid);

            FormResultTrackingDetail form = this.ParentForm as FormResultTrackingDetail;
            if (form == null) return;
            if (observationOrder == null) return;
            if (observationOrder.IsDelete) return;

            ControlResultTrackingStrikeoutReason reasonControl = new ControlResultTrackingStrikeoutReason();
            // The reason is entered in a modal dialog, and the dialog is disposed when this block
            // ends. Cancelling leaves the order untouched.
            using (FormEdit editForm = new FormEdit("Strikeout Reason", Guid.Empty, reasonControl))
            {
                DialogResult result = editForm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // _isDelete records the strikeout on this control before the order itself is
                    // marked through Strikeout.
                    _isDelete = true;
                    observationOrder.Strikeout();
                    StringBuilder sb = new StringBuilder();
                    // The addendum has three CRLF-terminated lines: the reason, the current user's
                    // login and the current local time in the full date/time pattern. It is
                    // appended, so repeated strikeouts accumulate in strCommentAddendum.
                    sb.Append("Strikeout Reason: " + reasonControl.Reason + "\r\n");
                    sb.Append("By: " + PrmApplication.RuntimeContext.User.Login + "\r\n");
                    sb.Append("On: " + DateTime.Now.ToString("F") + "\r\n");
                    this.strCommentAddendum += sb.ToString();
                    // Marks the comment box as edited, so the addendum is treated as a comment
                    // change.
                    txtComment.Modified = true;
                    form.AcceptButton.Enabled = true;
                    // The accept button is enabled first and then clicked in code, so the
                    // strikeout goes straight through the form's accept path without a second user
                    // action.
                    form.AcceptButton.PerformClick();
                }
            }
        }

        /// <summary>
        /// Loads the stored order and copies its values into the fields and controls of this
        /// control, returning the order, or null when the uid is empty or not found.
        /// </summary>
        private ObservationOrder mFillObservationOrder()
        {
            ObservationOrderFactory obsOrdFac;
            ObservationOrder objObservationOrder = null;

            if (mobjObservationOrderUid != Guid.Empty)
            {
                //populate all
                obsOrdFac = new ObservationOrderFactory(mobjContext);
                objObservationOrder = obsOrdFac.FindObject(mobjObservationOrderUid);

                if (objObservationOrder != null)
                {
                    // The electronic-result flag stored here is what Init checks before calling
                    // mDisableElectronicDataEntry.
                    mobjPatient = objObservationOrder.Patient;
                    mblnElectronicResult = objObservationOrder.ElectronicResult;

                    ListObservation objListObservation = objObservationOrder.Observation;
                    ListLaboratory objListLab = objObservationOrder.Laboratory;

                    // search for an actual observation
                    // needed for spectacularly deleted labOrders
                    if (objListObservation == null && objObservationOrder.LaboratoryOrderUid != Guid.Empty)
                    {
                        // Fallback when the order has no observation but has a lab order: the
                        // first active observation whose lab order belongs to the same laboratory
                        // as the order is used. If the order has no laboratory, nothing matches
                        // and the observation stays null.
                        foreach (ListObservation objObservationSeach in objObservationOrder.LaboratoryOrder.ListObservationLaboratoryOrder)
                        {
                            if (!objObservationSeach.Inactive &&
                                objObservationSeach.LaboratoryOrderUid != Guid.Empty &&
                                objListLab != null &&
                                objListLab.LaboratoryUid != Guid.Empty &&
                                objListLab.LaboratoryUid == objObservationSeach.LaboratoryOrder.LaboratoryUid)
                            {
                                objListObservation = objObservationSeach;
                                break;
                            }
                        }
                    }

                    if (objListLab != null)
                    {
                        mobjLaboratoryUid = objListLab.LaboratoryUid;
                        // Setting mobjLaboratoryUid here is what stops Init from applying the
                        // default lab.
                        findLab.LoadData(mobjLaboratoryUid);
                    }

                    if (objListObservation != null)
                    {
                        mobjObservationUid = objListObservation.ObservationUid;
                        findTemplate.LoadData(mobjObservationUid);
                    }

                    // The attachment type is taken from the order first, then from the
                    // observation, then from the observation's lab order; the first non-empty one
                    // wins. When that type needs review, the review-message box is checked and
                    // locked.
                    if (objObservationOrder.AttachmentTypeUid != Guid.Empty)
                    {
                        mobjAttachmentTypeUid = objObservationOrder.AttachmentTypeUid;
                        findAttachmentType.LoadData(mobjAttachmentTypeUid);

                        if (objObservationOrder.AttachmentType.NeedReview)
                        {
                            prmCheckCreateReviewMessage.Checked = true;
                            prmCheckCreateReviewMessage.Enabled = false;
                        }
                    }
                    else if (objListObservation != null && objListObservation.AttachmentTypeUid != Guid.Empty)
                    {
                        mobjAttachmentTypeUid = objListObservation.AttachmentTypeUid;
                        findAttachmentType.LoadData(mobjAttachmentTypeUid);

                        if (objListObservation.AttachmentType.NeedReview)
                        {
                            prmCheckCreateReviewMessage.Checked = true;
                            prmCheckCreateReviewMessage.Enabled = false;
                        }
                    }
                    else if (objListObservation != null
                        && objListObservation.LaboratoryOrderUid != Guid.Empty
                        && objListObservation.LaboratoryOrder.AttachmentTypeUid != Guid.Empty)
                    {
                        mobjAttachmentTypeUid = objListObservation.LaboratoryOrder.AttachmentTypeUid;
                        findAttachmentType.LoadData(mobjAttachmentTypeUid);

                        if (objListObservation.LaboratoryOrder.AttachmentType.NeedReview)
                        {
                            prmCheckCreateReviewMessage.Checked = true;
                            prmCheckCreateReviewMessage.Enabled = false;
                        }
                    }

                    if (!objObservationOrder.VisitProcedureUid.Equals(Guid.Empty))
                    {
                        // The order mapping lookup is loaded by the order's own uid, and only when
                        // the order is tied to a visit procedure.
                        this.findOrderMapping.LoadData(objObservationOrder.ObservationOrderUid);
                    }

                    if (objObservationOrder.OrderProvider != null)
                    {
                        mobjOrderProviderUid = objObservationOrder.OrderProviderUid;
                        findOrderingProvider.LoadData(mobjOrderProviderUid);
                    }

                    // Each date is kept three ways: the raw value in an initial_ field, the full
                    // text in a label, and the StripTimeZero text in the date lookup. The same
                    // pattern repeats for the dates below.
                    if (objObservationOrder.OrderDateTime != null)
                    {
                        initial_OrderDate = objObservationOrder.OrderDateTime;
                        lblOrderedText.Text = objObservationOrder.OrderDateTime.ToString();
                        findOrderedDate.Text = this.StripTimeZero(objObservationOrder.OrderDateTime);
                    }

                    if (objObservationOrder.PerformDateTime != null)
                    {
                        initial_PerformDate = objObservationOrder.PerformDateTime;
                        lblPerformedText.Text = objObservationOrder.PerformDateTime.ToString();
                        findPerformedDate.Text = this.StripTimeZero(objObservationOrder.PerformDateTime);
                    }


                    if (objObservationOrder.ReceiveDateTime != null)
                    {
                        initial_ReceiveDate = objObservationOrder.ReceiveDateTime;
                        lblReceivedText.Text = objObservationOrder.ReceiveDateTime.ToString();
                        findReceivedDate.Text = this.StripTimeZero(objObservationOrder.ReceiveDateTime);
                    }

                    if (objObservationOrder.ResultDateTime != null)
                    {
                        initial_ResultDate = objObservationOrder.ResultDateTime;
                        lblResultedText.Text = objObservationOrder.ResultDateTime.ToString();
                        findResultedDate.Text = this.StripTimeZero(objObservationOrder.ResultDateTime);
                    }

                    if (objObservationOrder.ExtractDateTime != null)
                    {
                        initial_ExtractDate = objObservationOrder.ExtractDateTime;
                        lblCollectedTxt.Text = objObservationOrder.ExtractDateTime.ToString();
                        findCollectedDate.Text = this.StripTimeZero(objObservationOrder.ExtractDateTime);
                    }

                    // WISPFIX-88 - Reviewed and Approved electronic labs readonly.
                    if (!objObservationOrder.IsDBNullValue("ResultStatusID"))
                    {
                        // [Reviewed]
                        if (objObservationOrder.ResultStatusID == 8)
                        {
                            lblReviewed.Checked = true;
                        }

                        // [Approved]
                        if (objObservationOrder.ResultStatusID == 9)
                        {
                            ckApproved.Checked = true;
                        }
                    }

                    // An order with an approving provider is shown with its approve date and
                    // provider. When that provider loads, the whole control becomes read-only even
                    // if the caller asked for an editable one; the visit lock in Init has already
                    // been taken by then.
                    if (!objObservationOrder.ApproveProviderUid.Equals(Guid.Empty))
                    {
                        // WISPDEF-43:  lblApprovedBy maps to findApproveProvider
                        //              which was reading the wrong provider
                        this.mobjApproveProviderUid = objObservationOrder.ApproveProviderUid;

                        if (!objObservationOrder.IsDBNullValue("ApproveDate"))
                        {
                            // The approve date is shown as a short date only when the column is
                            // not DB null.
                            this.findApproveDate.Text = objObservationOrder.ApproveDate.ToShortDateString();
                        }

                        if (objObservationOrder.ApproveProvider != null)
                        {
                            this.mobjApproveProviderUid = objObservationOrder.ApproveProviderUid;
                            findApproveProvider.LoadData(mobjApproveProviderUid);
                            this.mblnReadOnly = true;
                            this.mDisableDataEntry();

                            if (findApproveProvider.Text.Length > 0)
                            {
                                // The approved-by box is ticked only when the provider lookup
                                // actually produced display text.
                                lblApprovedBy.Checked = true;
                            }
                        }
                    }

                    // Init later replaces this text with GetVisitProcedureNameComment() +
                    // GetComment(), so the raw notes shown here do not stay in the box.
                    txtComment.Text = objObservationOrder.Notes;

                    // Flags outside these four cases leave every result radio button unchecked.
                    switch (objObservationOrder.AbnormalFlag)
                    {
                        case ObservationOrder.AbnormalFlagEnum.Critical:
                            rbResultCritical.Checked = true;
                            break;
                        case ObservationOrder.AbnormalFlagEnum.Alert:
                            rbResultAlert.Checked = true;
                            break;
                        case ObservationOrder.AbnormalFlagEnum.Abnormal:
                            rbResultAbnormal.Checked = true;
                            break;
                        case ObservationOrder.AbnormalFlagEnum.Normal:
                            rbResultNormal.Checked = true;
                            break;
                    }

                    if (!objObservationOrder.IsDBNullValue("ResultStatusCode"))
                    {
                        // The code is trimmed before matching. "X" and any unlisted code leave
                        // every status radio button unchecked.
                        switch (((string)objObservationOrder.ResultStatusCode).Trim())
                        {
                            case "X":
                                break;
                            case "P":
                                rbResultStatusPreliminary.Checked = true;
                                break;
                            case "F":
                                rbResultStatusFinal.Checked = true;
                                break;
                            case "C":
                                rbResultStatusCorrected.Checked = true;
                                break;
                        }
                    }

                    // The patient case is chosen in this order: the order's own case, then the
                    // case of the order's visit, then the case passed by the caller. Each later
                    // step runs only while findCase still has nothing selected.
                    if (!objObservationOrder.IsDBNullValue("PatientCaseUid"))
                    {
                        if (!((Guid)objObservationOrder.PatientCaseUid).Equals(Guid.Empty))
                        {
                            this.findOrderMapping.ControlContext.Add("PatientCaseUid", objObservationOrder.PatientCaseUid);
                            this.findCase.LoadData(objObservationOrder.PatientCaseUid);

                            this.findPhase.Enabled = true;
                            if (objObservationOrder.PatientCase != null)
                            {
                                this.findPhase.ControlContext.Add("CaseTypeUid", objObservationOrder.PatientCase.CaseTypeUid);
                            }
                        }
                    }

                    if (!objObservationOrder.IsDBNullValue("CaseTypePhaseUid"))
                    {
                        if (!((Guid)objObservationOrder.CaseTypePhaseUid).Equals(Guid.Empty))
                        {
                            this.findPhase.LoadData(objObservationOrder.CaseTypePhaseUid);
                        }

                    }

                    // Check if this case is still empty (maybe no patientcase has been created)
                    if (findCase.SelectedGuid.Equals(Guid.Empty)
                        && objObservationOrder.Visit != null
                        && objObservationOrder.Visit.PatientCase != null)
                    {
                        this.findOrderMapping.ControlContext.Add("PatientCaseUid", objObservationOrder.Visit.PatientCaseUid);
                        this.findCase.LoadData(objObservationOrder.Visit.PatientCaseUid);

                        this.findPhase.Enabled = true;
                        this.findPhase.ControlContext.Add("CaseTypeUid", objObservationOrder.Visit.PatientCase.CaseTypeUid);
                    }

                    // Check if we already have one from the orderview
                    if (findCase.SelectedGuid.Equals(Guid.Empty)
                        && mobjPatientCase != null)
                    {
                        this.findOrderMapping.ControlContext.Add("PatientCaseUid", mobjPatientCase.PatientCaseUid);
                        this.findCase.LoadData(mobjPatientCase.PatientCaseUid);

                        this.findPhase.Enabled = true;
                        this.findPhase.ControlContext.Add("CaseTypeUid", mobjPatientCase.CaseTypeUid);
                    }

                    // Deactivate
                    if (findCase.SelectedGuid.Equals(Guid.Empty))
                    {
                        // The phase lookup ends up enabled only when one of the steps above
                        // selected a case.
                        this.findPhase.Enabled = false;
                    }
                    else
                    {
                        this.findPhase.Enabled = true;
                    }

                    fillAccessionNumbers(objObservationOrder);

                    if (!objObservationOrder.IsDBNullValue("Technician"))
                        lblTechnician.Text = objObservationOrder.Technician;

                    // Result values are filled last, after the header fields, from the same order
                    // object.
                    mFillObservationValue(ref objObservationOrder);

                    EditHL7MessageControl.SetObservationOrderApproval(objObservationOrder);
                }
            }

            return objObservationOrder;
        } // mFillObservationOrder

        /// <summary>
        /// Shows the internal and lab accession numbers in one label. Values are trimmed, so
        /// whitespace-only values count as empty. For example, "A1" and "A1" give "A1"; "A1" and
        /// "L9" give "A1 / L9"; only "L9" gives "L9 (Lab)"; and neither gives an empty label.
        /// </summary>
        private void fillAccessionNumbers(ObservationOrder objObservationOrder)
        {
            String strCyvirixAccessionNumber = String.Empty;
            String strLabAccessionNumber = String.Empty;
            String strAccessionNumber = String.Empty;

            if (!objObservationOrder.IsDBNullValue("CyvirixAccessionNumber"))
            {
                strCyvirixAccessionNumber = (objObservationOrder.CyvirixAccessionNumber as string).Trim();
            }
            if (!objObservationOrder.IsDBNullValue("LabAccessionNumber"))
            {
                strLabAccessionNumber = (objObservationOrder.LabAccessionNumber as string).Trim();
            }

            if (strCyvirixAccessionNumber.Length > 0 && strLabAccessionNumber.Length > 0)
            {
                if (strCyvirixAccessionNumber == strLabAccessionNumber)
                {
                    strAccessionNumber = strCyvirixAccessionNumber;
                }
                else
                {
                    strAccessionNumber = strCyvirixAccessionNumber + " / " + strLabAccessionNumber;
                }
            }
            else if (strCyvirixAccessionNumber.Length > 0)
            {
                strAccessionNumber = strCyvirixAccessionNumber;
            }
            else if (strLabAccessionNumber.Length > 0)
            {
                strAccessionNumber = strLabAccessionNumber + " (Lab)";
            }

            lblAccessionNumberValue.Text = strAccessionNumber;
        }

    }
}
