using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This HL7_GetORMView view will provide HL7 logging when ORM, OML or ORU messages are sent via TCP.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetORMViewBase : EntityObject<HL7_GetORMView>
	{
		/// <summary>
		/// HL7_GetORMViewBase Constructor
		/// </summary>

		public HL7_GetORMViewBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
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
				// All four columns of this view are Guids, and each one is read with GetRowValue
				// and false.
				return GetRowValue<System.Guid>("HL7PartnerMessageUid", false);
			}
		}

		/// <summary>
		/// Globally Unique Identifier
		/// </summary>
		public virtual System.Guid ObservationOrderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ObservationOrderUid", false);
			}
		}

		/// <summary>
		/// Gets VisitUid.
		/// <br/>Visit Object unique identifier
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		}

		/// <summary>
		/// Gets PatientUid.
		/// <br/>Patient Object unique identifier
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}



		/// <summary>
		/// Overridden from EntityObject
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The null test runs under the context's read lock for this table.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			delegate
			{
			switch (propName)
			{
				case "HL7PartnerMessageUid":
				return Row["HL7PartnerMessageUid"] == DBNull.Value;

				case "ObservationOrderUid":
				return Row["ObservationOrderUid"] == DBNull.Value;

				case "VisitUid":
				return Row["VisitUid"] == DBNull.Value;

				case "PatientUid":
				return Row["PatientUid"] == DBNull.Value;

				// Names that are not columns report false, not an error.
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
				// Completeness here depends on ObservationOrderUid, not on HL7PartnerMessageUid,
				// even though the factory looks rows up by a single Guid key.
				return Row["ObservationOrderUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Overridden from EntityObject
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Known columns go through the typed accessors, and other names are passed to the base
			// class.
			switch (propName)
			{
				case "HL7PartnerMessageUid":
				return HL7PartnerMessageUid;

				case "ObservationOrderUid":
				return ObservationOrderUid;

				case "VisitUid":
				return VisitUid;

				case "PatientUid":
				return PatientUid;

				default:
				return base.GetProperty(propName);
			}
		}

	}

} // cyviRix.Prm.BusinessObject
