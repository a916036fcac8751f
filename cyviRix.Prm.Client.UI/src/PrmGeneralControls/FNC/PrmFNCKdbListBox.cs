/*
 * A check-select list box tied to a visit note through Init, which copies the note's visit,
 * provider and clinic center identifiers and keeps a read-only object context. ActiveGuid reads
 * the active row's identifier from the entity in the item's Tag, using the property named by
 * GuidColumnName. Item modifications are passed on to the base list box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public partial class PrmFNCKdbListBox 
		: cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox
	{
		/// <summary>
		/// Designer component container, disposed together with the control in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private string _guidColumnName = string.Empty;
		private Visit objVisitBase;
        private Guid ClinicCenterUid;
        private Guid ProviderUid;
        private IVisitNote _visitNote = null;

        private ObjectContext readOnlyContext;

		public PrmFNCKdbListBox(System.ComponentModel.IContainer container)
		{
			// Registering with the container lets the container dispose this control along with
			// its other components.
			container.Add(this);
			InitializeComponent();
		}

		public PrmFNCKdbListBox()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// Releases the reference to the visit note so it is not kept alive by this
				// control.
				_visitNote = null;
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The Guid values are copied here, so later changes to the note's provider or clinic
		/// center are not seen until Init is called again.
		/// </summary>
		public void Init(IVisitNote visitNote, ObjectContext readOnlyContext)
		{
			_visitNote = visitNote;
			objVisitBase = visitNote.Visit;
			ProviderUid = visitNote.ProviderKdbUid;
            ClinicCenterUid = visitNote.ClinicCenterUid;
            this.readOnlyContext = readOnlyContext;
		}
		#region dralano prm

		/// <summary>
		/// Selects the active cell and the two rows below it in the same column, e.g. an active
		/// cell at row 4, column 1 gives rows 4 to 6 of column 1.
		/// </summary>
		public void SetActive3Rows()
		{
			// Remove selection from the old active cell
			Cell cell = this.spread.ActiveSheet.ActiveCell;
			this.spread.ActiveSheet.ClearSelection();
			this.spread.ActiveSheet.AddSelection(cell.Row.Index, cell.Column.Index, 3, 1);
		}

		protected override void OnItemModified(int row, int column, PrmSelectListBoxItem item, PrmSelectListBoxItem.ModifiedProperties modifiedProperties)
		{
			// The flags are tested bitwise, so a change that combines Checked with other
			// properties takes the second path.
			if ((modifiedProperties & PrmSelectListBoxItem.ModifiedProperties.Checked) != PrmSelectListBoxItem.ModifiedProperties.Checked)
			{
				base.OnItemModified(row, column, item, modifiedProperties);
				return;
			}

			// Always allow user
			bool canUnbold = true;

			base.OnItemModified(row, column, item, modifiedProperties);

			if (!canUnbold)
			{
				if (item.IsBold && item.IsChecked)
				{
					item.IsSelected = false;
				}
				else
				{
					item.IsSelected = true;
				}
			}
		}

		#endregion

		#region Public Properties

		[Category(" Dralano")]
		public Visit VisitBase
		{
			get
			{
				return objVisitBase;
			}
			set
			{
				objVisitBase = value;
			}
		}

		public string GuidColumnName
		{
			get { return _guidColumnName; }
			set { _guidColumnName = value; }
		}

		/// <summary>
		/// Returns Guid.Empty for an empty list; otherwise the active item's Tag must be an
		/// IEntityObject whose property named by GuidColumnName holds a Guid, because the unboxing
		/// cast accepts nothing else.
		/// </summary>
		public Guid ActiveGuid
		{
			get
			{
				if (this.Items.Count == 0)
				{
					return Guid.Empty;
				}

				IEntityObject entityObject = (IEntityObject)this.ActiveItem.Tag;
				return (Guid)entityObject.GetProperty(this._guidColumnName);
			}
		}

		private ObjectContext ReadOnlyContext
		{
			get
			{
				return this.readOnlyContext;
			}
		}

		#endregion
	}
}
