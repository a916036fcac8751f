/*
 * Lets the user pick a transaction type for a ListCreditType record from a drop-down lookup, and
 * writes the choice back to the record on save. InitDOControl first checks the parent form's
 * context. If that context fixes a TransactionTypes value, the matching system type is preloaded
 * and the drop-down is locked. Otherwise, a record whose IsCreated is false gets its type from its
 * stored uid or flags and is also locked. OnLoad adds the list filter to the lookup's context, and
 * SaveData turns the selected uid back into the record's flags.
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public partial class ControlCreditType : ControlGenericList
    {
        protected PrmLabel _labelType;
        protected bool CreatePaymentsOnly = false;
        protected bool CreateAdjustmentsOnly = false;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findType;

        public ControlCreditType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the designer setup before storing the two flags, so both constructors build the
        /// same child controls.
        /// </summary>
        public ControlCreditType(bool createPaymentsOnly,bool createAdjustmentsOnly)
        {
            InitializeComponent();
            CreatePaymentsOnly = createPaymentsOnly;
            CreateAdjustmentsOnly = createAdjustmentsOnly;
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // With null data, all type handling is skipped, but base.InitDOControl at the end
            // still runs.
            if (dataObjectParm != null)
            {
                // This key only signals that a limit exists; the actual value is read from the
                // TransactionTypes key below.
                bool specified = ParentForm.ControlContext.Contains("LimitTransactionTypeSelection");

                // Added before any branch, so the lookup context carries this entry whenever data
                // is supplied.
                _findType.ControlContext.Add("MiscUid", SystemGuid.TransactionType_CollectableAdjustment, true, true);
                ListCreditType CreditType = (ListCreditType)dataObjectParm.GO;

                ListCreditType.TransactionTypes transaction = ListCreditType.TransactionTypes.Payment | ListCreditType.TransactionTypes.Adjustment | ListCreditType.TransactionTypes.CollectableAdjustment | ListCreditType.TransactionTypes.Remark | ListCreditType.TransactionTypes.Transfer;//default to all
                if (specified)
                {
                    // Each single-type case loads that type's system uid and disables the
                    // drop-down. All, or any value not listed, leaves the drop-down enabled and
                    // unloaded here.
                    transaction = (ListCreditType.TransactionTypes)(ParentForm.ControlContext["TransactionTypes"]);
                    switch (transaction)
                    {
                        case ListCreditType.TransactionTypes.All:
                            break;
                        case ListCreditType.TransactionTypes.Payment:
                            _findType.LoadData(SystemGuid.TransactionType_Payment);
                            _findType.Enabled = false;
                            break;
                        case ListCreditType.TransactionTypes.Adjustment:
                            _findType.LoadData(SystemGuid.TransactionType_Adjustment);
                            _findType.Enabled = false;
                            break;
                        case ListCreditType.TransactionTypes.CollectableAdjustment:
                            _findType.LoadData(SystemGuid.TransactionType_CollectableAdjustment);
                            _findType.Enabled = false;
                            break;
                        case ListCreditType.TransactionTypes.Remark:
                            _findType.LoadData(SystemGuid.TransactionType_Remark);
                            _findType.Enabled = false;
                            break;
                        case ListCreditType.TransactionTypes.Transfer:
                            _findType.LoadData(SystemGuid.TransactionType_Transfer);
                            _findType.Enabled = false;
                            break;
                    } // switch

                } //  specified
                else if (//not previously specified
                    !CreditType.IsCreated)
                {
                    // Order of precedence: a stored non-empty uid wins, then IsPayment,
                    // IsAdjustment and IsCollectableAdjustment, with Remark as the fallback when
                    // no flag is set. For example, an empty uid with IsPayment false and
                    // IsAdjustment true loads the Adjustment type.
                    if (!(CreditType.TransactionTypeUid).Equals(Guid.Empty))
                    {
                        _findType.LoadData(CreditType.TransactionTypeUid);
                    }
                    else if (CreditType.IsPayment)
                    {
                        transaction = ListCreditType.TransactionTypes.Payment;
                        _findType.LoadData(SystemGuid.TransactionType_Payment);
                    }
                    else if (CreditType.IsAdjustment)
                    {
                        transaction = ListCreditType.TransactionTypes.Adjustment;
                        _findType.LoadData(SystemGuid.TransactionType_Adjustment);
                    }
                    else if (CreditType.IsCollectableAdjustment)
                    {
                        transaction = ListCreditType.TransactionTypes.CollectableAdjustment;
                        _findType.LoadData(SystemGuid.TransactionType_CollectableAdjustment);
                    }
                    else //remark
                    {
                        transaction = ListCreditType.TransactionTypes.Remark;
                        _findType.LoadData(SystemGuid.TransactionType_Remark);
                    }

                    // Locks the choice whichever branch ran. Records with IsCreated true skip this
                    // block and keep an enabled, unfilled drop-down.
                    _findType.Enabled = false;
                }
            }
            base.InitDOControl(dataObjectParm);
        }
        #region Control Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Adds the list filter only at run time, not while the control is open in the
            // designer.
            if (!DesignMode)
            {
                _findType.ControlContext.Add("ListType", "TransactionType");
            }
        }
        #endregion

        #region Control Properties
        #endregion

        #region Control Methods

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Rebuilds the three flags from the selection on every save, so a changed choice
            // overwrites earlier values. Selecting the Payment uid sets IsPayment true and the
            // other two false. A Remark or Transfer uid leaves all three false, and the uid itself
            // is kept in TransactionTypeUid.
            ListCreditType li = (ListCreditType)DataObject.GO;
            li.IsAdjustment = _findType.SelectedGuid.Equals(SystemGuid.TransactionType_Adjustment);
            li.IsCollectableAdjustment = _findType.SelectedGuid.Equals(SystemGuid.TransactionType_CollectableAdjustment);
            li.IsPayment = _findType.SelectedGuid.Equals(SystemGuid.TransactionType_Payment);
            li.TransactionTypeUid = _findType.SelectedGuid;
 
            // Required checks and persistence are left to the base class, which receives the
            // bypass flag unchanged.
            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion
    }
}
