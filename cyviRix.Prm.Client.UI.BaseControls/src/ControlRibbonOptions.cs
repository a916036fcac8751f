/*
 * Lets the user edit one PrmMenuRibbon: assigning MenuRibbon reads the ribbon's hover, collapse,
 * height and style settings into the controls and fills three checkbox lists with its tabs, the
 * current tab's buttons and its sliders. Item tags keep a link back to the ribbon objects, so the
 * event handlers write each checkbox change straight back to the ribbon. SetChanges copies tab and
 * button checks in bulk. The loading flag silences most handlers until OnLoad and again during a
 * reset. Handlers that run after load read menuRibbon, so MenuRibbon must be assigned before the
 * user can interact with the panel.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Options panel bound to one PrmMenuRibbon through MenuRibbon. The "all ribbons" group works
    /// only when Description contains "Desktop"; otherwise only the current ribbon's tabs, buttons
    /// and sliders can be changed.
    /// </summary>
    public class ControlRibbonOptions : PrmDOUserControl
    {
        #region Fields

        /// <summary>
        /// Source menu behind listSliders; it is set only through SlidersMenu, which rebuilds the
        /// list.
        /// </summary>
        private PrmToolStripMenuItem slidersMenu;
        /// <summary>
        /// Tab whose buttons fill listBnt; SetChanges skips tab and button visibility while this is
        /// null.
        /// </summary>
        private PrmRibbonToolTab ribbonToolTab;
        /// <summary>
        /// Ribbon being edited; every handler that runs after load reads it.
        /// </summary>
        private PrmMenuRibbon menuRibbon;
        /// <summary>
        /// Overwritten with the caption text height of the last button listed by RibbonToolTab;
        /// nothing shown here reads it.
        /// </summary>
        private int bntHeight = 15;

        /// <summary>
        /// Prevent events from firing while loading control values.
        /// </summary>
        private bool loading = true;

        /// <summary>
        /// Owns the components created with it (bntReset, prmPanel1 and both group boxes) and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One item per listed tab; each item's Tag is a PrmMenuRibbonButton, whose own Tag is its
        /// PrmRibbonToolTab.
        /// </summary>
        private System.Windows.Forms.ListView listMenu;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// Items are tagged with the current tab's PrmRibbonButton objects.
        /// </summary>
        private System.Windows.Forms.ListView listBnt;
        private PrmLabel labelBnts;
        private PrmLabel labelMenu;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PrmButton bntReset;
        private System.Windows.Forms.Label labelSmall;
        private System.Windows.Forms.Label labelLarge;
        /// <summary>
        /// Edits menuRibbon.OpenHeight; its range is replaced in OnLoad.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarIconSize;
        private System.Windows.Forms.CheckBox chkAutoCollapse;
        private System.Windows.Forms.CheckBox chkOnHover;
        /// <summary>
        /// Items are tagged with the PrmToolStripMenuItem entries of SlidersMenu.
        /// </summary>
        private System.Windows.Forms.ListView listSliders;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private PrmLabel labelSlider;
        private PrmPanel prmPanel1;
        private PrmRadioButton radioBntText;
        private PrmRadioButton radioBntImage;
        private PrmRadioButton radioBntBoth;
        /// <summary>
        /// Its Enabled state, set by Description, doubles as the desktop-ribbon test in SetChanges
        /// and bntReset_Click.
        /// </summary>
        private PrmGroupBox groupAllRibbons;
        private PrmGroupBox groupCurrentRibbon;

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ControlRibbonOptions()
        {
            // loading starts true, so the guarded handlers return early if InitializeComponent
            // raises them.
            InitializeComponent();
        }

        /// <summary>
        /// Initialize values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Cleared only after the base load, so value changes made while the ribbon was being
            // bound do not push back into the ribbon.
            loading = false;
            // Maximum is set before Minimum. If the designer default of 100 falls outside the new
            // range, TrackBar clamps Value, which raises ValueChanged now that loading is false.
            trackBarIconSize.Maximum = UIStandard.RibbonMaximumOpenSize;
            trackBarIconSize.Minimum = UIStandard.RibbonMinimumOpenSize;
        }

        /// <summary>
        /// Change the ribbon display height.
        /// </summary>
        private void trackBarIconSize_ValueChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            // TrackBar keeps Value between Minimum and Maximum, so OpenHeight only receives values
            // in that range.
            menuRibbon.OpenHeight = trackBarIconSize.Value;
            // Forces the ribbon open so the new height can be seen right away.
            menuRibbon.StateOpen = true;
        }

        /// <summary>
        /// Change the button style.
        /// </summary>
        private void radioBnt_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks another, which raises this handler twice.
            // Applying the same style twice does no harm.
            if (loading)
                return;

            // Set button styles.
            for (int x = 0; x < menuRibbon.panelControl.Controls.Count; x++)
            {
                // Only PrmRibbonToolTab children of panelControl change; other controls there fail
                // the cast and are skipped.
                PrmRibbonToolTab ribbonToolTab = menuRibbon.panelControl.Controls[x] as PrmRibbonToolTab;

                if (ribbonToolTab != null)
                {
                    using (new PrmSuspendLayout(ribbonToolTab))
                    {
                        // ButtonStyle is read from the radio buttons. When RibbonToolTab copies a
                        // tab's style into them after load, this applies that tab's style to every
                        // tab.
                        ribbonToolTab.ButtonStyle = ButtonStyle;
                    }
                }
            }
        }

        /// <summary>
        /// Reset ribbon for display.
        /// </summary>
        private void list_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Shared by listMenu and listBnt, so any checkbox change reapplies the tab and button
            // visibility.
            if (loading)
                return;

            // Marks the panel as changed before the list checks are copied into the ribbon.
            Modified = true;
            SetChanges();
        }

        /// <summary>
        /// With MultiSelect off, this loop visits at most one item. An unchecked tab is left as it
        /// is: it is neither clicked nor loaded into listBnt.
        /// </summary>
        private void listTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
                return;

            // Clicking a tab changes which tab is shown, so ribbon layout is suspended for the
            // duration of the using block.
            using (new PrmSuspendLayout(menuRibbon))
            {
                PrmRibbonToolTab ribbonToolTab = null;

                for (int x = 0; x < listMenu.SelectedIndices.Count; x++)
                {
                    ListViewItem item = listMenu.Items[listMenu.SelectedIndices[x]];

                    if (item != null)
                    {
                        // MenuRibbon tags each listMenu item with its PrmMenuRibbonButton, and
                        // that button's Tag holds the tab.
                        PrmMenuRibbonButton menuRibbonButton = item.Tag as PrmMenuRibbonButton;

                        if (menuRibbonButton != null)
                        {
                            // This local shadows the field; the field changes only through the
                            // RibbonToolTab assignment below.
                            ribbonToolTab = menuRibbonButton.Tag as PrmRibbonToolTab;

                            if (item.Checked)
                            {
                                // The tab is clicked first so it becomes the active one, and only
                                // then are its buttons loaded into listBnt.
                                menuRibbonButton.PerformClick();
                                RibbonToolTab = ribbonToolTab;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ribbon to defaults: every tab and button shown, height 95, and hover on,
        /// auto-collapse off and image-and-text style when on the desktop ribbon. It then rebinds
        /// and rechecks every slider.
        /// </summary>
        private void bntReset_Click(object sender, EventArgs e)
        {
            // Suppresses the handlers while controls are reset. chkOnHover has no loading guard,
            // so it still writes to the ribbon.
            loading = true;

            using (new PrmSuspendLayout(menuRibbon))
            {
                // Hover and auto-collapse are settings that apply to all ribbons, so they are
                // reset only when the all-ribbons group is enabled.
                if (groupAllRibbons.Enabled)
                {
                    chkAutoCollapse.Checked = false;
                    chkOnHover.Checked = true;
                }

                // Button styles are reset only when the all-ribbons group is enabled, because the
                // style applies to every ribbon.
                ShowAllTabsAndButtons(menuRibbon, groupAllRibbons.Enabled);
                // This value is not checked against the trackbar range, and rebinding MenuRibbon
                // below copies it into trackBarIconSize.Value, so it must lie between
                // RibbonMinimumOpenSize and RibbonMaximumOpenSize.
                menuRibbon.OpenHeight = 95;

                // Rebinding rebuilds all three lists from the reset ribbon, so the checkboxes
                // match what is now shown.
                MenuRibbon = menuRibbon;
            }

            // Cleared before sliders are rechecked, so that listSliders_ItemChecked actually shows
            // each slider.
            loading = false;

            // Reset sliders.
            if (slidersMenu != null)
            {
                // With loading cleared, each item whose check changes goes through
                // listSliders_ItemChecked, which updates the menu item and shows its slider.
                for (int x = 0; x < listSliders.Items.Count; x++)
                {
                    listSliders.Items[x].Checked = true;
                }
            }
        }

        /// <summary>
        /// Select ribbon tabs on mouse hover over.
        /// </summary>
        private void chkOnHover_CheckedChanged(object sender, EventArgs e)
        {
            // This has no loading guard. During MenuRibbon binding it writes back the same value
            // that was just read from the ribbon.
            menuRibbon.SelectOnHover = chkOnHover.Checked;
        }

        /// <summary>
        /// Ticking the box does nothing here; its value reaches menuRibbon.AutoCollapse only when
        /// SetChanges runs on the desktop ribbon.
        /// </summary>
        private void chkAutoCollapse_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps a slider's menu check and its visibility in step with its listSliders checkbox.
        /// </summary>
        private void listSliders_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (loading)
                return;

            // Every listSliders item is tagged with a PrmToolStripMenuItem by SlidersMenu, so this
            // cast does not yield null for those items.
            PrmToolStripMenuItem slider = e.Item.Tag as PrmToolStripMenuItem;
            // The menu item's check is updated even when its Tag is not an IPrmSlider.
            slider.Checked = e.Item.Checked;

            // Show / Hide slider.
            IPrmSlider prmSlider = slider.Tag as IPrmSlider;

            // Items whose menu entry carries no IPrmSlider only change the menu check.
            if (prmSlider != null)
            {
                if (e.Item.Checked)
                {
                    prmSlider.Show();
                }
                else
                {
                    prmSlider.Hide();
                }
            }

        }

        /// <summary>
        /// Rebuilds listSliders from the DropDownItems of the given menu. Entries that are not
        /// PrmToolStripMenuItem are skipped, and entries without an IPrmSlider tag are listed
        /// unchecked.
        /// </summary>
        private PrmToolStripMenuItem SlidersMenu
        {
            get { return slidersMenu; }

            set
            {
                using (new PrmSuspendLayout(listSliders))
                {
                    // The list is cleared before the field is set. Assigning null leaves an empty
                    // slider list.
                    listSliders.Items.Clear();

                    slidersMenu = value;

                    if (slidersMenu != null)
                    {
                        for (int x = 0; x < slidersMenu.DropDownItems.Count; x++)
                        {
                            PrmToolStripMenuItem item = slidersMenu.DropDownItems[x] as PrmToolStripMenuItem;

                            if (item != null)
                            {
                                IPrmSlider sliderVar = item.Tag as IPrmSlider;

                                // "&&" in a menu caption is an escaped ampersand; it is shown here
                                // as a single "&".
                                ListViewItem lstItem = new ListViewItem(item.Text.Replace("&&", "&"));
                                // listSliders_ItemChecked reads this tag to reach the menu item
                                // and its slider.
                                lstItem.Tag = item;

                                // Check if visible.
                                if (sliderVar != null && sliderVar.Content.Visible)
                                    lstItem.Checked = true;

                                listSliders.Items.Add(lstItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the current tab and rebuilds listBnt from its buttons. Assigning null stores null
        /// but leaves listBnt's existing items in place.
        /// </summary>
        private PrmRibbonToolTab RibbonToolTab
        {
            get { return ribbonToolTab; }

            set
            {
                ribbonToolTab = value;

                using (new PrmSuspendLayout(listBnt))
                {
                    if (ribbonToolTab != null)
                    {
                        // Bnts
                        listBnt.Items.Clear();
                        // After load, this raises radioBnt_CheckedChanged whenever the tab's style
                        // differs from the checked radio button.
                        ButtonStyle = ribbonToolTab.ButtonStyle;

                        // Loops backwards because controls docked later come first in Controls, so
                        // the list follows screen order. The same applies to tabs in MenuRibbon.
                        for (int x = ribbonToolTab.panelMain.Controls.Count;
                            x > 0; x--)
                        {
                            PrmRibbonButton item =
                                ribbonToolTab.panelMain.Controls[x - 1] as PrmRibbonButton;

                            if (item != null)
                            {
                                bntHeight = item.TextHeight(item.CaptionText);
                                ListViewItem lstItem = new ListViewItem(item.CaptionText.Replace("&&", "&"));
                                // The checkbox starts from the button's current ShowButton value,
                                // so an unchanged item writes the same value back in SetChanges.
                                lstItem.Checked = item.ShowButton;
                                lstItem.Tag = item;

                                listBnt.Items.Add(lstItem);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Copies list checkboxes into the ribbon. Tab and button visibility is applied only when a
        /// current tab exists; AutoCollapse is applied only from the desktop ribbon.
        /// </summary>
        public void SetChanges()
        {
            // Both lists are applied in one pass under a single layout suspension of the ribbon.
            using (new PrmSuspendLayout(menuRibbon))
            {
                if (ribbonToolTab != null)
                {
                    // Reset tabs.
                    for (int x = 0; x < listMenu.Items.Count; x++)
                    {
                        PrmMenuRibbonButton menuRibbonButton = listMenu.Items[x].Tag as PrmMenuRibbonButton;

                        if (menuRibbonButton != null)
                        {
                            // Items whose Tag is not a PrmMenuRibbonButton are skipped. The same
                            // rule applies to buttons below.
                            menuRibbonButton.Visible = listMenu.Items[x].Checked;
                        }
                    }

                    // Reset buttons.
                    for (int x = 0; x < listBnt.Items.Count; x++)
                    {
                        PrmRibbonButton ribbonButton = listBnt.Items[x].Tag as PrmRibbonButton;

                        if (ribbonButton != null)
                        {
                            ribbonButton.ShowButton = listBnt.Items[x].Checked;
                        }
                    }

                    if (groupAllRibbons.Enabled)
                    {
                        // Unlike radioBnt_CheckedChanged, this writes the style only to the
                        // current tab.
                        ribbonToolTab.ButtonStyle = ButtonStyle;
                    }
                }

                if (groupAllRibbons.Enabled)
                {
                    menuRibbon.AutoCollapse = chkAutoCollapse.Checked;
                }
            }
        }

        /// <summary>
        /// Static so it can also be called without the panel. With resetButtonStyle false, each tab
        /// keeps its own button style.
        /// </summary>
        public static void ShowAllTabsAndButtons(PrmMenuRibbon menuRibbon, bool resetButtonStyle = true)
        {
            // Make all tabs visible.
            for (int x = 0; x < menuRibbon.panelMenuButton.Controls.Count; x++)
            {
                // Unlike listMenu, this loop also covers untitled tabs and the "Help" tab, so
                // those become visible too.
                PrmMenuRibbonButton menuRibbonButton = menuRibbon.panelMenuButton.Controls[x] as PrmMenuRibbonButton;

                if (menuRibbonButton != null)
                {
                    menuRibbonButton.Visible = true;
                }
            }

            // Reset tabs and buttons.
            for (int x = 0; x < menuRibbon.panelControl.Controls.Count; x++)
            {
                PrmRibbonToolTab ribbonToolTab = menuRibbon.panelControl.Controls[x] as PrmRibbonToolTab;

                if (ribbonToolTab != null)
                {
                    // The default argument is true, so a caller passing only the ribbon also
                    // resets every tab to ImageText.
                    if (resetButtonStyle)
                    {
                        // Reset button style.
                        ribbonToolTab.ButtonStyle = PrmRibbonButton.ButtonStyleType.ImageText;
                    }

                    // Make all buttons visible.
                    for (int y = 0; y < ribbonToolTab.panelMain.Controls.Count; y++)
                    {
                        // Each tab's panelMain children are scanned, and only PrmRibbonButton
                        // controls are shown.
                        PrmRibbonButton ribbonButton = ribbonToolTab.panelMain.Controls[y] as PrmRibbonButton;

                        if (ribbonButton != null)
                        {
                            ribbonButton.ShowButton = true;
                        }
                    }
                }
            }
        }

        #region Properties

        /// <summary>
        /// Hidden from designer serialization, so the ribbon is bound at run time only.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmMenuRibbon MenuRibbon
        {
            get { return menuRibbon; }
            set
            {
                // The field is stored before the null check, so assigning null unbinds the panel
                // and leaves the lists as they were.
                menuRibbon = value;

                if (menuRibbon == null)
                    return;

                // Assigning this raises chkOnHover_CheckedChanged, which has no loading guard; it
                // writes the same value back.
                chkOnHover.Checked = menuRibbon.SelectOnHover;
                chkAutoCollapse.Checked = menuRibbon.AutoCollapse;

                // The user's AutoCollapse setting is kept in chkAutoCollapse and written back by
                // SetChanges. The ribbon is kept expanded while it is being edited.
                menuRibbon.AutoCollapse = false;

                // Menu.
                listMenu.Items.Clear();
                PrmRibbonToolTab checkedRibbonToolTab = null;

                // loading is still true before OnLoad, so this does not push the value back into
                // the ribbon. After load, it sets OpenHeight and StateOpen.
                trackBarIconSize.Value = menuRibbon.OpenHeight;

                using (new PrmSuspendLayout(listMenu))
                {
                    for (int x = menuRibbon.panelMenuButton.Controls.Count; x > 0; x--)
                    {
                        PrmMenuRibbonButton item =
                            menuRibbon.panelMenuButton.Controls[x - 1] as
                            PrmMenuRibbonButton;

                        // Untitled tabs and the "Help" tab are never listed, so they cannot be
                        // hidden here.
                        if (item != null && item.Text.Length > 0 && item.Text != "Help")
                        {
                            PrmRibbonToolTab ribbonToolTab = item.Tag as PrmRibbonToolTab;

                            ListViewItem lstItem = new ListViewItem(item.Text.Replace("&&", "&"));
                            lstItem.Checked = item.Visible;
                            lstItem.Tag = item;

                            // If several tabs are visible, the last one listed, which is the first
                            // in Controls order, becomes the current tab.
                            if (ribbonToolTab != null && ribbonToolTab.Visible)
                            {
                                checkedRibbonToolTab = ribbonToolTab;
                                // Selecting an item raises listTab_SelectedIndexChanged, which
                                // returns early while loading is true.
                                lstItem.Selected = true;
                            }

                            listMenu.Items.Add(lstItem);
                        }
                    }
                }

                // If no listed tab is visible this is null, and RibbonToolTab then leaves listBnt
                // untouched.
                RibbonToolTab = checkedRibbonToolTab;
                // Rebuilds listSliders from the ribbon's own sliders menu.
                SlidersMenu = menuRibbon.SlidersMenu;
            }
        }

        [DefaultValue(PrmRibbonButton.ButtonStyleType.ImageText)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmRibbonButton.ButtonStyleType ButtonStyle
        {
            // Image is tested before Text; with Both or no radio button checked, the result is
            // ImageText.
            get
            {
                // If no radio button is checked, this falls back to ImageText.
                if (radioBntImage.Checked)
                    return PrmRibbonButton.ButtonStyleType.ImageOnly;
                else if (radioBntText.Checked)
                    return PrmRibbonButton.ButtonStyleType.TextOnly;
                else
                    return PrmRibbonButton.ButtonStyleType.ImageText;
            }

            set
            {
                // Values other than the three listed ones leave the radio buttons unchanged.
                switch (value)
                {
                    case PrmRibbonButton.ButtonStyleType.ImageText:
                        radioBntBoth.Checked = true;
                        break;

                    case PrmRibbonButton.ButtonStyleType.ImageOnly:
                        radioBntImage.Checked = true;
                        break;

                    case PrmRibbonButton.ButtonStyleType.TextOnly:
                        radioBntText.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// The designer default includes the padding spaces that the getter trims off.
        /// </summary>
        [DefaultValue(" Current Ribbon ")]
        [Description("Get or sets a description string used to descript where the menu ribbon is located. " +
            " For example \"FNC\", \"Demographics\", etc.")]
        public string Description
        {
            get
            {
                // Trim removes padding, so " Current Ribbon " reads back as "Current Ribbon".
                return groupCurrentRibbon.Text.Trim();
            }

            set
            {
                groupCurrentRibbon.Text = value;

                // Any description containing "Desktop" enables the group. Each non-desktop
                // assignment appends the suffix again, so the text grows on repeated sets.
                groupAllRibbons.Enabled = value.Contains("Desktop");
                // Contains is case-sensitive, so a description such as "desktop" leaves the group
                // disabled.
                if (!groupAllRibbons.Enabled)
                {
                    groupAllRibbons.Text += "(can only be changed at desktop ribbon) ";
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the components container before the base control disposes its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each event handler is attached after its control's initial Value or
        /// Checked is set, so those assignments raise nothing here. The trackbar range of 55 to 150
        /// is replaced in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listMenu = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.listBnt = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.labelBnts = new PrmLabel();
            this.labelMenu = new PrmLabel();
            this.bntReset = new PrmButton(this.components);
            this.labelSmall = new System.Windows.Forms.Label();
            this.labelLarge = new System.Windows.Forms.Label();
            this.trackBarIconSize = new System.Windows.Forms.TrackBar();
            this.chkAutoCollapse = new System.Windows.Forms.CheckBox();
            this.chkOnHover = new System.Windows.Forms.CheckBox();
            this.listSliders = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.labelSlider = new PrmLabel();
            this.prmPanel1 = new PrmPanel(this.components);
            this.radioBntText = new PrmRadioButton();
            this.radioBntImage = new PrmRadioButton();
            this.radioBntBoth = new PrmRadioButton();
            this.groupAllRibbons = new PrmGroupBox(this.components);
            this.groupCurrentRibbon = new PrmGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIconSize)).BeginInit();
            this.prmPanel1.SuspendLayout();
            this.groupAllRibbons.SuspendLayout();
            this.groupCurrentRibbon.SuspendLayout();
            this.SuspendLayout();
            // 
            // listMenu
            // 
            this.listMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listMenu.CheckBoxes = true;
            this.listMenu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listMenu.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listMenu.HideSelection = false;
            this.listMenu.Location = new System.Drawing.Point(6, 41);
            this.listMenu.MultiSelect = false;
            this.listMenu.Name = "listMenu";
            this.listMenu.Size = new System.Drawing.Size(250, 332);
            this.listMenu.TabIndex = 3;
            this.listMenu.UseCompatibleStateImageBehavior = false;
            this.listMenu.View = System.Windows.Forms.View.Details;
            this.listMenu.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.list_ItemChecked);
            this.listMenu.SelectedIndexChanged += new System.EventHandler(this.listTab_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Show";
            this.columnHeader1.Width = 250;
            // 
            // listBnt
            // 
            this.listBnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBnt.CheckBoxes = true;
            this.listBnt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listBnt.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listBnt.Location = new System.Drawing.Point(264, 41);
            this.listBnt.Name = "listBnt";
            this.listBnt.Size = new System.Drawing.Size(250, 332);
            this.listBnt.TabIndex = 4;
            this.listBnt.UseCompatibleStateImageBehavior = false;
            this.listBnt.View = System.Windows.Forms.View.Details;
            this.listBnt.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.list_ItemChecked);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 250;
            // 
            // labelBnts
            // 
            this.labelBnts.AutoSize = true;
            this.labelBnts.Location = new System.Drawing.Point(267, 21);
            this.labelBnts.Name = "labelBnts";
            this.labelBnts.Size = new System.Drawing.Size(56, 17);
            this.labelBnts.TabIndex = 5;
            this.labelBnts.Text = "Buttons";
            this.labelBnts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMenu
            // 
            this.labelMenu.AutoSize = true;
            this.labelMenu.Location = new System.Drawing.Point(9, 21);
            this.labelMenu.Name = "labelMenu";
            this.labelMenu.Size = new System.Drawing.Size(43, 17);
            this.labelMenu.TabIndex = 6;
            this.labelMenu.Text = "Menu";
            this.labelMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bntReset
            // 
            this.bntReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntReset.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bntReset.FlatAppearance.BorderSize = 0;
            this.bntReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.bntReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntReset.Image = null;
            this.bntReset.Location = new System.Drawing.Point(694, 54);
            this.bntReset.Name = "bntReset";
            this.bntReset.Size = new System.Drawing.Size(75, 27);
            this.bntReset.TabIndex = 7;
            this.bntReset.Text = "Reset";
            this.bntReset.ToolTipText = "Reset to defualt values.";
            this.bntReset.UseVisualStyleBackColor = true;
            this.bntReset.Click += new System.EventHandler(this.bntReset_Click);
            // 
            // labelSmall
            // 
            this.labelSmall.AutoSize = true;
            this.labelSmall.Location = new System.Drawing.Point(349, 51);
            this.labelSmall.Name = "labelSmall";
            this.labelSmall.Size = new System.Drawing.Size(42, 17);
            this.labelSmall.TabIndex = 16;
            this.labelSmall.Text = "Small";
            // 
            // labelLarge
            // 
            this.labelLarge.AutoSize = true;
            this.labelLarge.Location = new System.Drawing.Point(586, 51);
            this.labelLarge.Name = "labelLarge";
            this.labelLarge.Size = new System.Drawing.Size(45, 17);
            this.labelLarge.TabIndex = 15;
            this.labelLarge.Text = "Large";
            // 
            // trackBarIconSize
            // 
            this.trackBarIconSize.Location = new System.Drawing.Point(353, 26);
            this.trackBarIconSize.Maximum = 150;
            this.trackBarIconSize.Minimum = 55;
            this.trackBarIconSize.Name = "trackBarIconSize";
            this.trackBarIconSize.Size = new System.Drawing.Size(262, 56);
            this.trackBarIconSize.TabIndex = 14;
            this.trackBarIconSize.TickFrequency = 0;
            this.trackBarIconSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIconSize.Value = 100;
            this.trackBarIconSize.ValueChanged += new System.EventHandler(this.trackBarIconSize_ValueChanged);
            // 
            // chkAutoCollapse
            // 
            this.chkAutoCollapse.AutoSize = true;
            this.chkAutoCollapse.Location = new System.Drawing.Point(20, 49);
            this.chkAutoCollapse.Name = "chkAutoCollapse";
            this.chkAutoCollapse.Size = new System.Drawing.Size(117, 21);
            this.chkAutoCollapse.TabIndex = 17;
            this.chkAutoCollapse.Text = "Auto Collapse";
            this.chkAutoCollapse.UseVisualStyleBackColor = true;
            this.chkAutoCollapse.CheckedChanged += new System.EventHandler(this.chkAutoCollapse_CheckedChanged);
            // 
            // chkOnHover
            // 
            this.chkOnHover.AutoSize = true;
            this.chkOnHover.Location = new System.Drawing.Point(20, 22);
            this.chkOnHover.Name = "chkOnHover";
            this.chkOnHover.Size = new System.Drawing.Size(129, 21);
            this.chkOnHover.TabIndex = 18;
            this.chkOnHover.Text = "Select on hover";
            this.chkOnHover.UseVisualStyleBackColor = true;
            this.chkOnHover.CheckedChanged += new System.EventHandler(this.chkOnHover_CheckedChanged);
            // 
            // listSliders
            // 
            this.listSliders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listSliders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listSliders.CheckBoxes = true;
            this.listSliders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listSliders.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listSliders.HideSelection = false;
            this.listSliders.Location = new System.Drawing.Point(523, 41);
            this.listSliders.MultiSelect = false;
            this.listSliders.Name = "listSliders";
            this.listSliders.Size = new System.Drawing.Size(250, 332);
            this.listSliders.TabIndex = 19;
            this.listSliders.UseCompatibleStateImageBehavior = false;
            this.listSliders.View = System.Windows.Forms.View.Details;
            this.listSliders.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listSliders_ItemChecked);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Show";
            this.columnHeader3.Width = 250;
            // 
            // labelSlider
            // 
            this.labelSlider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSlider.AutoSize = true;
            this.labelSlider.Location = new System.Drawing.Point(521, 21);
            this.labelSlider.Name = "labelSlider";
            this.labelSlider.Size = new System.Drawing.Size(51, 17);
            this.labelSlider.TabIndex = 20;
            this.labelSlider.Text = "Sliders";
            this.labelSlider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.radioBntText);
            this.prmPanel1.Controls.Add(this.radioBntImage);
            this.prmPanel1.Controls.Add(this.radioBntBoth);
            this.prmPanel1.Location = new System.Drawing.Point(20, 79);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(324, 23);
            this.prmPanel1.TabIndex = 21;
            // 
            // radioBntText
            // 
            this.radioBntText.Actions = null;
            this.radioBntText.AutoSize = true;
            this.radioBntText.AutoUseParentDataObject = false;
            this.radioBntText.Location = new System.Drawing.Point(227, 0);
            this.radioBntText.Name = "radioBntText";
            this.radioBntText.Size = new System.Drawing.Size(59, 22);
            this.radioBntText.TabIndex = 2;
            this.radioBntText.Text = "Text";
            this.radioBntText.UseVisualStyleBackColor = true;
            this.radioBntText.CheckedChanged += new System.EventHandler(this.radioBnt_CheckedChanged);
            // 
            // radioBntImage
            // 
            this.radioBntImage.Actions = null;
            this.radioBntImage.AutoSize = true;
            this.radioBntImage.AutoUseParentDataObject = false;
            this.radioBntImage.Location = new System.Drawing.Point(136, 0);
            this.radioBntImage.Name = "radioBntImage";
            this.radioBntImage.Size = new System.Drawing.Size(70, 22);
            this.radioBntImage.TabIndex = 1;
            this.radioBntImage.Text = "Image";
            this.radioBntImage.UseVisualStyleBackColor = true;
            this.radioBntImage.CheckedChanged += new System.EventHandler(this.radioBnt_CheckedChanged);
            // 
            // radioBntBoth
            // 
            this.radioBntBoth.Actions = null;
            this.radioBntBoth.AutoSize = true;
            this.radioBntBoth.AutoUseParentDataObject = false;
            this.radioBntBoth.Checked = true;
            this.radioBntBoth.Location = new System.Drawing.Point(0, 0);
            this.radioBntBoth.Name = "radioBntBoth";
            this.radioBntBoth.Size = new System.Drawing.Size(129, 22);
            this.radioBntBoth.TabIndex = 0;
            this.radioBntBoth.TabStop = true;
            this.radioBntBoth.Text = "Image and Text";
            this.radioBntBoth.UseVisualStyleBackColor = true;
            this.radioBntBoth.CheckedChanged += new System.EventHandler(this.radioBnt_CheckedChanged);
            // 
            // groupAllRibbons
            // 
            this.groupAllRibbons.Controls.Add(this.prmPanel1);
            this.groupAllRibbons.Controls.Add(this.chkOnHover);
            this.groupAllRibbons.Controls.Add(this.chkAutoCollapse);
            this.groupAllRibbons.Controls.Add(this.labelSmall);
            this.groupAllRibbons.Controls.Add(this.labelLarge);
            this.groupAllRibbons.Controls.Add(this.trackBarIconSize);
            this.groupAllRibbons.Location = new System.Drawing.Point(9, 7);
            this.groupAllRibbons.Name = "groupAllRibbons";
            this.groupAllRibbons.Size = new System.Drawing.Size(641, 117);
            this.groupAllRibbons.TabIndex = 22;
            this.groupAllRibbons.TabStop = false;
            this.groupAllRibbons.Text = " Affect All Ribbons ";
            // 
            // groupCurrentRibbon
            // 
            this.groupCurrentRibbon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCurrentRibbon.Controls.Add(this.listMenu);
            this.groupCurrentRibbon.Controls.Add(this.listBnt);
            this.groupCurrentRibbon.Controls.Add(this.labelSlider);
            this.groupCurrentRibbon.Controls.Add(this.labelBnts);
            this.groupCurrentRibbon.Controls.Add(this.listSliders);
            this.groupCurrentRibbon.Controls.Add(this.labelMenu);
            this.groupCurrentRibbon.Location = new System.Drawing.Point(9, 139);
            this.groupCurrentRibbon.Name = "groupCurrentRibbon";
            this.groupCurrentRibbon.Size = new System.Drawing.Size(780, 380);
            this.groupCurrentRibbon.TabIndex = 23;
            this.groupCurrentRibbon.TabStop = false;
            this.groupCurrentRibbon.Text = " Current Ribbon ";
            // 
            // ControlRibbonOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupCurrentRibbon);
            this.Controls.Add(this.groupAllRibbons);
            this.Controls.Add(this.bntReset);
            this.MinimumSize = new System.Drawing.Size(800, 528);
            this.Name = "ControlRibbonOptions";
            this.Size = new System.Drawing.Size(800, 528);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIconSize)).EndInit();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.groupAllRibbons.ResumeLayout(false);
            this.groupAllRibbons.PerformLayout();
            this.groupCurrentRibbon.ResumeLayout(false);
            this.groupCurrentRibbon.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
