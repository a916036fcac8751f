/*
 * Links a charge ticket to a procedure category and presents that link through
 * IRelChargeTicketCategory. Simple properties give the generated columns and relations new names,
 * so CategoryUid reads and writes ProcedureCategoryUid and ChargeTicketUid reads and writes
 * ChargeTicketSPUid. Items and Panels both walk the RelChargeTicketSP rows related to this
 * category link. Each of them builds a new list on every read, so changing a returned list leaves
 * the related rows untouched.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core;
    using cyviRix.Prm.BusinessObject.Interfaces;

    #region RelChargeTicketCategorySP
    /// <summary>
    /// RelChargeTicketCategorySP is an entity defined by the abstract RelChargeTicketCategorySPBase, which is generated from a template
    /// and should not be modified.</summary>
    public class RelChargeTicketCategorySP : RelChargeTicketCategorySPBase, IRelChargeTicketCategory
    {
        #region Constructor

        protected internal RelChargeTicketCategorySP(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }

        #endregion

        #region Properties

        public Guid Uid
        {
            get { return RelChargeTicketCategorySPUid; }
        }

        public Guid ChargeTicketUid
        {
            get { return ChargeTicketSPUid; }
            set { ChargeTicketSPUid = value; }
        }

        public Guid CategoryUid
        {
            get { return ProcedureCategoryUid; }
            set { ProcedureCategoryUid = value; }
        }

        public IChargeTicketCategory Category
        {
            get { return ProcedureCategory; }
        }

        public IChargeTicket ChargeTicket
        {
            get { return ChargeTicketSP; }
        }

        /// <summary>
        /// Sorted by DisplayOrder and then SortName, both ascending; each RelChargeTicketSP row is
        /// added as it is, code rows and panel rows alike.
        /// </summary>
        public List<IRelChargeTicket> Items
        {
            get
            {
                List<IRelChargeTicket> items = new List<IRelChargeTicket>();
                foreach (RelChargeTicketSP rctsp in this.RelChargeTicketSPRelChargeTicketCategorySP.GetSortedList(new string[] { "DisplayOrder", "SortName" }, SortDirection.Ascending))
                {
                    items.Add(rctsp);
                }
                return items;
            }
        }

        /// <summary>
        /// Unlike Items, this keeps the related order and adds only rows whose Type is Panel,
        /// taking each row's ProcedurePanel; two rows that name the same panel give that panel
        /// twice.
        /// </summary>
        public List<IPanel> Panels
        {
            get
            {
                List<IPanel> panels = new List<IPanel>();
                foreach (RelChargeTicketSP rcts in this.RelChargeTicketSPRelChargeTicketCategorySP)
                {
                    if (rcts.Type == ChargeTicketType.Panel)
                    {
                        panels.Add(rcts.ProcedurePanel);
                    }
                }
                return panels;
            }
        }
        public string CategoryName
        {
            get { return Category.Name; }
        }

        #endregion
    }
    #endregion
}
