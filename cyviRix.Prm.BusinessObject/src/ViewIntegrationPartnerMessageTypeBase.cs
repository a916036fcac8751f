/*
 * Typed access to one ViewIntegrationPartnerMessageType row: its Guid key, an
 * IntegrationPartnerUid Guid and a Name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewIntegrationPartnerMessageType: the columns and relations of ViewIntegrationPartnerMessageType.</summary>
	public class ViewIntegrationPartnerMessageTypeBase : EntityObject<ViewIntegrationPartnerMessageType>
	{
		/// <summary>
		/// No relation is registered, so IntegrationPartnerUid is exposed only as a raw Guid, with
		/// no related-object property.
		/// </summary>
		public ViewIntegrationPartnerMessageTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		/// <summary>
		/// Only the key passes true to GetRowValue and SetRowValue; the other two columns pass
		/// false.
		/// </summary>
		public virtual System.Guid IntegrationPartnerMessageTypeUid { get { return GetRowValue<System.Guid>("IntegrationPartnerMessageTypeUid", true); } set { SetRowValue<System.Guid>("IntegrationPartnerMessageTypeUid", value, true); } }
		public virtual System.Guid IntegrationPartnerUid { get { return GetRowValue<System.Guid>("IntegrationPartnerUid", false); } set { SetRowValue<System.Guid>("IntegrationPartnerUid", value, false); } }
		public virtual string Name { get { return GetRowValue<string>("Name", false); } set { SetRowValue<string>("Name", value, false); } }
	}
}
