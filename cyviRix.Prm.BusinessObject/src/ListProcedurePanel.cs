/*
 * Exposes a procedure panel through IPanel: its key as Uid, its procedure links as Items in
 * ascending DisplayOrder, and RelProcedurePanelProcedure as the link type.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ListProcedurePanel : ListProcedurePanelBase, IPanel
    {
        #region protected
        /// <summary>
        /// Protected constructor, creates a new uninitialized object.
        /// </summary>
        protected internal ListProcedurePanel(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        #endregion
        #region public

        #region IPanel Members
        public Guid Uid
        {
            get { return this.ProcedurePanelUid; }
        }

        public List<IRelPanelItem> Items
        {
            get 
            {
                    // A new list is built on each read, so adding to or removing from it does not
                    // change the panel's relation rows. A link that does not implement
                    // IRelPanelItem is added as null by the as cast.
                    List<IRelPanelItem> items = new List<IRelPanelItem>();
                    foreach (RelProcedurePanelProcedure p in this.RelProcedurePanelProcedureProcedurePanel.GetSortedList("DisplayOrder", SortDirection.Ascending))
                    {
                        items.Add(p as IRelPanelItem);
                    }
                    return items;
            }
        }

        public Type RelItemType
        {
            get { return typeof(RelProcedurePanelProcedure); }
        }
        #endregion
        #endregion
	}
}
