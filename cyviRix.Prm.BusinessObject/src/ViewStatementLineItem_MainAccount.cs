/*
 * Main-account statement line item row that renders itself as a LineItem XML element, adding
 * superbill id and referral source when the type is exactly "Header". The element is the root of a
 * new document each call and must be imported before it joins another document. A null item date
 * gives an empty attribute. No comparer is defined for this type.
 */
using System;
using System.Data;
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{	
	public class ViewStatementLineItem_MainAccount : ViewStatementLineItem_MainAccountBase
	{
		protected internal ViewStatementLineItem_MainAccount(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#region Public Methods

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

			xDoc.DocumentElement.SetAttribute("ItemDate", this.IsDBNullValue("ItemDate") ? "" : this.ItemDate.ToString("d"));
			xDoc.DocumentElement.SetAttribute("Description", this.Description);
			xDoc.DocumentElement.SetAttribute("Charge", this.Charge.ToString());
			xDoc.DocumentElement.SetAttribute("Insurance", this.Insurance.ToString());
			xDoc.DocumentElement.SetAttribute("Patient", this.Patient.ToString());

			return xDoc.DocumentElement;
		}

		#endregion
	}
}
