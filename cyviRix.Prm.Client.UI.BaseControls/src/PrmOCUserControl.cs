using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmOCUserControl.
	/// </summary>
	public class PrmOCUserControl : PrmUserControlBase, IControlObjectContext 
	{

		private ObjectContext objectContext;
		private bool saveWhenModified = false;

		private System.ComponentModel.Container components = null;

		public PrmOCUserControl() 
			: base() 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		} // End PrmOCUserControl()

		#region IControlObjectContext Members

		public virtual void InitObjectContext(ObjectContext objectContext) 
		{
			this.objectContext = objectContext;
			// Children report edits through ChildControlModifiedChanged, which feeds this panel's
			// Modified state.
			DOControlUtility.InitControlObjectContext(objectContext, this.Controls, new System.EventHandler(this.ChildControlModifiedChanged));
		} // End InitObjectContext()

		public virtual void LoadData() 
		{
			DOControlUtility.LoadData(this.Controls);
			// Modified is cleared after loading so that filling the children does not count as an
			// edit.
			this.Modified = false;
		} // End LoadData()

		public virtual bool SaveData(bool bBypassRequiredCheck) 
		{
			if (!DOControlUtility.SaveData(this.Controls, bBypassRequiredCheck)) 
				return false;
			return true;
		} // End SaveData() 

		#endregion

		public bool SaveWhenModified 
		{
			get 
			{
				return saveWhenModified;
			} 

			set 
			{
				saveWhenModified = value;
			} // End set
		} // End SaveWhenModified {}

		public override bool Modified 
		{
			get 
			{
				return base.Modified;
			}
			set 
			{
				base.Modified = value;
				// Auto-save bypasses required checks and runs on every assignment of true.
				if (value && saveWhenModified)
					SaveData(true);
			} // End set
		} // End Modified {} 

		#region Public Properties

		[Browsable(false)]
		protected ObjectContext Context 
		{
			get 
			{
				return objectContext;
			}
		} // End Context {}

		#endregion

		string IControl.Name
		{
			get
			{
				return this.Name;
			}
			set
			{
				this.Name = value;
			}
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The context reference is cleared on dispose so the panel does not keep it alive.
				objectContext = null;
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	} // End PrmOCUserControl
} // End namespace
