using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This HL7_GetORMPartnersView view will provide HL7 logging when ORM, OML or ORU messages are sent via TCP.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetORMPartnersViewBase : EntityObject<HL7_GetORMPartnersView>
	{
		/// <summary>
		/// HL7_GetORMPartnersViewBase Constructor
		/// </summary>

		public HL7_GetORMPartnersViewBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The IsCreated branch is empty, so construction only passes the row and context to
			// the base class.
			if (IsCreated)
			{
			}
		}

		/// <summary>
		/// Gets HL7PartnerMessageUid.
		/// <br/>The Identifier of the HL7 Partner Message.
		/// </summary>
		public virtual System.Guid HL7PartnerMessageUid
		{
			get
			{
				return GetRowValue<System.Guid>("HL7PartnerMessageUid", false);
			}
		}



		/// <summary>
		/// Overridden from EntityObject
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The row is read under the context's read lock for this table name, so the null test
			// is not mixed with writers.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			delegate
			{
			switch (propName)
			{
				case "HL7PartnerMessageUid":
				return Row["HL7PartnerMessageUid"] == DBNull.Value;

				// Names other than HL7PartnerMessageUid report false, not an error.
				default:
				return false;
			}
			}
			);
		}

		/// <summary>
		/// Overridden from EntityObject
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The one column is also the key, so a complete row means its key is non-null.
				return Row["HL7PartnerMessageUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Overridden from EntityObject
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Only HL7PartnerMessageUid is resolved here, and everything else is passed to the
			// base class.
			switch (propName)
			{
				case "HL7PartnerMessageUid":
				return HL7PartnerMessageUid;

				default:
				return base.GetProperty(propName);
			}
		}

	}

} // cyviRix.Prm.BusinessObject
