/*
 * The SO form of a charge ticket behind IChargeTicket, with the same shape as
 * ListChargeTicketDiagnosis. It names the category, item, procedure panel and panel-procedure
 * types, gives its "SO" prefix, lists its sorted categories and can fetch its category relations
 * with related rows in one query. Generic IChargeTicket code uses the Type properties to work on
 * either kind without knowing which one it has.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{

	public class ListChargeTicketSO : ListChargeTicketSOBase, IChargeTicket
	{
		public ListChargeTicketSO(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }


        /// <summary>
        /// Exposes ChargeTicketSOUid under the interface's shared name.
        /// </summary>
        public Guid Uid
        {
            get { return this.ChargeTicketSOUid; }
        }

        /// <summary>
        /// Generic charge ticket code reads these types to choose the SO relation classes and the
        /// procedure panel classes.
        /// </summary>
        public Type RelCategoryType
        {
            get { return typeof(RelChargeTicketCategorySO); }
        }

        public Type RelItemType
        {
            get { return typeof(RelChargeTicketSO); }
        }

        public Type RelPanelType
        {
            get { return typeof(ListProcedurePanel); }
        }

        public Type RelPanelItemType
        {
            get { return typeof(RelProcedurePanelProcedure); }
        }

        public string Prefix
        {
            get
            {
                return "SO";
            }
        }

        /// <summary>
        /// Builds a new list on each call, sorted by DisplayOrder and then CategoryName, so callers
        /// can change it without touching the relation.
        /// </summary>
        public List<IRelChargeTicketCategory> Categories
        {
            get
            {
                List<IRelChargeTicketCategory> categories = new List<IRelChargeTicketCategory>();
                foreach (IRelChargeTicketCategory category in this.RelChargeTicketCategorySOChargeTicketSO.GetSortedList(new string[] { "DisplayOrder", "CategoryName" }, SortDirection.Ascending))
                {
                    categories.Add(category);
                }
                return categories;
            }
        }

        /// <summary>
        /// The fetched list is not kept here. Only the fetch itself takes effect.
        /// </summary>
        public void LoadChargeTicket()
        {
            ListChargeTicketSO.LoadChargeTicket(this.Context, this.ChargeTicketSOUid);
        }

        /// <summary>
        /// True when at least one category relation of this ticket has the given CategoryUid.
        /// </summary>
        public bool HasCategory(Guid categoryUid)
        {
            return this.RelChargeTicketCategorySOChargeTicketSO.FindFirst("CategoryUid={0}", categoryUid) != null;
        }

		/// <summary>
		/// Fetches this ticket's category relations sorted by DisplayOrder. Unlike the diagnosis
		/// version, the Spans paths also bring in the Procedure of each item and of each panel's
		/// procedure rows, along with the items, category, UI control and panels.
		/// </summary>
		public static IEntityObjectList<RelChargeTicketCategorySO> LoadChargeTicket(ObjectContext objectContext, Guid chargeTicketSOUid)
		{
            FetchSpecification<RelChargeTicketCategorySO> specification = new FetchSpecification<RelChargeTicketCategorySO>(objectContext);
			specification.Qualifier = Qualifier.Format("ChargeTicketSOUid={0}", chargeTicketSOUid);
			specification.Spans = new string[] { "RelChargeTicketSO", "ProcedureCategory", "ProcedureCategory.UIControl",
                "RelChargeTicketSORelChargeTicketCategorySO.ProcedurePanel", 
                "RelChargeTicketSORelChargeTicketCategorySO.Procedure", 
                "RelChargeTicketSORelChargeTicketCategorySO.ProcedurePanel.RelProcedurePanelProcedureProcedurePanel", 
                "RelChargeTicketSORelChargeTicketCategorySO.ProcedurePanel.RelProcedurePanelProcedureProcedurePanel.Procedure" };
			specification.SortOrderings = new PropertyComparer[] {new PropertyComparer("DisplayOrder", SortDirection.Ascending)};
            return specification.GetObjects(false);
		}
	}

}
