/*
 * Offers two multi-select pickers, one for providers and one for user groups, and combines their
 * choices into a single provider list. SelectedItems copies the direct picks, then expands each
 * chosen group into its providers by querying ProviderFactory on the bound DataObject's context,
 * so a DataObject must be in place whenever a group is chosen. Each expanded entry carries the
 * provider's person uid as its key and, when present, the person's full name. Both constructors
 * build the same two pickers; one also hands a FindDBAccess to the base class.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Clinical
{
    public class ControlFindProvidersAndCareTeams : ControlFindBase
    {
        private System.ComponentModel.IContainer components;
        private FindTextControl findProviders;
        private FindTextControl findCareTeams;

        #region Constructors
        public ControlFindProvidersAndCareTeams()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor receives findDBAccess before InitializeComponent builds the child
        /// pickers.
        /// </summary>
        public ControlFindProvidersAndCareTeams(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region ControlMethods
        /// <summary>
        /// Returns the directly chosen providers plus every provider in each chosen user group, or
        /// an empty collection when nothing is chosen. A provider that is both picked and in a
        /// picked group is added once for each source.
        /// </summary>
        public SelectedItemsCollection SelectedItems()
        {
            SelectedItemsCollection providersAndCareTeams = new SelectedItemsCollection();

            // Clone is skipped when nothing is picked, leaving the result empty until groups add
            // to it.
            if (findProviders.SelectedItems.Count > 0)
            {
                // Direct picks are copied in first, so they come before group members in the
                // result.
                findProviders.SelectedItems.Clone(providersAndCareTeams);
            }

            if (findCareTeams.SelectedGuids.Count() > 0)
            {
                // One factory serves all groups in the loop below.
                ProviderFactory providerFactory = new ProviderFactory(DataObject.Context);
                foreach (Guid clinicCenterUid in findCareTeams.SelectedGuids)
                {
                    // Runs one query per selected group, so the cost grows with the number of
                    // groups.
                    IEntityObjectList<Provider> providerEntityObjectList = providerFactory.Find("ClinicCenterUid = {0}", clinicCenterUid);
                    foreach (Provider provider in providerEntityObjectList)
                    {
                        SelectedItem selectedItem = new SelectedItem();
                        // this select item will be the provider and not the user clinic center
                        selectedItem.GuidKey = provider.PersonUid;

                        // A provider without a Person is still added, just with no Name.
                        if (provider.Person != null)
                        {
                            selectedItem.Name = provider.Person.FullName;
                        }
                        providersAndCareTeams.Add(selectedItem);
                    }
                }
            }
            return providersAndCareTeams;
        }

        #endregion ControlMethods

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.findProviders = new FindTextControl();
            this.findCareTeams = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCareTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // findProviders
            // 
            this.findProviders.BackColor = System.Drawing.SystemColors.Control;
            this.findProviders.FindTableName = "ViewProvider";
            this.findProviders.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findProviders.LabelText = "Provider";
            this.findProviders.LeftSideOffset = 68;
            this.findProviders.Location = new System.Drawing.Point(29, 17);
            this.findProviders.Margin = new System.Windows.Forms.Padding(2);
            this.findProviders.MultiSelect = true;
            this.findProviders.Name = "findProviders";
            this.findProviders.Size = new System.Drawing.Size(249, 20);
            this.findProviders.TabIndex = 0;
            this.findProviders.ToolTipText = "";
            // 
            // findCareTeams
            // 
            this.findCareTeams.BackColor = System.Drawing.SystemColors.Control;
            this.findCareTeams.FindTableName = "ListClinicCenter";
            this.findCareTeams.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findCareTeams.LabelText = "User Group";
            this.findCareTeams.LeftSideOffset = 68;
            this.findCareTeams.Location = new System.Drawing.Point(29, 55);
            this.findCareTeams.Margin = new System.Windows.Forms.Padding(2);
            this.findCareTeams.MultiSelect = true;
            this.findCareTeams.Name = "findCareTeams";
            this.findCareTeams.Size = new System.Drawing.Size(249, 20);
            this.findCareTeams.TabIndex = 1;
            this.findCareTeams.ToolTipText = "";
            // 
            // ControlFindProvidersAndCareTeams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findCareTeams);
            this.Controls.Add(this.findProviders);
            this.IsFormResizable = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlFindProvidersAndCareTeams";
            this.Size = new System.Drawing.Size(338, 129);
            ((System.ComponentModel.ISupportInitialize)(this.findProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCareTeams)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Methods
    }
}
