/*
 * Specializes the deposit editor for insurance payments. The constructor adds a required insurance
 * carrier find field to the deposit fields, builds the tool strips and sets the title. Validation
 * passes the carrier check to FirstMissingField, and the same index drives both the error text and
 * the focus. The carrier field is locked once any transaction references the deposit, and
 * refreshAmount re-checks this after each amount refresh. The static helpers open the editor
 * either modeless on its own thread or as a modal dialog.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// Editor of an insurance payment (a deposit paid by an insurance carrier) and its transactions.
    /// </summary>
    public class ControlDepositIns : ControlDeposit
    {
        protected FindTextControl findInsuranceCarrier;

        public ControlDepositIns() : this(Guid.Empty)
        {
        }

        public ControlDepositIns(Guid depositUid) : base(depositUid)
        {
            // The find looks up ViewInsuranceCarrier and binds its selection to the
            // WhoPaidInsuranceCarrierUid column.
            findInsuranceCarrier = new FindTextControl { ColumnName = "WhoPaidInsuranceCarrierUid", FindTableName = "ViewInsuranceCarrier", Required = true };
            AddDepositFields("Insurance", findInsuranceCarrier);
            CreateToolStrips();
            Text = "Insurance Payment";
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // Details load only when there is both a data object and a parent form; otherwise only
            // the base initialisation runs.
            if (dataObject != null && ParentDOForm != null)
            {
                LoadDepositDetails();
            }
        }

        protected override string ReferenceNumber { get { return textReferenceNumber.Text.Trim(); } }
        protected override string AmountInverse { get { return textAmount.Text.Trim(); } }
        protected override string depositDate { get { return dateDeposit.Text.Trim(); } }

        protected override int GetFirstError()
        {
            // The lambda is the carrier's presence test, so a selection of Guid.Empty counts as
            // missing.
            return FirstMissingField(() => findInsuranceCarrier.SelectedGuid != Guid.Empty);
        }

        protected override string GetIsValidErrorText()
        {
            string missing = MissingFieldText(GetFirstError());
            // Null passes through as "no error"; any other text gets the "enter the " prefix.
            return missing == null ? null : "enter the " + missing;
        }

        protected override void SetCursorFocusOnError()
        {
            // Uses the same index as GetIsValidErrorText, so focus lands on the field the error
            // message names.
            FocusField(GetFirstError(), findInsuranceCarrier);
        }

        /// <summary>The carrier can change only while the deposit has no transactions.</summary>
        protected override void EnableFindPayer()
        {
            // If there is no data object, or its GO is not a Deposit, the carrier stays enabled.
            Deposit deposit = DataObject == null ? null : DataObject.GO as Deposit;
            // FindFirst looks for any single transaction with this DepositUid; finding one
            // disables the carrier.
            findInsuranceCarrier.Enabled = deposit == null || new AR_TransactionFactory(deposit.Context).FindFirst("DepositUid = {0}", deposit.DepositUid) == null;
        }

        protected override void refreshAmount()
        {
            // The lock is re-evaluated after each refresh, so adding the first transaction
            // disables the carrier.
            ShowUnallocated(DataObject == null ? null : DataObject.GO as Deposit);
            EnableFindPayer();
        }

        /// <summary>Opens the insurance payment; modal returns whether it closed with OK.</summary>
        public static bool ModifyDeposit(IWin32Window parentForm, Guid depositUid, bool isModal)
        {
            if (!isModal)
            {
                // The form starts on its own thread and true is returned at once, before anything
                // is known about how it closes.
                PrmForm.StartThreadedFormAsync(typeof(ControlDepositIns), depositUid);
                return true;
            }
            using (FormAsync<ControlDepositIns> form = new FormAsync<ControlDepositIns>(depositUid))
            {
                return form.ShowDialog(parentForm) == DialogResult.OK;
            }
        }

        public static bool NewDeposit(IWin32Window parentForm, bool isModal)
        {
            // Guid.Empty opens the editor on a new, blank deposit.
            return ModifyDeposit(parentForm, Guid.Empty, isModal);
        }

        /// <summary>A new insurance payment, modal; depositUid receives the saved deposit's uid.</summary>
        public static bool NewDeposit(IWin32Window parentForm, ref Guid depositUid)
        {
            using (FormAsync<ControlDepositIns> form = new FormAsync<ControlDepositIns>(Guid.Empty))
            {
                if (form.ShowDialog(parentForm) != DialogResult.OK)
                {
                    return false;
                }
                // Read before the using block disposes the form; GO is cast straight to Deposit.
                depositUid = ((Deposit)form.MainControl.DataObject.GO).DepositUid;
                return true;
            }
        }
    }
}
