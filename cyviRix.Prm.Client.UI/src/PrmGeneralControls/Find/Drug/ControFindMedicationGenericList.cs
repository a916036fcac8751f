/*
 * Adds a "Set display order..." button to a generic find list and keeps the list's DisplayOrder
 * values numbered without gaps. When ModifyDialog reports a change it sets refreshContext.
 * ShowDisplayOrderDialog then reruns the search once before opening the order editor in its own
 * object context. After the editor closes with OK, the click handler queues another search. After
 * a delete or merge, RenumberDisplayOrder rewrites every DisplayOrder through the shared
 * FindDBAccess context. OnLoad hides the button for users who lack both New and Modify rights or
 * who are read-only.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
	/// <summary>
	/// Summary description for ControlFindMedicationGenericList.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControFindMedicationGenericList : ControlFindGeneric
	{
		/// <summary>
		/// Raised only after a modify dialog succeeds; ShowDisplayOrderDialog consumes it, so the
		/// list is searched again at most once before the order editor opens.
		/// </summary>
		private bool refreshContext = false;

		private PrmButton buttonSetDisplayOrder;
		private System.ComponentModel.IContainer components;

		public ControFindMedicationGenericList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public ControFindMedicationGenericList(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonSetDisplayOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonSetDisplayOrder
			// 
			this.buttonSetDisplayOrder.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.buttonSetDisplayOrder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonSetDisplayOrder.Location = new System.Drawing.Point(226, 73);
			this.buttonSetDisplayOrder.Name = "buttonSetDisplayOrder";
			this.buttonSetDisplayOrder.Size = new System.Drawing.Size(118, 23);
			this.buttonSetDisplayOrder.TabIndex = 21;
			this.buttonSetDisplayOrder.Text = "Set display order...";
			this.buttonSetDisplayOrder.ToolTipText = "";
			this.buttonSetDisplayOrder.UseVisualStyleBackColor = true;
			this.buttonSetDisplayOrder.Click += new System.EventHandler(this.buttonSetDisplayOrder_Click);
			// 
			// ControFindMedicationGenericList
			// 
			this.Controls.Add(this.buttonSetDisplayOrder);
			this.Name = "ControFindMedicationGenericList";
			this.Size = new System.Drawing.Size(358, 108);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.buttonSetDisplayOrder, 0);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		private DialogResult ShowDisplayOrderDialog()
		{
			if (refreshContext)
			{
				OnSearch();
				refreshContext = false;
			}
			string newCaption = "Display Order for " + XmlFindAttributes.FindDialogCaption;
			// The editor works in a fresh context that is disposed on return, separate from
			// FindDBAccess.ObjectContext used by RenumberDisplayOrder.
			using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				using (ControlEditMedicationListOrder typeCodeOrder = new ControlEditMedicationListOrder())
				{
					ObjectFactory objectFactory = FindDBAccess.GetObjectFactory(objectContext);
					IEntityObject controlEditGeneric = objectFactory.FindFirst("Name like '%'");
					using (FormEdit form = new FormEdit(newCaption, new PrmDataObject(controlEditGeneric), typeCodeOrder))
					{
						return form.ShowDialog(this);
					}
				}
			}
		}

		private void buttonSetDisplayOrder_Click(object sender, System.EventArgs e)
		{
			if (ShowDisplayOrderDialog() == DialogResult.OK)
			{
				// BeginInvoke posts the search to the message loop, so it runs after this handler
				// returns and the dialog and its context are already disposed.
				BeginInvoke(new MethodInvoker(OnSearch));
			}
		}

		/// <summary>
		/// Sorts all objects by their current DisplayOrder and assigns 1..n in that order, then
		/// saves. For example, orders 2, 5 and 9 left after a delete become 1, 2 and 3.
		/// </summary>
		private void RenumberDisplayOrder()
		{
			ObjectFactory objectFactory = FindDBAccess.GetObjectFactory();
			IEntityObjectList objectList = objectFactory.FindAllObjects();
			objectList.Sort("DisplayOrder");
			int counter = 0;
			foreach (IEntityObject controlFindGeneric in objectList)
			{
				counter++;
				controlFindGeneric.SetProperty("DisplayOrder", counter);
			}
			FindDBAccess.ObjectContext.SaveChanges();
		}

		public override bool ModifyDialog(ref System.Guid guid)
		{
			bool modified = base.ModifyDialog(ref guid);
			if (modified)
			{
				refreshContext = true;
			}
			return modified;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			SecurityMask securityMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(FindDBAccess.XmlFindAttributes.FindTableUid);
			// The button stays usable only when the mask grants both New and Modify and is not
			// ReadOnly; otherwise it is both disabled and hidden.
			if (!securityMask.New || !securityMask.Modify || securityMask.ReadOnly)
			{
				buttonSetDisplayOrder.Enabled = false;
				buttonSetDisplayOrder.Visible = false;
			}
		}

		public override bool OnDeleteOrMerge(System.Guid selectedGuid)
		{
			// Renumbering runs only when the base call reports that the delete or merge happened,
			// so a cancelled delete leaves the order untouched.
			if (base.OnDeleteOrMerge(selectedGuid))
			{
				RenumberDisplayOrder();
				return true;
			}
			return false;
		}
	}
}
