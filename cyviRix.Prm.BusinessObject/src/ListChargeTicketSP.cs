/*
 * Implements IChargeTicket over a charge ticket row. It exposes the row's uid, the fixed "SP"
 * prefix and the Type objects of the related category, panel, panel-item and item classes, so
 * callers can handle charge tickets without naming those classes. Categories copies the related
 * category rows into a new list of the interface type. The static LoadChargeTicket fetches a
 * ticket's category rows in one query, with their procedures and panels spanned in; the instance
 * overload runs it for this ticket and discards the returned list.
 */
using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListChargeTicketSP : ListChargeTicketSPBase, IChargeTicket
  {
    public ListChargeTicketSP(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }

    public Guid Uid { get { return ChargeTicketSPUid; } }
    public Type RelCategoryType { get { return typeof(RelChargeTicketCategorySP); } }
    public Type RelPanelType { get { return typeof(ListProcedurePanel); } }
    public Type RelPanelItemType { get { return typeof(RelProcedurePanelProcedure); } }
    public Type RelItemType { get { return typeof(RelChargeTicketSP); } }
    public string Prefix { get { return "SP"; } }

    public System.Collections.Generic.List<IRelChargeTicketCategory> Categories
    {
      get {
        System.Collections.Generic.List<IRelChargeTicketCategory> categoryList = new System.Collections.Generic.List<IRelChargeTicketCategory>();
        // Each read builds a fresh list: DisplayOrder sorts first and CategoryName breaks ties.
        IEntityObjectList<RelChargeTicketCategorySP> categories = RelChargeTicketCategorySPChargeTicketSP.GetSortedList(new string[] { "DisplayOrder", "CategoryName" }, SortDirection.Ascending);
        foreach (IRelChargeTicketCategory category in categories)
        {
          categoryList.Add(category);
        }
        return categoryList;
      }
    }
    public void LoadChargeTicket()
    {
      LoadChargeTicket(this.Context, ChargeTicketSPUid);
    }
    public bool HasCategory(Guid categoryUid)
    {
      // True when any related category row has this CategoryUid; a null from FindFirst means there
      // is none.
      return (RelChargeTicketCategorySPChargeTicketSP.FindFirst("CategoryUid={0}", categoryUid) != null);
    }


    public static IEntityObjectList<RelChargeTicketCategorySP> LoadChargeTicket(ObjectContext objectContext, Guid chargeTicketSPUid)
    {
      var specification = new FetchSpecification<RelChargeTicketCategorySP>(objectContext);

      specification.Qualifier = Qualifier.Format("ChargeTicketSPUid={0}", chargeTicketSPUid);

      // Spans fetch these related paths together with each category row, down to the procedures
      // inside each panel.
      specification.Spans = new string[] {
        "RelChargeTicketSP",
        "ProcedureCategory",
        "ProcedureCategory.UIControl",
        "RelChargeTicketSPRelChargeTicketCategorySP.ProcedurePanel",
        "RelChargeTicketSPRelChargeTicketCategorySP.Procedure",
        "RelChargeTicketSPRelChargeTicketCategorySP.ProcedurePanel.RelProcedurePanelProcedureProcedurePanel",
        "RelChargeTicketSPRelChargeTicketCategorySP.ProcedurePanel.RelProcedurePanelProcedureProcedurePanel.Procedure"
      };

      // Only DisplayOrder sorts here, unlike Categories, which also sorts by CategoryName.
      specification.SortOrderings = new PropertyComparer[] {
        new PropertyComparer("DisplayOrder", SortDirection.Ascending)
      };

      var result = specification.GetObjects();

      return result;
    }
  }
}
