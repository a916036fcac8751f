/*
 * Lets the user pick one provider or insurance plan and map it to one or more items of the other
 * kind, recording the choice in the model. Picking a primary item loads its existing mappings into
 * the secondary picker, and each change to the secondary selection sends the whole selection back
 * to the model. The _suspendMap stack stops that write-back while the code itself is clearing or
 * reloading the pickers. Used as a dialog through ShowMapInsuranceNetworkProvider, it shares the
 * dialog's context; built with the parameterless constructor, LoadData creates its own context,
 * which SaveData saves.
 */
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using PrmDataObjects = cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Map.InsuranceNetworkProvider
{
    internal partial class ControlMapInsuranceNetworkProvider : PrmDOUserControl
    {
        /// <summary>
        /// Only Count is read; the pushed strings are labels. While any entry is present,
        /// MapToModel does nothing, and each push is popped in a finally block so an exception
        /// cannot leave mapping blocked.
        /// </summary>
        private Stack<string> _suspendMap = new Stack<string>();
        /// <summary>
        /// Used only by ShowMapInsuranceNetworkProvider. Because _model is set here, LoadData's
        /// null check skips creating a local context, so saving is left to the dialog's caller.
        /// </summary>
        private ControlMapInsuranceNetworkProvider(ControlMapInsuranceNetworkProviderModel model, ControlMapInsuranceNetworkProviderModel.SelectionMode selectionMode, Guid primaryItemUid, bool enablePrimary)
        {
            InitializeComponent();
            this._model = model;
            SetMapPrimary(selectionMode, primaryItemUid, enablePrimary);
        }

        public ControlMapInsuranceNetworkProvider()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();

            // A null model means the parameterless constructor was used, so the control creates
            // and owns its own context.
            if (_model == null)
            {
                _localLoadContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                _model = new ControlMapInsuranceNetworkProviderModel(_localLoadContext);

                // With Guid.Empty, SetMapPrimary only sets up the mode, so the false passed for
                // enablePrimary has no effect and the primary picker stays enabled.
                SetMapPrimary(ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider, Guid.Empty, false);
            }
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // In the dialog path _localLoadContext stays null, so this saves nothing and the
            // dialog's context is saved only when the result is OK.
            if (_localLoadContext != null && _localLoadContext.HasChanges)
            {
                _localLoadContext.SaveChanges();
            }

            return true;
        }

        internal static void ShowMapInsuranceNetworkProvider(PrmForm owner)
        {
            ShowMapInsuranceNetworkProvider(owner, ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider, Guid.Empty, true);
        }

        internal static void ShowMapInsuranceNetworkProvider(PrmForm owner, ControlMapInsuranceNetworkProviderModel.SelectionMode selectionMode, Guid primaryItemUid, bool enablePrimary)
        {
            using (Neo.Core.ObjectContext ctxt = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ControlMapInsuranceNetworkProviderModel model = new ControlMapInsuranceNetworkProviderModel(ctxt);
                ControlMapInsuranceNetworkProvider mapCtrl = new ControlMapInsuranceNetworkProvider(model, selectionMode, primaryItemUid, enablePrimary);

                using (FormEdit frm = new FormEdit("Map Provider/Plan In Network Status", Guid.Empty, mapCtrl, true))
                {
                    frm.SetObjectContext(ctxt);

                    // If the result is not OK, nothing is saved and the context is disposed along
                    // with its unsaved changes.
                    System.Windows.Forms.DialogResult result = frm.ShowDialog(owner);
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        ctxt.SaveChanges();
                    }
                }
            }
        }

        private void SetMapPrimary(ControlMapInsuranceNetworkProviderModel.SelectionMode selectionMode, Guid primaryItemUid, bool enablePrimary)
        {
            _selectionMode = selectionMode;
            SetupControlsBasedUponMode();

            // For an empty id, the pickers and buttons keep their enabled state and no mappings
            // are loaded.
            if (primaryItemUid != Guid.Empty)
            {
                _findMapItemPrimary.LoadData(primaryItemUid);

                UpdateSecondaryAfterPrimaryChange();

                _findMapItemPrimary.Enabled = enablePrimary;
                // Disabling these keeps the user on the given primary item, because swapping or
                // clearing all would reset it.
                _btnSwap.Enabled = enablePrimary;
                _btnClearAllMappings.Enabled = enablePrimary;
            }
        }

        private void SetupControlsBasedUponMode()
        {
            try
            {
                _suspendMap.Push("SetupControlsBasedUponMode");

                _lblItemPrimary.Text = (_selectionMode == ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider ? "Select Provider" : "Select Insurance Plan");
                _lblItemSecondary.Text = (_selectionMode == ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider ? "Map To One Or More Insurance Plan(s)" : "Map To One Or More Provider(s)");
                _btnSwap.Text = (_selectionMode == ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider ? "Map By Insurance Plan" : "Map By Provider");

                _findMapItemPrimary.FindTableName = (_selectionMode == ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider ? "ViewProvider" : "ViewPayerPlan");
                _findMapItemSecondary.FindTableName = (_selectionMode == ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider ? "ViewPayerPlan" : "ViewProvider");

                // Any SelectionChanged raised by these clears arrives while the stack is
                // non-empty, so the model is not changed.
                _findMapItemPrimary.Clear();
                _findMapItemSecondary.Clear();
            }
            finally
            {
                _suspendMap.Pop();
            }
        }

        private void MapToModel()
        {
            if (_suspendMap.Count > 0)
            {
                return; // Don't map while data update in progress
            }

            Guid primaryItem = _findMapItemPrimary.SelectedGuid;
            Guid[] secondaryItems = _findMapItemSecondary.SelectedGuids;

            // The full current secondary selection is passed each time, not only the item that
            // changed.
            _model.MapSecondaryItems(_selectionMode, primaryItem, secondaryItems);
        }

        private void UpdateSecondaryAfterPrimaryChange()
        {
            try
            {
                _suspendMap.Push("UpdateSecondaryAfterPrimaryChange");

                Guid primaryItem = _findMapItemPrimary.SelectedGuid;

                // Gets the items already mapped to this primary item, which are loaded into the
                // secondary picker below.
                var selectedSecondaryItems = _model.PrimaryItemsSelected(_selectionMode, primaryItem);

                _findMapItemSecondary.Clear();
                _findMapItemSecondary.LoadData(selectedSecondaryItems);
                
                // The secondary picker is enabled only once a primary item is chosen, so no
                // mapping can be made without one.
                _findMapItemSecondary.Enabled = (primaryItem != Guid.Empty);
            }
            finally
            {
                _suspendMap.Pop();
            }
        }

        private void _findMapItemPrimary_SelectionChanged(object sender, EventArgs e)
        {
            UpdateSecondaryAfterPrimaryChange();
        }

        private void _findMapItemSecondary_SelectionChanged(object sender, EventArgs e)
        {
            MapToModel();

            // Lets the host refresh its modified state, which Modified reads from
            // _model.HasChanges.
            this.OnModifiedChanged(new EventArgs());
        }

        Neo.Core.ObjectContext _localLoadContext = null;
        ControlMapInsuranceNetworkProviderModel.SelectionMode _selectionMode = ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider;

        public override bool Modified
        {
            get
            {
                // This reports the model's pending changes, so a value stored through the setter
                // is not returned here.
                return _model.HasChanges;
            }
            set
            {
                base.Modified = value;
            }
        }

        private void _btnSwap_Click(object sender, EventArgs e)
        {
            // Toggles between the two modes. SetupControlsBasedUponMode then clears both pickers,
            // so the user starts again from the new primary kind.
            _selectionMode = (_selectionMode == ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider ? ControlMapInsuranceNetworkProviderModel.SelectionMode.InsurancePlan : ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider);
            SetupControlsBasedUponMode();
        }

        private void _btnClearSelected_Click(object sender, EventArgs e)
        {
            // No suspend entry is pushed here, so a SelectionChanged raised by this clear reaches
            // MapToModel.
            _findMapItemSecondary.Clear();
            this.OnModifiedChanged(new EventArgs());
        }

        private void _btnClearAllMappings_Click(object sender, EventArgs e)
        {
            _model.ClearAllMappings();
            // Resets the labels and clears both pickers after the model drops every mapping.
            SetupControlsBasedUponMode();
            this.OnModifiedChanged(new EventArgs());
        }
    }
}
