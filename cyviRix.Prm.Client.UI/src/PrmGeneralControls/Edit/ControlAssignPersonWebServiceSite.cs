/*
 * Shows the facility portal persons of a service site as rows of a spread. On load, the outer
 * control hands the site's RelServiceSitePersonWeb collection to the spread, which is configured
 * with ServiceSiteUid as its relation column. The spread then works through the ISpreadable
 * members of the item control, which acts as either a header or a bound row. Spread changes feed
 * the outer control's Modified flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The Facility Portal tab of a service site: the facility portal persons assigned to the
    /// site (RelServiceSitePersonWeb), one row each.
    /// </summary>
    public class ControlAssignPersonWebServiceSite : PrmDOUserControl
    {
        private readonly PrmUserControlSpread spreadPersonWeb = new PrmUserControlSpread
        {
            Dock = DockStyle.Fill,
            AutoScroll = true,
            EnableNew = true,
            EnableDelete = true,
            EntityObjectType = typeof(RelServiceSitePersonWeb),
            RelationColumnName = "ServiceSiteUid",
            UserControlType = typeof(ControlAssignPersonWebServiceSiteItem),
            Name = "spreadPersonWeb",
        };

        public ControlAssignPersonWebServiceSite()
        {
            Controls.Add(spreadPersonWeb);
            // Forwards every spread change into this control's own Modified flag.
            spreadPersonWeb.ModifiedChanged += delegate { Modified = true; };
            Name = "ControlAssignPersonWebServiceSite";
        }

        public override void LoadData()
        {
            base.LoadData();
            // With no data object, or one that is not a ListServiceSite, the spread keeps whatever
            // list it already had.
            ListServiceSite site = DataObject == null ? null : DataObject.GO as ListServiceSite;
            if (site != null)
                spreadPersonWeb.EntityObjectList = site.RelServiceSitePersonWebServiceSite;
            // Reset after loading, so a plain load leaves the control unmodified even if assigning
            // the list fired ModifiedChanged.
            Modified = false;
        }
    }

    /// <summary>One facility portal person assigned to a service site.</summary>
    public class ControlAssignPersonWebServiceSiteItem : PrmDOUserControl, ISpreadable
    {
        private readonly FindTextControl findPerson = new FindTextControl { FindTableName = "ViewPersonWeb", ColumnName = "PersonUid", Required = true, Location = new Point(0, 1), Size = new Size(300, 22) };

        public ControlAssignPersonWebServiceSiteItem()
        {
            Controls.Add(findPerson);
            Name = "ControlAssignPersonWebServiceSiteItem";
            Size = new Size(310, 26);
        }

        public event EventHandler DataValidated;

        public bool AllowDelete => true;

        public object SpreadDataObject => DataObject?.GO;

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            // A header instance drops its find control and shows only a caption, so it never binds
            // to data.
            if (header)
            {
                Controls.Clear();
                Controls.Add(new PrmLabel { Text = "Facility Portal Person", Location = new Point(0, 4), Size = new Size(300, 18) });
                return;
            }
            // A dataObject that is not an IGeneralObject becomes a PrmDataObject over null.
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool saved = base.SaveData(bBypassRequiredCheck);
            // DataValidated is raised only after the base save succeeds, so listeners hear only of
            // rows that passed.
            if (saved) DataValidated?.Invoke(this, EventArgs.Empty);
            return saved;
        }
    }
}
