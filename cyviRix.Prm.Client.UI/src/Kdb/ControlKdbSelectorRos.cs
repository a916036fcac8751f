/*
 * Shows review-of-systems items as two linked lists, where making a system active loads its
 * symptoms. RefreshList reloads whichever list it is given, then lets the base finish. A criteria
 * change reloads the systems under a wait cursor. Both loads pass the list's active Uid to
 * LoadList, and they clear the list when nothing is found.
 */
using System;
using System.Windows.Forms;
using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.Kdb
{
	/// <summary>
	/// Review of systems: a two-level cascade, system then symptom. The active system loads its
	/// symptoms; the yes/no panel sits under the symptom list.
	/// </summary>
	public class ControlKdbSelectorRos : ControlKdbSelector
	{
		protected PrmSplitter splitterSystem;
		protected ControlKdbList listSystem;
		protected ControlKdbList listSymptom;
		protected PrmPanel panelSymptom;
		protected PrmPanel panelRosYesNo;

		public ControlKdbSelectorRos()
		{
			InitializeComponent();
			listSystem.List.HasLabelSearchBox = true;
			listSystem.List.LabelIsHyperlink = false;
			listSymptom.List.HasLabelSearchBox = true;
			listSymptom.List.LabelIsHyperlink = false;
		}

		protected override void RefreshList(PrmSelectListView list)
		{
			// The base passes the inner PrmSelectListView, so it is compared with each
			// ControlKdbList's List.
			if (list.Equals(listSystem.List))
			{
				LoadSystem();
			}
			else if (list.Equals(listSymptom.List))
			{
				// Symptoms are reloaded for whichever system is active at the time of the refresh.
				LoadSymptomUI(listSystem.List.ActiveItemUid);
			}
			base.RefreshList(list);
		}

		protected override void Control_CriteriaChanged(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				base.Control_CriteriaChanged(sender, e);
				LoadSystem();
			}
		}

		/// <summary>
		/// The systems in the order of the chosen provider (user defined without one); no system
		/// clears both lists.
		/// </summary>
		protected void LoadSystem()
		{
			// Without a criteria slider the provider is Guid.Empty.
			Guid providerUid = sliderKdbCriteria == null ? Guid.Empty : sliderKdbCriteria.Control.ProviderUid;
			ProviderBase.ROSOrders rosOrder;
			IEntityObjectList<RosSystem> systems = RosSystem.LoadRos(objectContextCache, providerUid, true, out rosOrder);
			// Finding no system also clears the symptoms, since they belonged to a system that is
			// no longer listed.
			if (systems.Count == 0)
			{
				listSystem.List.Items.Clear();
				listSymptom.List.Items.Clear();
				return;
			}
			LoadList(listSystem.List, systems, null, listSystem.List.ActiveItemUid);
		}

		protected void LoadSymptomUI(Guid rosSystemUid)
		{
			IEntityObjectList<RelRosSystemSymptom> symptoms = RosSystem.LoadRosSymptom(objectContextCache, rosSystemUid, true);
			if (symptoms.Count == 0)
			{
				listSymptom.List.Items.Clear();
				return;
			}
			LoadList(listSymptom.List, symptoms, null, listSymptom.List.ActiveItemUid);
		}

		protected virtual void listSystem_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
			using (new PrmCursor(this))
			{
				// With no active item the symptoms load for Guid.Empty; an empty result clears the
				// list.
				LoadSymptomUI(e.Item == null ? Guid.Empty : e.Item.Uid);
			}
		}

		/// <summary>
		/// Empty virtual hooks that subclasses override to react to the symptom and to item edits.
		/// </summary>
		protected virtual void listSymptom_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
		}

		protected virtual void listSystem_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
		{
		}

		protected virtual void listSymptom_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
		{
		}

		private void InitializeComponent()
		{
			this.listSystem = new ControlKdbList();
			this.splitterSystem = new PrmSplitter();
			this.panelSymptom = new PrmPanel();
			this.listSymptom = new ControlKdbList();
			this.panelRosYesNo = new PrmPanel();
			this.panelSymptom.SuspendLayout();
			this.SuspendLayout();
			this.listSystem.AllowEdit = false;
			this.listSystem.Dock = DockStyle.Left;
			this.listSystem.Name = "listSystem";
			this.listSystem.Text = "System";
			this.listSystem.ActiveItemChanged += new EventHandler<SelectListBoxItemEventArgs>(this.listSystem_ActiveItemChanged);
			this.splitterSystem.ControlToHide = this.listSystem;
			this.splitterSystem.Name = "splitterSystem";
			this.splitterSystem.TabStop = false;
			this.splitterSystem.VisualStyle = PrmSplitter.VisualStyles.XP;
			this.listSymptom.AllowEdit = false;
			this.listSymptom.Dock = DockStyle.Fill;
			this.listSymptom.Name = "listSymptom";
			this.listSymptom.Text = "Symptom";
			this.listSymptom.ActiveItemChanged += new EventHandler<SelectListBoxItemEventArgs>(this.listSymptom_ActiveItemChanged);
			this.panelRosYesNo.Dock = DockStyle.Bottom;
			this.panelRosYesNo.Name = "panelRosYesNo";
			this.panelSymptom.Dock = DockStyle.Fill;
			this.panelSymptom.Name = "panelSymptom";
			this.panelSymptom.Controls.Add(this.listSymptom);
			this.panelSymptom.Controls.Add(this.panelRosYesNo);
			this.Controls.Add(this.panelSymptom);
			this.Controls.Add(this.splitterSystem);
			this.Controls.Add(this.listSystem);
			this.Name = "ControlKdbSelectorRos";
			this.panelSymptom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
