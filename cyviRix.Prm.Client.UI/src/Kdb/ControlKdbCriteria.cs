/*
 * Holds the criteria of the KDB editors: the level to edit with its clinic center or provider, the
 * inactive and hidden options, a drop target that clears an override, and a copy-from area. A
 * change to the level radios, the two level finds or either check box goes through
 * OnCriteriaChanged. That call re-enables the finds for the level and raises CriteriaChanged, and
 * the owner then reads the properties back. Dropping a list item on the clear label raises
 * ClearKdbOverride with the drag arguments. The copy area answers GetCopyKdbInfo, and
 * CopyItemDropped shows the last item copied.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Kdb
{
    /// <summary>
    /// The criteria slider of the KDB editors: the level edited (global, a clinic center or a
    /// provider), whether inactive and hidden items are listed, a drop target that clears an
    /// item's override, and a copy area naming the level whose overrides a copied item takes.
    /// </summary>
    public class ControlKdbCriteria : PrmDOUserControl
    {
        /// <summary>
        /// Global starts checked, so Display is Global until the user picks another level.
        /// </summary>
        private readonly RadioButton radioGlobal = new RadioButton { Text = "Global", Checked = true };
        private readonly RadioButton radioClinicCenter = new RadioButton { Text = "Clinic Center" };
        private readonly RadioButton radioProvider = new RadioButton { Text = "Provider" };
        /// <summary>
        /// The clinic center find is enabled at both the ClinicCenter and Provider levels (see
        /// EnableFinds).
        /// </summary>
        private readonly FindTextControl findClinicCenter = new FindTextControl { FindTableName = "ListClinicCenter", LabelText = "Clinic Center" };
        private readonly FindTextControl findProvider = new FindTextControl { FindTableName = "ViewProvider", LabelText = "Provider" };
        private readonly CheckBox checkIncludeInactive = new CheckBox { Text = "Include inactive" };
        private readonly CheckBox checkIncludeHidden = new CheckBox { Text = "Include hidden" };
        private readonly Label labelClearOverride = new Label { Text = "Drop an item here to clear its override", BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, AllowDrop = true };
        private readonly GroupBox groupCopy = new GroupBox { Text = "Copy overrides from" };
        /// <summary>
        /// With All checked, GetCopyKdbInfo returns null until a single level and a source are
        /// chosen.
        /// </summary>
        private readonly RadioButton radioCopyAll = new RadioButton { Text = "All levels", Checked = true };
        private readonly RadioButton radioCopyClinicCenter = new RadioButton { Text = "Clinic Center" };
        private readonly RadioButton radioCopyProvider = new RadioButton { Text = "Provider" };
        /// <summary>
        /// Starts on clinic centers, the table SetCopyFromTable picks whenever Provider is not
        /// checked.
        /// </summary>
        private readonly FindTextControl findCopyFrom = new FindTextControl { FindTableName = "ListClinicCenter" };
        private readonly Label labelLastCopied = new Label();

        public event EventHandler CriteriaChanged;
        public event DragEventHandler ClearKdbOverride;

        public ControlKdbCriteria()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            FlowLayoutPanel copyPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            // The copy radios sit in their own panel, so they form a separate group from the level
            // radios.
            copyPanel.Controls.AddRange(new Control[] { this.radioCopyAll, this.radioCopyClinicCenter, this.radioCopyProvider, this.findCopyFrom, this.labelLastCopied });
            this.groupCopy.Controls.Add(copyPanel);
            this.groupCopy.Size = new Size(220, 170);
            this.labelClearOverride.Size = new Size(220, 40);
            this.labelLastCopied.AutoSize = true;
            panel.Controls.AddRange(new Control[] { this.radioGlobal, this.radioClinicCenter, this.findClinicCenter, this.radioProvider, this.findProvider,
                this.checkIncludeInactive, this.checkIncludeHidden, this.labelClearOverride, this.groupCopy });
            this.Controls.Add(panel);

            foreach (RadioButton radio in new[] { this.radioGlobal, this.radioClinicCenter, this.radioProvider })
            {
                // A switch fires CheckedChanged on the button turning off and on the button
                // turning on. Acting only on the checked one raises a single CriteriaChanged.
                radio.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) OnCriteriaChanged(); };
            }
            this.findClinicCenter.SelectionChanged += (s, e) => OnCriteriaChanged();
            this.findProvider.SelectionChanged += (s, e) => OnCriteriaChanged();
            this.checkIncludeInactive.CheckedChanged += (s, e) => OnCriteriaChanged();
            this.checkIncludeHidden.CheckedChanged += (s, e) => OnCriteriaChanged();
            // All has no handler of its own. Checking it unchecks one of these two, which fires
            // the handler, so SetCopyFromTable still clears and disables the find.
            this.radioCopyClinicCenter.CheckedChanged += (s, e) => SetCopyFromTable();
            this.radioCopyProvider.CheckedChanged += (s, e) => SetCopyFromTable();
            // Only PrmSelectListView.DragDropItem data is accepted; anything else shows no-drop,
            // so DragDrop never fires for it.
            this.labelClearOverride.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(PrmSelectListView.DragDropItem)) ? DragDropEffects.Move : DragDropEffects.None;
            this.labelClearOverride.DragDrop += (s, e) => this.ClearKdbOverride?.Invoke(this, e);
            // Sets the starting state: at Global both level finds are disabled, and with All
            // checked so is the copy find.
            EnableFinds();
        }

        public KdbUtilities.KdbLevel Display
        {
            get
            {
                // Clinic Center is tested first, and with no radio checked the level falls back to
                // Global.
                return this.radioClinicCenter.Checked ? KdbUtilities.KdbLevel.ClinicCenter
                    : this.radioProvider.Checked ? KdbUtilities.KdbLevel.Provider
                    : KdbUtilities.KdbLevel.Global;
            }
        }

        public Guid ClinicCenterUid
        {
            get { return this.findClinicCenter.SelectedGuid; }
        }

        public Guid ProviderUid
        {
            get { return this.findProvider.SelectedGuid; }
        }

        public bool IncludeInactive
        {
            get { return this.checkIncludeInactive.Checked; }
        }

        public bool IncludeHidden
        {
            get { return this.checkIncludeHidden.Checked; }
        }

        public bool DisplayCopyArea
        {
            get { return this.groupCopy.Visible; }
            set { this.groupCopy.Visible = value; }
        }

        /// <summary>The level's name as used in messages ("clinic center", "provider").</summary>
        public string Description
        {
            // Global gives "global level", a value the summary does not list.
            get { return Display == KdbUtilities.KdbLevel.Provider ? "provider" : Display == KdbUtilities.KdbLevel.ClinicCenter ? "clinic center" : "global level"; }
        }

        /// <summary>The level with the chosen clinic center or provider, e.g. "clinic center Main".</summary>
        public string FullDescription
        {
            get
            {
                switch (Display)
                {
                    case KdbUtilities.KdbLevel.ClinicCenter: return Description + " " + this.findClinicCenter.SelectedName;
                    case KdbUtilities.KdbLevel.Provider: return Description + " " + this.findProvider.SelectedName;
                    // The global case returns "Global" alone, not Description, because no find
                    // applies.
                    default: return "Global";
                }
            }
        }

        /// <summary>Passes the chosen clinic center and provider to an item editor.</summary>
        public void AddControlContext(FormEdit form)
        {
            // Both keys are added whatever the level, so a provider-level editor also receives the
            // chosen clinic center.
            form.ControlContext.Add("ClinicCenterUid", ClinicCenterUid);
            form.ControlContext.Add("ProviderUid", ProviderUid);
        }

        /// <summary>
        /// The level whose overrides a copied item takes, or null to copy all of them.
        /// </summary>
        public KeyValuePair<KdbUtilities.KdbLevel, Guid>? GetCopyKdbInfo(PrmSelectListBoxItem itemToCopy)
        {
            // Null when the area is hidden, when All is checked, or when no source has been
            // picked. For example, with Provider checked and a provider chosen, the result is
            // (Provider, that provider's Guid).
            if (!DisplayCopyArea || this.radioCopyAll.Checked || this.findCopyFrom.SelectedGuid == Guid.Empty)
            {
                return null;
            }

            // All is already excluded, so anything other than Provider means ClinicCenter.
            return new KeyValuePair<KdbUtilities.KdbLevel, Guid>(
                this.radioCopyProvider.Checked ? KdbUtilities.KdbLevel.Provider : KdbUtilities.KdbLevel.ClinicCenter,
                this.findCopyFrom.SelectedGuid);
        }

        /// <summary>Shows which item was copied last.</summary>
        public void CopyItemDropped(int keyState, PrmSelectListBoxItem itemToCopy)
        {
            // A null item clears the label.
            this.labelLastCopied.Text = itemToCopy == null ? string.Empty : "Copied: " + itemToCopy.Caption;
        }

        private void SetCopyFromTable()
        {
            // The find is cleared before its table changes, so a clinic center Guid can't remain
            // selected as a provider.
            this.findCopyFrom.Clear();
            this.findCopyFrom.FindTableName = this.radioCopyProvider.Checked ? "ViewProvider" : "ListClinicCenter";
            this.findCopyFrom.Enabled = !this.radioCopyAll.Checked;
        }

        private void EnableFinds()
        {
            // The clinic center find is off only at Global; the provider find is on only at
            // Provider.
            this.findClinicCenter.Enabled = Display != KdbUtilities.KdbLevel.Global;
            this.findProvider.Enabled = Display == KdbUtilities.KdbLevel.Provider;
            this.findCopyFrom.Enabled = !this.radioCopyAll.Checked;
        }

        private void OnCriteriaChanged()
        {
            EnableFinds();
            this.CriteriaChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
