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
	/// Summary description for PrmEOUserControl.
	/// </summary>
	public class PrmEOUserControl : PrmUserControlBase, IControlEntityObject
	{
		private IGeneralObject eo;
		private bool saveWhenModified = false;

		private System.ComponentModel.Container components = null;

		public PrmEOUserControl() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		} // End PrmEOUserControl() 

		#region IControlEntityObject Members
		public virtual void InitEntityObject(IGeneralObject eo)
		{
			this.eo = eo;
			// Child controls get ChildControlModifiedChanged here, which is how their edits reach
			// this panel's Modified state.
			DOControlUtility.InitControlEntityObject(eo, this.Controls, new System.EventHandler(this.ChildControlModifiedChanged));
		} // End InitentityObject()

		public virtual void LoadData()
		{
			DOControlUtility.LoadData(this.Controls);
			// Loading resets Modified after the children are filled so that loaded values are not
			// treated as edits.
			this.Modified = false;
		} // End LoadData()

		public virtual bool SaveData(bool bBypassRequiredCheck)
		{
			if (!DOControlUtility.SaveData(this.Controls, bBypassRequiredCheck)) 
			{
				return false;
			} // End if
			return true;
		} // End SaveData() 

		#endregion

		/* Declarations */
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected Neo.Core.ObjectContext Context 
		{
			get 
			{
				if (eo != null)
					return eo.Context;
				return null;
			}
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IGeneralObject EO 
		{
			get 
			{
				return eo;
			}
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IGeneralObject GO 
		{
			get 
			{
				return eo;
			}
		}


		public bool SaveWhenModified 
		{
			get 
			{
				return saveWhenModified;
			} 
			set 
			{
				saveWhenModified = value;
			}
		}

		public override bool Modified 
		{
			get 
			{
				return base.Modified;
			}
			set 
			{
				base.Modified = value;
				// Auto-save skips required checks, and it repeats every time true is assigned.
				if (value && saveWhenModified)
					SaveData(true);
			} // End set
		} // End Modified {} 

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

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				
				// The entity reference is dropped so a disposed panel does not keep the object and
				// its context alive.
				eo = null;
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
		}
		#endregion
	} // End PrmEOUserControl
} // End namespace
