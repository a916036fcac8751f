/*
 * Edits a scrub profile by showing each scrub item as a checkable entry whose checked state
 * mirrors the ScrubValue flag on the relation record that links that item to the profile.
 * InitDOControl must run before LoadData, because it captures the profile object and its Uid.
 * InitialScreen and the item handler then use that profile and Uid to query relation records. A
 * profile with no relation records gets one per scrub item, all unchecked, before the list is
 * filled. Toggling an item updates its relation record and sets Modified, and profiles whose
 * UserDefined value is zero are locked read-only.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Edit control for a scrub profile and its scrub items.
	/// </summary>
	internal class ControlScrubProfile : PrmDOFormEditControl
	{

		private cyviRix.Prm.BusinessObject.ListScrubProfile objScrubProfile;
		/// <summary>
		/// Created in InitialScreen, so the item handler depends on LoadData having run first.
		/// </summary>
		private RelScrubItemScrubProfileFactory objScrubItemScrubProfileFactory;
		private Guid scrubProfileUid;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ControlGenericList usrGenericList;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox prmCheckedListBox1;

		public ControlScrubProfile()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// disable relation toolbar,group box for default Scrub profile
        /// </summary>
        public bool InitScreenForDefaultScrubProfile()
        {
            // Any nonzero UserDefined value leaves the screen editable and returns false.
            if (objScrubProfile.UserDefined != 0)
                return false;

            usrGenericList.Enabled = false;
            foreach (PrmSelectListBoxItem item in prmCheckedListBox1.Items)
            {
                // Only checking is locked here; the entries stay listed and visible.
                item.IsCheckLocked = true;
            }
            return true;
        }

		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);
			objScrubProfile = (ListScrubProfile)this.DataObject.GO;
			scrubProfileUid = objScrubProfile.ScrubProfileUid;
		}

		public override void LoadData()
		{
			base.LoadData();
			InitialScreen();
		}

		public void InitialScreen()
		{
			objScrubItemScrubProfileFactory = new RelScrubItemScrubProfileFactory(objScrubProfile.Context);
			// The list is cleared before filling, so reloading never duplicates entries.
			IEntityObjectList<RelScrubItemScrubProfile> listItem = objScrubItemScrubProfileFactory.Find("ScrubProfileUid = {0}", scrubProfileUid);
			this.prmCheckedListBox1.Items.Clear();
			if (listItem.Count < 0)
				return;

			// An empty result means the profile has no links yet. The helper creates one per scrub
			// item, and the query is then repeated.
			if (listItem.Count == 0)
			{
				CreateNewScrubProfile();
				listItem = objScrubItemScrubProfileFactory.Find("ScrubProfileUid = {0}", scrubProfileUid);
			}

			// The suspend and resume calls bracket the bulk add and must stay paired.
			this.prmCheckedListBox1.SuspendActiveItemEvent();
			foreach (RelScrubItemScrubProfile item in listItem)
			{
				// The checked state comes from ScrubValue, and the item's Uid is passed along so
				// the change handler can read it back from Tag as a Guid.
				if (item.ScrubValue)
				{
					this.prmCheckedListBox1.Items.Add(new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBoxItem(item.ScrubItem.ScrubDescription, true,
						false, item.ScrubItem.ScrubItemUid));

				}
				else
				{
					this.prmCheckedListBox1.Items.Add(new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBoxItem(item.ScrubItem.ScrubDescription, false,
						false, item.ScrubItem.ScrubItemUid));
				}
			}
			this.prmCheckedListBox1.ResumeActiveItemEvent();

            InitScreenForDefaultScrubProfile();
		}

		private void prmCheckedListBox1_ItemModified(object sender, cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectListBoxItemModifiedEventArgs e)
		{
			// Entries without a Tag carry no scrub item Uid and are ignored.
			if (e.Item.Tag == null)
				return;
			Guid scrubItemUid = (Guid)e.Item.Tag;
			RelScrubItemScrubProfile ret = objScrubItemScrubProfileFactory.FindFirst("ScrubItemUid = {0} AND ScrubProfileUid = {1}",
				scrubItemUid, scrubProfileUid);

			// Checking writes only when the stored value is false, so rechecking an already-true
			// item leaves Modified unchanged. Unchecking always sets Modified.
			if (e.Item.IsChecked)
			{
				if (ret == null)
					return;
				if (ret.ScrubValue == false)
				{
					ret.ScrubValue = true;
					this.Modified = true;
				}
			}
			else
			{
				ret.ScrubValue = false;
				this.Modified = true;
			}
		}

		private void CreateNewScrubProfile()
		{
			ListScrubItemFactory fScrubItem = new ListScrubItemFactory(objScrubProfile.Context);
			IEntityObjectList<ListScrubItem> itemList = fScrubItem.FetchEntityList("LoadScrubItem", null);
			foreach (ListScrubItem item in itemList)
			{
				// Each new relation record gets a fresh Guid key and starts unchecked.
				RelScrubItemScrubProfile relItem = objScrubItemScrubProfileFactory.CreateObject(Guid.NewGuid());
				relItem.ScrubItemUid = item.ScrubItemUid;
				relItem.ScrubProfileUid = scrubProfileUid;
				relItem.ScrubValue = false;
			}

		}
		public override PrmTextBox NameTextBox
		{
			// The name field belongs to the embedded generic list control.
			get { return this.usrGenericList.NameTextBox; }
		}
		public override PrmCheckBox UserDefinedCheckBox
		{
			// Returns null, meaning this control has no user-defined checkbox.
			get { return null; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmCheckedListBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox();
			this.usrGenericList = new ControlGenericList();
			this.SuspendLayout();
			// 
			// prmCheckedListBox1
			// 
			this.prmCheckedListBox1.Location = new System.Drawing.Point(81, 247);
			this.prmCheckedListBox1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.prmCheckedListBox1.MinColumnWidth = 226;
			this.prmCheckedListBox1.Name = "prmCheckedListBox1";
			this.prmCheckedListBox1.Size = new System.Drawing.Size(412, 278);
			this.prmCheckedListBox1.TabIndex = 4;
			this.prmCheckedListBox1.UseExpandButton = true;
			this.prmCheckedListBox1.ItemModified += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectListBoxItemModifiedEventArgs>(this.prmCheckedListBox1_ItemModified);
			// 
			// usrGenericList
			// 
			this.usrGenericList.Location = new System.Drawing.Point(21, 11);
			this.usrGenericList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.usrGenericList.Name = "usrGenericList";
			this.usrGenericList.Size = new System.Drawing.Size(479, 217);
			this.usrGenericList.TabIndex = 3;
			// 
			// ControlScrubProfile
			// 
			this.Controls.Add(this.prmCheckedListBox1);
			this.Controls.Add(this.usrGenericList);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "ControlScrubProfile";
			this.Size = new System.Drawing.Size(523, 551);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
