/*
 * Provides a search filter for cache machine rows that works only against the master server, since
 * the constructor shows a message and throws when the runtime context reports it is cached.
 * GenerateQualifier turns the mode checkboxes and the failures checkbox into query conditions
 * before deferring to the base filter. Toolbar buttons map by their text to per-row actions that
 * either save a new replication mode or run a stored procedure to reset failures. SetupSpread
 * turns the "Progress Status" column into "View" buttons, and spread_CellClick opens a progress
 * dialog for the clicked row.
 */
#region Using Directives

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;

using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;

#endregion

namespace cyviRix.Prm.Client.UI.Replication
{
	public partial class ControlCacheMachineFilter : ControlFilterBase
	{
		#region Constants
		/// <summary>
		/// SetupSpread and spread_CellClick both compare this value, case-insensitively, against
		/// the caption attribute of a column's XElement Tag, so a column is only found if its
		/// definition carries this caption.
		/// </summary>
		protected const string _ViewProgressStatus = "Progress Status";
		protected const string _CaptionAttributeTag = "caption";
		#endregion
		public ControlCacheMachineFilter()
		{
			InitializeComponent();

			this.BusinessObject = "ViewCacheMachine";
			this.ColumnDefinitionName = "ViewCacheMachine";

            // These texts must match the cases in HandleButtonClick_Begin; a label with no
            // matching case falls through to the base handler.
            buttonLabels = new string[] { "Normal", "Upload", "Pause", "Retry Failures" };

            // The direct cast throws InvalidCastException if the runtime context does not
            // implement IPRMServerPairContext.
            var rc = (IPRMServerPairContext)PrmApplication.RuntimeContext;
			if( rc.IsCached )
			{
				MessageBox.Show(this, "This function only runs when connected to the Master server", "Requires Master Server");
				throw new LoadException();
			}
		}

		#region Overrides
		protected override void GenerateQualifier(DynamicQualifier qualifier)
		{
            // The checked modes are joined with Or, so a row matches any checked mode; with Normal
            // and Pause checked, a row passes if its mode is Normal or Pause.
            qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
			if( checkModeNormal.Checked )
                qualifier.AppendCondition("ReplicationMode", ViewCacheMachine.ReplicationModes.Normal);
			if( checkModeUpload.Checked )
                qualifier.AppendCondition("ReplicationMode", ViewCacheMachine.ReplicationModes.UploadOnly);
			if( checkModePause.Checked )
                qualifier.AppendCondition("ReplicationMode", ViewCacheMachine.ReplicationModes.Pause);
			qualifier.EndGroupCondition();
            if (checkOnlyIncludeFailures.Checked)
            {
                // This group is joined with And, so a machine needs both upload and download
                // failures above zero; one with only upload failures is left out.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.AppendCondition("UploadFailures", DynamicQualifier.ComparisonType.GreaterThan, 0);
                qualifier.AppendCondition("DownloadFailures", DynamicQualifier.ComparisonType.GreaterThan, 0);
                qualifier.EndGroupCondition();
            }

            // The mode group and the failures group are appended before the base class adds its
            // own conditions.
            base.GenerateQualifier(qualifier);
		}

        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
		{
			// Dispatch is by the button's visible text, so renaming a button label changes which
			// action runs.
			switch( button.Text )
			{
				case "Normal":
					return SetNormal;
				case "Upload":
					return SetUpload;
				case "Pause":
					return SetPause;
                case "Retry Failures":
			        return ResetFailures;
			}
			return base.HandleButtonClick_Begin(button, selectedItems);
		}
			
		public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
		{
			ViewCacheMachine vcm = spread.GetDataObjectForRow<ViewCacheMachine>(row);
			switch( spread.GetColumnPropertyName(column) )
			{
				case "Name":
					// The row is reloaded only when the edit dialog returns OK, so the grid shows
					// the saved name or settings.
					if( FormEdit.ShowModal(_readXmlFindAttributesService, this, "ListCacheMachine", vcm.CacheMachineUid, null, vcm.Name) == DialogResult.OK)
						vcm.Reload();
					break;
                case "PatientCount":
					using (FormSearch fl = new FormSearch("cyviRix.Prm.Client.UI.Replication.ControlCacheMachinePatientFilter", "Patients for " + vcm.Name))
					{
						// The patient filter receives the machine's uid through its control
						// context; the row is reloaded after the dialog closes, whatever its
						// result.
						fl.ControlContext.Add("CacheMachineUid", vcm.CacheMachineUid, true, false);
						fl.ShowDialog(this);
						vcm.Reload();
					}
					break;
			}
		}
		
		
		public override void SetupSpread(PrmSpreadSingleSheetNeo spread)
		{
			if( spread != null )
			{
                // Columns that already use PrmButtonCellType are skipped, so a repeated
                // SetupSpread call finds no match and does not attach CellClick a second time.
                var column = spread.Columns.OfType<FarPoint.Win.Spread.Column>().FirstOrDefault(s => 
                {
                    bool result = false;
                    if (!(s.CellType is PrmButtonCellType) && s.Tag != null && s.Tag is XElement)
                    {
                        var xtag = (XElement)s.Tag;
                        if (xtag != null && XUtil.GetAttributeValue<string>(xtag, ControlCacheMachineFilter._CaptionAttributeTag, string.Empty).Equals(ControlCacheMachineFilter._ViewProgressStatus, StringComparison.OrdinalIgnoreCase))
                        { 
                            result = true;
                        }
                    }
                    return result;
                });
			    if (column != null && column.Tag is XElement)
			    {
			        var button = new PrmButtonCellType();
			        button.Text = "View";
			        column.CellType = button;
			        // The click handler is attached only when a matching column exists.
			        spread.CellClick += spread_CellClick;
			    }
			}
		    base.SetupSpread(spread);
		}
			
