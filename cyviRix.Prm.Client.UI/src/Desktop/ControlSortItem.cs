/*
 * Edits one sort entry stored as an XML element. LoadData copies the element's listtype, sortuid
 * and sortdirection attributes into a find-text lookup and two direction radio buttons. SaveData
 * writes the chosen lookup guid, name and tag, plus the direction, back into that same element.
 * The element comes from the constructor or from the Sort property, which the owning setup control
 * assigns.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public partial class ControlSortItem : PrmDOUserControl
    {
        /// <summary>
        /// SaveData calls SetAttribute on this element itself, so saved changes show up in whatever
        /// document the element belongs to.
        /// </summary>
        private XmlElement sort;

        public ControlSortItem()
        {
            InitializeComponent();
        }

        public ControlSortItem(XmlElement sort)
            : this()
        {
            this.sort = sort;
        }

        #region PrmDOUserControl overrides

        public override void LoadData()
        {
            // add list type to context
            string listType = String.Empty;
            if (sort != null)
            {
                listType = sort.GetAttribute("listtype");
            }
            // The list type goes into the lookup's context before the lookup is loaded with the
            // stored guid.
            _findTextSortItem.ControlContext.Add("ListType", listType);

            // copy sort uid
            string sortuid = sort.GetAttribute("sortuid");
            // GetAttribute returns an empty string for a missing attribute, so a missing sortuid
            // leaves the lookup unloaded instead of parsing an empty guid.
            if (!String.IsNullOrEmpty(sortuid))
            {
                _findTextSortItem.LoadData(new Guid(sortuid));
            }

            // base sort direction
            string sortDirection = sort.GetAttribute("sortdirection");
            // The match ignores case, so "ascending" selects Ascending. Any other value, including
            // the empty string from a missing attribute, selects Descending.
            if (String.Compare(sortDirection, "Ascending", true) != 0)
            {
                _radioButtonDescending.Checked = true;
            }
            else
            {
                _radioButtonAscending.Checked = true;
            }

            // clear sort controls dirty flags
            _radioButtonAscending.Modified = false;
            // The flags are cleared after Checked is set, so the selection made while loading is
            // not left marked as modified.
            _radioButtonDescending.Modified = false;

            // call base
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // call base
            if (!base.SaveData(bBypassRequiredCheck))
            {
                // If the base check fails, nothing is written and the element keeps its old
                // attributes.
                return false;
            }

            sort.SetAttribute("sortuid", _findTextSortItem.SelectedGuid.ToString());
            sort.SetAttribute("sort", _findTextSortItem.SelectedName);
            sort.SetAttribute("column", _findTextSortItem.SelectedTag);
            // Only "Ascending" or "Descending" is written, and LoadData reads either one back as
            // the same direction.
            sort.SetAttribute("sortdirection", (_radioButtonAscending.Checked ? "Ascending" : "Descending"));

            return true;
        }

        #endregion

        #region Properties

        public XmlElement Sort
        {
            get { return sort; }
            set
            {
                sort = value;
            }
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
