/*
 * Line item row without zero balances that renders itself as a LineItem XML element, adding the
 * superbill id and referral source on header rows, plus an IComparer for these rows. The comparer
 * puts superbill date and superbill id in descending order, so the newest superbill comes first.
 * Within a superbill, display order, item date, credit group, payment flag, credit id and
 * sub-order follow in ascending order, with nulls first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{	
	public class ViewStatementLineItemExcludeZeroBalance : ViewStatementLineItemExcludeZeroBalanceBase
	{
		protected internal ViewStatementLineItemExcludeZeroBalance(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#region Public Methods

		/// <summary>
		/// Returns the root of a new document per call; a caller must import it before adding it to
		/// another document.
		/// </summary>
		public XmlNode GenerateStatementXML()
		{
			XmlDocument xDoc = new XmlDocument();

			xDoc.LoadXml("<LineItem/>");
			xDoc.DocumentElement.SetAttribute("Type", this.Type);
			//If this is a header add the superbill ID/referral source
			if (this.Type == "Header")
			{
				xDoc.DocumentElement.SetAttribute("SuperbillID", this.SuperbillID);
				xDoc.DocumentElement.SetAttribute("ReferralSource", this.ReferralSourceName);
			}

			// A null ItemDate is written as an empty attribute.
			xDoc.DocumentElement.SetAttribute("ItemDate", this.IsDBNullValue("ItemDate") ? "" : this.ItemDate.ToString("d"));
			xDoc.DocumentElement.SetAttribute("Description", this.Description);
			xDoc.DocumentElement.SetAttribute("Charge", this.Charge.ToString());
			xDoc.DocumentElement.SetAttribute("Insurance", this.Insurance.ToString());
			xDoc.DocumentElement.SetAttribute("Patient", this.Patient.ToString());

			return xDoc.DocumentElement;
		}

		#endregion
	}

	public class ViewStatementLineItemExcludeZeroBalanceSort : System.Collections.IComparer
	{
		public ViewStatementLineItemExcludeZeroBalanceSort()
		{ }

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

			ViewStatementLineItemExcludeZeroBalance a = (ViewStatementLineItemExcludeZeroBalance)x;
			ViewStatementLineItemExcludeZeroBalance b = (ViewStatementLineItemExcludeZeroBalance)y;

			// The operands are reversed, so this key is descending. Example: a superbill on the
			// 10th sorts before one on the 3rd.
			compare = b.SuperbillDate.CompareTo(a.SuperbillDate);

			if (compare == 0)
				compare = b.SuperbillUid.CompareTo(a.SuperbillUid);

			// From here the keys are ascending again: a before b.
			if (compare == 0)
				compare = a.DisplayOrder.CompareTo(b.DisplayOrder);

			if (compare == 0)
			{
				// A row with no ItemDate sorts before a dated row in the same superbill and
				// display order.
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
				// A null credit group sorts before a set one; two nulls tie.
				if (a.IsDBNullValue("CreditGroupUid") && b.IsDBNullValue("CreditGroupUid"))
					compare = 0;
				else if (a.IsDBNullValue("CreditGroupUid"))
					compare = -1;
				else if (b.IsDBNullValue("CreditGroupUid"))
					compare = 1;
				else
					compare = a.CreditGroupUid.CompareTo(b.CreditGroupUid);
			}

			// The swapped operands put the higher IsPayment value first; for a bool, payments come
			// first.
			if (compare == 0)
				compare = b.IsPayment.CompareTo(a.IsPayment);

			if (compare == 0)
			{
				// Rows with no CreditUid come before those with one.
				if (a.IsDBNullValue("CreditUid") && b.IsDBNullValue("CreditUid"))
					compare = 0;
				else if (a.IsDBNullValue("CreditUid"))
					compare = -1;
				else if (b.IsDBNullValue("CreditUid"))
					compare = 1;
				else
					compare = a.CreditUid.CompareTo(b.CreditUid);
			}

			// Final key; rows equal here compare as 0.
			if (compare == 0)
				compare = a.CreditSubOrder.CompareTo(b.CreditSubOrder);

			return compare;
		}
	}
}
