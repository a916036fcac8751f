/*
 * Fills a multi-select find control with the users and user groups already saved in the facility
 * portal settings, and returns whatever the user has selected in it. The settings service is
 * resolved in the constructor only when not in design mode. InitDOControl calls the base first, so
 * the data object's context exists before the saved entries are loaded through it.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FacilityPortal;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FacilityPortal
{
    public partial class ControlFacilityPortalContentConfiguration : BaseControls.PrmDOUserControl
    {
        private readonly IFacilityPortalSettingsService _facilityPortalSettingsService;


        public ControlFacilityPortalContentConfiguration()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                _facilityPortalSettingsService = PrmApplication.ApplicationContext.DependencyService
                    .GetInstance<IFacilityPortalSettingsService>();
            }
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            var factory = new ListProductParameterFactory(_dataObject.Context);

            // Replaces the control's selection with the saved entries, so the control opens
            // showing what is currently stored.
            userAndUserGroupFindControl.SetSelectedItemsCollection(GetSavedUsersAndUserGroups());
        }

        public SelectedItemsCollection GetSelectedUsersAndUserGroups()
        {
            return userAndUserGroupFindControl.SelectedItems;
        }
        public SelectedItemsCollection GetSavedUsersAndUserGroups()
        {
            SelectedItemsCollection collection = new SelectedItemsCollection();
            List<FacilityPortalConfigurationsDto.UserAndUserGroupDto> facilityPortalSettings =
                _facilityPortalSettingsService.GetUsersAndUserGroups(_dataObject.Context)?.ToList();

            // If the service returns null or an empty list, the returned collection is left empty,
            // and the control starts with no selection instead of failing.
            if (facilityPortalSettings != null && facilityPortalSettings.Any())
            {

                // Each saved entry becomes one SelectedItem, keyed by its Uid and shown by its
                // Name.
                collection.AddRange(facilityPortalSettings.Select(usersAndUserGroups => new SelectedItem()
                {
                    GuidKey = usersAndUserGroups.Uid,
                    Name = usersAndUserGroups.Name
                }));
            }
            return collection;
        }
    }
}
