/*
 * Lays out find controls for billing, rendering and referring providers, service site, financial
 * center and referring date over a data-object-bound user control. When the billing provider
 * selection changes, the rendering provider is filled in if it is empty. For a Superbill, the site
 * and financial center are then reloaded from it, and an update notification is broadcast.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlVisitInfo : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ControlVisitInfo()
        {
            InitializeComponent();
        }

        private void findTextClaimingProvider_SelectionChanged(object sender, EventArgs e)
        {
            using (new cyviRix.Prm.Client.UI.BaseControls.PrmCursor(this))
            {
                // Copies the claiming provider only while the rendering provider is empty, so a
                // chosen rendering provider is kept. Setting Modified marks the copied value for
                // saving.
                if (this.findTextClaimingProvider.SelectedGuid != Guid.Empty
                    && this.findTextRenderingProvider.SelectedGuid == Guid.Empty)
                {

                    this.findTextRenderingProvider.LoadData(this.findTextClaimingProvider.SelectedGuid);
                    this.findTextRenderingProvider.Modified = true;

                }

                if (DataObject != null && DataObject.EO is cyviRix.Prm.BusinessObject.Superbill)
                {
                    cyviRix.Prm.BusinessObject.Superbill superbill = (cyviRix.Prm.BusinessObject.Superbill)DataObject.EO;
                    // The site and financial center controls are reloaded only when they differ
                    // from the Superbill's current values.
                    if (this.findTextServiceSite.SelectedGuid != superbill.ServiceSiteUid)
                    {
                        this.findTextServiceSite.LoadData(superbill.ServiceSiteUid);
                    }

                    if (this._findFinancialCenter.SelectedGuid != superbill.FinancialCenterUid)
                    {
                        this._findFinancialCenter.LoadData(superbill.FinancialCenterUid);
                    }

                    // Clears the ViewUserGroupUser table from the superbill's context. It then
                    // announces "ClaimingProviderUpdated" for this superbill's uid.
                    cyviRix.Prm.BusinessObject.ViewUserGroupUser.ClearTableFromObjectContext(superbill.Context);

                    cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.ApplicationNotificationFactory
                      .NotifyBusinessObjectUpdate(typeof(cyviRix.Prm.BusinessObject.Superbill), superbill.SuperbillUid, "ClaimingProviderUpdated");
                }

            }
        }
    }
}
