/*
 * Lists a payment's transactions and edits the selected one. LoadData reads the owner from the
 * parent form, gets its transactions from the subclass's FetchTransactions, lists them oldest
 * first and loads the open payer credits. Selecting a row initialises the detail control below it,
 * and detail edits, additions and deletions set Modified and raise the matching event. As
 * ITransactionEditing, the control exposes the payer credit lists with their summed balances, and
 * GetARPInfo points responsible party entries at the subclass's deposit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// The transactions of a payment (deposit or payer credit): the list on top, the selected transaction's
    /// payment entry below, and a superbill procedure find to start a transaction for another superbill.
    /// The owner (ParentDOForm's data object) is read when the list loads.
    /// </summary>
    public class ControlTransactions : PrmDOUserControl, IControl, ITransactionEditing
    {
        public delegate void DepositTransactionsSuperbillAdded(Guid sbpUid, string sbReference);
        public delegate void DepositTransactionsModified(Guid transactionUid, string transactionName);
        public delegate void DepositTransactionsDeleted(Guid transactionUid);

        /// <summary>A superbill procedure was picked: the owner saves itself, then calls AddSuperbill.</summary>
        public event DepositTransactionsSuperbillAdded DepositTransactionsSuperbillAdd;
        public event DepositTransactionsModified DepositTransactionsModify;
        public event DepositTransactionsDeleted DepositTransactionsDelete;

        /// <summary>
        /// Each item's Tag holds its TransactionUid, which the selection, modify and delete
        /// handlers cast back to Guid.
        /// </summary>
        protected readonly ListView listTransactions = new ListView();
        protected readonly TransactionDetailControl transactionDetail = new TransactionDetailControl();
        protected readonly FindTextControl findSuperbillProcedure = new FindTextControl();
        private readonly Button buttonDelete = new Button();
        /// <summary>
        /// Both lists stay null until LoadData has run with an owner, and until then the
        /// unallocated totals are null too.
        /// </summary>
        private IEntityObjectList<ViewPayerCredit> arpPayerCredits;
        private IEntityObjectList<ViewPayerCredit> insPayerCredits;

        public ControlTransactions()
        {
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            Panel top = new Panel { Dock = DockStyle.Top, Height = 30 };
            findSuperbillProcedure.FindTableName = "ViewFindSuperbillProcedure";
            findSuperbillProcedure.LabelText = "Add superbill";
            findSuperbillProcedure.SetBounds(4, 3, 320, 25);
            findSuperbillProcedure.SelectionChanged += findSuperbillProcedure_SelectionChanged;
            buttonDelete.Text = "Delete";
            buttonDelete.SetBounds(332, 3, 75, 23);
            buttonDelete.Click += buttonDelete_Click;
            top.Controls.Add(findSuperbillProcedure);
            top.Controls.Add(buttonDelete);

            listTransactions.Dock = DockStyle.Fill;
            listTransactions.View = View.Details;
            listTransactions.FullRowSelect = true;
            // Keeps the selected row highlighted while focus is in the detail control; with single
            // selection, the handlers can read SelectedItems[0] as the one selected row.
            listTransactions.HideSelection = false;
            listTransactions.MultiSelect = false;
            listTransactions.Columns.Add("Reference", 120);
            listTransactions.Columns.Add("Superbill", 120);
            listTransactions.Columns.Add("Patient", 180);
            listTransactions.Columns.Add("Created", 120);
            listTransactions.SelectedIndexChanged += listTransactions_SelectedIndexChanged;

            split.Panel1.Controls.Add(listTransactions);
            // The Fill list is added before the Top panel so the panel docks first and the list
            // takes the space below it.
            split.Panel1.Controls.Add(top);
            transactionDetail.Dock = DockStyle.Fill;
            transactionDetail.ModifiedChanged += transactionDetail_ModifiedChanged;
            split.Panel2.Controls.Add(transactionDetail);
            Controls.Add(split);
            Name = "ControlTransactions";
        }

        /// <summary>The deposit or payer credit the transactions belong to.</summary>
        protected IEntityObject Owner
        {
            // Null when there is no parent form or data object, or when GO is not an
            // IEntityObject, so every caller checks for null.
            get { return ParentDOForm == null || ParentDOForm.DataObject == null ? null : ParentDOForm.DataObject.GO as IEntityObject; }
        }

        /// <summary>The owner's transactions; the deposit and payer credit lists fill it in.</summary>
        protected virtual IList<AR_Transaction> FetchTransactions(IEntityObject owner)
        {
            // The base version returns an empty list, so a plain ControlTransactions lists no
            // transactions.
            return new List<AR_Transaction>();
        }

        /// <summary>The deposit a new transaction is paid from (none for a payer credit).</summary>
        protected virtual Guid DepositUid
        {
            // Guid.Empty makes new transactions carry no deposit and makes GetARPInfo return
            // false.
            get { return Guid.Empty; }
        }

        public override void LoadData()
        {
            IEntityObject owner = Owner;
            // BeginUpdate and EndUpdate suspend repainting while the rows are replaced.
            listTransactions.BeginUpdate();
            listTransactions.Items.Clear();
            // Without an owner, the list stays empty and the payer credit lists keep whatever they
            // last held.
            if (owner != null)
            {
                // Sorting by CreatedDateTime gives the oldest-first order that ReorderSortColumns
                // restores by reloading.
                foreach (AR_Transaction transaction in FetchTransactions(owner).OrderBy(t => t.CreatedDateTime))
                {
                    AddItem(transaction);
                }
                LoadPayerCredits(owner.Context);
            }
            listTransactions.EndUpdate();
        }

        private ListViewItem AddItem(AR_Transaction transaction)
        {
            Superbill superbill = transaction.Superbill;
            // A missing superbill or patient shows as an empty string, and "g" formats the short
            // date and time in the current culture.
            ListViewItem item = new ListViewItem(new[]
            {
                transaction.ReferenceNumber,
                superbill == null ? string.Empty : superbill.ExternalID,
                superbill == null || superbill.Patient == null ? string.Empty : superbill.Patient.Person.FullName,
                transaction.CreatedDateTime.ToString("g")
            });
            item.Tag = transaction.TransactionUid;
            listTransactions.Items.Add(item);
            return item;
        }

        /// <summary>Payer credits with a balance of the transaction's responsible parties and insurance payers.</summary>
        private void LoadPayerCredits(ObjectContext context)
        {
            ViewPayerCreditFactory factory = new ViewPayerCreditFactory(context);
            // Each query takes every payer credit with a non-empty responsible party (or insurance
            // payer) and a non-zero balance, positive or negative.
            arpPayerCredits = factory.Find("AccountResponsiblePartyUid != {0} AND ReceiptBalance != 0", Guid.Empty);
            insPayerCredits = factory.Find("InsurancePayerUid != {0} AND ReceiptBalance != 0", Guid.Empty);
        }

        public void ClearAll()
        {
            // The payer credit lists stay loaded.
            listTransactions.Items.Clear();
            transactionDetail.ClearData();
        }

        /// <summary>Puts the list back in its default order (oldest transaction first).</summary>
        public void ReorderSortColumns()
        {
            LoadData();
        }

        /// <summary>
        /// Starts a transaction of the owner's deposit for the superbill of the procedure and opens it.
        /// </summary>
        public void AddSuperbill(Guid sbpUid)
        {
            IEntityObject owner = Owner;
            if (owner == null)
            {
                return;
            }
            // An unknown procedure uid, or a missing owner, returns without any change.
            SuperbillProcedure procedure = new SuperbillProcedureFactory(owner.Context).FindObject(sbpUid);
            if (procedure == null)
            {
                return;
            }
            // For a payer credit owner, DepositUid is Guid.Empty, so the transaction carries no
            // deposit; the superbill's ExternalID is passed as the last argument.
            AR_Transaction transaction = AR_Transaction.Create(owner.Context, procedure.SuperbillUid, DepositUid, procedure.Superbill.ExternalID);
            ListViewItem item = AddItem(transaction);
            // Selecting the new row raises SelectedIndexChanged, which opens the transaction in
            // the detail control.
            item.Selected = true;
            Modified = true;
        }

        private void findSuperbillProcedure_SelectionChanged(object sender, EventArgs e)
        {
            Guid sbpUid = findSuperbillProcedure.SelectedGuid;
            // An empty selection is ignored, so only a real pick raises the event.
            if (sbpUid == Guid.Empty)
            {
                return;
            }
            // The name and uid are read before Clear resets the find box.
            string reference = findSuperbillProcedure.SelectedName;
            findSuperbillProcedure.Clear(false);
            if (DepositTransactionsSuperbillAdd != null)
            {
                DepositTransactionsSuperbillAdd(sbpUid, reference);
            }
        }

        private void listTransactions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listTransactions.SelectedItems.Count == 0 || Owner == null)
            {
                return;
            }
            transactionDetail.Init((Guid)listTransactions.SelectedItems[0].Tag, this, Owner.Context);
        }

        private void transactionDetail_ModifiedChanged(object sender, EventArgs e)
        {
            // Reacts only when the detail becomes modified, not when it is reset, and only with a
            // selected row to supply the uid.
            if (!transactionDetail.Modified || listTransactions.SelectedItems.Count == 0)
            {
                return;
            }
            Modified = true;
            ListViewItem item = listTransactions.SelectedItems[0];
            if (DepositTransactionsModify != null)
            {
                // item.Text is the Reference column, which is passed as the transaction name.
                DepositTransactionsModify((Guid)item.Tag, item.Text);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listTransactions.SelectedItems.Count == 0 || Owner == null)
            {
                return;
            }
            ListViewItem item = listTransactions.SelectedItems[0];
            Guid transactionUid = (Guid)item.Tag;
            AR_Transaction transaction = new AR_TransactionFactory(Owner.Context).FindObject(transactionUid);
            // A transaction not found in the owner's context is skipped without asking.
            if (transaction == null || MessageBox.Show(this, "Delete transaction " + item.Text + "?", "Delete Transaction", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // If DeleteIfEmpty returns false, the transaction still has entries, and the list and
            // detail are left unchanged.
            if (!transaction.DeleteIfEmpty())
            {
                MessageBox.Show(this, "Only a transaction without entries can be deleted.", "Delete Transaction");
                return;
            }
            listTransactions.Items.Remove(item);
            // The detail control is cleared so it no longer shows the removed transaction.
            transactionDetail.ClearData();
            Modified = true;
            if (DepositTransactionsDelete != null)
            {
                DepositTransactionsDelete(transactionUid);
            }
        }

        #region ITransactionEditing

        public IEntityObjectList<ViewPayerCredit> ARPPayerCredits
        {
            get { return arpPayerCredits; }
        }

        public decimal? ARPUnallocated
        {
            // Sums ReceiptBalance over the list: balances of 50 and -20 give 30, an empty list
            // gives 0, and lists not yet loaded give null.
            get { return arpPayerCredits == null ? (decimal?)null : arpPayerCredits.Cast<ViewPayerCredit>().Sum(c => c.ReceiptBalance); }
        }

        public IEntityObjectList<ViewPayerCredit> INSPayerCredits
        {
            get { return insPayerCredits; }
        }

        public decimal? INSUnallocated
        {
            get { return insPayerCredits == null ? (decimal?)null : insPayerCredits.Cast<ViewPayerCredit>().Sum(c => c.ReceiptBalance); }
        }

        /// <summary>
        /// The payment the index'th responsible party entry is paid from: the owner's deposit (patient
        /// liability, owner 0).
        /// </summary>
        public bool GetARPInfo(int index, out Guid? depositUid, out int liabilityOwner)
        {
            // With a deposit owner, depositUid is its uid, liabilityOwner is 0 and the method
            // returns true; with Guid.Empty, it returns null, -1 and false.
            depositUid = DepositUid == Guid.Empty ? (Guid?)null : DepositUid;
            liabilityOwner = depositUid == null ? -1 : 0;
            return depositUid != null;
        }

        #endregion
    }
}
