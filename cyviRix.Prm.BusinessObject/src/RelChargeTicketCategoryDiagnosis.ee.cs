namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject.Interfaces;

	/// <summary>
	/// Represents the business object RelChargeTicketCategoryDiagnosis.
	/// </summary>
	public class RelChargeTicketCategoryDiagnosis : RelChargeTicketCategoryDiagnosisBase, IRelChargeTicketCategory
	{
		#region Constructors
		/// <summary>
		/// RelChargeTicketCategoryDiagnosis constructor.
		/// </summary>
		protected internal RelChargeTicketCategoryDiagnosis( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
		}
		#endregion

		#region IRelChargeTicketCategory interface
		/// <value>
		/// The related uid.
		/// </value>
		public Guid Uid
		{
			get { return RelChargeTicketCategoryDiagnosisUid; }
		}
		/// <value>
		/// Gets the charge ticket uid.
		/// </value>
		public Guid ChargeTicketUid
		{
			// The interface names are mapped onto the diagnosis-specific columns, so shared charge
			// ticket code can treat diagnosis and procedure categories alike.
			get => this.ChargeTicketDiagnosisUid;
            set => this.ChargeTicketDiagnosisUid = value;
        }
		/// <value>
		/// Gets the panel or procedure uid.
		/// </value>
		public Guid CategoryUid
		{
			get => this.DiagnosisCategoryUid;
            set => this.DiagnosisCategoryUid = value;
        }
		/// <value>
		/// Gets the related charge ticket category.
		/// </value>
		public IChargeTicketCategory Category
		{
			get { return DiagnosisCategory; }
		}
		/// <value>
		/// Gets the related charge ticket.
		/// </value>
		public IChargeTicket ChargeTicket
		{
			get { return ChargeTicketDiagnosis; }
		}
		/// <value>
		/// Gets procedure list.
		/// </value>
		public List<IRelChargeTicket> Items
		{
			get
			{
				List<IRelChargeTicket> list = new List<IRelChargeTicket>();
				// Sorts by DisplayOrder, then SortName, in ascending order. A new list is built on
				// every read, so changing it does not change the relation.
				foreach (IRelChargeTicket relChargeTicket in RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis.GetSortedList(new string[] { "DisplayOrder", "SortName" }, SortDirection.Ascending))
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
				foreach (RelChargeTicketDiagnosis relChargeTicketDiagnosis in RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis)
				{
					// Only panel rows are returned. The cast throws if DiagnosisPanel does not
					// implement IPanel, and a null panel is added as null.
					if (relChargeTicketDiagnosis.Type == ChargeTicketType.Panel)
					{
						list.Add((IPanel)relChargeTicketDiagnosis.DiagnosisPanel);
					}
				}
				return list;
			}
		}
		public string CategoryName
		{
			// Throws if the category relation is missing.
			get { return Category.Name; }
		}
		#endregion
	}
}
