/*
 * Edits one RVU schedule value row: its procedure, four RVU amounts, conversion factor and
 * inactive flag. InitDOControl binds the row. A row with no procedure starts with only the
 * procedure finder enabled and listens for column changes. When a procedure is picked,
 * _RVUScheduleValue_Updated checks for an active row in the same schedule with that procedure. If
 * one exists, it deletes the new row and rebinds the control to the existing row. It then enables
 * the value fields either way.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.FeeSchedule
{
	public partial class ControlRVUScheduleValue : PrmDOUserControl
	{
		private RVUScheduleValue _RVUScheduleValue;
		private RVUScheduleValueFactory _RVUScheduleFactory;
		public ControlRVUScheduleValue()
		{
			InitializeComponent();
		}

		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			base.InitDOControl(dataObjectParm);
			_RVUScheduleValue = (RVUScheduleValue)DataObject.GO;
			// The factory is built once, on the first data object's context, and kept when the
			// control is rebound.
			if (_RVUScheduleFactory == null)
			{
				_RVUScheduleFactory = new RVUScheduleValueFactory(dataObjectParm.Context);
			}
			if (_RVUScheduleValue.IsDBNullValue("ProcedureUid"))
			{
				_findTextProcedure.Enabled = true;
				_textBoxWorkRVU.Enabled = false;
				_textBoxNonFacilityRVU.Enabled = false;
				_textBoxFacilityRVU.Enabled = false;
				_textBoxMPRVU.Enabled = false;
				_checkBoxInactive.Enabled = false;
				// Only rows still lacking a procedure get the change handler, since only they can
				// pick one here.
				AttachEntityObjectUpdateEventHandler(_RVUScheduleValue, new Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler(_RVUScheduleValue_Updated));
			}
			else
			{
				_findTextProcedure.Enabled = false;
				_textBoxWorkRVU.Enabled = true;
				_textBoxNonFacilityRVU.Enabled = true;
				_textBoxFacilityRVU.Enabled = true;
				_textBoxMPRVU.Enabled = true;
				_checkBoxInactive.Enabled = true;
			}
		}
		public void Clear()
		{
			_findTextProcedure.Text = "";
			_textBoxWorkRVU.Text = "";
			_textBoxNonFacilityRVU.Text = "";
			_textBoxFacilityRVU.Text = "";
			_textBoxMPRVU.Text = "";
			_checkBoxInactive.Checked = false;
			_RVUScheduleValue.Clean(true);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			// Focus follows whichever field is editable: the procedure finder for a new row,
			// otherwise Work RVU.
			if (_findTextProcedure.Enabled)
			{
				_findTextProcedure.Focus();
			}
			else
			{
				_textBoxWorkRVU.Focus();
			}
		}
		private void _RVUScheduleValue_Updated(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			switch (e.Column.ColumnName)
			{
				case "ProcedureUid":
					// The query matches the proposed procedure. A count above one is read as the
					// current row plus an existing active row.
					IEntityObjectList<RVUScheduleValue> rvuScheduleValues = _RVUScheduleFactory.Find("RVUScheduleUid = {0} AND ProcedureUid = {1} AND Inactive = {2}",
																									new object[] { _RVUScheduleValue.RVUScheduleUid, (Guid)e.ProposedValue, false }
																										);
					if (rvuScheduleValues.Count > 1)//this is a duplicate
					{
						PrmDataObject replacementDataObject = null;
						// Example: matches A (this row) and B. A is deleted, the control rebinds
						// to B, and LoadData shows B's values. With several others, the last one
						// found is used.
						foreach (RVUScheduleValue rvuScheduleValue in rvuScheduleValues)
						{
							if (rvuScheduleValue.Equals(_RVUScheduleValue))
							{
								rvuScheduleValue.Delete();
							}
							else
							{
								replacementDataObject = new PrmDataObject(rvuScheduleValue);
							}
						}
						InitDOControl(replacementDataObject);
						LoadData();
					}
					_textBoxWorkRVU.Enabled = true;
					_textBoxNonFacilityRVU.Enabled = true;
					_textBoxFacilityRVU.Enabled = true;
					_textBoxMPRVU.Enabled = true;
					_checkBoxInactive.Enabled = true;
					_textBoxWorkRVU.Focus();
					// Selecting the whole text lets typing replace the shown value.
					_textBoxWorkRVU.SelectionStart = 0;
					_textBoxWorkRVU.SelectionLength = _textBoxWorkRVU.Text.Length;
					break;
				default:
					break;
			}
		}
	}
}
