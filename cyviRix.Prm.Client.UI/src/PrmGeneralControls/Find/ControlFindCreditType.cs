/*
 * Provides a credit-type find control that limits both its transaction-type picker and its find
 * query to the TransactionTypes flags stored in the control context. The constructor reads those
 * flags and passes them to InitCreditTypes. InitCreditTypes records which transaction types the
 * flags leave out, under ExclusionList in the picker's data-access context. At search time,
 * AppendFindQualifier adds an OR group for the types the user picked. The static
 * AppendFindQualifierContext builds a similar OR group directly from the context flags. OnNew
 * opens an edit dialog for a new credit type and passes the same flags on to it.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindCreditType : ControlFindGeneric
    {
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Multi-select drop-down over the ListMisc table. Its selected items drive
        /// AppendFindQualifier, and its FindDBAccess context receives the exclusion list.
        /// </summary>
        private FindTextControl _findType;
        private PrmLabel _labelType;

        /// <summary>
        /// Builds the exclusion list by starting with all seven transaction types and removing each
        /// one whose flag is set. Example: Payment | Adjustment leaves the other five types
        /// excluded.
        /// </summary>
        private void InitCreditTypes(ListCreditType.TransactionTypes allowableTypes)
        {
            System.Collections.ArrayList exclusionList = new System.Collections.ArrayList();

            // With All, nothing is added, so the removals below find nothing to remove and the
            // list stays empty.
            if (allowableTypes != ListCreditType.TransactionTypes.All)
            {
                exclusionList.Add(SystemGuid.TransactionType_Payment);
                exclusionList.Add(SystemGuid.TransactionType_Adjustment);
                exclusionList.Add(SystemGuid.TransactionType_CollectableAdjustment);
                exclusionList.Add(SystemGuid.TransactionType_Remark);
                exclusionList.Add(SystemGuid.TransactionType_Transfer);
                exclusionList.Add(SystemGuid.TransactionType_Charge);
                exclusionList.Add(SystemGuid.TransactionType_CarrierTransfer);
            }

            // (flags & X) == X holds only when every bit of X is set. ArrayList.Remove of a GUID
            // that is not in the list does nothing.
            if ((allowableTypes & ListCreditType.TransactionTypes.Payment) == ListCreditType.TransactionTypes.Payment)
            {
                exclusionList.Remove(SystemGuid.TransactionType_Payment);
            }
            if ((allowableTypes & ListCreditType.TransactionTypes.Adjustment) == ListCreditType.TransactionTypes.Adjustment)
            {
                exclusionList.Remove(SystemGuid.TransactionType_Adjustment);
            }
            if ((allowableTypes & ListCreditType.TransactionTypes.CollectableAdjustment) == ListCreditType.TransactionTypes.CollectableAdjustment)
            {
                exclusionList.Remove(SystemGuid.TransactionType_CollectableAdjustment);
            }
            if ((allowableTypes & ListCreditType.TransactionTypes.Remark) == ListCreditType.TransactionTypes.Remark)
            {
                exclusionList.Remove(SystemGuid.TransactionType_Remark);
            }
            if ((allowableTypes & ListCreditType.TransactionTypes.Transfer) == ListCreditType.TransactionTypes.Transfer)
            {
                exclusionList.Remove(SystemGuid.TransactionType_Transfer);
            }
            if ((allowableTypes & ListCreditType.TransactionTypes.Charge) == ListCreditType.TransactionTypes.Charge)
            {
                exclusionList.Remove(SystemGuid.TransactionType_Charge);
            }
            if ((allowableTypes & ListCreditType.TransactionTypes.CarrierTransfer) == ListCreditType.TransactionTypes.CarrierTransfer)
            {
                exclusionList.Remove(SystemGuid.TransactionType_CarrierTransfer);
            }
            // Dereferences _findType, so this must run after InitializeComponent has created it.
            _findType.FindDBAccess.ControlContext.Add("ExclusionList", exclusionList);
        }
        public ControlFindCreditType(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // Must come before InitCreditTypes, which uses _findType.
            InitializeComponent();
            ListCreditType.TransactionTypes allowableTypes = ListCreditType.TransactionTypes.All;
            // Without a TransactionTypes entry, All is used and the exclusion list is empty. The
            // cast expects the stored value to be this enum.
            if (ControlContext.Contains("TransactionTypes"))
            {
                allowableTypes = (ListCreditType.TransactionTypes)ControlContext["TransactionTypes"];
            }
            InitCreditTypes(allowableTypes);
        }
        /// <summary>
        /// Appends the base conditions, then one TransactionTypeUid equality per selected item,
        /// joined by OR. Example: two picks a and b give (TransactionTypeUid = a OR
        /// TransactionTypeUid = b). With no picks, no type condition is added.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);
            if (_findType.SelectedItems.Count > 0)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (SelectedItem selectedItem in _findType.SelectedItems)
                {
                    qualifier.AppendCondition("TransactionTypeUid", DynamicQualifier.ComparisonType.Equal, selectedItem.GuidKey);
                }
                qualifier.EndGroupCondition();
            }
        }

        /// <summary>
        /// Builds the type condition from the context flags alone, without a control instance. All
        /// (or no entry) adds nothing. Example: Payment | Charge adds an OR group of two
        /// TransactionTypeUid equalities.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            ListCreditType.TransactionTypes allowableTypes = ListCreditType.TransactionTypes.All;
            if (controlContext.Contains("TransactionTypes"))
            {
                allowableTypes = (ListCreditType.TransactionTypes)controlContext["TransactionTypes"];
            }

            if (allowableTypes != ListCreditType.TransactionTypes.All)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                // Same all-bits-set test as InitCreditTypes, written on the int values.
                if ((int)ListCreditType.TransactionTypes.Payment == ((int)ListCreditType.TransactionTypes.Payment & (int)allowableTypes))
                {
                    qualifier.AppendCondition("TransactionTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.TransactionType_Payment);
                }
                if ((int)ListCreditType.TransactionTypes.Adjustment == ((int)ListCreditType.TransactionTypes.Adjustment & (int)allowableTypes))
                {
                    qualifier.AppendCondition("TransactionTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.TransactionType_Adjustment);
                }
                if ((int)ListCreditType.TransactionTypes.CollectableAdjustment == ((int)ListCreditType.TransactionTypes.CollectableAdjustment & (int)allowableTypes))
                {
                    qualifier.AppendCondition("TransactionTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.TransactionType_CollectableAdjustment);
                }
                if ((int)ListCreditType.TransactionTypes.Remark == ((int)ListCreditType.TransactionTypes.Remark & (int)allowableTypes))
                {
                    qualifier.AppendCondition("TransactionTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.TransactionType_Remark);
                }
                if ((int)ListCreditType.TransactionTypes.Transfer == ((int)ListCreditType.TransactionTypes.Transfer & (int)allowableTypes))
                {
                    qualifier.AppendCondition("TransactionTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.TransactionType_Transfer);
                }
                if ((int)ListCreditType.TransactionTypes.Charge == ((int)ListCreditType.TransactionTypes.Charge & (int)allowableTypes))
                {
                    qualifier.AppendCondition("TransactionTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.TransactionType_Charge);
                }
                if ((int)ListCreditType.TransactionTypes.CarrierTransfer == ((int)ListCreditType.TransactionTypes.CarrierTransfer & (int)allowableTypes))
                {
                    qualifier.AppendCondition("TransactionTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.TransactionType_CarrierTransfer);
                }
                qualifier.EndGroupCondition();
            }
        }

        /// <summary>
        /// Creates a new credit type.
        /// </summary>
        /// <returns>If <see langword="true"/>, the credit type was created.</returns>
        public override bool OnNew()
        {
            // The new credit type lives in this object context, which is disposed when OnNew
            // returns.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListCreditType creditType = new ListCreditTypeFactory(context).CreateObject();

                // The two booleans passed to ControlCreditType reflect whether the PaymentsOnly
                // and AdjustmentsOnly keys are present in the context, not the values stored under
                // those keys.
                using (cyviRix.Prm.Client.UI.BaseControls.FormEdit dlg = new cyviRix.Prm.Client.UI.BaseControls.FormEdit("Credit Type", new PrmDataObject(creditType), new cyviRix.Prm.Client.UI.PaymentEntry.ControlCreditType(ControlContext.Contains("PaymentsOnly"), ControlContext.Contains("AdjustmentsOnly")), "Credit Types"))
                {

                    if (ControlContext.Contains("TransactionTypes"))
                    {
                        ListCreditType.TransactionTypes allowableTypes = (ListCreditType.TransactionTypes)ControlContext["TransactionTypes"];
                        // Only when TransactionTypes is present does the dialog receive the flags
                        // along with LimitTransactionTypeSelection set to true.
                        dlg.ControlContext.Add("TransactionTypes", allowableTypes);
                        dlg.ControlContext.Add("LimitTransactionTypeSelection", true);
                    }

                    // On OK, GUID takes the new credit type's uid and true is returned. On any
                    // other result, RejectChanges is called on the new object and false is
                    // returned.
                    if (dlg.ShowDialog(this.Parent) == System.Windows.Forms.DialogResult.OK)
                    {
                        GUID = creditType.CreditTypeUid;
                        return true;
                    }
                    else
                    {
                        creditType.RejectChanges();
                    }
                }
            }


            return false;

        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The ListType entry is added only at run time, not when the control is shown in the
            // designer.
            if (!this.DesignMode)
            {
                _findType.ControlContext.Add("ListType", "TransactionType");
            }

        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._findType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findType)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 90);
            this.checkIncludeInactive.CheckedChanged += new System.EventHandler(this.checkIncludeInactive_CheckedChanged);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(164, 90);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(164, 110);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 110);
            // 
            // _findType
            // 
            this._findType.AlwaysUseDropDown = true;
            this._findType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findType.BackColor = System.Drawing.SystemColors.Control;
            this._findType.FindTableName = "ListMisc";
            this._findType.Label = this._labelType;
            this._findType.Location = new System.Drawing.Point(56, 60);
            this._findType.MultiSelect = true;
            this._findType.Name = "_findType";
            this._findType.Size = new System.Drawing.Size(288, 20);
            this._findType.TabIndex = 485;
            // 
            // _labelType
            // 
            this._labelType.Location = new System.Drawing.Point(8, 60);
            this._labelType.Name = "_labelType";
            this._labelType.Size = new System.Drawing.Size(44, 20);
            this._labelType.TabIndex = 486;
            this._labelType.Text = "Type";
            this._labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindCreditType
            // 
            this.Controls.Add(this._findType);
            this.Controls.Add(this._labelType);
            this.Name = "ControlFindCreditType";
            this.Size = new System.Drawing.Size(348, 135);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this._labelType, 0);
            this.Controls.SetChildIndex(this._findType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void checkIncludeInactive_CheckedChanged(object sender, System.EventArgs e)
        {
        }
    }
}
