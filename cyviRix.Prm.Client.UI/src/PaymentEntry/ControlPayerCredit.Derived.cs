/*
 * Two payer-credit editor controls built on ControlPayerCredit: one for an account responsible
 * party, which can also allocate the credit through an open AR batch, and one for an insurance
 * payer. Each LoadData runs the base load first, then looks up the charge-type credit ledger
 * detail for the payer credit and shows the party's or payer's name from it. The responsible-party
 * SaveData saves, auto-allocates when the checkbox is set and an open batch exists, announces the
 * transactions of newly created distribution details, then saves again. The static
 * ModifyPayerCredit helpers open a control either as a modal dialog or on a threaded form.
 */
#region Using

using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;


#endregion

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
	public partial class ControlPayerCreditARP : ControlPayerCredit
	{
		#region Constructors

		public ControlPayerCreditARP()
		{
			InitializeComponent();
		}

		public ControlPayerCreditARP( Guid payerCreditUid )
			: base( payerCreditUid )
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns quietly if the entity is not an AR_PayerCredit or has no charge-credit detail,
		/// so the label keeps its designer text. The allocate checkbox is only disabled here;
		/// currentUser_ARBatchChanged can enable it again.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();

			AR_PayerCredit payerCredit = this.DataObject.EO as AR_PayerCredit;
			if( payerCredit == null )
			{
				return;
			}

			AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory( payerCredit.Context );
			AR_LedgerDetail ledgerDetail = factory.FindFirst( "PayerCreditUid = {0} AND IsCredit = {1} AND Ledger.EntryType = {2}", payerCredit.PayerCreditUid, true, AR_Ledger.EntryTypes.Charge );
			if( ledgerDetail == null )
			{
				return;
			}
			_ARPName.Text = ledgerDetail.AccountResponsibleParty.Name;

			ARBatch defaultBatch = GetDefaultBatch();
			if( defaultBatch == null )
			{
				_chkAllocate.Enabled = false;
			}
		}

		/// <summary>
		/// The payer credit is read before the first save. If that save fails, the method returns
		/// false and nothing is allocated.
		/// </summary>
		public override bool SaveData( bool bBypassRequiredCheck )
		{
			AR_PayerCredit payerCredit = this.DataObject.GO as AR_PayerCredit;

			bool success = base.SaveData( bBypassRequiredCheck );
			if( success == false )
			{
				return success;
			}

			if( _chkAllocate.Checked == true )
			{
				// allocate the credit
				ARBatch defaultBatch = GetDefaultBatch();
				if( defaultBatch != null )
				{
					AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory( this.Context );
					// This snapshot is taken before AutoAllocate so only details it adds are
					// announced. For example, with two distributions before and three after, only
					// the third is a candidate.
					IEntityObjectList<AR_LedgerDetail> existingAllocations = factory.Find( "PayerCreditUid = {0} AND Ledger.EntryType = {1}", payerCredit.PayerCreditUid, AR_Ledger.EntryTypes.Distribution );
					payerCredit.AutoAllocate( defaultBatch.ARBatchUid );

					if( PrmApplication.ApplicationContext != null )
					{
						IEntityObjectList<AR_LedgerDetail> newAllocations = factory.Find( "PayerCreditUid = {0} AND Ledger.EntryType = {1}", payerCredit.PayerCreditUid, AR_Ledger.EntryTypes.Distribution );
						foreach( var allocation in newAllocations )
						{
							// A detail must be both newly created and absent from the snapshot
							// before its transaction is announced.
							if( allocation.IsCreated && ( existingAllocations.Contains( allocation ) == false ) )
							{
								var upd8TranInst = allocation.Ledger.Transaction;
								if( upd8TranInst != null )
									PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate( upd8TranInst.GetType(), upd8TranInst.TransactionUid );
							}
						}
					}
				}
			}

			// The second save stores the changes made by AutoAllocate, and its result becomes the
			// method's result.
			success = base.SaveData( bBypassRequiredCheck );
			return success;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Toggling the checkbox marks the control as modified so the change counts as unsaved.
		/// </summary>
		private void chkAllocate_CheckStateChanged( object sender, EventArgs e )
		{
			this.Modified = true;
		}

		#endregion

		#region Private

		/// <summary>
		/// First choice is the batch of the charge credit's ledger, if it is open. Otherwise the
		/// current user's batch is used when it is set and open. Returns null when neither applies.
		/// </summary>
		private ARBatch GetDefaultBatch()
		{
			ARBatch defaultBatch = null;
			AR_PayerCredit payerCredit = this.DataObject.GO as AR_PayerCredit;
			if( payerCredit == null )
			{
				return null;
			}

			AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory( this.Context );
			AR_LedgerDetail ledgerDetail = factory.FindFirst( "PayerCreditUid = {0} AND IsCredit = {1} AND Ledger.EntryType = {2}", payerCredit.PayerCreditUid, true, AR_Ledger.EntryTypes.Charge );

			// first look for the batch of the charge credit
			ARBatchFactory batchFactory = new ARBatchFactory( this.Context );
			defaultBatch = ledgerDetail != null ? batchFactory.FindObject( ledgerDetail.Ledger.ArBatchUid ) : null;
			if( defaultBatch != null && defaultBatch.IsOpen == true )
			{
				return defaultBatch;
			}

			// then look for the user's batch
			if( PrmApplication.ApplicationContext.CurrentUser != null )
			{
				Guid arBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
				if( arBatchUid.Equals( Guid.Empty ) == false )
				{
					defaultBatch = batchFactory.FindObject( arBatchUid );
					if( defaultBatch != null && defaultBatch.IsOpen == true )
					{
						return defaultBatch;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Only notices whose first parameter reads "ARBatch" are handled. The checkbox is then
		/// enabled or disabled depending on whether an open batch is found.
		/// </summary>
		protected override void currentUser_ARBatchChanged( Type businessObject, Guid primaryKey, object[] parms )
		{
			if( parms == null || parms.Length == 0 || parms[ 0 ].ToString() != "ARBatch" )
			{
				return;
			}
			ARBatch defaultBatch = GetDefaultBatch();
			_chkAllocate.Enabled = defaultBatch != null;
		}

		#endregion

		/// <summary>
		/// In modal mode, returns false only when the dialog ends with Cancel. Otherwise it starts
		/// a threaded form and returns true without waiting for it.
		/// </summary>
		public static bool ModifyPayerCredit( IWin32Window parentForm, Guid payerCreditUid, bool modal )
		{
			if( modal )
			{
				using( FormAsync<ControlPayerCreditARP> dlg = new FormAsync<ControlPayerCreditARP>( payerCreditUid ) )
				{
					dlg.HasApplyButton = true;

					if( dlg.ShowDialog( parentForm ) == DialogResult.Cancel )
					{
						return false;
					}
					return true;
				}
			}

			FormAsync mdlgRef = FormAsync.StartThreadedFormAsync( typeof( ControlPayerCreditARP ), payerCreditUid );
			return true;
		}
	}

	public partial class ControlPayerCreditIns : ControlPayerCredit
	{
		#region Constructors

		public ControlPayerCreditIns()
		{
			InitializeComponent();
		}

		public ControlPayerCreditIns( Guid payerCreditUid )
			: base( payerCreditUid )
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// The payer name is set only when the detail has a non-empty InsurancePayerUid; otherwise
		/// the label keeps its placeholder.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();

			AR_PayerCredit payerCredit = this.DataObject.EO as AR_PayerCredit;
			if( payerCredit == null )
			{
				return;
			}

			AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory( payerCredit.Context );
			AR_LedgerDetail ledgerDetail = factory.FindFirst( "PayerCreditUid = {0} AND IsCredit = {1} AND Ledger.EntryType = {2}", payerCredit.PayerCreditUid, true, AR_Ledger.EntryTypes.Charge );
			if( ledgerDetail == null )
			{
				return;
			}
			if( ledgerDetail.InsurancePayerUid != Guid.Empty )
			{
				_PayerName.Text = ledgerDetail.InsurancePayer.Corporation.Name;
			}
		}

		#endregion

		/// <summary>
		/// Works the same way as the responsible-party helper but opens ControlPayerCreditIns.
		/// </summary>
		public static bool ModifyPayerCredit( IWin32Window parentForm, Guid payerCreditUid, bool modal )
		{
			if( modal )
			{
				using( FormAsync<ControlPayerCreditIns> dlg = new FormAsync<ControlPayerCreditIns>( payerCreditUid ) )
				{
					dlg.HasApplyButton = true;

					if( dlg.ShowDialog( parentForm ) == DialogResult.Cancel )
					{
						return false;
					}
					return true;
				}
			}

			FormAsync mdlgRef = FormAsync.StartThreadedFormAsync( typeof( ControlPayerCreditIns ), payerCreditUid );
			return true;
		}
	}
}
