/*
 * Provides a panel for setting an observation order's result status to cancelled. LoadData fetches
 * all result status entries and keeps those whose number is -1. It turns each kept entry into a
 * string-valued ResultStatusIDParameter, hands the list to the find control's data access, and
 * preselects the cancelled status. SaveData runs the base save first and, only if that succeeds,
 * writes the chosen status Guid onto the order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlOutstandingOrderCancel : PrmDOUserControl
    {
        private IContainer components;
        /// <summary>
        /// Status picker whose SelectedGuid is what SaveData writes onto the order; it is marked
        /// Required in InitializeComponent.
        /// </summary>
        private FindTextControl findResultStatusID;
        private PrmLabel prmLabelCancelOrder;

        public ControlOutstandingOrderCancel()
        {
            this.InitializeComponent();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // If the base save fails, the order is left unchanged and false is returned.
            if (!base.SaveData(bBypassRequiredCheck)) return false;

            // DataObject.EO must be an ObservationOrder: otherwise the as-cast yields null and the
            // property assignments below throw, after the base save has already run.
            ObservationOrder obs = this.DataObject.EO as ObservationOrder;
            ((ObservationOrderBase)obs).ObservationOrderResultStatusUid = this.findResultStatusID.SelectedGuid;

            ((ObservationOrderBase)obs).ResultStatusID = -1;
            // True is returned only once both the status Guid and the numeric status -1 have been
            // written.
            return true;
        }

        public override void LoadData()
        {
            base.LoadData();

            //init find control
            System.Collections.Generic.List<ResultStatusIDParameter> xmlList = new System.Collections.Generic.List<ResultStatusIDParameter>();
            // The factory reads through the parent form's ObjectContext, so ParentDOForm must be
            // set before LoadData runs.
            ListObservationOrderResultStatusFactory factory = new ListObservationOrderResultStatusFactory(this.ParentDOForm.ObjectContext);
            IEntityObjectList<ListObservationOrderResultStatus> list = factory.FindAllObjects();
            // With a null or empty list, the find control is initialised with no entries.
            if (list != null && list.Count > 0)
            {
                ((IEntityObjectList)list).Sort("ResultStatusID", 0);
                // The list is sorted by ResultStatusID before filtering, so the kept entries reach
                // the find control in that order.
                foreach (ListObservationOrderResultStatus entry in list)
                {
                    // Only entries with status number -1 are offered, so the find control lists
                    // the cancelled status alone.
                    if (((ListObservationOrderResultStatusBase)entry).ResultStatusID == -1)
                    {
                        // Each match is turned into its string form; the collected list is then
                        // passed to the find control's data access through a cast to the tracking
                        // DB access type.
                        xmlList.Add(this.CreateResultStatusIDParameter(entry));
                    }
                }
            }

            ((ControlFindObservationOrderResultStatusTrackingDBAccess)(object)this.findResultStatusID.FindDBAccess).InitializeXmlData(xmlList);
            // Preselects the cancelled status so the required field already has a value.
            this.findResultStatusID.LoadData(ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_CANCELLED);
            // Marks the panel as changed straight after loading, before the user edits anything.
            this.Modified = true;
        }

        /// <summary>
        /// All values are copied as strings, and booleans become "true" or "false". Name, Notes,
        /// Inactive and IsUserDefined are left unset when their column is DB null.
        /// </summary>
        private ResultStatusIDParameter CreateResultStatusIDParameter(ListObservationOrderResultStatus entry)
        {
            ResultStatusIDParameter item = null;
            item = new ResultStatusIDParameter();
            // Guid.ToString uses the default hyphenated 32-digit format.
            item.ObservationOrderResultStatusUid = ((ListObservationOrderResultStatusBase)entry).ObservationOrderResultStatusUid.ToString();
            // ExternalId is always empty for these entries.
            item.ExternalId = string.Empty;
            if (!((GeneralObject)entry).IsDBNullValue("Name"))
            {
                // Trim removes leading and trailing whitespace, so a padded stored name such as
                // "Cancelled  " becomes "Cancelled".
                item.Name = ((ListObservationOrderResultStatusBase)entry).Name.Trim();
            }
            // The short status number becomes text, so the only value passed in from LoadData, -1,
            // becomes "-1".
            item.ResultStatusID = ((ListObservationOrderResultStatusBase)entry).ResultStatusID.ToString();
            if (!((GeneralObject)entry).IsDBNullValue("Notes"))
                item.Notes = ((ListObservationOrderResultStatusBase)entry).Notes.Trim();

            // A stored true gives "true" and a stored false gives "false".
            if (!((GeneralObject)entry).IsDBNullValue("Inactive"))
                item.Inactive = ((ListObservationOrderResultStatusBase)entry).Inactive == true ? "true" : "false";

            if (!((GeneralObject)entry).IsDBNullValue("IsUserDefined"))
                item.IsUserDefined = ((GeneralObject)entry).IsUserDefined == true ? "true" : "false";

            return item;
        }

        private void InitResultStatusIDFindControl(Guid uidObservationOrderResultStatusUid, short resultStatusId)
        {
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findResultStatusID = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelCancelOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findResultStatusID)).BeginInit();
            this.SuspendLayout();
            // 
            // findResultStatusID
            // 
            this.findResultStatusID.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.findResultStatusID.BackColor = System.Drawing.SystemColors.Control;
            this.findResultStatusID.ColumnName = "";
            this.findResultStatusID.ControlContextKey = "";
            this.findResultStatusID.FindTableName = "ObservationOrderResultStatusTracking";
            this.findResultStatusID.Location = new System.Drawing.Point(130, 32);
            this.findResultStatusID.Name = "findResultStatusID";
            this.findResultStatusID.Required = true;
            this.findResultStatusID.Size = new System.Drawing.Size(150, 20);
            this.findResultStatusID.TabIndex = 405;
            this.findResultStatusID.ToolTipText = "";
            // 
            // prmLabelCancelOrder
            // 
            this.prmLabelCancelOrder.AutoSize = true;
            this.prmLabelCancelOrder.Location = new System.Drawing.Point(3, 32);
            this.prmLabelCancelOrder.Name = "prmLabelCancelOrder";
            this.prmLabelCancelOrder.Size = new System.Drawing.Size(105, 13);
            this.prmLabelCancelOrder.TabIndex = 406;
            this.prmLabelCancelOrder.Text = "Cancel Order Status:";
            this.prmLabelCancelOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ControlOutstandingOrderCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelCancelOrder);
            this.Controls.Add(this.findResultStatusID);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlOutstandingOrderCancel";
            this.Size = new System.Drawing.Size(332, 151);
            ((System.ComponentModel.ISupportInitialize)(this.findResultStatusID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Protected function
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not on the
            // finalizer path; base.Dispose runs in both cases.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
