using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using FarPoint.Win.Spread;

using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
	public partial class ControlWaitingList : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ControlWaitingList"/> class.
		/// </summary>
		public ControlWaitingList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Variables
		
		private const string m_srwlwldUidColName = "RelWaitingListWaitingListDetailUid";
		private const string m_swlUidColName = "WaitingListUid";
		private const string m_swldUidColName = "WaitingListDetailUid";
		private const string m_sPatientNameColName = "PatientName";
		private const string m_sInactiveColName = "Inactive";
		private const string m_sPriorityColName = "Priority";
		private const string m_sStartDateTime = "StartDateTime";

		#endregion

		#region Control Events

		#region _checkBoxWaitingListDetailShowInactive_CheckedChanged
		/// <summary>
		/// Handles the CheckedChanged event of the _checkBoxWaitingListDetailShowInactive control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _checkBoxWaitingListDetailShowInactive_CheckedChanged( object sender, System.EventArgs e )
		{
			PopulateSpread();
		}
		#endregion _checkBoxWaitingListDetailShowInactive_CheckedChanged

		#region _PrmSpreadSingleSheetEOWaitingListDetail_NeoEntityHighlighted
		/// <summary>
		/// Handles the DataObjectClick event of the _PrmSpreadSingleSheetEOWaitingListDetail control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The DataObjectClickEventArgs instance containing the event data.</param>
		private void _PrmSpreadSingleSheetEOWaitingListDetail_NeoEntityHighlighted( object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e )
		{
			if ( e.IsHyperlink )
			{
				Guid rwlwldUid = ( Guid ) e.DataObject.GetProperty( m_srwlwldUidColName );
				Guid wlUid = ( Guid ) e.DataObject.GetProperty( m_swlUidColName );
				string name = ( string ) e.DataObject.GetProperty( m_sPatientNameColName );

				if ( !rwlwldUid.Equals( Guid.Empty ) )
				{
					ModifyDialog( name, rwlwldUid, wlUid, sender, e.Row );
				}
			}
			else if ( ( this._PrmSpreadSingleSheetEOWaitingListDetail.Cells[e.Row, e.Column].CellType is ButtonCellType ) &&
					( ( ButtonCellType ) this._PrmSpreadSingleSheetEOWaitingListDetail.Cells[e.Row, e.Column].CellType ).Text == "X" )
			{
				Guid rwlwldUid = ( Guid ) e.DataObject.GetProperty( m_srwlwldUidColName );
				Guid wldUid = ( Guid ) e.DataObject.GetProperty( m_swldUidColName );
				WaitingListDetail_Delete( rwlwldUid, wldUid, e.Row );
			}
		}
		#endregion _PrmSpreadSingleSheetEOWaitingListDetail_NeoEntityHighlighted

		#region _buttonWaitingListDetailNew_Click
		/// <summary>
		/// Handles the Click event of the _buttonWaitingListDetailNew control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _buttonWaitingListDetailNew_Click( object sender, System.EventArgs e )
		{
			Guid wlUid = DataObject.GetGuid( m_swlUidColName );

			ModifyDialog( "Waiting List Detail", Guid.Empty, wlUid, sender, -1 );
		}
		#endregion _buttonWaitingListDetailNew_Click

		#region _buttonWaitingListDetailModify_Click
		/// <summary>
		/// Handles the Click event of the _buttonWaitingListDetailModify control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _buttonWaitingListDetailModify_Click( object sender, System.EventArgs e )
		{
			int selectedRow = this._PrmSpreadSingleSheetEOWaitingListDetail.ActiveRowIndex;
			if ( selectedRow >= 0 )
			{
				ViewFindWaitingListDetail wl = ( ViewFindWaitingListDetail ) this._PrmSpreadSingleSheetEOWaitingListDetail.GetDataObjectForRow( selectedRow );
				if ( wl != null )
				{
					ModifyDialog( wl.PatientName, wl.RelWaitingListWaitingListDetailUid, wl.WaitingListUid, sender, selectedRow );
				}
			}
		}
		#endregion _buttonWaitingListDetailModify_Click

		#region _buttonWaitingListDetailDelete_Click
		/// <summary>
		/// Handles the Click event of the _buttonWaitingListDetailDelete control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _buttonWaitingListDetailDelete_Click( object sender, System.EventArgs e )
		{
			int selectedRow = this._PrmSpreadSingleSheetEOWaitingListDetail.ActiveRowIndex;
			if ( selectedRow >= 0 )
			{
				ViewFindWaitingListDetail wl = ( ViewFindWaitingListDetail ) this._PrmSpreadSingleSheetEOWaitingListDetail.GetDataObjectForRow( selectedRow );
				if ( wl != null )
				{
					WaitingListDetail_Delete( wl.RelWaitingListWaitingListDetailUid, wl.WaitingListDetailUid, selectedRow );
				}
			}
		}
		#endregion _buttonWaitingListDetailDelete_Click

		#endregion

		#region Default Control Methods

		#region BusinessObjectUpdated
		/// <summary>
		/// Businesses the object updated.
		/// </summary>
		/// <param name="businessObject">The business object.</param>
		/// <param name="uid">The uid.</param>
		/// <param name="parms">The parms.</param>
		private void BusinessObjectUpdated( Type businessObject, Guid uid, params object[] parms )
		{
			PopulateSpread();
		}
		#endregion

		#region LoadData
		/// <summary>
		/// Loads the data.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();

			PopulateSpread();

			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated( typeof( WaitingList ),
				new BusinessObjectUpdated( BusinessObjectUpdated ),
				new Guid[] { DataObject.GetGuid( m_swlUidColName ) } );
		}
		#endregion

		#region SaveData
		/// <summary>
		/// Saves the data.
		/// </summary>
		/// <param name="bBypassRequiredCheck">if set to <c>true</c> [b bypass required check].</param>
		/// <returns></returns>
		public override bool SaveData( bool bBypassRequiredCheck )
		{
			using ( ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
			{
				WaitingList wl = ( WaitingList ) DataObject.GO;
				WaitingListFactory wlF = new WaitingListFactory( oc );
				WaitingList wlDuplicate = wlF.FindFirst( "Name = {0} and WaitingListUid != {1}", this._textName.Text, wl.WaitingListUid );
				if ( wlDuplicate != null )
				{
					MessageBox.Show( this, "Duplicate waiting list with the same name '" + this._textName.Text + "' found.", "Duplicate Waiting List", MessageBoxButtons.OK, MessageBoxIcon.Stop );

					return false;
				}
			}
			return base.SaveData( bBypassRequiredCheck );
		}
		#endregion SaveData

		#endregion

		#region Helpers

		#region Button_Enabled
		/// <summary>
		/// Buttons the _ enabled.
		/// </summary>
		/// <param name="bEnabled">if set to <c>true</c> [b enabled].</param>
		private void Button_Enabled( bool bEnabled )
		{
			this._buttonWaitingListDetailModify.Enabled = bEnabled;
			this._buttonWaitingListDetailDelete.Enabled = bEnabled;
		}
		#endregion

		#region PopulateSpread
		/// <summary>
		/// Populates the spread.
		/// </summary>
		private void PopulateSpread()
		{
			this._PrmSpreadSingleSheetEOWaitingListDetail.EntityList = WaitingListUtls.GetWaitingListDetailList( DataObject.Context,
				DataObject.GetGuid( m_swlUidColName ),
				this._checkBoxWaitingListDetailShowInactive.Checked,
				SortOrderings() );

			this._PrmSpreadSingleSheetEOWaitingListDetail.Modified = false;

			Button_Enabled( this._PrmSpreadSingleSheetEOWaitingListDetail.EntityList.Count > 0 );
		}
		#endregion

		#region ObjectIntoContext
		/// <summary>
		/// Objects the into context.
		/// </summary>
		/// <param name="rwlwldUid">The rwlwld uid.</param>
		/// <param name="wlUid">The wl uid.</param>
		/// <param name="objectContext">The object context.</param>
		/// <returns></returns>
		private PrmDataObject ObjectIntoContext( Guid rwlwldUid, Guid wlUid, ObjectContext objectContext )
		{
			RelWaitingListWaitingListDetailFactory rwlF = new RelWaitingListWaitingListDetailFactory( objectContext );
			RelWaitingListWaitingListDetail rwl = null;
			if ( rwlwldUid.Equals( Guid.Empty ) )
			{
				rwl = rwlF.CreateObject();

				rwl.WaitingListUid = wlUid;
			}
			else
			{
				rwl = rwlF.FindObject( rwlwldUid );
			}

			return new PrmDataObject( rwl );
		}
		#endregion

		#region ModifyDialog
		/// <summary>
		/// Modifies the dialog.
		/// </summary>
		/// <param name="sCaption">caption</param>
		/// <param name="rwlwldUid">The rwlwld uid.</param>
		/// <param name="wlUid">The wl uid.</param>
		/// <param name="sender">The sender.</param>
		/// <param name="iActiveRow">The INT active row.</param>
		private void ModifyDialog( string sCaption, Guid rwlwldUid, Guid wlUid, object sender, int iActiveRow )
		{
			if ( this.DataObject.Context.HasChanges )
			{
				if ( !SaveData( false ) )
				{
					return;
				}

				this.DataObject.Context.SaveChanges();
			}

			bool bRefresh = false;

			PrmDataObject dirDataObject;
			using ( ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
			{
				dirDataObject = ObjectIntoContext( rwlwldUid, wlUid, oc );

				using ( FormEdit form = new FormEdit( sCaption, dirDataObject, new ControlWaitingListDetail() ) )
				{
					DOControlUtility.SetRequiredFields( form.PrmDOUserControl, SystemGuid.FINDTABLE_WAITINGKLISTDETAIL.ToString() );
					form.HelpName = "Waiting List Detail";
					if ( form.ShowDialog( this ) == DialogResult.OK )
					{
						bRefresh = true;

						oc.SaveChanges();

						Modified = true;
					}
					else
					{
						oc.RejectChanges();
					}
				}
			}


			if ( bRefresh )
			{
				WaitingListUtls.UpdateRefresh( wlUid, DateTime.Now );
			}
		}
		#endregion

		#region WaitingListDetail_Delete
		private void WaitingListDetail_Delete( Guid rwlwldUid, Guid wldUid, int iActiveRow )
		{
			ViewFindWaitingListDetail wl = ( ViewFindWaitingListDetail ) this._PrmSpreadSingleSheetEOWaitingListDetail.GetDataObjectForRow( iActiveRow );

			if ( wl != null &&
				( DialogResult.Yes == MessageBox.Show( this, "Are you sure that you want to delete '" + wl.PatientName + "' item?",
					"Waiting List",
					MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2 ) ) )
			{
				Guid wlUid = wl.WaitingListUid;

				WaitingListUtls.DeleteWL( DataObject.Context, wl.RelWaitingListWaitingListDetailUid, wl.WaitingListDetailUid, true );

				Modified = true;

				if ( DataObject.Context.HasChanges )
				{
					DataObject.Context.SaveChanges();

					WaitingListUtls.UpdateRefresh( wlUid, DateTime.Now );

					PopulateSpread();
				}
			}
		}
		#endregion

		#region SortOrderings
		/// <summary>
		/// Sorts the orderings.
		/// </summary>
		/// <returns></returns>
		private PropertyComparer[] SortOrderings()
		{
			return WaitingListUtls.GetSortOrderings( DataObject.Context );
		}
		#endregion SortOrderings

		#endregion
	}
}
