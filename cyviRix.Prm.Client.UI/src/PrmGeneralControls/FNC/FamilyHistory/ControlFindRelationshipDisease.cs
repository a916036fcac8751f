/*
 * A picker that lets the user choose either a family relationship or a disease, by typing in a
 * find box or by clicking a link in a list of frequently used items. EntryModeRelationship decides
 * which find box is shown and which data source fills the list. Each pick raises
 * FamilyRelationshipSelected or DiseaseSelected with the item's Guid. Event raising, clearing and
 * reloading are queued with BeginInvoke, so they run on the UI thread after the current handler
 * returns, in the order they were posted.
 */
using System;
using System.Windows.Forms;
using Neo;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.FamilyHistory
{
	public partial class ControlFindRelationshipDisease : PrmDOUserControl
	{
		#region Constructors

		public ControlFindRelationshipDisease()
		{
			InitializeComponent();
		}
		#endregion Constructors
		#region Properties
        /// <summary>
        /// Writing this protected field directly skips SetupMode, so the find box visibility and
        /// the list are not updated.
        /// </summary>
        protected bool _entryModeRelationship = true;
		[System.ComponentModel.Description("Gets or set entry mode.  When \"true\" family relationships can be selected.  When \"false\" disease can be selected.  Default is \"true\".")]
		[System.ComponentModel.DefaultValue(true)]
		public bool EntryModeRelationship
		{
			get
			{
				return _entryModeRelationship;
			}
			set
			{
				// Assigning the current value does nothing; only a real change toggles visibility
				// and reloads the list.
				if (_entryModeRelationship != value)
				{
					_entryModeRelationship = value;
					SetupMode();
				}
			}
		}
		#endregion Properties
		#region Functions
		public event System.EventHandler<EventAddingRelationshipDiseaseArgs> FamilyRelationshipSelected;
        public event System.EventHandler<EventAddingRelationshipDiseaseArgs> DiseaseSelected;

        /// <summary>
        /// The list is loaded only at run time, because loading goes through FindDBAccess.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                LoadFreqUsedList();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (!DesignMode)
            {
                spread.ResizeActiveSheet(0, 50, true);
            }
        }

        /// <summary>
        /// Raises the event only when handlers are attached.
        /// </summary>
        protected void OnFamilyRelationshipSelected(Guid itemUid, string otherObjectName)
        {
			if (FamilyRelationshipSelected != null)
            {
				FamilyRelationshipSelected(this, new EventAddingRelationshipDiseaseArgs(itemUid, otherObjectName));
            }
        }

        protected void OnDiseaseSelected(Guid itemUid, string otherObjectName)
        {
            if (DiseaseSelected != null)
            {
                DiseaseSelected(this, new EventAddingRelationshipDiseaseArgs(itemUid, otherObjectName));
            }
        }
          
        /// <summary>
        /// A disease's OtherObject becomes the event's name only when it is a string; otherwise the
        /// name is empty. With two selections, the queue runs the two DiseaseSelected events, then
        /// the clear and focus, then the reload.
        /// </summary>
        private void findDisease_SelectionChanged(object sender, System.EventArgs e)
        {
            if (findDisease.SelectedItems.Count > 0)
            {
                foreach (SelectedItem selectedItem in findDisease.SelectedItems)
                {
                    string otherObjectName = string.Empty;
                    if (selectedItem.OtherObject is string)
                    {
                        otherObjectName = (string)selectedItem.OtherObject;
                    }
                    BeginInvoke(new OnSelectedDelegate(OnDiseaseSelected), new object[] { selectedItem.GuidKey, otherObjectName });
                }
                BeginInvoke(new MethodInvoker(ClearFindDisease));
                BeginInvoke(new MethodInvoker(LoadFreqUsedList));
            }
        }

        /// <summary>
        /// The count is taken from SelectedItems, but the loop walks SelectedGuids. Relationship
        /// events always carry an empty name.
        /// </summary>
        private void findRelationship_SelectionChanged(object sender, System.EventArgs e)
        {
            if (findRelationship.SelectedItems.Count > 0)
            {
				foreach (Guid currGuid in findRelationship.SelectedGuids)
                {
					BeginInvoke(new OnSelectedDelegate(OnFamilyRelationshipSelected), new object[] { currGuid, ""});
                }
                BeginInvoke(new MethodInvoker(ClearFindRelationship));
                BeginInvoke(new MethodInvoker(LoadFreqUsedList));
            }
        }

        /// <summary>
        /// Header clicks are ignored. The Tag holds the first primary key value set by
        /// LoadFreqUsedList, and the cast assumes it is a Guid. A row whose key is Guid.Empty
        /// raises nothing.
        /// </summary>
        private void spread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.RowHeader || e.ColumnHeader)
                return;

            Guid itemUid = (Guid)spread.ActiveSheet.Cells[e.Row, 0].Tag;
            if (itemUid != Guid.Empty)
            {
				if (_entryModeRelationship)
				{
					BeginInvoke(new OnSelectedDelegate(OnFamilyRelationshipSelected), new object[] { itemUid, "" });
					// In background thread update prepopulate
					PrepopulateFind prepopulate = new PrepopulateFind(findRelationship.FindDBAccess.XmlFindAttributes.FindTableUid,
															 findRelationship.FindDBAccess.PrepopulateUserUid,
															 findRelationship.FindDBAccess.XmlFindAttributes.PrePopulate,
															 new Guid[1] { itemUid });
					// The clicked Guid is passed to PrepopulateFind with the find table's uid and
					// user uid. Unlike a find box pick, a click does not reload the list or clear
					// the box.
					prepopulate.UpdateASync();
				}
                else
                {
                    BeginInvoke(new OnSelectedDelegate(OnDiseaseSelected), new object[] { itemUid, "" });
                    // In background thread update prepopulate
                    PrepopulateFind prepopulate = new PrepopulateFind( findDisease.FindDBAccess.XmlFindAttributes.FindTableUid,
                                                               findDisease.FindDBAccess.PrepopulateUserUid,
                                                               findDisease.FindDBAccess.XmlFindAttributes.PrePopulate,
                                                               new Guid[1] { itemUid } );
                    prepopulate.UpdateASync();
                }
            }
        }

        /// <summary>
        /// Matches the signatures of OnFamilyRelationshipSelected and OnDiseaseSelected, so either
        /// one can be posted through BeginInvoke with a two-element argument array.
        /// </summary>
        protected delegate void OnSelectedDelegate(Guid itemUid, string otherObjectName);

		/// <summary>
		/// Rebuilds the list from the Prepopulate result of the find box for the current mode, with
		/// layout suspended meanwhile. Rows are cleared even when the result is null, which leaves
		/// the list empty. Null entities and those with a DB-null Name get no row, so three results
		/// with one null Name give RowCount 2. Each link spans its whole text.
		/// </summary>
		private void LoadFreqUsedList()
		{
			using (PrmSuspendLayout suspendLayout = new PrmSuspendLayout(spread))
			{
				System.Collections.IList entityObjectList = null;
				if (_entryModeRelationship)
				{
					findRelationship.FindDBAccess.Prepopulate();
					entityObjectList = findRelationship.FindDBAccess.EntityObjectResultList;
				}
				else
				{
					findDisease.FindDBAccess.Prepopulate();
					entityObjectList = findDisease.FindDBAccess.EntityObjectResultList;
				}

				spread.ClearRows();
				if (entityObjectList != null)
				{
					foreach (Neo.Core.IEntityObject entityObject in entityObjectList)
					{
						if (entityObject != null && !entityObject.IsDBNullValue("Name"))
						{
							spread.ActiveSheet.RowCount++;
							PrmHyperLinkCellType hyperLink = new PrmHyperLinkCellType();
							hyperLink.Text = entityObject.GetProperty<string>("Name");
							hyperLink.LinkArea = new System.Windows.Forms.LinkArea(0, hyperLink.Text.Length);
							spread.ActiveSheet.Cells[spread.ActiveSheet.RowCount - 1, 0].CellType = hyperLink;
							spread.ActiveSheet.Cells[spread.ActiveSheet.RowCount - 1, 0].Tag = ((object[])entityObject.PrimaryKeyValues)[0];
						}
					}

				}
			}
		}

		/// <summary>
		/// Focus returns to the cleared box so the next entry can be typed.
		/// </summary>
		private void ClearFindRelationship()
		{
			findRelationship.Clear();
			findRelationship.Focus();
		}

        private void ClearFindDisease()
        {
            findDisease.Clear();
            findDisease.Focus();
        }

		/// <summary>
		/// Exactly one find box is visible, and the list is reloaded from that box's source.
		/// </summary>
		private void SetupMode()
		{
			findRelationship.Visible = _entryModeRelationship;
			findDisease.Visible = !_entryModeRelationship;
			LoadFreqUsedList();
		}

		#endregion Functions
	}

	#region Class declarations

	/// <summary>
	/// Carries the picked item's Guid and an optional name. Relationship picks and list clicks
	/// always send an empty name.
	/// </summary>
	public class EventAddingRelationshipDiseaseArgs : EventArgs
	{
		public Guid ItemUid = Guid.Empty;
		public string OtherObjectName = string.Empty;

		public EventAddingRelationshipDiseaseArgs(Guid itemUid, string otherObjectName)
		{
			ItemUid = itemUid;
			OtherObjectName = otherObjectName;
		}
	}

	#endregion Class declarations
}
