namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject.Interfaces;

	/// <summary>
	/// Represents the business object RelChargeTicketCategorySO.
	/// </summary>
	public class RelChargeTicketCategorySO : RelChargeTicketCategorySOBase, IRelChargeTicketCategory
	{
		#region Constructors
		/// <summary>
		/// RelChargeTicketCategorySO constructor.
		/// </summary>
		protected internal RelChargeTicketCategorySO( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
		}
		#endregion

		#region IRelChargeTicketCategory interface
		/// <value>
		/// The related uid.
		/// </value>
		public Guid Uid
		{
			get { return RelChargeTicketCategorySOUid; }
		}
		/// <value>
		/// Gets the charge ticket uid.
		/// </value>
		public Guid ChargeTicketUid
		{
			// The interface members are mapped onto the SO-specific columns, which lets shared
			// charge ticket code treat this type the same as the diagnosis variant.
			get => this.ChargeTicketSOUid;
            set => this.ChargeTicketSOUid = value;
        }
		/// <value>
		/// Gets the panel or procedure uid.
		/// </value>
		public Guid CategoryUid
		{
			get => this.ProcedureCategoryUid;
            set => this.ProcedureCategoryUid = value;
        }
		/// <value>
		/// Gets the related charge ticket category.
		/// </value>
		public IChargeTicketCategory Category
		{
			get { return ProcedureCategory; }
		}
		/// <value>
		/// Gets the related charge ticket.
		/// </value>
		public IChargeTicket ChargeTicket
		{
			get { return ChargeTicketSO; }
		}
		/// <value>
		/// Gets procedure list.
		/// </value>
		public List<IRelChargeTicket> Items
		{
			get
			{
				List<IRelChargeTicket> list = new List<IRelChargeTicket>();
				// The order is DisplayOrder, then SortName, ascending. Each read returns a fresh
				// copy, so adding to or removing from it leaves the relation unchanged.
				foreach (IRelChargeTicket relChargeTicket in RelChargeTicketSORelChargeTicketCategorySO.GetSortedList(new string[] { "DisplayOrder", "SortName" }, SortDirection.Ascending))
				{
					list.Add(relChargeTicket);
				}
				return list;
			}
		}
		/// <value>
		/// Gets panel list.
		/// </value>
		public List<IPanel> Panels
		{
			get
			{
				List<IPanel> list = new List<IPanel>();
				foreach (RelChargeTicketSO relChargeTicketSO in RelChargeTicketSORelChargeTicketCategorySO)
				{
					// Non-panel rows are skipped. The cast to IPanel throws if ProcedurePanel does
					// not implement it.
					if (relChargeTicketSO.Type == ChargeTicketType.Panel)
					{
						list.Add((IPanel)relChargeTicketSO.ProcedurePanel);
					}
				}
				return list;
			}
		}
		public string CategoryName
		{
			// Throws if ProcedureCategory is not set.
			get { return Category.Name; }
		}
		#endregion
	}
}
