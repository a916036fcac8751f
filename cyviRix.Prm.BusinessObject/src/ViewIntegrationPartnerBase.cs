/*
 * Typed access to the IntegrationPartnerUid key and the Name column of one ViewIntegrationPartner
 * row.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewIntegrationPartner: the columns and relations of ViewIntegrationPartner.</summary>
	public class ViewIntegrationPartnerBase : EntityObject<ViewIntegrationPartner>
	{
		/// <summary>
		/// No relations are registered here, so this entity exposes columns only.
		/// </summary>
		public ViewIntegrationPartnerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		/// <summary>
		/// The key passes true to GetRowValue and SetRowValue, while Name passes false.
		/// </summary>
		public virtual System.Guid IntegrationPartnerUid { get { return GetRowValue<System.Guid>("IntegrationPartnerUid", true); } set { SetRowValue<System.Guid>("IntegrationPartnerUid", value, true); } }
		public virtual string Name { get { return GetRowValue<string>("Name", false); } set { SetRowValue<string>("Name", value, false); } }
	}
}