		#endregion
		
		#region Row actions
		
		protected FormSearch.ProcessButtonActions SetNormal(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
		{
            return SetReplicationMode(eo as ViewCacheMachine, ViewCacheMachine.ReplicationModes.Normal, out statusText);
		}
		
		protected FormSearch.ProcessButtonActions SetUpload(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
		{
            return SetReplicationMode(eo as ViewCacheMachine, ViewCacheMachine.ReplicationModes.UploadOnly, out statusText);
		}
		
		protected FormSearch.ProcessButtonActions SetPause(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
		{
            return SetReplicationMode(eo as ViewCacheMachine, ViewCacheMachine.ReplicationModes.Pause, out statusText);
		}
		
		protected FormSearch.ProcessButtonActions SetReplicationMode(ViewCacheMachine vcm, ViewCacheMachine.ReplicationModes mode, out string statusText)
		{
			// A missing row or a machine already in the requested mode returns None, so no new
			// search is run.
			if( vcm == null || vcm.ReplicationMode == mode )
			{
				statusText = "No action taken";
				return FormSearch.ProcessButtonActions.None;
			}
			using( var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
			{
                // The list object is loaded fresh with ForceReload, and the mode is cast between
                // the two enum types by underlying value, so both enums must keep matching
                // numbers.
                var lcm = oc.GetObjectFromTable<ListCacheMachine>(vcm.CacheMachineUid, ObjectContext.LoadRules.ForceReload | ObjectContext.LoadRules.Preferred);
                statusText = string.Format("Updated {0} to mode {1}", lcm.Name, mode);
                lcm.ReplicationMode = (ListCacheMachine.ReplicationModes)mode;
                oc.SaveChanges();
			}
			// PerformSearch makes the search form rerun the query so the grid shows the new mode.
			return FormSearch.ProcessButtonActions.PerformSearch;
			
		}

        protected FormSearch.ProcessButtonActions ResetFailures(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            ViewCacheMachine vcm = eo as ViewCacheMachine;
            // Only download failures are checked, so a machine with a null or zero download count
            // is skipped even if it has upload failures.
            if (vcm == null || (!vcm.DownloadFailuresNull.HasValue || vcm.DownloadFailures == 0))
            {
                statusText = "No action taken";
                return FormSearch.ProcessButtonActions.None;
            }
            using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                {
                    statusText = "Reset Failues for " + vcm.Name;
                    // The stored procedure receives the machine uid as its only parameter; on
                    // success the search is rerun.
                    IDataStoreCommand dsc = new DataStoreCommand("Replication_ResetFailures");
                    dsc.CommandType = CommandType.StoredProcedure;
                    dsc.Parameters.Add(new DbDataParameter("@cacheMachineUid", vcm.CacheMachineUid));
                    oc.ExecuteNonQuery(dsc);
                }
            }
            return FormSearch.ProcessButtonActions.PerformSearch;
        }
        
		#endregion
		#region Data actions
		/// <summary>
		/// A row with no data object is ignored silently; otherwise the progress dialog is shown
		/// modally and disposed when closed.
		/// </summary>
		protected void ProgressStatus(int row, int column)
		{
			var vcm = spread.GetDataObjectForRow<ViewCacheMachine>(row);
			if( vcm == null )
				return;
            
			using( var fs = new FormProgressStatus(vcm))
				fs.ShowDialog(this);
		}
		#endregion
		void spread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
            // Clicks on headers or at negative indices are ignored.
            if (e.ColumnHeader || e.Row < 0 || e.Column < 0 || spread == null || spread.Columns == null || spread.Columns.Count < 0)
            { return; }

            //action button
            if (e.Column < spread.Columns.Count)
            {
                // The clicked index is resolved through ElementAt and checked again by caption, so
                // any column with the "Progress Status" caption opens the dialog.
                var column = spread.Columns.OfType<FarPoint.Win.Spread.Column>().ElementAt(e.Column);
                if (column != null && column.Tag != null && column.Tag is XElement)
                {
                    var xtag = column.Tag as XElement;
                    if (xtag != null && XUtil.GetAttributeValue<string>(xtag, _CaptionAttributeTag, string.Empty).Equals(_ViewProgressStatus, StringComparison.OrdinalIgnoreCase))
                    {
                        ProgressStatus(e.Row, e.Column);
                    }
                }
            }
        }
	}
}
