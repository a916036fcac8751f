/*
 * Statement line item row that can render itself as a LineItem XML element, plus a non-generic
 * IComparer that orders these items for a statement. The comparer moves to the next key only on a
 * tie: superbill date and superbill id ascending, display order, item date, credit group, payment
 * flag, credit id, then credit sub-order. Rows with a null item date, credit group or credit id
 * sort before rows that have one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{	
	public class ViewStatementLineItem : ViewStatementLineItemBase
	{
		protected internal ViewStatementLineItem(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }
		
		#region Public Methods

		/// <summary>
		/// Builds a new XmlDocument on each call and returns its root. The node belongs to that
		/// document, so it must be imported before it is appended into another document. Unlike the
		/// other line-item types, it writes no header-only attributes.
		/// </summary>
		public XmlNode GenerateStatementXML()
		{
			XmlDocument xDoc = new XmlDocument();

			xDoc.LoadXml("<LineItem/>");
			xDoc.DocumentElement.SetAttribute("Type", this.Type);

			// A null ItemDate gives an empty attribute, not a formatted default date; other dates
			// use the "d" short date format.
			xDoc.DocumentElement.SetAttribute("ItemDate", this.IsDBNullValue("ItemDate") ? "" : this.ItemDate.ToString("d"));
			xDoc.DocumentElement.SetAttribute("Description", this.Description);
			xDoc.DocumentElement.SetAttribute("Charge", this.Charge.ToString());
			xDoc.DocumentElement.SetAttribute("Insurance", this.Insurance.ToString());
			xDoc.DocumentElement.SetAttribute("Patient", this.Patient.ToString());

			return xDoc.DocumentElement;
		}
		
		#endregion
	}

	public class ViewStatementLineItemSort : System.Collections.IComparer
	{
		public ViewStatementLineItemSort()
		{ }

		/// <summary>
		/// Both arguments are cast, so anything that is not a ViewStatementLineItem throws
		/// InvalidCastException.
		/// </summary>
		int System.Collections.IComparer.Compare(Object x, Object y)
		{
			//By SuperbillDate
			//By SuperbillUid
			//By Credit DisplayOrder
			//By ItemDate
			//By CreditGroupUid
			//By CreditUid
			//By CreditSubOrder
			int compare = 0;

			ViewStatementLineItem a = (ViewStatementLineItem)x;
			ViewStatementLineItem b = (ViewStatementLineItem)y;

			// Ascending: earlier superbills first, with ties broken by the superbill id.
			compare = a.SuperbillDate.CompareTo(b.SuperbillDate);

			if (compare == 0)
				compare = a.SuperbillUid.CompareTo(b.SuperbillUid);

			if (compare == 0)
				compare = a.DisplayOrder.CompareTo(b.DisplayOrder);

			if (compare == 0)
			{
				// Null sorts first. Example: a with no ItemDate and b dated gives -1, so a comes
				// first; two nulls tie and fall through to the credit group.
				if (a.IsDBNullValue("ItemDate") && b.IsDBNullValue("ItemDate"))
					compare = 0;
				else if (a.IsDBNullValue("ItemDate"))
					compare = -1;
				else if (b.IsDBNullValue("ItemDate"))
					compare = 1;
				else
					compare = a.ItemDate.CompareTo(b.ItemDate);
			}

			if (compare == 0)
			{
				if (a.IsDBNullValue("CreditGroupUid") && b.IsDBNullValue("CreditGroupUid"))
					compare = 0;
				else if (a.IsDBNullValue("CreditGroupUid"))
					compare = -1;
				else if (b.IsDBNullValue("CreditGroupUid"))
					compare = 1;
				else
					compare = a.CreditGroupUid.CompareTo(b.CreditGroupUid);
			}

			// The operands are swapped, so the higher IsPayment value comes first; for a bool,
			// payments sort before non-payments within the same credit group.
			if (compare == 0)
				compare = b.IsPayment.CompareTo(a.IsPayment);

			if (compare == 0)
			{
				if (a.IsDBNullValue("CreditUid") && b.IsDBNullValue("CreditUid"))
					compare = 0;
				else if (a.IsDBNullValue("CreditUid"))
					compare = -1;
				else if (b.IsDBNullValue("CreditUid"))
					compare = 1;
				else
					compare = a.CreditUid.CompareTo(b.CreditUid);
			}

			// Last tiebreak; rows equal here compare as 0.
			if (compare == 0)
				compare = a.CreditSubOrder.CompareTo(b.CreditSubOrder);

			return compare;
		}
	}
}
