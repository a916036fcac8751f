/*
 * Fills the four tab pages with child editors for one claim clearinghouse. InitDOControl reads the
 * clearinghouse from the data object, then LoadControl adds clearinghouse and options editors
 * bound to that same data object. It then looks up a transmission configuration. Corepoint and
 * transmission editors are added, bound to that configuration, only when one is found; otherwise
 * those two pages are removed. A modified change in any child editor marks this control modified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlTransmissionEdit
        : PrmDOUserControl
    {
        #region Fields

        private ListClaimClearingHouse _listClaimClearingHouse;
        private TransmissionConfiguration _transmissionConfiguration;
        /// <summary>
        /// Set only in the constructor, when Control alone (no other modifier) is held as the
        /// control is created; it is passed on to the Corepoint child editor.
        /// </summary>
        private readonly bool _enableCorepointMailboxCreate;

        #endregion

        #region Constructors

        public ControlTransmissionEdit()
        {
            // Detect if the user is holding the control key down.
            // This is a hack to allow the mail boxes to
            // be created during initial configuration.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
                _enableCorepointMailboxCreate = true;

            InitializeComponent();
        }

        #endregion

        #region Methods

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // DataObject is assigned by base.InitDOControl, so the base call must come first; the
            // cast throws if GO is not a ListClaimClearingHouse.
            _listClaimClearingHouse = (ListClaimClearingHouse)DataObject.GO;
            LoadControl();
        }

        private void LoadControl()
        {
            panelClearinghouse.Controls.Add(InitializeControl(new ControlTransmissionClearinghouse()));
            panelOptions.Controls.Add(InitializeControl(new ControlTransmissionOptions()));

            // Looks the configuration up by this clearinghouse's uid; the result may be null.
            _transmissionConfiguration =
                _listClaimClearingHouse.TransmissionConfigurationClaimClearingHouse
                    .FindFirst("ClaimClearingHouseUid", _listClaimClearingHouse.ClaimClearingHouseUid);

            // Try finding a generic configuration as a backup
            if (_transmissionConfiguration == null &&
                (
                    _listClaimClearingHouse.ClaimClearingHouseUid == SystemGuid.ClaimClearingHousePracticeInsightUid ||
                    _listClaimClearingHouse.ClaimClearingHouseUid == new Guid("AADB4D6D-DD87-4795-812B-1FD381B82902") ||
                    _listClaimClearingHouse.ClaimClearingHouseUid == new Guid("515C11B4-22B2-4530-B319-21B106B6C5B9")
                )
            )
            {
                // The fallback runs only for the three uids checked above and takes the first
                // configuration whose TransmissionType is "Claims".
                var f = new TransmissionConfigurationFactory(_listClaimClearingHouse.Context);
                _transmissionConfiguration = f.FindFirst("TransmissionType", "Claims");
            }

            if (_transmissionConfiguration == null)
            {
                // Without a configuration only the Clearinghouse and Options pages remain.
                tabTransmissionEdit.TabPages.Remove(pageCorepoint);
                tabTransmissionEdit.TabPages.Remove(pageTransmission);
            }
            else
            {
                // A configuration found by the fallback is given this clearinghouse's uid as well.
                _transmissionConfiguration.ClaimClearingHouseUid = _listClaimClearingHouse.ClaimClearingHouseUid;
                panelCorepoint.Controls.Add(
                    InitializeControl(new ControlTransmissionCorepoint(
                        _enableCorepointMailboxCreate, false), new PrmDataObject(_transmissionConfiguration)));
                panelTransmission.Controls.Add(
                    InitializeControl(new ControlTransmissionConfiguration(),
                                      new PrmDataObject(_transmissionConfiguration)));

            }
        }

        private PrmDOUserControl InitializeControl(PrmDOUserControl control, PrmDataObject dataObject = null)
        {
            // A null dataObject falls back to this control's own DataObject. Events are allowed
            // and subscribed only after LoadData, so changes made while loading never reach
            // OnChildModifiedChanged.
            control.InitDOControl(dataObject ?? DataObject);
            control.LoadData();
            control.AllowModifiedEvent = true;
            control.ModifiedChanged += OnChildModifiedChanged;
            return control;
        }

        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            // Only ever sets true; nothing here clears it.
            Modified = true;
        }

        #endregion
    }
}
