/*
 * Edits the sort list held in one XML element through a spread of ControlWaitingListSortItem rows.
 * LoadData turns the element into ViewSortItem objects with WaitingListUtls.GetSortItemList and
 * hands them to the spread. SaveData rebuilds the element's children from the rows, but only when
 * the spread reports changes. The element is changed in place, so the caller's owning document
 * holds the result.
 */
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ControlWaitingListSortSetup : PrmDOUserControl
    {
        #region GLOBAL VARIABLES
        //
        // GLOBAL VARIABLES
        //
        private XmlElement m_oSortXML;

        #endregion GLOBAL VARIABLES

        #region CONSTRUCTORS
        //
        // CONSTRUCTORS
        //
        public ControlWaitingListSortSetup(XmlElement oSortXML)
        {
            InitializeComponent();

            // In design mode the element is not stored and m_oSortXML stays null.
            if (!Utility.IsDesignMode)
            {
                m_oSortXML = oSortXML;
            }
        }

        #endregion CONSTRUCTORS

        #region DISPOSE FUNCTIONS
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_oSortXML = null;
                if (components != null)
                {
                    components.Dispose();
                    components = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion DISPOSE FUNCTIONS

        #region COMPONENT DESIGNER

        //
        // COMPONENT DESIGNER
        //
        private PrmUserControlSpread _sortItemSpread;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _sortItemSpread = new PrmUserControlSpread();
            SuspendLayout();
            // 
            // _sortItemSpread
            // 
            _sortItemSpread.AutoScroll = true;
            _sortItemSpread.ControlContextKey = "ListMisc.MiscUid";
            _sortItemSpread.EnableDelete = true;
            _sortItemSpread.EnableNew = true;
            _sortItemSpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.ViewSortItem);
            _sortItemSpread.IncludeHeader = true;
            _sortItemSpread.Location = new System.Drawing.Point(9, 11);
            _sortItemSpread.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            _sortItemSpread.Name = "_sortItemSpread";
            _sortItemSpread.Size = new System.Drawing.Size(613, 155);
            _sortItemSpread.TabIndex = 0;
            _sortItemSpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler.ControlWaitingListSortItem";
            _sortItemSpread.UserControlType = typeof(ControlWaitingListSortItem);
            // 
            // ControlWaitingListSortSetup
            // 
            Controls.Add(_sortItemSpread);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "ControlWaitingListSortSetup";
            Size = new System.Drawing.Size(631, 176);
            ResumeLayout(false);

        }
        #endregion COMPONENT DESIGNER

        #region PUBLIC OVERRIDE FUNCTIONS
        //
        // PUBLIC OVERRIDE FUNCTIONS
        //
        public override void LoadData()
        {
            base.LoadData();

            this._sortItemSpread.EntityObjectList = (IList)WaitingListUtls.GetSortItemList(_dataObject.Context, m_oSortXML);
            // Cleared after filling, so loading the list does not count as a user change.
            this.Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A failed base save returns before the XML is touched.
            bool baseSave = base.SaveData(bBypassRequiredCheck);

            if (!baseSave)
                return (false);

            if (this._sortItemSpread.Modified)
            {

                // RemoveAll also strips attributes, so listtype is saved and put back. The element
                // must have a listtype attribute; the indexer returns null otherwise.
                string sListType = m_oSortXML.Attributes["listtype"].Value;
                m_oSortXML.RemoveAll();
                m_oSortXML.SetAttribute("listtype", sListType);

                foreach (ControlWaitingListSortItem uc in this._sortItemSpread.UserControls)
                {
                    ViewSortItem oSortItem = uc.DataObject.GO as ViewSortItem;
                    // Deleted items are dropped. The rest are written in row order, each as, for
                    // example, <SortItem sortuid="…" sort="…" column="…"
                    // sortdirection="Ascending"/>.
                    if (!(oSortItem.IsDeleted))
                    {
                        XmlNode oSort = m_oSortXML.OwnerDocument.CreateElement("SortItem");
                        m_oSortXML.AppendChild(oSort);

                        XmlAttribute oAttr = m_oSortXML.OwnerDocument.CreateAttribute("sortuid");
                        oAttr.Value = uc.SortItemUid.ToString();
                        oSort.Attributes.SetNamedItem(oAttr);

                        oAttr = m_oSortXML.OwnerDocument.CreateAttribute("sort");
                        oAttr.Value = uc.Sort;
                        oSort.Attributes.SetNamedItem(oAttr);

                        oAttr = m_oSortXML.OwnerDocument.CreateAttribute("column");
                        oAttr.Value = uc.Column;
                        oSort.Attributes.SetNamedItem(oAttr);

                        oAttr = m_oSortXML.OwnerDocument.CreateAttribute("sortdirection");
                        oAttr.Value = uc.SortDirection;
                        oSort.Attributes.SetNamedItem(oAttr);
                    }
                }
            }
            // Returns true whether or not anything was rewritten.
            return true;
        }
        #endregion
    }
}
