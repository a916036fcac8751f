using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The superbill's service site, financial center and providers, bound to the superbill's
    /// columns. With handleBOUpdated, a change to the superbill saved elsewhere reloads it.
    /// </summary>
    public class ControlSuperbillInformation : PrmDOUserControl
    {
        protected PrmLabel labelServiceSite, _labelFinancialCenter, labelRenderingProvider, labelClaimingProvider,
            labelReferringProvider, labelReferringDate;
        protected FindTextControl findTextServiceSite, _findFinancialCenter, findTextRenderingProvider, findTextClaimingProvider,
            findTextReferringProvider;
        protected FindDateBox findDateBoxReferringDate;
        private readonly bool _handleBOUpdated;

        public ControlSuperbillInformation()
            : this(false)
        {
        }

        public ControlSuperbillInformation(bool handleBOUpdated)
        {
            InitializeComponent();
            _handleBOUpdated = handleBOUpdated;
            if (_handleBOUpdated && PrmApplication.ApplicationContext != null)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Superbill),
                    new BusinessObjectUpdated(superbillUpdated));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _handleBOUpdated && PrmApplication.ApplicationContext != null)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Superbill), this);
            }
            base.Dispose(disposing);
        }

        private void superbillUpdated(Type type, Guid uid, object[] parms)
        {
            if (DataObject != null && DataObject.GO is Superbill && ((Superbill)DataObject.GO).SuperbillUid == uid && !Modified)
            {
                ((Superbill)DataObject.GO).Reload();
                LoadData();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            labelServiceSite = Label("labelServiceSite", "Service Site", 40);
            findTextServiceSite = Find("findTextServiceSite", labelServiceSite, "ServiceSiteUid", "ListServiceSite", 37);
            _labelFinancialCenter = Label("_labelFinancialCenter", "Financial Center", 67);
            _findFinancialCenter = Find("_findFinancialCenter", _labelFinancialCenter, "FinancialCenterUid", "FinancialCenter", 64);
            labelRenderingProvider = Label("labelRenderingProvider", "Rendering Provider", 94);
            findTextRenderingProvider = Find("findTextRenderingProvider", labelRenderingProvider, "RenderingProviderUid", "ViewProvider", 91);
            labelClaimingProvider = Label("labelClaimingProvider", "Claiming Provider", 121);
            findTextClaimingProvider = Find("findTextClaimingProvider", labelClaimingProvider, "ClaimingProviderUid", "ViewProvider", 118);
            labelReferringProvider = Label("labelReferringProvider", "Referring Provider", 148);
            findTextReferringProvider = Find("findTextReferringProvider", labelReferringProvider, "ReferringProviderUid", "ViewProvider", 145);
            labelReferringDate = Label("labelReferringDate", "Referring Date", 175);
            findDateBoxReferringDate = new FindDateBox { Name = "findDateBoxReferringDate", ColumnName = "ReferringDate", ControlContextKey = "ReferringDate",
                Location = new System.Drawing.Point(153, 172), Size = new System.Drawing.Size(150, 20) };
            findTextServiceSite.Required = true;
            _findFinancialCenter.Required = true;
            findTextRenderingProvider.Required = true;
            this.Controls.AddRange(new Control[] { labelServiceSite, findTextServiceSite, _labelFinancialCenter, _findFinancialCenter,
                labelRenderingProvider, findTextRenderingProvider, labelClaimingProvider, findTextClaimingProvider,
                labelReferringProvider, findTextReferringProvider, labelReferringDate, findDateBoxReferringDate });
            this.Name = "ControlSuperbillInformation";
            this.Size = new System.Drawing.Size(933, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static PrmLabel Label(string name, string text, int y)
        {
            return new PrmLabel { Name = name, Text = text, AutoSize = true, Location = new System.Drawing.Point(3, y), TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        }

        private static FindTextControl Find(string name, PrmLabel label, string column, string table, int y)
        {
            return new FindTextControl { Name = name, Label = label, ColumnName = column, ControlContextKey = column, FindTableName = table,
                Location = new System.Drawing.Point(153, y), Size = new System.Drawing.Size(274, 20) };
        }
    }
}
