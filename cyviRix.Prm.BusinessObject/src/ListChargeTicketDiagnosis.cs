/*
 * The diagnosis form of a charge ticket behind IChargeTicket. It names the category, item, panel
 * and panel-item entity types a diagnosis ticket uses, gives its "DX" prefix and lists its
 * categories. It can also fetch its category relations together with their related rows in one
 * query. ListChargeTicketSO has the same shape, so code written against IChargeTicket can handle
 * both kinds through these Type properties.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{

	public class ListChargeTicketDiagnosis : ListChargeTicketDiagnosisBase, IChargeTicket
	{
		public ListChargeTicketDiagnosis(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }


        /// <summary>
        /// Exposes ChargeTicketDiagnosisUid under the interface's shared name.
        /// </summary>
        public Guid Uid
        {
            get { return this.ChargeTicketDiagnosisUid; }
        }

        /// <summary>
        /// Generic charge ticket code reads these types to pick the relation and panel classes for
        /// diagnosis tickets.
        /// </summary>
        public Type RelCategoryType
        {
            get { return typeof(RelChargeTicketCategoryDiagnosis); }
        }

        public Type RelItemType
        {
            get { return typeof(RelChargeTicketDiagnosis); }
        }

        public Type RelPanelType
        {
            get { return typeof(ListDiagnosisPanel); }
        }

        public Type RelPanelItemType
        {
            get { return typeof(RelDiagnosisPanelDiagnosis); }
        }

        public string Prefix
        {
            get
            {
                return "DX";
            }
        }

        /// <summary>
        /// Builds a new list on each call, with categories sorted by DisplayOrder and then
        /// CategoryName. Changing the returned list does not change the relation.
        /// </summary>
        public List<IRelChargeTicketCategory> Categories
        {
            get
            {
                List<IRelChargeTicketCategory> categories = new List<IRelChargeTicketCategory>();
                foreach (IRelChargeTicketCategory category in this.RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis.GetSortedList(new string[] { "DisplayOrder", "CategoryName" }, SortDirection.Ascending))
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
            ListChargeTicketDiagnosis.LoadChargeTicket(this.Context, this.ChargeTicketDiagnosisUid);
        }


        /// <summary>
        /// True when at least one category relation of this ticket has the given CategoryUid.
        /// </summary>
        public bool HasCategory(Guid categoryUid)
        {
            return this.RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis.FindFirst("CategoryUid={0}", categoryUid)!=null;
        }

		/// <summary>
		/// Fetches this ticket's category relations sorted by DisplayOrder. The Spans paths bring
		/// in, in the same fetch, the ticket items, each category with its UI control, and the
		/// related panels with their panel-diagnosis rows.
		/// </summary>
		public static IEntityObjectList<RelChargeTicketCategoryDiagnosis> LoadChargeTicket(ObjectContext objectContext, Guid chargeTicketDiagnosisUid)
		{
            FetchSpecification<RelChargeTicketCategoryDiagnosis> specification = new FetchSpecification<RelChargeTicketCategoryDiagnosis>(objectContext);
			specification.Qualifier = Qualifier.Format("ChargeTicketDiagnosisUid={0}", chargeTicketDiagnosisUid);
			specification.Spans = new string[] { "RelChargeTicketDiagnosis", "DiagnosisCategory", "DiagnosisCategory.UIControl", "RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis.DiagnosisPanel", "RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis.DiagnosisPanel.RelDiagnosisPanelDiagnosisDiagnosisPanel" };
			specification.SortOrderings = new PropertyComparer[] {new PropertyComparer("DisplayOrder", SortDirection.Ascending)};
            return specification.GetObjects(false);
		}

	}

}
