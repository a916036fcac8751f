/*
 * Builds a payment-entry toolbar that works from either a superbill or an account. InitData or
 * LoadData fills the shared fields superbill, account, tbart and etsd. InitToolStrip then adds the
 * Ledger, New Message, Superbill History and EOB buttons, setting their enabled state from those
 * fields, so the data must be set before it runs. Button handlers use the account's person when an
 * account is known and the superbill's patient otherwise. A status lookup, created hidden, writes
 * its selection back to the superbill's status.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using System.Web.UI.WebControls;
using cyviRix.Prm.Client.UI.Report;
using System.Collections.Specialized;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.Client.UI.DailyUpdate;
using cyviRix.Prm.Client.UI.Demographics;
using cyviRix.Prm.Client.UI.PaymentEntry;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    [System.ComponentModel.DesignTimeVisible(false)]
    public class PaymentEntryToolbar : PrmToolStrip
    {
		private PrmToolStripFindTextControl findSuperbillStatus;
		private PrmToolStripLabel labelSuperbillStatus;

		/// <summary>
		/// Null when the toolbar was set up from an account instead of a superbill.
		/// </summary>
		private Superbill superbill = null;
		private BusinessObject.Account account = null;
		/// <summary>
		/// Deposit record matched to the transaction's insurance deposit; while null, the EOB
		/// button is disabled.
		/// </summary>
		private ERATransactionSetDeposit etsd = null;
		/// <summary>
		/// Transaction whose TransactionUid picks the matching ERA claim payment record.
		/// </summary>
		private AR_Transaction tbart = null;

		/// <summary>
		/// Creates only the status items; no buttons exist until LoadData calls InitToolStrip.
		/// </summary>
		public PaymentEntryToolbar()
		{
			CreateToolStrip();
		}

		public PaymentEntryToolbar( PrmDataObject dataObject)
		{
			CreateToolStrip();
			InitData(dataObject);
			InitToolStrip();
		}

		public PaymentEntryToolbar(PrmDataObject dataObject, AR_Transaction art)
		{
			CreateToolStrip();
			InitData(dataObject,art);
			InitToolStrip();
		}

		/// <summary>
		/// Reads sb.Account and art.InsuranceDeposit straight away, so both arguments must be
		/// non-null.
		/// </summary>
		public void LoadData(Superbill sb, AR_Transaction art)
		{
			this.superbill = sb;
			this.account = superbill.Account;
			this.tbart = art;
            if ( tbart.InsuranceDeposit != null  )
            {
			    ERATransactionSetDepositFactory etsdf = new ERATransactionSetDepositFactory(superbill.Context);
                etsd = etsdf.FindFirst("DepositUid = {0}", tbart.InsuranceDepositUid );
            }
			// Each call inserts a fresh set of four buttons at positions 0 to 3, ahead of the
			// items already present.
			InitToolStrip();
		}

		private void buttonPatientLedger_Click(object sender, System.EventArgs e)
		{
			// The account's person is used when an account is known, otherwise the superbill's
			// patient.
			MainMenu.ViewReportPatientLedger_PatientContext(null,account != null ? account.PersonUid : superbill.PatientUid);
		}

		private void buttonNewMessage_Click(object sender, System.EventArgs e)
		{
			MainMenu.NewTaskMessage(null, account != null ? account.PersonUid : superbill.PatientUid, Guid.Empty);
		}
		private void buttonERA_Click(object sender, System.EventArgs e)
        {
			// Also covered by the button being disabled when no deposit was found.
			if(etsd == null)
			{
				return;
			}
            NameValueCollection paramterList = new NameValueCollection();
			paramterList.Add("ERATransactionSetUid", etsd.ERATransactionSetUid.ToString() );
            ERAClaimPaymentInfoFactory eraFactory = new ERAClaimPaymentInfoFactory(superbill.Context);
            // Finds the claim payment headers in this ERA transaction set whose submitter ID
            // equals the superbill's ExternalID, or an empty string when ExternalID is null.
            IEntityObjectList<ERAClaimPaymentInfo> headerList = eraFactory.Find("ERAHeader.ERATransactionSetUid = {0} AND ClaimSubmitterID = {1}", etsd.ERATransactionSetUid, superbill.ExternalID ?? "");
            Guid eraPayUid = Guid.Empty;
            // The first header whose TransactionUid matches the current transaction wins; with no
            // match, Guid.Empty is passed as the claim id.
            foreach (ERAClaimPaymentInfo header in headerList)
            {
                if (header.TransactionUid == tbart.TransactionUid)
                {
                    eraPayUid = header.ERAClaimPaymentInfoUid;
                    break;
                }
            }
            paramterList.Add("ERAClaimPaymentInfoUid", eraPayUid.ToString());
            cyviRix.Prm.Client.UI.Report.PrmLocalReportViewerForm.ViewReport(SystemGuid.ReportERA, paramterList, true);
       }
        
		/// <summary>
		/// Creates the status label and lookup once per instance; InitToolStrip hides them.
		/// </summary>
		protected void CreateToolStrip()
		{
			this.findSuperbillStatus = new PrmToolStripFindTextControl();
			this.findSuperbillStatus.FindTextControl.FindTableName = "ListSuperbillStatus";
            // Selecting a status is pushed into the superbill by
            // findListSuperbillStatus_ModifiedChanged.
            this.findSuperbillStatus.FindTextControl.ModifiedChanged += new EventHandler(findListSuperbillStatus_ModifiedChanged);
			this.labelSuperbillStatus = new PrmToolStripLabel();
			this.labelSuperbillStatus.Text = "New Status";
			this.labelSuperbillStatus.ToolTipText = "This will be the superbill status after you click ok on this form. This is not the current superbill status.";
			
			this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			 this.labelSuperbillStatus,
																			 this.findSuperbillStatus});

			this.labelSuperbillStatus.Dock = System.Windows.Forms.DockStyle.Right;
			this.findSuperbillStatus.Dock = System.Windows.Forms.DockStyle.Right;
		}

		protected void InitToolStrip()
		{
			this.findSuperbillStatus.Visible = false;
			this.labelSuperbillStatus.Visible = false;
			// The ImageIndex values below index into this shared image list.
			ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
			ShowItemToolTips=true;

            PrmToolStripButton tbtnPatientLedger = new PrmToolStripButton("tbtnPatientLedger");
			tbtnPatientLedger.Text = "Ledger";
			tbtnPatientLedger.ToolTipText = "View Patient Ledger";
			tbtnPatientLedger.Enabled = true;
			tbtnPatientLedger.Click += new EventHandler(this.buttonPatientLedger_Click);

            PrmToolStripButton tbtnMessage = new PrmToolStripButton("tbtnNewMessage");
			tbtnMessage.ImageIndex = 9;
			tbtnMessage.Text = "New Message";
			tbtnMessage.ToolTipText = "Create a new Task Message for this superbill";
			tbtnMessage.Enabled = true;
			tbtnMessage.Click += new EventHandler(this.buttonNewMessage_Click);

            PrmToolStripButton tbtnSuperbillHistory = new PrmToolStripButton("tbtnSBHistory");
			tbtnSuperbillHistory.Text = "Superbill History";
			tbtnSuperbillHistory.ToolTipText = "View Superbill History window for this superbill.";
			// Disabled for a toolbar built from an account, since no superbill is known there.
			tbtnSuperbillHistory.Enabled = this.superbill != null;
			tbtnSuperbillHistory.Click += new EventHandler(this.buttonSuperbillHistory_Click);

            PrmToolStripButton tbtnERA = new PrmToolStripButton("tbtnERA");
			tbtnERA.ImageIndex = 57;
			tbtnERA.Text = "EOB";
			tbtnERA.ToolTipText = "View EOB Report";
			tbtnERA.Click += new EventHandler(this.buttonERA_Click);
            // Enabled only when InitData or LoadData found a deposit record.
            tbtnERA.Enabled = (etsd != null);

			// Inserting at the front keeps the buttons ahead of the status items that
			// CreateToolStrip docks on the right.
			this.Items.Insert(0, tbtnPatientLedger);
			this.Items.Insert(1, tbtnMessage);
			this.Items.Insert(2, tbtnSuperbillHistory);
            this.Items.Insert(3, tbtnERA );
		}

		protected void InitData(PrmDataObject dataObject)
		{
			InitData(dataObject, null);
		}

		/// <summary>
		/// A null dataObject, or a GO that is neither Superbill nor Account, leaves every field at
		/// its earlier value. A null art is allowed here, and then no deposit lookup is made.
		/// </summary>
		protected void InitData(PrmDataObject dataObject, AR_Transaction art)
		{
			if( dataObject != null )
			{
				if( dataObject.GO is Superbill )
				{
					this.superbill = (Superbill)dataObject.GO;
					this.account = superbill.Account;
					this.tbart = art;
					if ( tbart != null && tbart.InsuranceDeposit != null  )
					{
						ERATransactionSetDepositFactory etsdf = new ERATransactionSetDepositFactory(superbill.Context);
						etsd = etsdf.FindFirst("DepositUid = {0}", tbart.InsuranceDepositUid );
					}
				}
				else if( dataObject.GO is BusinessObject.Account )
				{
					// The account path clears superbill and etsd, so History and EOB come up
					// disabled, but tbart is left unchanged.
					this.superbill = null;
					this.account = (BusinessObject.Account)dataObject.GO;
					etsd = null;
				}	
			}	
		}

		private void lblSuperbill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if( superbill == null )
			{
				return;
			}

			// The using block disposes the superbill form after its modal dialog closes.
			using( FormSuperbill f = PrmDOForm.CreateForm("FormSuperbill", new PrmDataObject(superbill)) as FormSuperbill )
			{
				f.ShowDialog();
			}
		}

		private void lblPatient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if( superbill == null && account == null )
			{
				return;
			}
			
			// The final false is passed through to ControlEditPatient.ShowDialog along with the
			// chosen person id.
			cyviRix.Prm.Client.UI.Demographics.ControlEditPatient.ShowDialog( this, account != null ? account.PersonUid : superbill.PatientUid, false );
		}

		private void buttonSuperbill_Click(object sender, System.EventArgs e)
		{
			ShowSuperbill();
		}

		private void ShowSuperbill()
		{
			if( superbill == null )
			{
				return;
			}

			using( FormSuperbill f = PrmDOForm.CreateForm("FormSuperbill", new PrmDataObject(superbill)) as FormSuperbill )
			{
				f.ShowDialog();
			}
		}

		private void findListSuperbillStatus_ModifiedChanged(object sender, System.EventArgs e)
		{
			// The value is written only when it differs, so picking the current status does not
			// change the column.
			if( superbill != null && 
				superbill.SuperbillStatusUid != findSuperbillStatus.FindTextControl.SelectedGuid )
			{
				superbill.SuperbillStatusUid = findSuperbillStatus.FindTextControl.SelectedGuid;
			}
		}

		/// <summary>
		/// This handler works the other way, reloading the lookup from the superbill's status. The
		/// inequality checks here and in the modified handler stop an update from bouncing back
		/// once the two agree.
		/// </summary>
		private void superbill_Updated(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if( this.superbill.SuperbillStatusUid != findSuperbillStatus.FindTextControl.SelectedGuid )
			{
				findSuperbillStatus.FindTextControl.LoadData(this.superbill.SuperbillStatusUid);
			}
		}

		private void buttonSuperbillHistory_Click(object sender, System.EventArgs e)
		{
			if( superbill == null )
			{
				return;
			}
			// FormSearch gets the filter control's type name as a string, plus the superbill as
			// its constructor argument.
			using(FormSearch f = new FormSearch("cyviRix.Prm.Client.UI.DailyUpdate.ControlTrackSuperbillHistoryFilter", "Superbill History", new object[]{superbill}) )
			{
				f.ShowDialog(this);
			}
		}
	}	
}
