/*
 * Hosts the sort setup panel, which has two labels and a ControlSortItem, and passes its one XML
 * sort element to each ControlSortItem that is a direct child. InitDOControl and LoadData both
 * assign the element before calling the base, and SaveData adds nothing to the base save.
 */
using System.Windows.Forms;
using System.Xml;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public partial class ControlSortSetup : PrmDOUserControl
    {
        private XmlElement sort;

        public ControlSortSetup(XmlElement sort)
        {
            InitializeComponent();
            this.sort = sort;
        }

        #region PrmDOUserControl overrides

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Only the direct Controls collection is searched. A ControlSortItem nested inside
            // another container would not receive the element.
            foreach (Control control in Controls)
            {
                if (control is ControlSortItem)
                {
                    ((ControlSortItem)control).Sort = sort;
                }
            }
            base.InitDOControl(dataObject);
        }

        public override void LoadData()
        {
            // load data in individual controls
            foreach (Control control in Controls)
            {
                // The child's Sort is set again just before the base load, so the child holds this
                // element at load time whatever its Sort was set to since InitDOControl.
                if (control is ControlSortItem)
                {
                    ((ControlSortItem)control).Sort = sort;
                }
            }
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
