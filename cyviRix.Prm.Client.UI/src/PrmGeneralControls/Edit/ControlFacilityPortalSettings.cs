/*
 * Hosts the facility portal content editor in a single "Content" tab and runs the dialog that
 * edits the practice's facility portal settings. ConfigureFacilityPortalSettings first checks the
 * license. It then loads or creates the settings record and opens a FormEdit that uses this
 * control as its editor. On OK it reads the users and user groups picked in the content editor,
 * turns them into XML through the injected settings service, stores that XML on a product
 * parameter and saves the shared object context.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Controls;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FacilityPortal;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edit surface handed to FormEdit. The content configuration control inside its one tab also
    /// supplies the user and group selection that is read after OK.
    /// </summary>
    public class ControlFacilityPortalSettings : PrmDOUserControl
    {
        private Crownwood.DotNetMagic.Controls.TabPage _tabPageContent;
        private ControlFacilityPortalContentConfiguration _ctrlFacilityPortalContentConfiguration;
        private PrmTabControl _tabControl;
        private readonly IFacilityPortalSettingsService _facilityPortalSettingsService;

        public ControlFacilityPortalSettings()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                // Resolved only at run time. In the designer the application context is not
                // consulted, so the field stays null there.
                _facilityPortalSettingsService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IFacilityPortalSettingsService>();
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _tabControl = new BaseControls.PrmTabControl();
            _tabPageContent = new Crownwood.DotNetMagic.Controls.TabPage();
            _ctrlFacilityPortalContentConfiguration =
                new PrmGeneralControls.Edit.FacilityPortal.ControlFacilityPortalContentConfiguration();
            ((System.ComponentModel.ISupportInitialize) (_tabControl)).BeginInit();
            _tabControl.SuspendLayout();
            _tabPageContent.SuspendLayout();
            SuspendLayout();
            // 
            // _tabControl
            // 
            _tabControl.AllowDragReorder = false;
            _tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            _tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _tabControl.IDE2005HeaderBorder = true;
            _tabControl.Location = new System.Drawing.Point(0, 0);
            _tabControl.Name = "_tabControl";
            _tabControl.OfficeDockSides = false;
            _tabControl.SelectedIndex = 0;
            _tabControl.ShowClose = false;
            _tabControl.ShowDropSelect = false;
            _tabControl.Size = new System.Drawing.Size(825, 600);
            _tabControl.TabIndex = 7;
            _tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[]
            {
                _tabPageContent
            });
            _tabControl.TextTips = true;
            // 
            // _tabPageContent
            // 
            _tabPageContent.BackColor = System.Drawing.Color.White;
            _tabPageContent.Controls.Add(_ctrlFacilityPortalContentConfiguration);
            _tabPageContent.InactiveBackColor = System.Drawing.Color.Empty;
            _tabPageContent.InactiveTextBackColor = System.Drawing.Color.Empty;
            _tabPageContent.InactiveTextColor = System.Drawing.Color.Empty;
            _tabPageContent.Location = new System.Drawing.Point(1, 24);
            _tabPageContent.Name = "_tabPageContent";
            _tabPageContent.SelectBackColor = System.Drawing.Color.Empty;
            _tabPageContent.SelectTextBackColor = System.Drawing.Color.Empty;
            _tabPageContent.SelectTextColor = System.Drawing.Color.Empty;
            _tabPageContent.Size = new System.Drawing.Size(823, 575);
            _tabPageContent.TabIndex = 4;
            _tabPageContent.Title = "Content";
            _tabPageContent.ToolTip = "Content";
            // 
            // _ctrlFacilityPortalContentConfiguration
            // 
            _ctrlFacilityPortalContentConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles.Top
                                                               | System.Windows.Forms.AnchorStyles.Left)
                                                              | System.Windows.Forms.AnchorStyles.Right);
            _ctrlFacilityPortalContentConfiguration.Location = new System.Drawing.Point(0, 0);
            _ctrlFacilityPortalContentConfiguration.Name = "_ctrlFacilityPortalContentConfiguration";
            _ctrlFacilityPortalContentConfiguration.Padding =
                new System.Windows.Forms.Padding(4);
            _ctrlFacilityPortalContentConfiguration.Size = new System.Drawing.Size(823, 575);
            _ctrlFacilityPortalContentConfiguration.TabIndex = 0;
            // 
            // ControlFacilityPortalSettings
            // 
            Controls.Add(_tabControl);
            this.Name = "ControlFacilityPortalSettings";
            Size = new System.Drawing.Size(825, 600);
            ((System.ComponentModel.ISupportInitialize) (_tabControl)).EndInit();
            _tabControl.ResumeLayout(false);
            _tabPageContent.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Does nothing further when the "FACPORT" license check fails. Otherwise it opens a modal
        /// dialog owned by owner.
        /// </summary>
        public void ConfigureFacilityPortalSettings(PrmForm owner)
        {
            if (!PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("FACPORT", owner, "Facility Portal",
                "your reseller", false))
            {
                return;
            }

            // One context serves the settings record, the product parameter and the final
            // SaveChanges, and it is disposed when the dialog closes.
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var practiceSettingsFactory = new PracticeSettingsFactory(context);
                var practiceSettingsList = practiceSettingsFactory.FetchEntityList("GetFacilityPortalConfigurationSettings");
                PracticeSettings practiceSettings;
                // When no stored configuration exists, a new settings object is created so the
                // dialog always has a record to edit. When several exist, only the first is used.
                if (practiceSettingsList.Count == 0)
                {
                    practiceSettings = practiceSettingsFactory.CreateObject();
                }
                else
                {
                    practiceSettings = practiceSettingsList[0];
                }
                var prmDataObject = new PrmDataObject(practiceSettings);
                using (var formEdit = new FormEdit("Configure Facility Portal Settings", prmDataObject, this))
                {
                    formEdit.DontModifyCaption = true;
                    formEdit.FormBorderStyle = FormBorderStyle.Sizable;
                    // Nothing is saved here unless the dialog returns OK.
                    if (formEdit.ShowDialog(owner) == DialogResult.OK)
                    {
                        var listProductParameterFactory = new ListProductParameterFactory(context);
                        var listProductParameter =
                            listProductParameterFactory.FindObject(
                                SystemGuid.ProductParameter_FacilityPortal_UserAndUserGroup);
                        // Read after the dialog closes. The selection still lives on this control,
                        // which FormEdit hosted.
                        SelectedItemsCollection selectedUsersAndUserGroups =
                            _ctrlFacilityPortalContentConfiguration.GetSelectedUsersAndUserGroups();
                        listProductParameter.XMLValue = GenerateUsersAndUserGroupsXml(selectedUsersAndUserGroups);
                        // This single save commits the XML together with any other changes tracked
                        // in this context.
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Maps each selected item to a DTO, using GuidKey as Uid and keeping Name, and lets the
        /// service produce the XML. The Cast throws if any item is not a SelectedItem. An empty
        /// selection gives an empty sequence. The projection is lazy, so it runs only when the
        /// service enumerates it.
        /// </summary>
        private string GenerateUsersAndUserGroupsXml(SelectedItemsCollection itemsCollection)
        {
            var usersAndUserGroups =
                itemsCollection.Cast<SelectedItem>()
                    .Select(
                        item =>
                            new AppService.Core.Models.FacilityPortal.FacilityPortalConfigurationsDto.UserAndUserGroupDto
                            {
                                Uid = item.GuidKey,
                                Name = item.Name
                            });
            return _facilityPortalSettingsService.GenerateUsersAndUserGroupsXml(usersAndUserGroups);
        }
    }
}
