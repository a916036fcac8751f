/*
 * Exposes the two Guid columns of a ViewEDIResponse row as read-write properties that get and set
 * the row by column name through the Neo entity base; these names must match those in
 * ViewEDIResponseMap.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewEDIResponse: the columns and relations of ViewEDIResponse.</summary>
	public class ViewEDIResponseBase : EntityObject<ViewEDIResponse>
	{
		public ViewEDIResponseBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		public virtual System.Guid EDIResponseUid { get { return GetRowValue<System.Guid>("EDIResponseUid", true); } set { SetRowValue<System.Guid>("EDIResponseUid", value, true); } }
		public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", true); } set { SetRowValue<System.Guid>("SuperbillUid", value, true); } }
	}
}
