/*
 * Edits an observation order result status list entry, translating between the numeric
 * ResultStatusID stored on the record and the Guid that the find control selects. LoadData takes
 * the bound object, resets which controls are enabled, selects the Guid matching any stored ID and
 * mirrors the Inactive and IsUserDefined flags. SaveData turns the selected Guid back into an ID
 * through GetResultStatusId, which uses the field LoadData sets, so LoadData must run first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Observation
{	
	public partial class ControlEditObservationOrderResultStatus : ControlGenericList
	{
        #region class members

        /// <summary>
        /// Set in LoadData; GetResultStatusId reads its Context to build the lookup factory.
        /// </summary>
        private ListObservationOrderResultStatus m_ListObservationOrderResultStatus;

        #endregion class members

		#region constructors

		public ControlEditObservationOrderResultStatus()
		{
			InitializeComponent();
		}

		#endregion constructors

		#region ControlGenericBase method overrides

		/// <summary>
		/// LoadData() loads the data values into the controls.
		/// </summary>
		public override void LoadData()
		{
            m_ListObservationOrderResultStatus = (ListObservationOrderResultStatus)DataObject.GO;
            _textExternalID.Enabled = true;
			_textBoxName.Enabled = true;
			_textBoxNotes.Enabled = true;
            findResultStatusID.Enabled = true;
            // Both flag check boxes stay disabled, so they only display the record's values.
            _checkBoxInactive.Enabled = false;
            checkUserDefined.Enabled = false;

            // A null ResultStatusID skips the lookup, leaving the find control with no selection.
            if (!m_ListObservationOrderResultStatus.IsDBNullValue("ResultStatusID"))
            {
                Guid resultStatusUid = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(m_ListObservationOrderResultStatus.ResultStatusID);
                this.findResultStatusID.SetSelectedItem(resultStatusUid);
            }

            // Entries that are not user-defined cannot change their mapped status, so the find
            // control is locked for them.
            if (!m_ListObservationOrderResultStatus.IsUserDefined)
            {
                this.findResultStatusID.Enabled = false;

            }
            this._checkBoxInactive.Checked = false;
            if (m_ListObservationOrderResultStatus.Inactive)
            {
                this._checkBoxInactive.Checked = true;
            }
            checkUserDefined.Checked = false;
            if (m_ListObservationOrderResultStatus.IsUserDefined)
            {
                checkUserDefined.Checked = true;
            }
			base.LoadData();
		}

		/// <summary>
		/// Provides the data from all controls to the GeneralObject Data Object.
		/// </summary>
		/// <returns>A boolean flag indicating whether or not the data
		/// could be provided.</returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
            // With nothing selected, ResultStatusID keeps its current value rather than being
            // cleared.
            if (findResultStatusID.SelectedGuids.Length > 0)
            {
                this.DataObject.SetProperty("ResultStatusID", this.GetResultStatusId(this.findResultStatusID.SelectedGuid));
            }

            bool bRet = base.SaveData(bBypassRequiredCheck);

            return bRet;
		}

        /// <summary>
        /// Returns the ResultStatusID of the first entry whose ObservationOrderResultStatusUid
        /// matches; a null or empty result yields 0, so an unmatched Guid saves 0.
        /// </summary>
        private short GetResultStatusId(Guid _observationOrderResultStatusUid)
        {
            short result = 0;
            ListObservationOrderResultStatusFactory factory = new ListObservationOrderResultStatusFactory(this.m_ListObservationOrderResultStatus.Context);
            IEntityObjectList<ListObservationOrderResultStatus> eolresultstatus = factory.Find("ObservationOrderResultStatusUid={0}", _observationOrderResultStatusUid);
            if (eolresultstatus != null && eolresultstatus.Count > 0)
            {
                result = eolresultstatus[0].ResultStatusID;
            }

            return result;
        }

		#endregion ControlGenericBase method overrides

	}
}
